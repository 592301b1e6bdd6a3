/*
 * Runs the semi-automatic PvP screen, reading and writing shared progress in the PVPData
 * singleton. Show registers the reward-button observer once init has run, then calls updateData.
 * On its first call, updateData wires the buttons through init, then either uses the loaded data
 * or asks the server again. Both routes end in getPvpData, which rebuilds stages, city labels, the
 * box button, the battle button, the camera position and the buff labels. A reset runs
 * btnResetHandle, then resetSemiautomatic_refresh_info, then RefreshInfoAfterReset. A battle runs
 * btnBattleHandle and a server start request, and Hide removes the observer again.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Main window of the semi-automatic PvP mode: map stages, reward boxes, reset, ranking, shop and
/// battle start.
/// </summary>
public class GUIPVP : GUIWindow
{
    /// <summary>
    /// Searched for guankaTemplateController components on each map refresh; each one found is
    /// released before new stage objects are cloned from guankaTemplate.
    /// </summary>
    public GameObject guankaCollect;
    public GameObject guankaTemplate;
    public UIEventListener btnReturnHome;
    public UIEventListener btnAddArmy;
    public UIEventListener btnAddArmyNow;
    public UIEventListener btnReset;
    public UIEventListener btnIntroduce;
    public UIEventListener btnBattle;
    public UIEventListener btnRankReward;
    public UIEventListener btnShop;
    public UIEventListener btnBox;
    public UILabel playerJungongNum;
    public UILabel playerShengmingNum;
    public UILabel playerZhuangjiaNum;
    public UILabel playerGongjiNum;
    public UIPVPRewardController UIRewardContrl;
    public UIPVPAddArmyControl UIAddArmyContrl;
    public btnAddArmyNowControl UIBtnAddArmyNow;
    public UIIntroduceControl UIPVPIntroduce;
    public ArmySupplyControl armySupplyControl;
    public UILabel guankaIndexName;
    public UILabel labelForEnd;
    public ArmyTroopsControl armyTroopsControl;
    /// <summary>
    /// Set by updateData just before init runs, so init runs once. Show reads it to register the
    /// observer itself only after that first init, because init does the first registration.
    /// </summary>
    private bool beInit = false;
    public GameObject AllnameColections;
    public GameObject cityTemplate;
    /// <summary>
    /// Picks the action in handleForChild: GUANKA opens the preview window and XIANGZI opens the
    /// reward panel for a box.
    /// </summary>
    public enum HANDLE_CHILD
    {
        GUANKA,
        XIANGZI,
    }

    /// <summary>
    /// Assigns each handler with =, so a second call would replace the handlers rather than add to
    /// them; updateData guards it with beInit.
    /// </summary>
    public void init()
    {
        btnReturnHome.onClick = (go) =>
        {
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
        };

        btnReset.onClick = (go) =>
        {
            btnResetHandle();
        };

        btnIntroduce.onClick = (go) =>
        {
            UIPVPIntroduce.show();
        };

        // The radar stays up from the click until the ranking reply arrives. The reply's rankNum
        // and the PVPSemi type are then handed to the ranking reward window.
        btnRankReward.onClick = (go) =>
        {
            GUIRadar.Instance.Show();
            NetSender.Instance.RequestRankPVPSemi((p)=>
                {
                    GUIRadar.Instance.Hide();
                    rennotia.Ranking_Semiautomatic_Res data = p.data as rennotia.Ranking_Semiautomatic_Res;
                    GUIRankingRewardRule.NeedSendData nData = new GUIRankingRewardRule.NeedSendData();
                    nData.RankNum = data.rankNum;
                    nData.rewardType = GUIRankingRewardRule.EType.PVPSemi;
                    GUIManager.Instance.ShowWindowAsync<GUIRankingRewardRule>(nData);
                });
        };

        btnBattle.onClick = (go) =>
        {
            btnBattleHandle();
        };

        btnShop.onClick = (go) =>
            {
                GUIManager.Instance.ShowWindowAsync<GUIShop>(GUIShop.shopType.wanpaiShop);
            };

        // The method is assigned directly as the click handler, so it receives the clicked
        // GameObject, which it does not use.
        btnBox.onClick = rewardBoxClick;

        // Hide removes this handler; init runs only once, so Show registers it again on later
        // entries.
        ObserverManager.Instance.Register(ObserverManager.EType.showRewardBtn, showRewardBtn);
    }

    /// <summary>
    /// The params argument is ignored, so the same method serves as the observer callback and as a
    /// direct call with no arguments.
    /// </summary>
    private void showRewardBtn(params object[] data)
    {
        btnBox.gameObject.SetActive(PVPData.Instance.canRewardBoxList.Count > 0);
    }

    private void rewardBoxClick(GameObject go)
    {
        // An empty list shows a green tip and stops here, before the list is indexed.
        if (PVPData.Instance.canRewardBoxList.Count == 0)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000628, "暂无可领取的宝箱奖励！"), UIUtil.Color32Define.Green);
            return;
        }

        // Only the first claimable box is handled per click.
        int pid = PVPData.Instance.canRewardBoxList[0];

        // A box on the current map is claimed through its scene object; otherwise the reward panel
        // opens directly.
        if (PVPData.Instance.isInCurrentScene(pid))
        {
            ObserverManager.Instance.Notify(ObserverManager.EType.RewardPvpBox, pid);
        }
        else
        {
            UIRewardContrl.show(PVPData.Instance.getitemInPvpdata(pid));
        }       
    }

    /// <summary>
    /// Entry point for refreshing the screen, called from Show and from RefreshInfoAfterReset. The
    /// battle button is hidden before either data route runs.
    /// </summary>
    public void updateData(bool isreset = false)
    {
        if (!beInit)
        {
            beInit = true;
            init();
        }
        // The battle button stays hidden until the data has come back and ableShowBtnBattle is
        // checked.
        this.btnBattle.gameObject.SetActive(false);
        // The first entry uses the data already loaded; every later entry asks the server again.
        if (PVPData.Instance.isFirstTimeInPvp)
        {
            getPvpData(PVPData.Instance.pvpInfoData);
            PVPData.Instance.isFirstTimeInPvp = false;
        }
        else
        {
            // The callback reads pvpInfoData again after the update finishes, so getPvpData gets
            // the refreshed reply rather than the one held before the request.
            PVPData.Instance.UpdateSemiautomatic_InfoFromServer(() =>
            {             
                rennotia.Semiautomatic_Info_Res res = PVPData.Instance.pvpInfoData;
                getPvpData(res);
            });
        }
    }

    private void getPvpData(rennotia.Semiautomatic_Info_Res res)
    {
        // updateMapData runs before setCityName, so stage objects are cloned in the server's order
        // before setCityName sorts the same pointList in place.
        updateMapData(res);
        setCityName(res);
        showRewardBtn();
        // The battle button simply mirrors ableShowBtnBattle on every refresh.
        if (PVPData.Instance.ableShowBtnBattle)
        {
            this.btnBattle.gameObject.SetActive(true);
        }
        else
        {
            this.btnBattle.gameObject.SetActive(false);
        }

        // Cleared on every refresh so an old end message does not stay once hasDefeatedORPassed
        // turns false.
        labelForEnd.text = string.Empty;

        if (PVPData.Instance.hasDefeatedORPassed)
        {
            this.labelForEnd.text = LocalConfigManager.Instance.GetScriptWordByID(80000629, "本次挑战已结束，请重置再次挑战");
        }

        PVPMapControl.Instance.setJianTouForObj();
        // Moving the camera happens only from stage 1 onward. guankaIndexToFight must parse as an
        // int, or this throws.
        if (int.Parse(PVPData.Instance.guankaIndexToFight) > 0)
        {
            // Starts at the origin and is replaced by whichever source below is available.
            Vector3 gPos;
            gPos = new Vector3();
            if (PVPMapControl.Instance.lastWinGuangka != null)
            {
                // Only x and z of the last stage won are kept, with y at 0. A stage at (12, 3, 40)
                // gives a target of (12, 0, 40).
                gPos = new Vector3(PVPMapControl.Instance.lastWinGuangka.transform.position.x, 0, PVPMapControl.Instance.lastWinGuangka.transform.position.z);
            }
            else
            {
                // Without a camera axis control the jump target stays at the origin.
                if (PVPCameraControl.Instance.cameraAxisControl == null){
                    gPos = new Vector3(0,0,0);
                }
                else{
                    gPos = PVPCameraControl.Instance.cameraAxisControl.transform.position;
                }
            }
            // The camera first jumps to the last stage won, or stays where it is, then moves to
            // the stage marked by the arrow.
            PVPCameraControl.Instance.GoDirectly(gPos);
            // With no arrow stage, the camera stays at the position reached by GoDirectly.
            if (PVPMapControl.Instance.defaultGuankaForJiantou != null)
            {
                Vector3 pos1 = new Vector3(PVPMapControl.Instance.defaultGuankaForJiantou.transform.position.x, 0, PVPMapControl.Instance.defaultGuankaForJiantou.transform.position.z);
                PVPCameraControl.Instance.StartMoveCenter(pos1);
            }
        }
        // Stage heights and enemy units are set after the camera moves, whether or not the camera
        // block ran.
        PVPMapControl.Instance.setGuankaHeight();
        PVPMapControl.Instance.setEnemyUnitList();
        setPlayerDetails();
        // The raw guankaIndexToFight string sits between the two localized words 80000128 and
        // 80000129.
        this.guankaIndexName.text = LocalConfigManager.Instance.GetScriptWordByID(80000128, "第") + PVPData.Instance.guankaIndexToFight + LocalConfigManager.Instance.GetScriptWordByID(80000129, "关");  
    }

    private void setPlayerDetails()
    {
        // With no info data the three buff labels and the count label keep their previous text.
        if (PVPData.Instance.pvpInfoData != null)
        {
            this.playerJungongNum.text = PVPData.Instance.guankaHoldNum.ToString();
            // The buffer values are fractions: 0.15 is shown as "+15%".
            this.playerShengmingNum.text = LocalConfigManager.Instance.GetScriptWordByID(80001069, "生命 +") + Mathf.Round(PVPData.Instance.staffForBuffer.shengming * 100) + "%";
            // Values are rounded to whole percents: 0.123 becomes 12.3 and then 12, shown as 12%.
            this.playerZhuangjiaNum.text = LocalConfigManager.Instance.GetScriptWordByID(80001070, "装甲 +") + Mathf.Round(PVPData.Instance.staffForBuffer.zhuangjia * 100) + "%";
            this.playerGongjiNum.text = LocalConfigManager.Instance.GetScriptWordByID(80001071, "攻击 +") +Mathf.Round(PVPData.Instance.staffForBuffer.gongji * 100) + "%";
        }
    }

    /// <summary>
    /// An empty point list returns before the old labels are released, so labels from an earlier
    /// refresh stay on screen.
    /// </summary>
    private void setCityName(rennotia.Semiautomatic_Info_Res serverData)
    {
        List<rennotia.Semiautomatic_Info_Res.Point_Mes> cityAllList = serverData.pointList;
        if (cityAllList.Count == 0)
        {
            return;
        }
        // Sorts the server's list itself by positionID ascending, so the last item holds the
        // highest point reached.
        cityAllList.Sort(delegate(rennotia.Semiautomatic_Info_Res.Point_Mes item1, rennotia.Semiautomatic_Info_Res.Point_Mes item2)
        {
            // Subtracting the IDs gives a negative, zero or positive result, which sorts in
            // ascending order.
            return (item1.positionID - item2.positionID);
        });

        List<int> allCurrentPosId = PVPData.Instance.getAllCurrentPosId();
        CityNameTemplate[] AllnameColection;
        AllnameColection = AllnameColections.GetComponentsInChildren<CityNameTemplate>();
        foreach (var item in AllnameColection)
        {
            // Existing labels are released before new ones are cloned, so labels do not pile up
            // across refreshes.
            item.Release();
        }
        AllnameColection = null;
        // Names are added only for points beyond the highest one in the server list, so points
        // already sent by the server get no label.
        for (int i = allCurrentPosId.Count - 1; i >= 0; i--)
        {
            // Walks from the last ID to the first. If the highest server positionID is 5 and the
            // current IDs are 3, 5, 6 and 7, labels are made for 7 and then 6.
            if (cityAllList.Count > 0 && cityAllList[cityAllList.Count - 1].positionID < allCurrentPosId[i])
            {
                // The template is made active so its clones start active, then made inactive again
                // after the loop.
                this.cityTemplate.SetActive(true);
                GameObject guankaInscene = Instantiate(cityTemplate) as GameObject;
                guankaInscene.GetComponent<CityNameTemplate>().updateData(allCurrentPosId[i]);
            }
        }
        this.cityTemplate.SetActive(false);
    }

    public override void Show(object data = null)
    {
        // This window uses a Show that leaves out the usual event listeners.
        base.ShowWithOutAddEventListener();
        if (beInit)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.showRewardBtn, showRewardBtn);
        }
        // Shows the button from the box list held before the refresh. getPvpData calls it again
        // once the new data is in.
        showRewardBtn();
        updateData();
        // Sub-panels are closed on every open, while the supply and troops controls are shown to
        // match the Hide calls in Hide.
        this.UIRewardContrl.hide();
        this.UIPVPIntroduce.hide();
        this.UIAddArmyContrl.hide();
        this.armySupplyControl.Show();
        this.armyTroopsControl.Show();
    }

    public void Release()
    {
    
    }


    public void handleForChild(HANDLE_CHILD h, rennotia.Semiautomatic_Info_Res.Point_Mes data)
    {
        // The two checks are separate ifs. Data is read only for XIANGZI, so a GUANKA caller's
        // data is never used.
        if (h == HANDLE_CHILD.GUANKA)
        {
            GUIManager.Instance.ShowWindowAsync<GUIPvpPreview>();
        }
        if (h == HANDLE_CHILD.XIANGZI)
        {
            // A box that is not claimable does nothing on click.
            if (PVPData.Instance.isCanRewardBox(data.positionID))
            {
                this.UIRewardContrl.show(data);
            }
        }

    }

    private void updateMapData(rennotia.Semiautomatic_Info_Res serverData)
    {
        //重新加载地图
        PVPMapControl.Instance.updateMapData(serverData);
        guankaTemplateController[] OldGuankaArr;
        OldGuankaArr = guankaCollect.GetComponentsInChildren<guankaTemplateController>();
        foreach (var item in OldGuankaArr)
        {
            item.Release();
        }
        OldGuankaArr = null;
        // Stage objects are rebuilt from scratch on every refresh, one per point the server sends.
        foreach (rennotia.Semiautomatic_Info_Res.Point_Mes item in serverData.pointList)
        {
            GameObject guankaInscene = Instantiate(guankaTemplate) as GameObject;
            guankaInscene.GetComponent<guankaTemplateController>().updateData(item);
        }
    }

    private void btnAddArmyNowHandle()
    {
        // Sends supply option 2. Only success code 10000 hides the button; other codes leave it
        // showing.
        NetSender.Instance.BattleArmySupplyReq(2, (p)=>
            {
                rennotia.Semiautomatic_Supplement_Option_Res data = (p as Packet).data as rennotia.Semiautomatic_Supplement_Option_Res;
                if (data.errorCode == 10000)
                {
                    this.UIBtnAddArmyNow.hide();
                }
            });
    }

    private void btnResetHandle()
    {
        // Unclaimed boxes bring up a prompt first; both claim and ignore carry on with the reset.
        if (PVPData.Instance.canRewardBoxList.Count > 0)
        {
            // The prompt offers claim, ignore and a close button. Only the first two lead on to
            // the reset check.
            GUIDialog.Info info = new GUIDialog.Info();
            info.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
            info.content = LocalConfigManager.Instance.GetScriptWordByID(80000630, "您还有未领取的宝箱奖励，是否领取完再重置当前进度？");
            info.OKString = LocalConfigManager.Instance.GetScriptWordByID(80000304,"领取");
            info.CancelString = LocalConfigManager.Instance.GetScriptWordByID(80000632, "忽略"); 
            info.haveCloseBtn = true;
            info.okCallBack = () =>
            { 
                // The reset check follows getAllBoxReward directly in the same callback.
                PVPData.Instance.getAllBoxReward();
                resetSemiautomatic_refresh_info();
            };

            info.cancelCallBack = () => { resetSemiautomatic_refresh_info(); };

            info.type = GUIDialog.EType.OKAndCancel;
            GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
        }
        else
        {
            resetSemiautomatic_refresh_info();
        }
        
    }

    private void resetSemiautomatic_refresh_info()
    {
        // Shows the radar while the server reports how many resets have been used and what the
        // next one costs.
        GUIRadar.Instance.Show();
        NetSender.Instance.Semiautomatic_refresh_info(d =>
        {
            GUIRadar.Instance.Hide();
            rennotia.Semiautomatic_Refresh_Info_Res rData = (d as Packet).data as rennotia.Semiautomatic_Refresh_Info_Res;
            // When the code is not 10000 or info is null, only the radar is hidden and no dialog
            // appears.
            if (rData.errorCode == 10000 && rData.info != null)//判断数据是否合法 
            {
                // num is how many resets have been used: 0 is free, 1 costs the resource given,
                // anything higher means today's limit is reached.
                if (rData.info.num == 0)//0：免费  
                {
                    string confirmStr = LocalConfigManager.Instance.GetScriptWordByID(80000130, "确定重置");
                    string cofirmContent = LocalConfigManager.Instance.GetScriptWordByID(80000633, "是否重置当前进度？普通玩家每日只可重置1次");
                    System.Action cfmAction = () =>
                        {
                            // The confirm window is hidden before the reset request is sent.
                            GUIManager.Instance.HideWindow<GUIConfirm>();
                            RefreshInfoAfterReset();
                        };

                    GUIConfirm.Confirm(confirmStr, cofirmContent, cfmAction);
                }
                else if (rData.info.num == 1)
                {
                    // Diamond is the default label when the resource is not one of the four
                    // listed.
                    string resourceStr = LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");
                    // Stays None when the resource is not one of the four cases, which pairs with
                    // the default diamond label.
                    GUIConfirm.moneyType type = GUIConfirm.moneyType.None;
                    switch (rData.info.resource)
                    {
                        case rennotia.ResourceEnum.DIAMOND:
                            resourceStr = LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");
                            type = GUIConfirm.moneyType.Diamond;
                            break;
                        case rennotia.ResourceEnum.GOLD:
                            resourceStr = LocalConfigManager.Instance.GetScriptWordByID(80000111, "金币");
                            type = GUIConfirm.moneyType.Gold;
                            break;
                        case rennotia.ResourceEnum.OIL:
                            resourceStr = LocalConfigManager.Instance.GetScriptWordByID(80000021, "石油"); 
                            type = GUIConfirm.moneyType.OIL;
                            break;
                        case rennotia.ResourceEnum.STONE:
                            resourceStr = LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材");
                            type = GUIConfirm.moneyType.IRON;
                            break;
                        default:
                            break;
                    }
            // The title counts this reset as num + 1.
            GUIConfirm.Confirm(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000634, "第{0}次刷新王牌指挥"), rData.info.num + 1), string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001072, "确定花费[00FF00]{0}[-]{1}完成刷新王牌指挥！"), rData.info.cost, resourceStr), () =>
                        {
                            // For num 1 with cost 50 in GOLD, the title carries 2 and the content
                            // carries 50 and the gold word. The cancel action is empty.
                            RefreshInfoAfterReset();
                        }, () => { }, rData.info.cost, null, type);



                }
                else {
                    // Reached for any num other than 0 or 1.
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000635, "今日已达最大刷新上限！"), UIUtil.Color32Define.Green);
                }
            }

        });
    }

    private void RefreshInfoAfterReset()
    {
        // Sends the actual reset request. Nothing after the radar is hidden happens unless the
        // reply code is 10000.
        GUIRadar.Instance.Show();
        NetSender.Instance.PVP_Reset_Req(p =>
        {
            GUIRadar.Instance.Hide();
            rennotia.Semiautomatic_Reset_Res data = p.data as rennotia.Semiautomatic_Reset_Res;
            if (data.errorCode == 10000)
            {
                // Unused stages are cleared before either the in-place refresh or the state
                // change.
                PVPMapControl.Instance.clearUnUseGuanka();
                // When the first stage is on the map already loaded, the window refreshes in
                // place; otherwise the state is re-entered to load the other map.
                if (PVPData.Instance.currentMapName == LocalConfigManager.Instance.getDicPointPosition(PVPData.Instance.firstGap).pvpMap)
                {
                    updateData(true);
                }
                else
                {
                    // The first stage's map name is stored as the current map before the game
                    // state is switched to PVPSemi.
                    PVPData.Instance.currentMapName = LocalConfigManager.Instance.getDicPointPosition(PVPData.Instance.firstGap).pvpMap;
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.PVPSemi);
                }
            }
        });
    }

    private void btnAddArmyHandle()
    {
        // Each needed amount is compared with the player's held amount cast to int. A shortage in
        // gold, iron or oil opens the top-up path.
        PVPData.StaffForLoss loss = PVPData.Instance.staffForLoss;
        PlayerData.Player_Role_Wealth player_res = PlayerData.Instance.playerRoleWealth;
        // If any one resource runs short, the diamond top-up window opens in place of the supply
        // panel.
        if (loss.goldLoss > (int)player_res.roleGold || loss.ironLoss > (int)player_res.roleIron || loss.oilLoss > (int)player_res.roleOil)
        {
            GUIUseDiamond.ResourceInfo info = new GUIUseDiamond.ResourceInfo();
            // Only the part that is missing is shown, never below zero: 500 needed with 300 held
            // gives 200.
            info.absentGold = Mathf.Max(loss.goldLoss - (int)player_res.roleGold, 0);
            info.absentIron = Mathf.Max(loss.ironLoss - (int)player_res.roleIron, 0);
            info.absentOil = Mathf.Max(loss.oilLoss - (int)player_res.roleOil, 0);
            info.absentStone = 0;
            // The diamond cost is computed from the full loss amounts, not from the missing parts
            // shown above.
            info.useDiamond = PlayerData.Instance.GetConsumeDiamondByResources(0, loss.goldLoss, loss.ironLoss, loss.oilLoss, 0);
            info.callback = (buystate) =>
            {
                // Only the Close state is handled here, by hiding the top-up window. Other buy
                // states do nothing in this callback.
                if (buystate == GUIUseDiamond.BuyState.Close)
                {
                    GUIManager.Instance.GetWindow<GUIUseDiamond>().Hide();
                }
            };
            GUIManager.Instance.ShowWindowAsync<GUIUseDiamond>(info);
        }
        else
        {
            // Opens the supply panel when all three resources cover the losses.
            UIAddArmyContrl.show();
        }
    }

    private void btnBattleHandle()
    {
        // A locked alert button for index 3 ends the click here, before any stage or unit check.
        if(PlayerData.Instance.IsAlertButtonLocked(3))  //兵不足点击战斗，弹提示框
        {
            return;
        }
        // Nothing happens until a stage is selected.
        if (PVPData.Instance.selectGuanKa != null)
        {
            // Having no battle units stops the click before any battle data is changed.
            if (!ArmyData.Instance.PlayerHasBattleUnits)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000636, "没有可以作战的单位，请先去生产。"), UIUtil.Color32Define.Green);
                return;
            }
            // Formation and battle type are set before the start request, so they are already in
            // place when the Battle state is entered.
            BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
            BattleData.Instance.battleType = BattleData.EBattleType.PVP_Semi_Auto;
            //通知服务器战斗开始
            PVPData.Instance.RequestBattlePVPSemiAutoStart(()=>
            {
                // Reads the enemy list from fightingStartData, which the start request fills
                // before this callback runs.
                int unitNum = PVPData.Instance.fightingStartData.enemyUnitList.Count;
                // The battle starts only when the server sent at least one enemy unit.
                if (unitNum < 1)
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000637, "对方没有作战单位，请选择其他玩家"), UIUtil.Color32Define.Green);
                }
                else
                {
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle);
                }
            });
            
        }
    }

    private void OnClick()
    { }

    public override void Hide()
    {
        // Hides the controls shown in Show, and unregisters the observer only while
        // ObserverManager still exists, then finishes with the base Hide.
        armySupplyControl.Hide();
        armyTroopsControl.Hide();
        if(ObserverManager.Instance!=null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.showRewardBtn, showRewardBtn);
        }
        base.Hide();
    }
}
