using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The HUD of the copy (campaign) map. In Campaign mode it shows the selected campaign (its name,
/// its star boxes, the list of campaigns to switch to, the way back); in Battle mode the copy that
/// a tap on the map selected: its name, description, stars, cost, pass count and rewards, the enter
/// button that starts its PVE battle, the raids of a copy won with all stars, and the campaign's
/// refresh once its copies' passes are used up.
/// </summary>
public class GUICopy : GUIWindow
{
    public enum EType
    {
        Campaign,
        Battle
    }

    public GUIWinContent campaignStarReward;
    public GameObject rootCampaign;
    public GameObject rootBattle;

    public UILabel labelCampaignName;
    public UIGrid campaignGrid;
    public GameObject campaignItemPrefab;

    public UILabel labelCopyName;
    public UILabel labelCopyDes;
    public UILabel labelCopyStar;
    public UILabel labelCost;
    public UILabel labelTimes;
    public UILabel labelGold;
    public UILabel labelIron;
    public UILabel labelOil;
    public UILabel labelStone;
    public UILabel labelRaidNum;
    public GameObject btnRaid;
    public GameObject btnRaidTen;
    public GameObject btnRefresh;

    private EType uiType = EType.Campaign;

    public EType UIType
    {
        get { return uiType; }
    }

    public override void Show(object data = null)
    {
        base.Show(data);
        if (campaignStarReward != null)
        {
            campaignStarReward.Init(this);
        }
        ObserverManager.Instance.Register(ObserverManager.EType.RefreshCopyData, OnRefreshCopyData);
        SetUIType(EType.Campaign);
        // The selected campaign's map: its stages, their stars and the star boxes.
        CopyData.Instance.SetSelectBattleData(CopyData.Instance.selectBattleData.battleID, ShowCampaign);
    }

    public override void Hide()
    {
        ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshCopyData, OnRefreshCopyData);
        base.Hide();
    }

    private void OnRefreshCopyData(params object[] data)
    {
        if (uiType == EType.Battle)
        {
            ShowBattle();
        }
    }

    public void SetUIType(EType type)
    {
        uiType = type;
        if (CopyMapControl.Instance != null)
        {
            CopyMapControl.Instance.mapType = type;
        }
        if (rootCampaign != null) rootCampaign.SetActive(type == EType.Campaign);
        if (rootBattle != null) rootBattle.SetActive(type == EType.Battle);
        if (campaignStarReward != null)
        {
            if (type == EType.Battle)
            {
                campaignStarReward.Hide();
            }
            else
            {
                campaignStarReward.Show();
            }
        }
        if (type == EType.Battle)
        {
            ShowBattle();
            // The stage tapped (its battle panel opens): the guide's stage steps are done, and the
            // next ones point at the enter button.
            if (GuideManager.Instance.ableGuide && rootBattle != null)
            {
                GameObject btnEnter = rootBattle.transform.FindChild("BtnEnterBattle").gameObject;
                GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickEnterBattle, btnEnter);
                GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIBattle_GuideAutoDesign_ClickEnterBattle, btnEnter);
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickGuank3D);
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIBattle_GuideAutoDesign_ClickGuank3D);
            }
        }
    }

    /// <summary>
    /// The selected campaign's name and the list of campaigns, each marked when one of its star
    /// boxes waits to be opened.
    /// </summary>
    private void ShowCampaign()
    {
        labelCampaignName.text = LocalConfigManager.Instance.GetWordByID(CopyData.Instance.selectBattleData.battleName);
        HelpUtil.ClearChild(campaignGrid.transform);
        foreach (CopyUIItemDataBase item in CopyData.Instance.GetCampaignListItem())
        {
            GameObject go = Instantiate(campaignItemPrefab) as GameObject;
            go.name = item.BattleID.ToString();
            go.transform.parent = campaignGrid.transform;
            go.transform.localScale = Vector3.one;
            go.SetActive(true);
            go.transform.FindChild("LabelName").GetComponent<UILabel>().text = item.BattleName;
            go.transform.FindChild("RewardMark").gameObject.SetActive(item.Owner.IsCampaignIDHasRewardBoxFromCachedData(item.BattleID));
        }
        campaignGrid.Reposition();
        AddEventListener();
    }

    /// <summary>The selected copy as the server's list holds it.</summary>
    private void ShowBattle()
    {
        rennotia.Copy_Res copy = CopyData.Instance.selectCopyData;
        if (copy == null)
        {
            return;
        }
        labelCopyName.text = CopyData.Instance.DecryptCopyIndex(copy.copyID) + "." + LocalConfigManager.Instance.GetWordByID(copy.copyName);
        labelCopyDes.text = LocalConfigManager.Instance.GetWordByID(copy.copyDes);
        labelCopyStar.text = copy.maxStar + "/" + CopyData.Instance.MaxStarLevel;
        labelCost.text = copy.enterCostGold.ToString();
        labelTimes.text = copy.limitMaxTimes > 0 ? (copy.limitMaxTimes - copy.passNum) + "/" + copy.limitMaxTimes : string.Empty;
        labelGold.text = copy.rewardGold.ToString();
        labelIron.text = copy.rewardIron.ToString();
        labelOil.text = copy.rewardOil.ToString();
        labelStone.text = copy.rewardStone.ToString();
        // Raids are for a copy won with all its stars; they spend the raid tickets of the depot.
        bool canRaid = copy.isPassed && copy.maxStar >= CopyData.Instance.MaxStarLevel;
        btnRaid.SetActive(canRaid);
        btnRaidTen.SetActive(canRaid);
        labelRaidNum.text = canRaid ? CopyData.Instance.GetAvailableRaidNum().ToString() : string.Empty;
        btnRefresh.SetActive(IsPassesUsedUp(copy));
    }

    private static bool IsPassesUsedUp(rennotia.Copy_Res copy)
    {
        return copy.limitMaxTimes > 0 && copy.passNum >= copy.limitMaxTimes;
    }

    protected override void OnClick(GameObject go)
    {
        if (campaignStarReward != null && campaignStarReward.gameObject.activeSelf)
        {
            campaignStarReward.OnClick(go);
        }
        if (go.name == "BackBtn")
        {
            if (uiType == EType.Battle)
            {
                SetUIType(EType.Campaign);
            }
            else
            {
                CopyData.Instance.SetExitCopyBattle();
            }
        }
        else if (go.transform.parent == campaignGrid.transform)
        {
            OnClickCampaign(int.Parse(go.name));
        }
        else if (go.name == "BtnEnterBattle" && uiType == EType.Battle)
        {
            if (CopyData.Instance.IsNotifyStrenthInvalid())
            {
                return;
            }
            if (GuideManager.Instance.ableGuide)
            {
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickEnterBattle);
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIBattle_GuideAutoDesign_ClickEnterBattle);
            }
            // The selected copy's battle (its level is the copy's map scene); the battle and
            // formation types are set before entering the Battle state.
            BattleData.Instance.battleType = BattleData.EBattleType.PVE;
            BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, true);
        }
        else if (go == btnRaid)
        {
            Raid(1);
        }
        else if (go == btnRaidTen)
        {
            Raid(10);
        }
        else if (go == btnRefresh)
        {
            RefreshCampaign();
        }
        else
        {
            base.OnClick(go);
        }
    }

    /// <summary>Switches the map to a campaign that the player's level opens.</summary>
    private void OnClickCampaign(int battleID)
    {
        rennotia.Battle_Res battle = CopyData.Instance.battleListData.battleRes.Find(b => b.battleID == battleID);
        if (battle.requireRoleLevel > PlayerData.Instance.playerRoleDegree.generalDegree)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000236, "本副本暂未通过"), UIUtil.Color32Define.Green);
            return;
        }
        CopyData.Instance.SetSelectBattleData(battleID, ShowCampaign);
    }

    /// <summary>
    /// Raids the selected copy times times: each raid takes a ticket and the copy's cost in
    /// strength; the rewards of all of them are shown together.
    /// </summary>
    private void Raid(int times)
    {
        rennotia.Copy_Res copy = CopyData.Instance.selectCopyData;
        if (CopyData.Instance.GetAvailableRaidNum() < times)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001361, "扫荡军令"), UIUtil.Color32Define.Green);
            return;
        }
        if (CopyData.Instance.IsNotifyStrenthInvalid())
        {
            return;
        }
        GUIRadar.Instance.Show();
        NetSender.Instance.Battle_Raid(copy.copyID, copy.maxStar, times, (Packet p) =>
        {
            GUIRadar.Instance.Hide();
            rennotia.Battle_Raid_Res res = p.data as rennotia.Battle_Raid_Res;
            if (res.errorCode != 10000)
            {
                return;
            }
            CopyData.Instance.ConsumeRaidNum(times);
            CopyData.Instance.CountBattleRaidNum(times);
            copy.passNum += times;
            ShowBattle();
            int gold = 0, iron = 0, oil = 0, stone = 0;
            foreach (rennotia.Battle_Reward reward in res.reward)
            {
                gold += reward.gold;
                iron += reward.iron;
                oil += reward.oil;
                stone += reward.stone;
            }
            List<GUIGetRewardAnimation.dataprefab> list = new List<GUIGetRewardAnimation.dataprefab>();
            AddResourceReward(list, gold, BuildingData.EBuildingFunctionType.GoldFactory, LocalConfigManager.Instance.GetScriptWordByID(80000111, "金币"));
            AddResourceReward(list, iron, BuildingData.EBuildingFunctionType.IronFactory, LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材"));
            AddResourceReward(list, oil, BuildingData.EBuildingFunctionType.OilFactory, LocalConfigManager.Instance.GetScriptWordByID(80000021, "石油"));
            AddResourceReward(list, stone, BuildingData.EBuildingFunctionType.StoneFactory, LocalConfigManager.Instance.GetScriptWordByID(80000618, "石块"));
            GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(list);
        });
    }

    private static void AddResourceReward(List<GUIGetRewardAnimation.dataprefab> list, int num, BuildingData.EBuildingFunctionType type, string name)
    {
        if (num <= 0)
        {
            return;
        }
        list.Add(new GUIGetRewardAnimation.dataprefab
        {
            dataType = GUIGetRewardAnimation.ItemType.CopyCampaignStarReward,
            dataNum = num,
            dataName = name,
            iconName = UIUtil.GetResIconName(type)
        });
    }

    /// <summary>
    /// Renews the passes of the selected copy's campaign: the server's offer (the day's refreshes
    /// and their price) is confirmed first; the campaign's copies are asked for again after.
    /// </summary>
    private void RefreshCampaign()
    {
        int battleID = CopyData.Instance.selectBattleData.battleID;
        GUIRadar.Instance.Show();
        NetSender.Instance.Battle_refresh_info(battleID, (Packet p) =>
        {
            GUIRadar.Instance.Hide();
            rennotia.Battle_Refresh_Info_Res info = p.data as rennotia.Battle_Refresh_Info_Res;
            if (info.errorCode != 10000 || info.info == null)
            {
                return;
            }
            GUIConfirm.moneyType type = info.info.resource == rennotia.ResourceEnum.GOLD ? GUIConfirm.moneyType.Gold : GUIConfirm.moneyType.Diamond;
            string resource = info.info.resource == rennotia.ResourceEnum.GOLD ? LocalConfigManager.Instance.GetScriptWordByID(80000111, "金币") : LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");
            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000130, "确定重置"),
                string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001072, "确定花费[00FF00]{0}[-]{1}完成刷新王牌指挥！"), info.info.cost, resource), () =>
                {
                    NetSender.Instance.Battle_refresh(battleID, (Packet p2) =>
                    {
                        rennotia.Battle_Refresh_Res res = p2.data as rennotia.Battle_Refresh_Res;
                        if (res.errorCode == 10000)
                        {
                            CopyData.Instance.UpdateDataFromServer();
                        }
                    });
                }, () => { }, info.info.cost, null, type);
        });
    }
}
