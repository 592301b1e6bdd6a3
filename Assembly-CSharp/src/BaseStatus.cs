/*
 * Runs the home-base game state. Resume opens the main window, and once it is shown, binds scene
 * buildings to BuildingControl components, creates the base controllers, sends startup server
 * queries, starts any active guide and wires tap handlers onto named scene objects. The state's ok
 * callback is not called there: it is handed to BaseData and fires only when the base is entered,
 * after which the camera zoom is queued. BeforeRelease tears down what Resume built, using the
 * _putInStaffContrl field that Resume fills from the main window.
 */
using System;
using UnityEngine;


public class BaseStatus : GameStatus
{
    /// <summary>
    /// Set from the main window in Resume. It stays null if the window has no such component, which
    /// is why BeforeRelease checks it.
    /// </summary>
    private PutInStaffContrl _putInStaffContrl = null;

    public override void Resume(GameStatusManager.EGameState fromState, Action ok)
    {
        // All setup waits for GUIMain to be shown, because the guide handlers and the
        // PutInStaffContrl lookup need its instance.
        GUIManager.Instance.ShowWindowAsync<GUIMain>(null,delegate(GUIMain wnd)
        {
            // Buildings are registered before the BuildingStateChange notification below, so
            // BuildingData already holds their controls when it is sent.
            this.InitializeBuildings();
            BaseUnitSquareControl.Instance.Initialize();
            GUIManager.Instance.ShowWindowAsync<GUITips>();
            GUIManager.Instance.ShowWindowAsync<GUIToolTip>();
            SoundManager.Instance.PlayBaseMusic();
            ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange);
            RewardDailyTrainController.Create();
            ExchangeDailyController.Create();
            ShopController.Create();
            MallMedalZhishengjiContoller.Create();
            ResourceEntrance.Create();
           
            NetSender.Instance.Mine_Harvest_Query_Req(null);
            ObserverManager.Instance.Notify(ObserverManager.EType.GobackToBase);
            // The two guide systems are checked separately, so when both are enabled, both receive
            // the main window.
            if (GuideManager.Instance.ableGuide)
            {
                GuideManager.Instance.guiWindowShowHandler(wnd);
                GuideManager.Instance.firstRequestStep();
            }
            if (GuideManager2.instance.ableGuide)
            {
                GuideManager2.instance.mGuideStepListForTroopUp.guiWindowShowHandler(wnd);
            }

            NetSender.Instance.Player_Battle_Unit_Req(null);
            NetSender.Instance.Strength_Info(null);
            PartsData.Instance.ShowFreeUIItem();
            StrategicData.Instance.UpdateDataFromServer();
            PopUpTipManager.Instance.StartQuene();
            _putInStaffContrl = wnd.gameObject.GetComponent<PutInStaffContrl>();
            RegisterOnTapListiner();
            ThirdSDKManager.Instance.DoMiPushRegister();
            BaseCameraControl.Instance.Initialize();
            // A new player's first entry plays the base's opening cutscene, whose end (or the
            // player's touch on the guide's click-to-end box) enters the base again.
            if (BaseData.Instance.isShouldShowBaseAnimation)
            {
                BaseStartAnimationControl.Instance.DoAnimation();
            }
            // ok is stored here rather than called, so the state switch completes only when
            // BaseData runs this callback. The camera zoom is then queued as a start task and is
            // skipped if the camera control no longer exists.
            BaseData.Instance.SetEnterBaseCallback(()=>
                                                   {
                ok.Invoke();
                GameStartTaskControl.Instance.NotifyTaskExcute(()=>
                {
                    if (BaseCameraControl.Instance != null)
                    {
                        BaseCameraControl.Instance.ZoominCamera();
                    }
                });
            });
        });
    }

    /// <summary>
    /// Undoes Resume: the staff control is disposed only if one was found, then the popup queue
    /// stops, building controls are released and all windows are hidden.
    /// </summary>
    public override void BeforeRelease(GameStatusManager.EGameState toState)
    {
        if (_putInStaffContrl != null)
        {
            _putInStaffContrl.Dispose();
        }
        PopUpTipManager.Instance.StopQeune();
        BuildingData.Instance.Release();
        GUIManager.Instance.HideAllWindows();
        BaseUnitSquareControl.Instance.Release();
    }

    /// <summary>
    /// Scans two scene roots, Build and BuildNormal, and gives each child whose name parses as an
    /// integer a BuildingControl. For example, a child named 12 is used and one named Tower is
    /// skipped.
    /// </summary>
    private void InitializeBuildings()
    {
        GameObject buildObj = GameObject.Find("Build");
        Transform build = buildObj != null ? buildObj.transform : null;
        // A missing root shows a localized error, with the given text as fallback, and returns.
        // Any later root and the data bindings below are then skipped as well.
        if (build == null)
        {
            GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000963, "BaseStatus 场景错误"));
            return;
        }

        for (int i = 0; i < build.childCount; ++i)
        {
            var child = build.GetChild(i);
            // Inactive children are skipped only under Build; the BuildNormal loop takes inactive
            // ones too.
            if (!child.gameObject.activeSelf)
            {
                continue;
            }

            int funcType = 0;
            if (!int.TryParse(child.name, out funcType))
            {
                continue;
            }

            // AddMissingComponent reuses an existing BuildingControl, so entering the base again
            // does not stack duplicates on the same object.
            BuildingControl ctrl = NGUITools.AddMissingComponent<BuildingControl>(child.gameObject);
            // The control is registered with BuildingData before BindData and Initialize run on
            // it.
            BuildingData.Instance.AddBuildingControl(ctrl);

            ctrl.BindData();
            ctrl.Initialize();
        }

        buildObj = GameObject.Find("BuildNormal");
        build = buildObj != null ? buildObj.transform : null;
        if (build == null)
        {
            GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000963, "BaseStatus 场景错误"));
            return;
        }
        for (int i = 0; i < build.childCount; ++i)
        {
            var child = build.GetChild(i);
            int funcType = 0;
            if (!int.TryParse(child.name, out funcType))
            {
                continue;
            }
            BuildingControl ctrl = NGUITools.AddMissingComponent<BuildingControl>(child.gameObject);
            BuildingData.Instance.AddBuildingControl(ctrl);

            ctrl.BindData();
            ctrl.Initialize();
        }

        // These data modules bind to building models only after every control from both roots is
        // registered.
        TechData.Instance.BindBuildingModel();
        TacticsData.Instance.BindBuildingModel();
        MedalData.Instance.BindBuildingModel();
        ArmyData.Instance.BindBuildingModel();
        TalkingDataUtil.Instance.playerLvToMainbuildingLv();
        TalkingDataUtil.Instance.mainbuildingLvToAllBuildingLv();
        TalkingDataUtil.Instance.playerLvToRankingLv();
        TalkingDataUtil.Instance.playerLvToRource();
    }

    /// <summary>
    /// Each handler is attached only if its object is found by name or path. Most handlers first
    /// call IsGuideTip and ignore the tap while the first guide is active.
    /// </summary>
    private void RegisterOnTapListiner()
    {
        GameObject obj = GameObject.Find("UnitSquare");
        if (obj != null)
        {
            UIEventListener l = NGUITools.AddMissingComponent<UIEventListener>(obj.GetComponentInChildren<BoxCollider>().gameObject);
            l.onClick = (p) => {
                if (IsGuideTip()) {
                    return;
                }
                TalkingDataUtil.Instance.buidingClick(BuildingData.EBuildingFunctionType.BaseSquare);
                // If a BaseSquare building control exists, the tap is forwarded to it; otherwise
                // the army power window opens instead.
                BuildingControl tuitonCenterControl = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.BaseSquare);
                if (tuitonCenterControl)
                {
                    tuitonCenterControl.SetBuildingTapped();
                }
                else
                {
                    GUIManager.Instance.ShowWindowAsync<GUIArmyPower>();
                }
            };
        }

        obj = GameObject.Find("Screen/B_CK");
        if (obj != null)
        {
            UIEventListener l = NGUITools.AddMissingComponent<UIEventListener>(obj.GetComponentInChildren<BoxCollider>().gameObject);
            l.onClick = (p) =>
            {
                if (IsGuideTip()) {
                    return;
                }
                GUIManager.Instance.ShowWindowAsync<GUIDevelop>();
            };
        }

        obj = GameObject.Find("Ship");
        if (obj != null)
        {
            UIEventListener l = NGUITools.AddMissingComponent<UIEventListener>(obj.GetComponentInChildren<BoxCollider>().gameObject);
            l.onClick = p =>
            {
                if (IsGuideTip()) {
                    return;
                }
                // The ship sound plays only after the exchange interface response arrives, while
                // the click is logged at once.
                NetSender.Instance.Daily_Exchange_Interface_Req((pd) => {
                    SoundManager.Instance.PlayClickBuildingSound(BuildingData.EBuildingFunctionType.ShipExchange);
                });
                TalkingDataUtil.Instance.buidingClick(BuildingData.EBuildingFunctionType.ShipExchange);
            };
        }



        obj = GameObject.Find("Shop/Shop");
        if (obj != null)
        {
            // The collider is searched from the parent of Shop/Shop, so any collider under that
            // parent can receive the click.
            UIEventListener l = NGUITools.AddMissingComponent<UIEventListener>(obj.transform.parent.GetComponentInChildren<BoxCollider>().gameObject);
            l.onClick = p => {
                if (IsGuideTip()) {
                    return;
                }
                GUIManager.Instance.ShowWindowAsync<GUIShop>(GUIShop.shopType.mainShop, (gui) => 
                { 
                    SoundManager.Instance.PlayClickBuildingSound(BuildingData.EBuildingFunctionType.ShopTalou); 
                });

                TalkingDataUtil.Instance.buidingClick(BuildingData.EBuildingFunctionType.ShopTalou);
            };
        }

        obj = GameObject.Find("TaLou");
        if (obj != null)
        {
            UIEventListener l = NGUITools.AddMissingComponent<UIEventListener>(obj.transform.GetComponentInChildren<BoxCollider>().gameObject);
            l.onClick = e =>
            {
                if (IsGuideTip()) {
                    return;
                }
                // 主城等级不够时，不进行资源入口的显示
                if (PlayerData.Instance.IsAlertButtonLocked(1))
                {
                    return;
                }
                // A response code of 10000 is treated as success and switches to the Mine state.
                // Any other code leaves the player in the base with no message.
                NetSender.Instance.Mine_Enter(delegate(Packet p)
                {
                    rennotia.Mine_Enter_Res res = p.data as rennotia.Mine_Enter_Res;
                    if (res.errorCode == 10000)
                    {
                        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine, true);
                        SoundManager.Instance.PlayClickBuildingSound(BuildingData.EBuildingFunctionType.ResourceEntrance);
                    }
                });
                TalkingDataUtil.Instance.buidingClick(BuildingData.EBuildingFunctionType.ResourceEntrance);
            };

        }


        obj = GameObject.Find("BuildNormal/PeiJian/Cube");
        if (obj != null)
        {

            // This handler checks the guide flag directly, so a tap during the guide is ignored
            // without the tip that IsGuideTip shows.
            UIEventListener.Get(obj).onClick = p =>
            {

                if (GuideManager.Instance.ableGuide) {
                    return;
                }

                GUIManager.Instance.ShowWindowAsync<GUIComponent>(null, (gui) =>
                { 
                    SoundManager.Instance.PlayClickBuildingSound(BuildingData.EBuildingFunctionType.Component);
                });
                TalkingDataUtil.Instance.buidingClick(BuildingData.EBuildingFunctionType.Component);
            };

        }




    }

    static private UIEventListener.VoidDelegate m_OpenMedalMallListiner = null;
    static private NetManager.RevCallBackWithPacket serJobMallReq = null;
    static private Action<GUIShop> playBuildingSoundDelegate = null;
    static private NetManager.RevCallBackWithPacket m_ShipClickCallback = null;
    static private Action<GUIComponent> m_ComponentClickCallback=null;
    #region tip


    /// <summary>
    /// Returns true and shows a green localized tip while GuideManager's guide is active.
    /// GuideManager2 is not consulted, so its guide does not block taps.
    /// </summary>
    private bool IsGuideTip()
    {
        // 引导时禁止点击
        if (GuideManager.Instance.ableGuide)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000000, "请完成前面的新手引导步骤"), UIUtil.Color32Define.Green);
            return true;
        }
        return false;
    }
    #endregion
}
