/*
 * Runs the main game screen. Show caches child widgets and fills topIcons with every active
 * resource icon under the window. It then registers observer callbacks, starts the guide-setup and
 * polling coroutines and sends the first server requests. Most callbacks only turn red-dot
 * children on or off by path through UIUtil.ActiveChildInSafe. OnClick picks a branch by the
 * clicked object's name, and most branches stop while the beginner guide is active. Hide
 * unregisters the same callbacks, stops the named coroutines and clears world-space UI. A level-up
 * sets InvokeLevelUping and delays the full refresh by two seconds.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

/// <summary>
/// Window that owns the main HUD. Its child lookups use fixed paths under the four corner anchors,
/// so renaming a child in the prefab silently breaks the matching lookup.
/// </summary>
public class GUIMain : GUIWindow
{
    /// <summary>
    /// Supply, troops and worker controls are set in the inspector, and Show calls Show on each of
    /// them.
    /// </summary>
    public ArmySupplyControl armySupplyControl;
    public ArmyTroopsControl armyTroopsControl;
    public BuildingWorkerControl buildingWorkerControl;
    public MainUI.BuildProgressTimer buildUpgradeTimerPrefab;       // 建筑升级进度条
    public MainUI.BuildPopComandUI buildPopCommandUIPrefab;         // 建筑底座上的指令按钮UI预告

    /// <summary>
    /// Corner anchors that the child-path lookups start from; for example "Clip/Anchor/BtnCorps" is
    /// resolved under RootBottomRight.
    /// </summary>
    public Transform RootTopLeft;
    public Transform RootTopRight;
    public Transform RootBottomLeft;
    public Transform RootBottomRight;
    /// <summary>
    /// Hint bubble that showPaopao pops in after a five-second idle delay, only for players at
    /// general degree 15 or below.
    /// </summary>
    public GameObject paopaoChat;

    /// <summary>
    /// Hidden when a ReceiveCorpsBattleReward notification arrives.
    /// </summary>
    public GameObject btnCorpsBattleReward;

    /// <summary>
    /// Parent of world-space UI made by ShowUI4WorldObj and CreateBuildingHandler; Hide removes all
    /// its children through HelpUtil.ClearChild.
    /// </summary>
    public Transform RootUIWorld;
    /// <summary>
    /// Holds template children that are looked up by direct child name and cloned under RootUIWorld
    /// or under a handler.
    /// </summary>
    public Transform RootUIPrefab;
    public Transform RootTips;    //tips
    public Transform RootBroatCast;     //跑马灯

    /// <summary>
    /// Set in Show from the HuoDongChat child. Its first child is the badge that is shown when the
    /// count is above zero. It stays null until Show runs, so UpdateChatNotifyNum and the chat
    /// click both depend on Show having run first.
    /// </summary>
    private UILabel labelChatNotify = null;	// 聊天气泡数量
    /// <summary>
    /// Tinted black below general degree 10 and white from 10 on, both in Show and in
    /// InvokeLevelUp.
    /// </summary>
    private UISprite CorpsBtn;
    /// <summary>
    /// Cached in Show from RootBottomLeft/ButtonsGrid; showTaskOnLevel and ShowFactionBattle set
    /// repositionNow so the grid closes gaps after they hide entries.
    /// </summary>
    private UIGrid _buttonsGrid;
    private int val = 10000;

    /// <summary>
    /// One icon per building function type, filled by SetRecourceIconItem; a later icon of the same
    /// type replaces the earlier one. Callers such as FlushResourceIcon, OnRankExpChange and
    /// InvokeLevelUp use the lookup result without a null check, so every type they touch must have
    /// an icon under this window.
    /// </summary>
    Dictionary<BuildingData.EBuildingFunctionType, PlayerWealthResourceItem> topIcons = new Dictionary<BuildingData.EBuildingFunctionType, PlayerWealthResourceItem>();

    /// <summary>
    /// Buff tip panel found in Show under RootTopLeft/PlayerBuff; each FlushResourceIcon call also
    /// asks it to show the buff for that type.
    /// </summary>
    private PlayerBuffTips pbtips;

    /// <summary>
    /// Called from Show. Each entry here has a matching UnRegister in UnregisterNotify; a handler
    /// added here but not there stays registered after Hide.
    /// </summary>
    private void RegisterNotify()
    {
        ObserverManager.Instance.Register(ObserverManager.EType.CameraNotHitUI, UpdateCameraMove);
        ObserverManager.Instance.Register(ObserverManager.EType.RoleDataChange, UpdateRoleData);
        ObserverManager.Instance.Register(ObserverManager.EType.ChatContentRefresh, UpdateChatNotifyNum);
        ObserverManager.Instance.Register(ObserverManager.EType.TaskData, OnTaskDataChange);
        ObserverManager.Instance.Register(ObserverManager.EType.PlayerRankUpgrade, OnRankExpChange);
        ObserverManager.Instance.Register(ObserverManager.EType.PlayerBuffChange, OnPlayerBuffChange);
        ObserverManager.Instance.Register(ObserverManager.EType.RewardOrMailUpdate, OnRewardOrMailChange);
        ObserverManager.Instance.Register(ObserverManager.EType.StrategicData, UpdateStrgicPoit);
        ObserverManager.Instance.Register(ObserverManager.EType.RefreshActivityStatus, refreshActivityStatus);
        ObserverManager.Instance.Register(ObserverManager.EType.PlayerVipPackage, OnVipPackage);
        ObserverManager.Instance.Register(ObserverManager.EType.PlayerVipInfo, showVipInfo);
        ObserverManager.Instance.Register(ObserverManager.EType.OnDepotOwnRes, OnDepotOwnRes);
        ObserverManager.Instance.Register(ObserverManager.EType.Grade_Info, showGradeInfo);
        ObserverManager.Instance.Register(ObserverManager.EType.CarnivalDataChage, carnivalDataChage);
        ObserverManager.Instance.Register(ObserverManager.EType.Strength_Info, UpdateRoleStrength);
        ObserverManager.Instance.Register(ObserverManager.EType.ReceiveCorpsHelp, OnReceiveCorpsHelp);
        ObserverManager.Instance.Register(ObserverManager.EType.ReceiveCorpsBattleReward, OnReceiveCorpsBattleReward);
        ObserverManager.Instance.Register(ObserverManager.EType.Parts_Free, OnParts_Free);
        ObserverManager.Instance.Register(ObserverManager.EType.CorpsHaveApplyOrHelp, CorpsHaveApplyOrHelp);
        
    }

    /// <summary>
    /// Shows the corps button's red dot when the apply/help record exists and either count is above
    /// zero; for example applyNum 0 and helpNum 2 shows it. A null record hides it.
    /// </summary>
    private void CorpsHaveApplyOrHelp(params object[] data)
    {
        if (CorpsData.Instance.playerCorpsApplyAndHelp != null && (CorpsData.Instance.playerCorpsApplyAndHelp.applyNum > 0 || CorpsData.Instance.playerCorpsApplyAndHelp.helpNum > 0))
        {
            UIUtil.ActiveChildInSafe(RootBottomRight, "Clip/Anchor/BtnCorps/SpriteNotify", true);
        }
        else
        {
            UIUtil.ActiveChildInSafe(RootBottomRight, "Clip/Anchor/BtnCorps/SpriteNotify", false);
        }
    }

    /// <summary>
    /// Hides the carnival button when no carnival data exists or no time remains. Otherwise it
    /// shows the button and sets its dot when any task is finished but not yet rewarded.
    /// </summary>
    void carnivalDataChage(params object[] data)
    {
        //活动开启关闭
        if (GameDataManager.Instance.activityData.carnivalSeverData==null||GameDataManager.Instance.activityData.carnivalSeverData.surplusTime<=0)
		{
			UIUtil.ActiveChildInSafe(RootTopRight, "BtnCarnival", false);
		}else
		{
			// With an empty task list the button's visibility is left as it was; Show hides it at
			// start, so it stays hidden until a task list arrives.
			if (GameDataManager.Instance.activityData.carnivalSeverData.task.Count>0)
			{
				bool flag=false;
				// The loop never breaks early; once flag is set it stays true, so one unclaimed
				// finished task is enough to light the dot.
				foreach (rennotia.Carnival_Info_Res.Task_Info item in GameDataManager.Instance.activityData.carnivalSeverData.task)
				{
					if (item.isFinish&&item.isReward==false)
					{
						flag=true;
					}
				}
				UIUtil.ActiveChildInSafe(RootTopRight, "BtnCarnival", true);
				UIUtil.ActiveChildInSafe(RootTopRight, "BtnCarnival/Sprite", flag);
			}
			
		}

    }

    /// <summary>
    /// Expects objs[0] to be a Faction_Help_Send; the helper's name is put into the localized
    /// template and shown as a green tip.
    /// </summary>
    void OnReceiveCorpsHelp(object[] objs)
    {
        rennotia.Faction_Help_Send data = objs[0] as rennotia.Faction_Help_Send;
        string msg = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000781, "{0}向你提供了帮助"), data.helper);
        GUITips.ShowMessage(msg, UIUtil.Color32Define.Green);
    }

    /// <summary>
    /// 领取了奖励，隐藏奖励图标
    /// </summary>
    /// <param name="objs"></param>
    private void OnReceiveCorpsBattleReward(object[] objs)
    {
        NGUITools.SetActive(btnCorpsBattleReward, false);
    }

    /// <summary>
    /// Re-evaluates every activity button and its redPoint child from the current activity and VIP
    /// data. Show calls it with null, so ShowActivityOpenAnimation returns at once in that case.
    /// </summary>
    private void refreshActivityStatus(object[]objs){
       UIUtil.ActiveChildInSafe(RootTopRight, "btnActivity/Sprite", GameDataManager.Instance.activityData.isHaveUnsignActivity());

       // The login-count button is shown only while that activity id is in showActivityList; its
       // redPoint follows isHaveLoginCount.
       UIUtil.ActiveChildInSafe(RootTopRight, "Scroll View/gridContainer/BtnLoginCount", GameDataManager.Instance.activityData.showActivityList.Contains(26));
       UIUtil.ActiveChildInSafe(RootTopRight, "Scroll View/gridContainer/BtnLoginCount/redPoint", GameDataManager.Instance.activityData.isHaveLoginCount());

       // The first-charge button stays until IsRemoveFirstCharge reports true, and its dot follows
       // whether the first-charge reward can be claimed.
       UIUtil.ActiveChildInSafe(RootTopRight, "Scroll View/gridContainer/BtnFirstCharge", !GameDataManager.Instance.activityData.IsRemoveFirstCharge());
       UIUtil.ActiveChildInSafe(RootTopRight, "Scroll View/gridContainer/BtnFirstCharge/redPoint", GameDataManager.Instance.vipData.isCanRewardCharge(VipData.chargeType.first));

       UIUtil.ActiveChildInSafe(RootTopRight, "Scroll View/gridContainer/BtnSuperUnite", GameDataManager.Instance.activityData.IsHaveActivityLimit());
       UIUtil.ActiveChildInSafe(RootTopRight, "Scroll View/gridContainer/BtnSuperUnite/redPoint", GameDataManager.Instance.activityData.IsHaveActivityLimitReward());
        // Runs the challenge-entry animation check only when objs carries one of the three
        // activity ids it accepts.
        ShowActivityOpenAnimation(objs);
       // Buttons in gridContainer were shown or hidden above, so the grid is repositioned at once
       // to close the gaps.
       RootTopRight.FindChild("Scroll View/gridContainer").GetComponent<UIGrid>().Reposition();
    }

    /// <summary>
    /// Reacts only to the three listed ids; Show and UpdateRoleData pass "BPActivity", which params
    /// wraps into a one-element array. The BtnChallenge sprite is lit when the war-god runtime is
    /// unlocked and running, when the corps boss war is unlocked and running, or when any of the
    /// seven battle types is newly unlocked.
    /// </summary>
    void ShowActivityOpenAnimation(params System.Object[] objs)
    {
        // Null or empty input, as from refreshActivityStatus(null), skips the check entirely.
        if (objs == null || objs.Length == 0) return;
        string id = objs[0].ToString();

        if (id == "BossWarActivity" || id == "PvpRuntimeActivity" || id == "BPActivity")
        {
            int level;
            // && short-circuits, so the running flag is read only after the unlock check passes;
            // the unlock level written to the out variable is not used.
            bool forOpenPVPRuntime = PlayerData.Instance.IsUnlockedPVPRuntime(out level) && PVPRuntimeData.Instance.isStartPvpRuntime;    //战争之神
            bool forOpenBossWar = PlayerData.Instance.IsUnlockedBossWar(out level) && BossWarData.Instance.isStartBossWar;                   //军团大BOSS
            bool forNew = PlayerData.Instance.PlayerUnlockData.IsNewUnlock(GUIChallenge.EBattleType.Blood)
                || PlayerData.Instance.PlayerUnlockData.IsNewUnlock(GUIChallenge.EBattleType.BossWar)
                || PlayerData.Instance.PlayerUnlockData.IsNewUnlock(GUIChallenge.EBattleType.PVPSemi)
                || PlayerData.Instance.PlayerUnlockData.IsNewUnlock(GUIChallenge.EBattleType.Japanese)
                || PlayerData.Instance.PlayerUnlockData.IsNewUnlock(GUIChallenge.EBattleType.PVPRuntime)
                || PlayerData.Instance.PlayerUnlockData.IsNewUnlock(GUIChallenge.EBattleType.Mine)
                || PlayerData.Instance.PlayerUnlockData.IsNewUnlock(GUIChallenge.EBattleType.Arena);
            //显示入口动画
            UIUtil.ActiveChildInSafe(RootBottomLeft, "BtnChallenge/Sprite", forOpenPVPRuntime || forOpenBossWar || forNew);
        }
    }

    /// <summary>
    /// Called first in Hide; it mirrors RegisterNotify entry for entry, so a new registration there
    /// needs its UnRegister here.
    /// </summary>
    private void UnregisterNotify()
    {
        ObserverManager.Instance.UnRegister(ObserverManager.EType.CameraNotHitUI, UpdateCameraMove);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.RoleDataChange, UpdateRoleData);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.ChatContentRefresh, UpdateChatNotifyNum);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.TaskData, OnTaskDataChange);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerRankUpgrade, OnRankExpChange);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerBuffChange, OnPlayerBuffChange);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.RewardOrMailUpdate, OnRewardOrMailChange);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.StrategicData, UpdateStrgicPoit);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshActivityStatus, refreshActivityStatus);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerVipInfo, showVipInfo);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerVipPackage, OnVipPackage);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.OnDepotOwnRes, OnDepotOwnRes);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.Grade_Info, showGradeInfo);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.CarnivalDataChage, carnivalDataChage);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.Strength_Info, UpdateRoleStrength);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.ReceiveCorpsHelp, OnReceiveCorpsHelp);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.ReceiveCorpsBattleReward, OnReceiveCorpsBattleReward);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.Parts_Free, OnParts_Free);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.CorpsHaveApplyOrHelp, CorpsHaveApplyOrHelp);

    }

    /// <summary>
    /// Refreshes only the four factory resource icons, not Headquarters; each FlushResourceIcon
    /// call also refreshes the buff tip for that type.
    /// </summary>
    void OnPlayerBuffChange(object data = null)
    {

        FlushResourceIcon(BuildingData.EBuildingFunctionType.GoldFactory);
        FlushResourceIcon(BuildingData.EBuildingFunctionType.IronFactory);
        FlushResourceIcon(BuildingData.EBuildingFunctionType.StoneFactory);
        FlushResourceIcon(BuildingData.EBuildingFunctionType.OilFactory);
    }

    void UpdateCameraMove(object data = null)
    {
        ShowPaoChat();
    }

    /// <summary>
    /// Stops any pending bubble coroutine and hides the bubble, so each camera move restarts the
    /// five-second countdown. It restarts only while the guide is inactive and the degree is 15 or
    /// below: degree 15 restarts it, 16 leaves it hidden.
    /// </summary>
    void ShowPaoChat()
    {
        // StopCoroutine(string) only stops coroutines started with the same string form, which is
        // why the bubble and polling coroutines are started by name.
        StopCoroutine("showPaopao");
        paopaoChat.SetActive(false);
        if (!GuideManager.Instance.ableGuide && (int)PlayerData.Instance.playerRoleDegree.generalDegree <= 15 && paopaoChat != null)
        {
            StartCoroutine("showPaopao");
        }
    }

    /// <summary>
    /// Waits five seconds, then activates the bubble at zero scale and plays its TweenScale from
    /// the start, so it grows in rather than popping at full size.
    /// </summary>
    IEnumerator showPaopao()
    {
        yield return new WaitForSeconds(5);
        paopaoChat.transform.localScale = Vector3.zero;
        paopaoChat.SetActive(true);
        paopaoChat.GetComponent<TweenScale>().ResetToBeginning();
        paopaoChat.GetComponent<TweenScale>().PlayForward();
    }

    /// <summary>
    /// Chooses an action by the clicked object's name. Guide gating comes in three forms: a plain
    /// return while the guide is active; a return while it is active unless estimateMustReturnFalse
    /// is true; or a step-specific check. A branch that returns also skips base.OnClick at the end.
    /// </summary>
    protected override void OnClick(GameObject go)
    {
        Debug.Log(this.name + " : OnClick " + go.name);
        if (go.name == "BtnGiftPack")
        {
            if (GuideManager.Instance.ableGuide)
                return;
            GUIManager.Instance.ShowWindowAsync<GUIMallGift>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001261, "礼包出售按钮"));
        }
        else if (go.name == "BtnUnitHandBook")
        {
            if (GuideManager.Instance.ableGuide)
                return;
            GUIManager.Instance.ShowWindowAsync<GUIHandBook>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001262, "兵种图鉴按钮"));
        }
        else if (go.name == "BtnChallenge")
        {
            if (GuideManager.Instance.ableGuide)
                return;
            GUIManager.Instance.ShowWindowAsync<GUIChallenge>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001263, "挑战按钮"));
        }
        else if ("BtnZhanYi".Equals(go.name))
        {
            // 新手引导判断是否继续
            if (GuideManager.Instance.ableGuide)
            {
                // While the guide runs, the battle button works only when the guide allows its
                // ready-battle step; the guide arrow is then hidden.
                if (!GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIMain_GuideBattle_ClickReadyBattle))
                {
                    return;
                }
                GuideManager.Instance.hideJianTou();
            }

            // No window opens here; the entry type is set to FromPVE so the battle flow knows the
            // player came from the main screen.
            CopyData.Instance.SetEnterCopyBattle(CopyData.EEnterCopyBattleType.FromPVE);

            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000782, "战役按钮"));



        }
        else if ("BtnTask".Equals(go.name))
        {            
            // While the guide runs, the task window opens only when estimateMustReturnFalse
            // returns true.
            if (GuideManager.Instance.ableGuide
                && !GuideManager.Instance.estimateMustReturnFalse())
            {
                return;
            }
            GUIManager.Instance.ShowWindowAsync<GUITask>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000783, "任务按钮"));
        }
        else if ("ButtonbuyDiamond".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            if (GuideManager.Instance.ableGuide
                && !GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIMain_GuideBuyOil_ClickStore))
            {
                //未完成引导，提示完成引导
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000000, "请完成前面的新手引导步骤"), UIUtil.Color32Define.Green);
                return;
            }
            // The callback runs once GUIMall has loaded and picks the tab. The worker-purchase
            // guide step opens Worker, the oil-drag step opens Resource, and any other case opens
            // Diamond.
            GUIManager.Instance.ShowWindowAsync<GUIMall>((gui) =>
            {
                if (GuideManager.Instance.ableGuide)
                {
                    // 新手引导，设置跳转代码
                    if (GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickBuyWorker))
                    {
                        gui.OpenTabPage(GUIMall.TabPageId.Worker);
                        return;
                    }
                    else if (GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideBuyOil_DragOil))
                    {
                        gui.OpenTabPage(GUIMall.TabPageId.Resource);
                        return;
                    }
                }
                gui.OpenTabPage(GUIMall.TabPageId.Diamond);
                return;
            });
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000784, "钻石加号"));
        }
        else if ("BtnbuyDiamondShancheng".Equals(go.name))
        {
            // While the guide runs, both step checks must pass. Failing the first returns
            // silently; failing the second shows the "finish the earlier guide steps" tip.
            if (GuideManager.Instance.ableGuide)
            {
                // 新手引导步骤——第一次得到工人
                if (!GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickDiamondPanel))
                {
                    return;
                }
                if (!GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIMain_GuideBuyOil_ClickStore))
                {
                    //未完成引导，提示完成引导
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000000, "请完成前面的新手引导步骤"), UIUtil.Color32Define.Green);
                    return;
                }
            }
            // Picks Worker for either worker-purchase guide step, Resource for the oil-drag step,
            // and Resource by default.
            GUIManager.Instance.ShowWindowAsync<GUIMall>((gui) =>
            {
                if (GuideManager.Instance.ableGuide)
                {
                    // 新手引导，设置跳转代码
                    if (GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickBuyWorker)
                        || GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickDiamondPanel))
                    {
                        gui.OpenTabPage(GUIMall.TabPageId.Worker);
                        return;
                    }
                    else if (GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideBuyOil_DragOil))
                    {
                        gui.OpenTabPage(GUIMall.TabPageId.Resource);
                        return;
                    }
                }
                gui.OpenTabPage(GUIMall.TabPageId.Resource);
                return;
            });
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000785, "商场按钮"));
        }
        else if ("BuildingWorkerControl".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            // 工人数打开商城
            GUIManager.Instance.ShowWindowAsync<GUIMall>((gui) =>
            {
                if (GuideManager.Instance.ableGuide)
                {
                    // 新手引导，设置跳转代码
                    if (GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickBuyWorker))
                    {
                        gui.OpenTabPage(GUIMall.TabPageId.Worker);
                        return;
                    }
                    else if (GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideBuyOil_DragOil))
                    {
                        gui.OpenTabPage(GUIMall.TabPageId.Resource);
                        return;
                    }
                }
                gui.OpenTabPage(GUIMall.TabPageId.Worker);
                return;
            });
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000786, "工人按钮"));

        }
        else if ("Sprite-avater".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide
                && !GuideManager.Instance.estimateMustReturnFalse())
            {
                return;
            }
            GUIManager.Instance.ShowWindowAsync<GUIRoleInfo>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000787, "角色头像"));
        }
        else if ("HuoDongPVP".Equals(go.name))
        {            
            if (GuideManager.Instance.ableGuide 
                && !GuideManager.Instance.estimateMustReturnFalse())
            {
                return;
            }

            // When the lock check reports true the click ends here, before any game-state change
            // or tracking.
            if (PlayerData.Instance.IsAlertButtonLocked(3))
            {
                return;
            }

            // Leaves the main screen by switching the game state to PVPSemi.
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.PVPSemi, true);

            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000582, "王牌指挥"));
        }
        else if ("HuoDongMail".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            GUIManager.Instance.ShowWindowAsync<GUIMail>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000789, "邮件按钮"));
        }
        else if ("HuoDongSetting".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            GUIManager.Instance.ShowWindowAsync<GUISetting>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000790, "设置按钮"));
        }
        else if ("HuoDongChat".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            // The badge is cleared locally as soon as chat opens; UpdateChatNotifyNum then resets
            // the stored count whenever GUIChat is showing.
            GUIManager.Instance.ShowWindowAsync<GUIChat>();
            // 取消聊天消息通知
            labelChatNotify.text = string.Empty;
            labelChatNotify.transform.GetChild(0).gameObject.SetActive(false);
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000791, "聊天按钮"));
        }
        else if ("HuoDongFriend".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            // Social data is requested only after the window has loaded, through the show
            // callback.
            GUIManager.Instance.ShowWindowAsync<GUISocial>((GUISocial gui) => { SocialData.Instance.RequestDownLoad(); });
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000792, "好友按钮"));
        }
        else if ("BtnHonour".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000793, "排行榜按钮"));
            GUIManager.Instance.ShowWindowAsync<GUIRanking>();
        }
        else if ("BtnEliteCopy".Equals(go.name))
        {
            // This branch has no guide check; it only logs and hands off to
            // SuperCopyData.Set2Battle.
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000794, "精英副本按钮"));
            Debug.Log("----------------elite copy ---------------");
            SuperCopyData.Instance.Set2Battle();
        }
        else if ("HuoDongMine".Equals(go.name))
        {
            if (PlayerData.Instance.IsAlertButtonLocked(1))
            {
                return;
            }
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000705, "资源抢夺"));
            // Enters the mine mode only through the server reply. The state switches only when the
            // reply's errorCode equals the value checked; any other code leaves the main screen
            // unchanged with no message.
            NetSender.Instance.Mine_Enter(p =>
            {
                rennotia.Mine_Enter_Res res = p.data as rennotia.Mine_Enter_Res;
                if (res.errorCode == 10000)
                {
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine, true);
                    return;
                }
            });
        }
        else if ("HuoDongPVPRuntime".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide
                && !GuideManager.Instance.estimateMustReturnFalse())
            {
                return;
            }
            if (PlayerData.Instance.IsAlertButtonLocked(2))
            {
                return;
            }
            // Opens the ranking window straight on the PVPRuntime panel.
            GUIManager.Instance.ShowWindowAsync<GUIRanking>(GUIRanking.EPanelType.PVPRuntime);
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000184, "战争之王"));
        }
        else if ("Button_Develop".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            GUIManager.Instance.ShowWindowAsync<GUIComponent>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000796, "配件改造按钮"));
        }
        else if ("btnActivity".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            GUIManager.Instance.ShowWindowAsync<GUIActivity>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000797, "活动按钮"));
        }
        else if ("Button_BuildList".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;

            GUIManager.Instance.ShowWindowAsync<GUIBuildingList>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000798, "建筑列表"));
        }
        else if ("Button_UnitDispatch".Equals(go.name))
        {
            //移动战力查看
            GUIManager.Instance.ShowWindowAsync<GUIArmyPower>();
            TalkingDataUtil.Instance.specialBtnClick("Button_UnitDispatch");
        }
        else if ("BtnFuckJapan".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
            {
                return;
            }

            // Unlike the other locked entries, this one runs only when the lock check is false, so
            // a locked click does nothing and is not tracked.
            if (!PlayerData.Instance.IsAlertButtonLocked(5))
            {
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.FuckJapanese, true);
                TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000704, "痛击日寇按钮"));
            }


        }
        else if ("BtnBloodDefender".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
            {
                return;
            }

            // Same pattern: the BloodDefender state is set only when the lock check reports false.
            if (!PlayerData.Instance.IsAlertButtonLocked(4))
            {
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.BloodDefender, true);
                TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000666, "血战"));
            }



        }
        else if ("vipLV".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            // VipData decides what to show; this branch only gates it on the guide and tracks the
            // click.
            GameDataManager.Instance.vipData.ShowVipView();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001005, "VIP按钮"));

        }
        else if ("BtnDepot".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
            {
                return;
            }
            GUIManager.Instance.ShowWindowAsync<GUIDepot>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000801, "仓库按钮"));
        }
        else if ("BtnBattleUnitList".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;

            GUIManager.Instance.ShowWindowAsync<GUIBattleUnitInfo>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000802, "进阶按钮"));
        }
        else if ("BtnSuperTech".Equals(go.name))
        {
            // No guide check before opening the super-tech window.
            GUIManager.Instance.ShowWindowAsync<GUISuperTech>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001264, "黑科技按钮"));
        }
        else if ("BtnFindTreasure".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            GUIManager.Instance.ShowWindowAsync<GUIDiscovering>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001265, "寻宝按钮"));
        }
        else if ("BtnStrategy".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide
                && !GuideManager.Instance.estimateMustReturnFalse())
            {
                return;
            }
            GUIManager.Instance.ShowWindowAsync<GUIStrategic>((gui) =>{});


            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000144, "战略加点"));
        }
        else if ("BtnCarnival".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            GUIManager.Instance.ShowWindowAsync<GUICarnival>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000803, "嘉年华"));          
        }
        else if ("ZhengZhanEntry".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            GUIManager.Instance.ShowWindowAsync<GUITaskOnLevel>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000804, "征战入口"));
        }
        else if ("BtnCorps".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            CorpsData.Instance.TranslateToCorpView();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000805, "公会"));
        }
        else if ("BtnChouKa".Equals(go.name))
        {
            // While the guide runs, the draw button works only at the Develop3D step, and the
            // guide overlay is then faded with hideByAlpha before the window opens.
            if (GuideManager.Instance.ableGuide && !GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickDevelop3D))
            {
                return;
            }
            if (GuideManager.Instance.ableGuide)
            {
                GuiGuide.Instance.hideByAlpha();
            }
            GUIManager.Instance.ShowWindowAsync<GUIDevelop>();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000806, "抽卡"));
        }
        else if ("BtnArena".Equals(go.name))
        {
            // Arena has no guide or lock check here; it switches the game state at once.
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Arena, true);
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000585, "竞技场"));
        }
        else if ("BtnLoginCount".Equals(go.name)){
             if (GuideManager.Instance.ableGuide)
                return;
            // GUIActivity receives the activity id to open on; the first-charge branch below
            // passes a different id.
            GUIManager.Instance.ShowWindowAsync<GUIActivity>(26);
        }
        else if ("BtnFirstCharge".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            GUIManager.Instance.ShowWindowAsync<GUIActivity>(1);
        }
        else if ("BtnSuperUnite".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
                return;
            GUIManager.Instance.ShowWindowAsync<GUISuperUnitsActivity>();
        }
        else if ("FactionBattleEntry".Equals(go.name))
        {
            // Returns before base.OnClick. ShowFactionBattle hides this entry's parent on every
            // Show, so the click can only come once that parent is active again.
            GUIManager.Instance.ShowWindowAsync<GUIFactionBattleMap>();
            return;
        }
        
        // Reached by every branch that did not return and by any unmatched name.
        base.OnClick(go);
    }

    /// <summary>
    /// Order matters here. CorpsBtn and _buttonsGrid, the resource icons, pbtips and
    /// labelChatNotify are all looked up before the calls that use them. Those calls include
    /// SetPlayerGegree, UpdateRoleData, showTaskOnLevel and UpdateChatNotifyNum, so moving a lookup
    /// below its user gives a null reference.
    /// </summary>
    public override void Show(object data)
    {
        base.Show(data);

        CorpsBtn = RootBottomRight.FindChild("Clip/Anchor/BtnCorps").GetComponent<UISprite>();
        // Below degree 10 the corps button is tinted black; InvokeLevelUp turns it white with an
        // effect when the level reaches exactly 10.
        if ((int)PlayerData.Instance.playerRoleDegree.generalDegree >= 10)
        {
            CorpsBtn.color = Color.white;
        }
        else
        {
            CorpsBtn.color = Color.black;
        }
        _buttonsGrid = RootBottomLeft.Find("ButtonsGrid").GetComponent<UIGrid>();

        UpdateRoleStrength();

        // Hidden until carnivalDataChage finds carnival data with remaining time and a non-empty
        // task list.
        UIUtil.ActiveChildInSafe(RootTopRight, "BtnCarnival", false);

        RegisterNotify();

        // 资源图标
        PlayerWealthResourceItem[] wealth = base.transform.GetComponentsInChildren<PlayerWealthResourceItem>();
        foreach (PlayerWealthResourceItem ru in wealth)
        {

            SetRecourceIconItem(ru);
        }

        pbtips = RootTopLeft.FindChild("PlayerBuff").GetComponent<PlayerBuffTips>();


        // 玩家个人界面
        SetPlayerGegree((int)PlayerData.Instance.playerRoleDegree.generalDegree, (int)PlayerData.Instance.playerRoleDegree.nextLevelExp);
        // Needs pbtips and the resource icons already cached, since it flushes five icon types and
        // their buff tips.
        UpdateRoleData();

        labelChatNotify = transform.Find("HuoDongChat").GetComponentInChildren<UILabel>();

        // Started by name so Hide can stop it the same way; it waits half a second before wiring
        // guide targets.
        StartCoroutine("setUpGuide");
        armySupplyControl.Show(null);
        armyTroopsControl.Show();
        buildingWorkerControl.Show();
        // Refreshes the TacticsCenter icon; the argument is ignored.
        OnRankExpChange(0);
        UpdateChatNotifyNum();
        UIUtil.ActiveChildInSafe(RootTopRight, "btnActivity/Sprite", GameDataManager.Instance.activityData.isHaveUnsignActivity());


        OnTaskDataChange(0);
        // Polls mail and corps tips every three minutes until Hide stops it by name.
        this.StartCoroutine("GetDataByTimes");
        UpdateStrgicPoit(0);
        // Server requests whose replies feed the buff, VIP and carnival displays through the
        // notifications registered above.
        NetSender.Instance.Battle_Buff_List();
        NetSender.Instance.Vip_Get_Player_Res();
        NetSender.Instance.Carnival_Infores();
        OnDepotOwnRes();

        OrderManager.ConfirmPendingOrderIds();


        dealWithGradeInfo();
        // Runs the challenge-entry animation check once at show time.
        ShowActivityOpenAnimation("BPActivity");

        ShowPaoChat();

        showTaskOnLevel();
        ShowFactionBattle();
        showVipInfo(0);
        OnVipPackage(0);
        // Passing null refreshes the activity buttons without the challenge animation check, since
        // that check was already run just above.
        refreshActivityStatus(null);
        CorpsData.Instance.showCorpsInvite();
        OnParts_Free();

        // Paired with the false notification in Hide, so guide listeners can track whether the
        // main screen is visible.
        if (GuideManager2.instance.ableGuide)
        {
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIMainShowHide, true);
        }


    }


    /// <summary>
    /// The first pass runs at once, then every 3 * 60 = 180 seconds. Corps tips are requested only
    /// while the player belongs to a faction. The loop never ends by itself; Hide ends it with
    /// StopCoroutine("GetDataByTimes").
    /// </summary>
    IEnumerator GetDataByTimes()
    {
        while (true)
        {
            getNewestMail();
            if (CorpsData.Instance.GetPlayerFaction() != null)
            {
                NetSender.Instance.Faction_Tips();
            }
            yield return new WaitForSeconds(3 * 60);

        }

    }

    /// <summary>
    /// With no next level item, the description is cleared and its grandparent, the Button slot
    /// above ZhengZhanEntry, is hidden. Otherwise the label gets the unlock level and name on two
    /// lines.
    /// </summary>
    void showTaskOnLevel()
    {
        TaskOnLevelItemBase newTaskOnLevel = TaskOnLevelListContrl.Instance.GetNextTaskOnLevel();
        if (newTaskOnLevel == null)
        {
            UILabel lbNotJapDesc = (UILabel)_buttonsGrid.transform.Find("Button/ZhengZhanEntry/Desc").GetComponent<UILabel>();
            lbNotJapDesc.text = string.Empty;
            lbNotJapDesc.transform.parent.parent.gameObject.SetActive(false);
        }
        else
        {
            UILabel lbJapDesc = (UILabel)_buttonsGrid.transform.Find("Button/ZhengZhanEntry/Desc").GetComponent<UILabel>();
            lbJapDesc.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001029, "{0}级解锁\n{1}"), newTaskOnLevel.ItemLevel, newTaskOnLevel.ItemName);
        }
        // Asks the grid to re-lay out on its next update, so hidden slots do not leave gaps.
        _buttonsGrid.repositionNow = true;
    }

    void ShowFactionBattle()
    {
        // Hides the faction-battle entry's parent slot on every Show and marks the grid for
        // re-layout.
        _buttonsGrid.transform.Find("Button/FactionBattleEntry").parent.gameObject.SetActive(false); 
        _buttonsGrid.repositionNow = true;
    }

    //等级升级
    void dealWithGradeInfo()
    {
        // Only sends the request; showGradeInfo, registered for Grade_Info, displays the value
        // that comes back.
        NetSender.Instance.Grade_Infores();
    }
    /// <summary>
    /// args[0] is unboxed to int, so it must be a boxed int or the cast throws. The animation is
    /// started only when not already playing, so repeated notifications do not restart it.
    /// </summary>
    void showGradeInfo(params object[] args)
    {
        Transform upFlag = RootTopLeft.Find("TouXiang/Zhanli/gradeInfo");
        upFlag.GetComponent<UILabel>().text = (int)args[0] + "" + "";
        Animation an = upFlag.GetComponent<Animation>();
        if (!an.isPlaying)
        {
            an.Play();
        }

    }

    /// <summary>
    /// Does nothing until VIP data exists, and acts only when its errorCode equals the checked
    /// value. For level 3 the vipBg frame is shown with sprite "vip3" and its pulse tween enabled.
    /// Level 0 only disables the tween and leaves vipBg as it was.
    /// </summary>
    void showVipInfo(object o)
    {
        if (GameDataManager.Instance.vipData.playerVipData == null)
        {
            return;
        }
        if (GameDataManager.Instance.vipData.playerVipData.errorCode == 10000)
        {
            if (GameDataManager.Instance.vipData.playerVipData.level > 0)
            {
                RootTopLeft.FindChild("TouXiang").transform.FindChild("vipBg").gameObject.SetActive(true);
                UIAtlasData.Instance.AssemBleAtlas(RootTopLeft.FindChild("TouXiang").transform.FindChild("vipBg").FindChild("vipLV").GetComponent<UISprite>(), "vip" + GameDataManager.Instance.vipData.playerVipData.level);
                RootTopLeft.FindChild("TouXiang/vipBg/vipLV").transform.GetComponent<TweenScale>().enabled = true;
            }
            else
            {
                RootTopLeft.FindChild("TouXiang/vipBg/vipLV").transform.GetComponent<TweenScale>().enabled = false;
            }
        }


    }

    void OnVipPackage(object o)
    {
        // The VIP dot is lit when any VIP package can be claimed.
        UIUtil.ActiveChildInSafe(RootTopLeft, "TouXiang/vipBg/SpriteNotify", GameDataManager.Instance.vipData.IsAnyVIPpackGetAble());
        
    }
    /// <summary>
    /// Requests both player and system mail; the 'M' case of OnRewardOrMailChange checks unread
    /// items in both lists.
    /// </summary>
    void getNewestMail()
    {
        NetSender.Instance.Mail_Get_List_Req(rennotia.MailTypeEnum.PLAYER);
        NetSender.Instance.Mail_Get_List_Req(rennotia.MailTypeEnum.SYSTEM);
    }

    /// <summary>
    /// Runs half a second after Show. It binds main-screen buttons to guide step ids for both guide
    /// systems and resumes or triggers the steps that apply. BtnChallenge is shared by the mine,
    /// defend and arena step lists at index 0.
    /// </summary>
    IEnumerator setUpGuide()
    {
        yield return new WaitForSeconds(0.5f);
        // 引导第一次请求设置在这里，不然会出错，时机未到
        if ((GuideManager.Instance != null) && GuideManager.Instance.ableGuide)
        {
            GuideManager.Instance.firstRequestStep();
            // 战斗出征
            GameObject temp = RootBottomRight.FindChild("BtnZhanYi").gameObject;
            GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideBattle_ClickReadyBattle, temp);
            GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickReadyBattle, temp);
            // 商城按钮
            GameObject tempObj = RootTopRight.Find("BtnbuyDiamondShancheng").gameObject;
            // temp2 is the same object as tempObj; both worker and oil store steps point at the
            // mall button.
            GameObject temp2 = tempObj.gameObject;
            GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickDiamondPanel, temp2);
            GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideBuyOil_ClickStore, temp2);

            GameObject objShowTalk3 = transform.FindChild("RootBottomLeft/RootBottomCenter").gameObject;
            GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideEndTalk_ClickTalk3, objShowTalk3);

            // If the client is on either battle-level step, the current step is requested again so
            // the guide can continue on the main screen.
            if (GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickGuank3D))
            {
                GuideManager.Instance.requestCurrentStep(null);
            }
            if (GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIBattle_GuideAutoDesign_ClickGuank3D))
            {
                GuideManager.Instance.requestCurrentStep(null);
            }
            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickEndBattleBtn);
            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickEndBattleBtn);

            //开放部件改造入口引导
            GameObject choukaObj = RootBottomRight.Find("Clip/Anchor/BtnChouKa").gameObject;
            GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickDevelop3D, choukaObj);
        }

        if (GuideManager2.instance != null && GuideManager2.instance.ableGuide)
        {
            var conflictObj = RootBottomLeft.FindChild("BtnChallenge").gameObject;

            GuideManager2.instance.guideStepListFor_Mine.setDicForGuideStepAndTrans(0, conflictObj);

            //防守指引
            GuideManager2.instance.mGuideStepListForDefend.setDicForGuideStepAndTrans(0, conflictObj);

            GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_GrabClickEntry);

            //竞技场
            GuideManager2.instance.mGuideStepListForArena.setDicForGuideStepAndTrans(0, conflictObj);
            GuideManager2.instance.mGuideStepListForArena.TryToShowThisStep(GuideStepForArena.StepEnum.GuideArena_Entry);

            var btnBattleUnitList = RootBottomRight.Find("Clip/Anchor/BtnBattleUnitList").gameObject;

            GuideManager2.instance.guideStepListForJin.setDicForGuideStepAndTrans(0, btnBattleUnitList);
            // The advancement entry step is tried only after the up-star equipment guide has
            // ended, so the two guides on the same button do not both show at once.
            if (GuideManager2.instance.guideStepListForUpStarEquip.IsEnd)
            {
                GuideManager2.instance.guideStepListForJin.TryToShowThisStep(GuideStepForJinjie.StepEnum.ShowJinJieEntry);
            }

            GuideManager2.instance.guideStepListForUpStarEquip.setDicForGuideStepAndTrans(0, btnBattleUnitList);
            GuideManager2.instance.guideStepListForUpStarEquip.TryToShowThisStep(GuideStepForUpStar.StepEnum.ShowUpStarEntry);


            var btnStrategic = RootTopLeft.Find("TouXiang/Sprite-avater").gameObject;
            GuideManager2.instance.guideStepListForStra.setDicForGuideStepAndTrans(0, btnStrategic);
            GuideManager2.instance.guideStepListForStra.TryToShowThisStep(GuideStepForStrategic.StepEnum.ShowStrategicEntry);

            //部队建造引导检查工厂建造
            bool isTroopUpBuilded = BuildingData.Instance.IsBuildingBuilded(BuildingData.EBuildingFunctionType.UnitCenter);
            // Tells guide listeners the unit center already exists, so a troop-build guide can
            // move past its building check.
            if (isTroopUpBuilded)
            {
                GuideObserverManager.Instance.Notify(GuideObserverManager.EType.TroopUpBuilded);
            }
        }
    }

    /// <summary>
    /// Unregisters first so no callback touches widgets being torn down. It then stops the two
    /// named coroutines, clears world UI and turns off harvest, level-up and timer displays on
    /// every constructing or producing building.
    /// </summary>
    public override void Hide()
    {
        UnregisterNotify();
        StopCoroutine("showPaopao");
        StopCoroutine("GetDataByTimes");

        HelpUtil.ClearChild(RootUIWorld);
        // 隐藏提示界面
        foreach (BuildingControl b in BuildingData.Instance.AllConstructingAndProducingBuild)
        {
            // 也关了建造时间
            b.ShowHavstIcon(false);
            b.ShowLevelUpIcon(false);
            b.ShowTimer(false);
        }

        armySupplyControl.Hide();
        armyTroopsControl.Hide();


        base.Hide();
        if (GuideManager2.instance.ableGuide)
        {
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIMainShowHide, false);
        }
    }
    #region 实现部分

    /// <summary>
    /// Skips the refresh while the window's GameObject is inactive. Otherwise it refreshes the
    /// avatar panel, five resource icons including Headquarters, the rank icon and the challenge
    /// animation.
    /// </summary>
    void UpdateRoleData(object data = null)
    {
        if (!gameObject.activeSelf)
        {
            return;
        }
        FlushTouxiangInfo();
        // 刷新资源图标
        FlushResourceIcon(BuildingData.EBuildingFunctionType.GoldFactory);
        FlushResourceIcon(BuildingData.EBuildingFunctionType.IronFactory);
        FlushResourceIcon(BuildingData.EBuildingFunctionType.StoneFactory);
        FlushResourceIcon(BuildingData.EBuildingFunctionType.OilFactory);
        FlushResourceIcon(BuildingData.EBuildingFunctionType.Headquarters);
        // 刷新玩家等级
        OnRankExpChange(null);

        ShowActivityOpenAnimation("BPActivity");

        // 玩家气泡泡
        if ((int)PlayerData.Instance.playerRoleDegree.generalDegree > 15)
        {
            StopCoroutine("showPaopao");
            paopaoChat.SetActive(false);
        }
    }


    /// <summary>
    /// Scheduled by SetPlayerGegree two seconds after a level-up. It resets the MedalGrant icon to
    /// 0 of max, then flashes it to the real amount, restores the level label and headquarters
    /// status, and clears InvokeLevelUping so normal refreshes resume.
    /// </summary>
    private void InvokeLevelUp()
    {
        // 恢复军令显示
        PlayerWealthResourceItem jlItem = GetRecourceIconItem(BuildingData.EBuildingFunctionType.MedalGrant);
        int rank = PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.MedalGrant);
        int max = PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.MedalGrant);
        // Stops any flash still running on the icon before it is reset.
        jlItem.StopAllCoroutines();
        jlItem.SetResource(0, max);
        jlItem.FlashNumber(rank, max);


        //恢复玩家等级显示
        RootTopLeft.Find("TouXiang/Label-level").GetComponent<UILabel>().text = "" + PlayerData.Instance.playerRoleDegree.generalDegree;

        //恢复总部的图标显示继续升级
        BuildingControl hqBC = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.Headquarters);
        if (hqBC != null)
        {
            hqBC.SetBuildingStatus();
        }

        InvokeLevelUping = false;

        // Matches degree 10 exactly, so the unlock effect plays only on that level; the effect
        // destroys itself after 2.5 seconds.
        if ((int)PlayerData.Instance.playerRoleDegree.generalDegree == 10)
        {
            GameObject effect = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/Particle/ui/GongNengOpen");
            effect.transform.parent = CorpsBtn.transform;
            effect.transform.localPosition = Vector3.zero;
            CorpsBtn.color = Color.white;
            Destroy(effect, 2.5F);
        }

        //升级特效   
        Transform touxiang = RootTopLeft.Find("TouXiang/Sprite-avater");
        if (touxiang != null)
        {
            // Avatar level-up effect, parented to the avatar at unit scale and destroyed after
            // three seconds.
            GameObject effect = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/Particle/ui/Effect_avater");
            effect.transform.parent = touxiang;
            effect.transform.localPosition = Vector3.zero;
            effect.transform.localScale = Vector3.one;
            Destroy(effect, 3f);
        }
    }

    /// <summary>
    /// True from a level-up call until InvokeLevelUp runs; while set, non-level-up calls skip the
    /// MedalGrant refresh and label update so they do not overwrite the level-up display.
    /// </summary>
    private bool InvokeLevelUping = false;      // 是否正在升级缓冲

    // 玩家等级
    public void SetPlayerGegree(int currntDegree, int limitExp, bool isLevelUp = false)
    {

        // Level-up path: SetPlayerGegree(12, 500, true) flashes the MedalGrant icon at 500/500,
        // sets the label to "12" at once and refreshes the level-task entry. Two seconds later
        // InvokeLevelUp puts the real values back.
        if (isLevelUp)
        {
            InvokeLevelUping = true;
            PlayerWealthResourceItem jlItem = GetRecourceIconItem(BuildingData.EBuildingFunctionType.MedalGrant);
            int nextCurrent = limitExp;
            jlItem.FlashNumber(nextCurrent, nextCurrent);
            // Invoke by name does not cancel earlier calls, so two level-ups within two seconds
            // schedule InvokeLevelUp twice.
            Invoke("InvokeLevelUp", 2.0f);

            //立刻修改等级
            RootTopLeft.Find("TouXiang/Label-level").GetComponent<UILabel>().text = "" + currntDegree;

            // 【等级刷新】每次升级刷新可领取奖励
            showTaskOnLevel();


            // 等级修改触发引导步骤
            if (GuideManager2.instance.ableGuide)
            {
                GuideManager2.instance.mGuideStepListForArena.TryToShowThisStep(GuideStepForArena.StepEnum.GuideArena_Entry);
                GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_GrabClickEntry);
            }
        }
        else if (!InvokeLevelUping)
        {
            // Normal path, taken only when no level-up display is pending.
            FlushResourceIcon(BuildingData.EBuildingFunctionType.MedalGrant);
            RootTopLeft.Find("TouXiang/Label-level").GetComponent<UILabel>().text = currntDegree.ToString();
        }

        // 如果是当前的状态，下次level升级为满级的条件
        if (GuideManager2.instance.ableGuide)
        {
            // Sent on every call, level-up or not, while the guide is active.
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.PlayerLevelChange);
        }

    }
    /// <summary>
    /// Updates TouXiang children by object name. The name label gets the role id appended when
    /// Debug.isEnableDebug is set, and the troop-limit label gets "/" plus roleTon.
    /// </summary>
    public void FlushTouxiangInfo()
    {
        Transform touxiang = RootTopLeft.FindChild("TouXiang");
        UILabel[] labels = touxiang.GetComponentsInChildren<UILabel>();
        if (labels != null && labels.Length > 0)
        {
            foreach (UILabel lb in labels)
            {
                if ("Label-playername".Equals(lb.name))
                {
                    if (Debug.isEnableDebug)
                    {
                        lb.text = (string)GameDataManager.Instance.playerData.playerRoleBase.name + " roleID:" + PlayerData.Instance.roleID;
                    }
                    else
                    {
                        lb.text = (string)GameDataManager.Instance.playerData.playerRoleBase.name;
                    }
                }
                else if ("Label_Trooplimit".Equals(lb.name))
                {
                    lb.text = "/" + GameDataManager.Instance.playerData.playerRoleWealth.roleTon;

                }


            }
        }
        // The avatar sprite falls back to "Icon_touxiang01" when its atlas has no sprite of the
        // stored name.
        UIBasicSprite[] sprites = touxiang.GetComponentsInChildren<UIBasicSprite>();
        if (labels != null && labels.Length > 0)
        {
            foreach (UIBasicSprite sp in sprites)
            {
                if ("Sprite-avater".Equals(sp.gameObject.name))
                {
                    // The as casts give null if the named object carries a different widget type,
                    // so Sprite-avater must be a UISprite and Sprite-Rank a UITexture.
                    UISprite up = sp as UISprite;
                    up.spriteName = (string)GameDataManager.Instance.playerData.playerRoleBase.avatar;
                    if (up.atlas.GetSprite(up.spriteName) == null)
                    {
                        up.spriteName = "Icon_touxiang01";
                    }
                }
                else if ("Sprite-Rank".Equals(sp.gameObject.name))
                {
                    // Rank icon comes from config by camp and rank level.
                    rennotia.DicRank dicRank = LocalConfigManager.Instance.GetDicRank((int)GameDataManager.Instance.playerData.playerRoleBase.campId, (int)GameDataManager.Instance.playerData.playerRankData.playerRankDegree.rankLevel);
                    UITexture ut = sp as UITexture;
                    // The texture is loaded only when none is set or its name differs from the
                    // config icon, so repeated refreshes do not reload the same texture.
                    if (ut.mainTexture == null || ut.mainTexture.name != dicRank.icon)
                    {
                        ut.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Rank/" + dicRank.icon);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 资源图标登记
    /// </summary>
    /// <param name="item"></param>
    public void SetRecourceIconItem(PlayerWealthResourceItem item)
    {
        // Registering a second icon of the same type replaces the first; the last one found under
        // the window wins.
        if (topIcons.ContainsKey(item.FunctionType))
        {
            topIcons[item.FunctionType] = item;
        }
        else
        {
            topIcons.Add(item.FunctionType, item);
        }
    }

    /// <summary>
    /// 获取某个资源
    /// </summary>
    /// <param name="FunctionType"></param>
    /// <returns></returns>
    public PlayerWealthResourceItem GetRecourceIconItem(BuildingData.EBuildingFunctionType FunctionType)
    {
        // Returns null for a type never registered; callers in this class use the result directly.
        if (topIcons.ContainsKey(FunctionType))
        {
            return topIcons[FunctionType];
        }
        return null;
    }
    /// <summary>
    /// 刷新某个图标
    /// </summary>
    /// <param name="FunctionType"></param>
    public void FlushResourceIcon(BuildingData.EBuildingFunctionType FunctionType)
    {
        // The type must be in topIcons and pbtips must be set, both done in Show; it refreshes the
        // icon and then the buff tip for the same type.
        PlayerWealthResourceItem item = GetRecourceIconItem(FunctionType);
        item.UpdateSelf();
        pbtips.showCurrentBuff(FunctionType);
    }

    public void FlushDayBuff(BufferData.dayBuff db)
    {
        pbtips.showDayBuff(db);
    }

    public void FlushTaskOnLevel()
    {
    }

    /// <summary>
    /// When GUIChat is open and showing, the stored count is reset and the badge is left alone.
    /// Otherwise a count of 3 shows "3" with the badge, and 0 clears the text and hides the badge.
    /// </summary>
    private void UpdateChatNotifyNum(params object[] data)
    {
        GUIChat gc = GUIManager.Instance.GetWindow<GUIChat>();
        // 界面打开
        if (gc != null && gc.IsShow)
        {
            // 取消通知显示
            SocialData.Instance.resetNotifyNum();
            return;
        }
        // 刷新是否有新的聊天内容
        int notifyNum = SocialData.Instance.IsHaveNewNotify();
        labelChatNotify.text = notifyNum > 0 ? "" + notifyNum : string.Empty;
        labelChatNotify.transform.GetChild(0).gameObject.SetActive(notifyNum > 0);
    }

    #region  3D UIWorld

    /// <summary>
    /// //在RootUIWorld下创建世界UI
    /// </summary>
    /// <param name="nameInscene"></param>
    /// <returns></returns>
    public GameObject ShowUI4WorldObj(string nameInscene)
    {
        // Looks up a direct child of RootUIPrefab by name and clones it under RootUIWorld with
        // NGUITools.AddChild, which also resets the clone's local transform and layer. Returns
        // null when no template has that name.
        Transform prefabTran = RootUIPrefab.Find(nameInscene);
        if (prefabTran != null)
        {
            GameObject uiObj = NGUITools.AddChild(this.RootUIWorld.gameObject, prefabTran.gameObject);
            return uiObj;
        }
        else
        {
            return null;
        }
    }

    public BuildingUIHandler CreateBuildingHandler(BuildingControl building)
    {
        // Builds the handler from the building's BuildPopUI object inside RootUIWorld and binds it
        // to the building; Hide clears it with the rest of RootUIWorld.
        BuildingUIHandler handler = UIWorldItemHandler.FactoryCreate<BuildingUIHandler>(building.BuildPopUI.gameObject, RootUIWorld.gameObject);
        handler.Initialize(building);
        return handler;
    }



    /// <summary>
    /// //在BuildingHandler下创建元素
    /// </summary>
    /// <param name="nameInscene"></param>
    /// <returns></returns>
    public GameObject CreateBuildingHandlerUIItem(Transform tranHandler, string nameInscene)
    {
        // Same template lookup as ShowUI4WorldObj, but the clone is parented to the given handler
        // instead of RootUIWorld.
        Transform prefabTran = RootUIPrefab.Find(nameInscene);
        if (prefabTran != null)
        {
            GameObject uiObj = NGUITools.AddChild(tranHandler.gameObject, prefabTran.gameObject);
            return uiObj;
        }
        else
        {
            return null;
        }
    }
    #endregion

    #endregion

    /// <summary>
    /// 显示需要动画显示的UI
    /// </summary>
    /// <param name="uiItemName"></param>
    /// <param name="bShowing"></param>
    public void ShowMainUIItem(string uiItemName, bool bShowing)
    {
        // The path is resolved from the window root; an unknown path is ignored.
        Transform uiItemTrans = this.transform.Find(uiItemName);
        if (uiItemTrans != null)
        {
            uiItemTrans.gameObject.SetActive(bShowing);
        }
    }


    /// <summary>
    /// 主界面上任务
    /// </summary>
    private void OnTaskDataChange(params object[] args)
    {
        // The task dot follows whether any task reward can be claimed.
        bool tishi = TaskData.Instance.IsAnyTaskReceiveAble();
        UIUtil.ActiveChildInSafe(RootBottomRight, "Clip/Anchor/BtnTask/Sprite", tishi);
    }


    /// <summary>
    /// 战功，军阶，排行---邮件
    /// </summary>
    private void OnRewardOrMailChange(params object[] args)
    {
        // The argument is turned into a string and its first character picks the category. The
        // string needs at least two characters, or the index read throws. 'N' does nothing, 'R'
        // updates the honour dot, 'M' updates the mail dot, and any other letter is ignored.
        string ss = args[0] + "";
        // 获取奖励参数
        char bigLetter = ss[0];
        char smallLeter = ss[1];
        switch (bigLetter)
        {
            // 只接收奖励
            case 'N':
                break;

            // 排行奖励
            case 'R':
                // The honour dot is lit if any of the three ranking reward flags is set.
                if (PlayerData.Instance.ishaveHonor || PlayerData.Instance.ishaveJungong || PlayerData.Instance.ishaveLadder)
                {
                    UIUtil.ActiveChildInSafe(RootTopRight, "BtnHonour/Sprite", true);
                }
                else
                {
                    UIUtil.ActiveChildInSafe(RootTopRight, "BtnHonour/Sprite", false);
                }
                break;

            // 仅邮件
            case 'M':
                // 个人和系统邮件
                if ((PlayerData.Instance.IsHaveUnReadMail(PlayerData.Instance.SystemMailList) || PlayerData.Instance.IsHaveUnReadMail(PlayerData.Instance.PlayerMailList)))
                {
                    UIUtil.ActiveChildInSafe(RootTopLeft, "HuoDongMail/Sprite", true);
                }
                else
                {
                    UIUtil.ActiveChildInSafe(RootTopLeft, "HuoDongMail/Sprite", false);
                }
                break;
        }
    }


    
    // 军阶经验变化
    private void OnRankExpChange(object o)
    {
        // Only the TacticsCenter icon is refreshed; the argument is ignored.
        PlayerWealthResourceItem item = GetRecourceIconItem(BuildingData.EBuildingFunctionType.TacticsCenter);
        item.UpdateSelf();

    }

    /// <summary>
    /// 刷新战略加点 通知点
    /// </summary>
    /// <param name="o"></param>
    public void UpdateStrgicPoit(object o)
    {
        // The dot appears only with extra points and no strategic guide in progress; for example,
        // 2 points while that guide is active and not ended keep it hidden.
        bool isInDirect = GuideManager2.instance.ableGuide && !GuideManager2.instance.guideStepListForStra.IsEnd;
        int num = StrategicData.Instance.GetExtraPoint();
        UIUtil.ActiveChildInSafe(RootTopLeft, "TouXiang/SpriteNotify", num > 0 && !isInDirect);
    }

    //仓库添加图标
    public void OnDepotOwnRes(params object[] data)
    {
        // data[0] is an object, so == with a string literal compares references; it matches a
        // caller passing the literal "forceCancel", because identical literals are interned. Any
        // other value shows the dot when the depot has new items.
        if (data != null && data.Length > 0 && data[0] == "forceCancel")
        {
            UIUtil.ActiveChildInSafe(RootBottomRight, "Clip/Anchor/BtnDepot/SpriteNotify", false);
        }
        else
        {
            UIUtil.ActiveChildInSafe(RootBottomRight, "Clip/Anchor/BtnDepot/SpriteNotify", GameDataManager.Instance.depotData.IsAnyNewGot());
        }
    }
    //处理免费普通抽取的更新推送
    void OnParts_Free(params object[] objs)
    {
        // The draw button's dot follows whether a free draw is available.
        UIUtil.ActiveChildInSafe(RootBottomRight, "Clip/Anchor/BtnChouKa/SpriteNotify", PartsData.Instance.IsAnyFreeDevelop);
    }
    /// <summary>
    /// 刷新体力
    /// </summary>
    void UpdateRoleStrength(params object[] data)
    {
        // Hides the stamina display while no strength data exists; otherwise shows
        // value/highLimit, for example 35/100.
        Transform trans = RootTopRight.FindChild("Xingdongli");
        if (PlayerData.Instance.Strength == null)
        {
            trans.gameObject.SetActive(false);
        }
        else
        {
            trans.gameObject.SetActive(true);
            UILabel label = trans.GetComponentInChildren<UILabel>();
            label.text = PlayerData.Instance.Strength.value + "/" + PlayerData.Instance.Strength.highLimit;
        }
    }

    /// <summary>
    /// 更新锁
    /// </summary>
    void UpdateLocker()
    {
        // The first three icons start with their unlocked sprite and switch to the "0" variant
        // when locked. The last two start with the "0" variant and switch to the plain name when
        // unlocked. The out level is not read.
        int level;
        UISprite sp = UIUtil.SetChildSpriteInSafe(RootTopLeft, "HuoDongMine", "Icon_ziyuanzhengduo");
        if (!PlayerData.Instance.IsUnlockedMine(out level))
        {
            sp.spriteName = "Icon_ziyuanzhengduo0";
        }
        sp = UIUtil.SetChildSpriteInSafe(RootTopLeft, "HuoDongPVPRuntime", "Icon_zhangzhengzhiwang");
        if (!PlayerData.Instance.IsUnlockedPVPRuntime(out level))
        {
            sp.spriteName = "Icon_zhangzhengzhiwang0";
        }
        sp = UIUtil.SetChildSpriteInSafe(RootTopLeft, "HuoDongPVP", "Icon_wangpaizhihui");
        if (!PlayerData.Instance.IsUnlockedPVPSemi(out level))
        {
            sp.spriteName = "Icon_wangpaizhihui0";
        }
        sp = UIUtil.SetChildSpriteInSafe(RootTopLeft, "BtnBloodDefender", "Icon_xuezhandaodi0");
        if (PlayerData.Instance.IsUnlockedBloodefend(out level))
        {
            sp.spriteName = "Icon_xuezhandaodi";
        }
        sp = UIUtil.SetChildSpriteInSafe(RootTopLeft, "BtnFuckJapan", "Icon_tongjirikou0");
        if (PlayerData.Instance.IsUnlockedFuckJapan(out level))
        {
            sp.spriteName = "Icon_tongjirikou";
        }
    }
}
