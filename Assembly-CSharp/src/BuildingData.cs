/*
 * Keeps the client-side state of the player's base buildings: each SingleBuildingData holds a
 * level, a lock and work state, config rows, an upgrade timer helper and a resource production
 * helper, and all of them live in the BuildingData object reached through GameDataManager. Server
 * data arrives through UpdateBuildingData (built buildings, stored output, productivity, unlocked
 * buildings) and UpdateBuildingUpgradeData (the construction queue); each touched entry reloads
 * its config rows, which also writes the headquarters and unit center levels back into the shared
 * object that upgrade checks read. Player actions such as upgrade, instant finish, acceleration,
 * item acceleration, cancel and harvest show a dialog where needed, send a request and, on the
 * reply, call BuildingUpgradeSuccess or BuildingUpgradeFail, which refresh the bound
 * BuildingControl model and notify observers. A second list of BuildingControl models serves
 * lookups by id, function type or camp.
 */
using System.Collections.Generic;
using rennotia;
using UnityEngine;
using static UIUtil;
using CodeStage.AntiCheat.ObscuredTypes;


/// <summary>
/// Holds two separate lists: building data entries keyed by buildingID and the scene models
/// registered through AddBuildingControl. Every lookup below is a linear scan that returns the
/// first match, so a duplicated id or function type resolves to whichever entry was added first.
/// </summary>
public class BuildingData : GameData {

    /// <summary>
    /// One building's state. The constructor creates upgradeData and produceData with a back
    /// reference to this entry, so both are never null. buildingModel stays null until BindModel
    /// runs; SetBuildingModelStatus checks for that, while Upgrade, Cancel, HarvestResource and the
    /// end of BuildingUpgradeSuccess use the model directly and need it bound.
    /// </summary>
    public class SingleBuildingData {
        /// <summary>
        /// Set only through BindModel; a null model makes SetBuildingModelStatus return false,
        /// which ends BuildingUpgradeFail and BuildingUpgradeSuccess before their visual steps.
        /// </summary>
        public BuildingControl buildingModel = null;
        //引用表格时需要的
        public int buildingID = 0;
        //等级
        public int buildingLevel = 0;
        //锁定状态
        public BuildingData.EBuildingLockType buildingLockType;
        //工作状态
        public BuildingData.EBuildingWorkType buildingWorkType;
        //具体功能枚举
        public BuildingData.EBuildingFunctionType buildingFunctionType;
        //大的功能类别
        public BuildingData.EBuildingType buildingType;
        //建筑类型信息
        public DicBuildingType dicBuildingType = null;
        //建筑等级信息
        public DicBuilding dicBuilding = null;
        /// <summary>
        /// Loaded in UpdateDataFromConfig together with dicBuilding, for buildingLevel + 1.
        /// </summary>
        public DicBuilding dicBuildingNextLevel = null;
        //建筑名字
        public string buildingName {
            get {
                // Resolved through dicBuildingType, so it needs UpdateDataFromConfig to have run
                // for this entry first.
                return LocalConfigManager.Instance.GetWordByID(this.dicBuildingType.buildingName);
            }
        }
        //建筑升级相关的数据
        public SingleBuildingData.BuildingUpgradeData upgradeData;
        //建筑生产相关的数据
        public SingleBuildingData.BuildingProduceData produceData;

        /// <summary>
        /// Besides answering, this getter writes the target level into
        /// upgradeData.buildingLevelUpgradeTo whenever it returns true, and Upgrade and
        /// FinishUpgrade send that value. Example: a built, idle barracks at level 5 needs degree
        /// 6; with the headquarters at level 6 the check passes, the target becomes 6 and the
        /// result is true. A locked or constructing building falls through to false.
        /// </summary>
        public bool IsCanUpgradeNow {
            get {
                //到了满级
                if (buildingLevel >= TopLevel) {
                    return false;
                }
                //精英工厂不允许升级
                if (buildingFunctionType == EBuildingFunctionType.EliteFactory) {
                    return false;
                }
                // Headquarters need level * 2 and other buildings level + 1, as computed by
                // GetLevelUpNeedDegree.
                int LevelUpNeedDegree = GetLevelUpNeedDegree();
                //主城升级特殊处理
                if (buildingFunctionType == EBuildingFunctionType.Headquarters) {
                    // The headquarters is gated by the player's general degree rather than by a
                    // building level. Example: headquarters at level 5 needs degree 10, so a
                    // player with degree 9 gets false.
                    if ((int)PlayerData.Instance.playerRoleDegree.generalDegree < LevelUpNeedDegree) {
                        return false;
                    }
                } else if (LevelUpNeedDegree > BuildingData.Instance.curHeadquartersLevel) {
                    return false;
                }
                // An unlocked but unbuilt building is constructed to level 1; a built one goes to
                // the next level. Both branches need the building to be idle, so a constructing
                // building never qualifies.
                if (buildingLockType == EBuildingLockType.BuildUnLocked && buildingWorkType == EBuildingWorkType.BuildingNormal) {
                    upgradeData.buildingLevelUpgradeTo = 1;
                    return true;
                } else if (buildingLockType == EBuildingLockType.BuildNormal && buildingWorkType == EBuildingWorkType.BuildingNormal) {
                    upgradeData.buildingLevelUpgradeTo = buildingLevel + 1;
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Example: a headquarters at level 7 needs 14, any other building at level 7 needs 8. A
        /// headquarters at level 0 needs 0, so its degree check always passes.
        /// </summary>
        public int GetLevelUpNeedDegree() {
            //主城
            if (buildingFunctionType == EBuildingFunctionType.Headquarters) {
                return buildingLevel * 2;
            }
            //其他
            else {
                return buildingLevel + 1;
            }
        }

        /// <summary>
        /// True only for a built building in the BuildingNormal work state; BuildingConstructing
        /// and BuildingProducing both give false.
        /// </summary>
        public bool IsCanProduceNow {
            get {
                if (buildingLockType == EBuildingLockType.BuildNormal && buildingWorkType == EBuildingWorkType.BuildingNormal)
                { return true; }
                else
                { return false; }
            }
        }

        /// <summary>
        /// Harvest needs a built, idle building holding at least 1% of its storage limit, using
        /// integer division. Example: limit 5000 gives a threshold of 50, so 49 is not harvestable
        /// and 50 is; a limit below 100 gives a threshold of 0, so any amount counts. dicBuilding
        /// must already be loaded.
        /// </summary>
        public bool IsCanHarvestNow {
            get {
                if (buildingLockType == EBuildingLockType.BuildNormal && buildingWorkType == EBuildingWorkType.BuildingNormal)
                {
                    return this.produceData.harvestResource >= this.dicBuilding.storageLimit / 100;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Both helpers get this entry as their root, so their methods read and change this entry's
        /// fields directly.
        /// </summary>
        public SingleBuildingData() {
            upgradeData = new SingleBuildingData.BuildingUpgradeData(this);
            produceData = new SingleBuildingData.BuildingProduceData(this);
        }

        /// <summary>
        /// Callers set buildingID and buildingLevel first; this derives the function and type enums
        /// from the type row, loads the rows for the current and next level, and publishes the
        /// headquarters or unit center level into the shared BuildingData object, which
        /// IsCanUpgradeNow and GetTopUnitLevel read.
        /// </summary>
        public void UpdateDataFromConfig() {
            dicBuildingType = LocalConfigManager.Instance.getDicBuildingType(buildingID);
            buildingFunctionType = (EBuildingFunctionType)dicBuildingType.functionID;
            buildingType = (EBuildingType)dicBuildingType.type;
            //兵营特殊处理
            if (buildingFunctionType == EBuildingFunctionType.EliteFactory) {
                // The elite factory is pinned to level 1 before the row lookup, so its dicBuilding
                // is always the level 1 row whatever level the server reported.
                buildingLevel = 1;
            }
            dicBuilding = LocalConfigManager.Instance.getDicBuiding(buildingID, buildingLevel);
            dicBuildingNextLevel = LocalConfigManager.Instance.getDicBuiding(buildingID, buildingLevel + 1);
            if (buildingFunctionType == EBuildingFunctionType.Headquarters) {
                // Because BuildingUpgradeSuccess raises buildingLevel before calling this, a
                // finished headquarters upgrade lifts the shared level at once, which opens
                // upgrades for other buildings.
                BuildingData.Instance.curHeadquartersLevel = buildingLevel;
            } else if (buildingFunctionType == EBuildingFunctionType.UnitCenter) {
                BuildingData.Instance.curUnitCenterLevel = buildingLevel;
            }

        }
        //取消升级时
        public void BuildingUpgradeFail() {
            // Resets the work state, requests fresh role data with a null callback and a queue
            // refresh, then drops the upgrade timer through ReleaseQueneData(null). The model
            // refresh, idle effect and observer notice run only when SetBuildingModelStatus
            // succeeds, so outside the base scene or while loading nothing is notified here.
            this.buildingWorkType = EBuildingWorkType.BuildingNormal;
            NetSender.Instance.SendPlayerRoleReq(null);
            BuildingData.Instance.UpdateBuildingQuene();
            this.upgradeData.ReleaseQueneData(null);
            if (!this.SetBuildingModelStatus()) { return; };
            this.buildingModel.PlayEffects(BuildingControl.StateEffect.Idle);
            ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange, this);
        }

        /// <summary>
        /// opionID 2 is passed by FinishUpgrade and Acceleration; OnTickDone uses the default 0. It
        /// only decides the second argument of RewardExp.
        /// </summary>
        public void BuildingUpgradeSuccess(int opionID = 0) {
            // Level and state are set to the new level, built and normal before the config reload,
            // so the reloaded data and the unlock popups see the new level.
            buildingLevel = upgradeData.buildingLevelUpgradeTo;
            buildingLockType = EBuildingLockType.BuildNormal;
            buildingWorkType = EBuildingWorkType.BuildingNormal;
            this.UpdateDataFromConfig();
            // Runs after the config reload and stops and clears the upgrade timer, leaving
            // leftTime at 0.
            this.upgradeData.ReleaseQueneData(null);

            //播放升级动画
            DicBuilding lastDicBuilding = LocalConfigManager.Instance.getDicBuiding(this.dicBuilding.buildingID, this.dicBuilding.buildingLevel - 1);

            //在当前的状态更新
            if (!this.SetBuildingModelStatus()) { return; };
            // Two message layouts: for Cn the level number sits between the two text parts, for
            // other languages it follows the level word.
            if (this.dicBuilding != null) {
                if (GameDefines.GameLanguage != ELanguage.Cn) {
                    GUITips.ShowMessage(buildingName + LocalConfigManager.Instance.GetScriptWordByID(80000026, "已经升级到") +
                        LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") + this.dicBuilding.buildingLevel,
                        Color32Define.Green);
                } else {
                    GUITips.ShowMessage(buildingName + LocalConfigManager.Instance.GetScriptWordByID(80000026, "已经升级到") + this.dicBuilding.buildingLevel +
                        LocalConfigManager.Instance.GetScriptWordByID(80000880, "级！！"),
                        Color32Define.Green);
                }

            } else {
                if (GameDefines.GameLanguage != ELanguage.Cn) {
                    GUITips.ShowMessage(buildingName + LocalConfigManager.Instance.GetScriptWordByID(80000026, "已经升级到") +
                        LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") + this.dicBuilding.buildingLevel + "!! " +
                        LocalConfigManager.Instance.GetScriptWordByID(80000713, "满级"),
                        Color32Define.Green);
                } else {
                    GUITips.ShowMessage(buildingName + LocalConfigManager.Instance.GetScriptWordByID(80000026, "已经升级到") + this.dicBuilding.buildingLevel +
                        LocalConfigManager.Instance.GetScriptWordByID(80000881, "级！！满级"),
                        Color32Define.Green);
                }
            }
            // The experience comes from the row of the level just left, loaded above as
            // lastDicBuilding; the flag is true only when opionID is 2.
            buildingModel.RewardExp(lastDicBuilding.getExp, (opionID == 2) ? true : false);
            buildingModel.PlayEffects(BuildingControl.StateEffect.Contructed);
            buildingModel.SetBuildingStatus();
            // The unlock popups get this entry after its level and rows were updated, so they see
            // the new level.
            PopUpTipManager.Instance.PopBuldUnlock(this);
            PopUpTipManager.Instance.PopBattleUnitUnlock(this);
            PopUpTipManager.Instance.PopTacticsUnlock(this);
            PopUpTipManager.Instance.PopTechUnlock(this);
            // When the headquarters finishes, every entry re-runs UpdateProductivity with its
            // current hourly rate. That reloads storage and player limits and restarts production
            // timers; UpdateProductivity returns early for non-resource, unbuilt, constructing or
            // zero-rate entries, so only producing ones change. The test reads the model's
            // buildingData.
            if (buildingModel.buildingData.buildingType == EBuildingType.Headquarters) {
                foreach (SingleBuildingData singleBuilingData in BuildingData.Instance.listSingleBuildingData) {
                    singleBuilingData.produceData.UpdateProductivity(singleBuilingData.produceData.produceResourcePerHour);
                }
            }
            SoundManager.Instance.PlayBuildingStateEffect(BuildingControl.StateEffect.Contructed);
            ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange, this);
            //talkingData
            Dictionary<string, object> kv = new Dictionary<string, object>();
            // Analytics event with the headquarters level and the level sum from
            // GetBuildingLvCount; GetBuildingByFunctionType searches the model list, so a
            // headquarters model must be registered there.
            kv.Add("mainBuldingLv", BuildingData.Instance.GetBuildingByFunctionType(EBuildingFunctionType.Headquarters).buildingData.buildingLevel);
            kv.Add("otherBuildingLv", BuildingData.Instance.GetBuildingLvCount());
            TalkingDataUtil.Instance.selfEvent("playerLvToMainbuildingLv", kv);

            //新手引导-》下面整个处理为了强制引导玩家加速作战指挥中心、军营、战术中心
            if (GuideManager.Instance.ableGuide == true) {
                // If any of the three speed-up guide checks returns true, an open GUIConfirm
                // window is hidden.
                if (GuideManager.Instance.estimateIfSpeedUp(BaseGuide.guideStep.GUIMain_GuideSpeedCamp_ClickCamp3D)
                    || GuideManager.Instance.estimateIfSpeedUp(BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_ClickTactical3D)
                    || GuideManager.Instance.estimateIfSpeedUp(BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_clickCommand3D)) {
                    GUIConfirm guiConfirm = GUIManager.Instance.GetWindow<GUIConfirm>();
                    if (guiConfirm != null && guiConfirm.isShow) {
                        guiConfirm.Hide();
                    }
                }
            }
			//新手引导2，建造完毕军队配置中心之后，要调用一下数据，把GuideStepList的数据弄好。
			if (GuideManager2.instance.ableGuide == true){
				// Only the unit center triggers this: the troop guide list gets this model's game
				// object at index 0 and guide observers are told the building is done.
				if (buildingFunctionType == EBuildingFunctionType.UnitCenter){
					GuideManager2.instance.mGuideStepListForTroopUp.setDicForGuideStepAndTrans(0, this.buildingModel.gameObject);
					GuideObserverManager.Instance.Notify(GuideObserverManager.EType.TroopUpBuilded);
				}
			}
        }

        /// <summary>
        /// Stores the model and refreshes it at once, without the scene and loading checks that
        /// SetBuildingModelStatus makes.
        /// </summary>
        public void BindModel(BuildingControl buildingControl) {
            this.buildingModel = buildingControl;
            buildingControl.SetBuildingStatus();
        }

        /// <summary>
        /// Same test as the first check in IsCanUpgradeNow, against TopLevel 40.
        /// </summary>
        public bool IsTopLevel() {
            return buildingLevel >= TopLevel;
        }

        /// <summary>
        /// Refreshes the model only when one is bound, the game is in the Base state and not
        /// loading. The boolean tells callers whether visual follow-ups make sense;
        /// BuildingUpgradeFail and BuildingUpgradeSuccess return early on false.
        /// </summary>
        public bool SetBuildingModelStatus() {
            if (this.buildingModel == null) {
                return false;
            }
            if (GameStatusManager.Instance.currGameState != GameStatusManager.EGameState.Base) {
                return false;
            }
            if (GameStatusManager.Instance.isLoading) {
                return false;
            }

            this.buildingModel.SetBuildingStatus();
            return true;
        }

        /// <summary>
        /// Construction state for one building: the target level, the remaining seconds, the
        /// countdown timer and the last queue entry. Upgrade, FinishUpgrade, Acceleration,
        /// AccelerationUseItem and Cancel each send one Building_Construct or item request and
        /// route the reply back to the root entry.
        /// </summary>
        public class BuildingUpgradeData {
            private SingleBuildingData _Root;
            public int buildingLevelUpgradeTo;//升级到第多少级
            /// <summary>
            /// Seconds left: set from milliseconds in UpdateTimer, refreshed on every tick, set to
            /// 0 on release. GetMinUpgradingData and the acceleration diamond price read it.
            /// </summary>
            public float leftTime;
            /// <summary>
            /// Created on the first UpdateTimer and reused after that; ReleaseQueneData sets it
            /// back to null.
            /// </summary>
            public TimeManager.Timer upgradeTimer;
            public rennotia.Player_Queue_Res.Player_Building_Queue origData;
            /// <summary>
            /// Decided in UpdateTimer from the queue entry and the player's faction membership.
            /// </summary>
            public bool canHelp = false;
            /// <summary>
            /// Gate for the VIP check in OnTick: float.MaxValue makes the first tick after a start
            /// always run the check, after which it drops to remain - 1, so the check runs about
            /// once per second.
            /// </summary>
            private float ticker = float.MaxValue;

            public BuildingUpgradeData(SingleBuildingData root) {
                _Root = root;
            }

            /// <summary>
            /// Converts a server queue entry into local timer state. Example: 90500 ms left becomes
            /// 90.5 seconds. An existing timer is reset and given the new duration instead of being
            /// replaced, then started, and ticker is reset so the next tick runs the VIP check.
            /// </summary>
            public void UpdateTimer(rennotia.Player_Queue_Res.Player_Building_Queue res) {
                origData = res;
                // 如果当前没有联盟，则则求援按钮不可用
                if (!res.isHelp && PlayerData.Instance.roleIsInFaction) {
                    canHelp = true;
                } else {
                    canHelp = false;
                }
                leftTime = res.leftTime / 1000f;
                buildingLevelUpgradeTo = res.buildingLevel;
                if (upgradeTimer == null) {
                    upgradeTimer = new TimeManager.Timer(leftTime, OnTick, OnTickDone);
                } else {
                    upgradeTimer.Reset();
                    upgradeTimer.continueTime = leftTime;
                }
                TimeManager.Instance.StartTimer(upgradeTimer);
                ticker = float.MaxValue;
            }

            /// <summary>
            /// IsCanUpgradeNow both gates and sets the target level. The resource check may open a
            /// buy dialog; then CheckWorker runs only from its OK callback after a diamond check,
            /// otherwise it runs directly at the end. CheckWorker sends the request when a worker
            /// slot is free, or offers to accelerate the soonest finishing building and queues this
            /// request behind that acceleration.
            /// </summary>
            public void Upgrade(NetManager.RevCallBack onSuccess) {
                if (!_Root.IsCanUpgradeNow) {
                    Debug.Log("cant upgrade now");
                    return;
                }
                // Analytics records the resource cost as negative amounts. It runs after
                // UpdateTimer in the reply handler, so origData already holds the level from the
                // reply.
                onSuccess += delegate() {
                    string title = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001321, "升级{0}到{1}级"), this._Root.buildingName, this.origData.buildingLevel);
                    ThirdSDKManager.Instance.DoCountPlayerResource(-_Root.dicBuilding.consumeGold, -_Root.dicBuilding.consumeIron, 0, -_Root.dicBuilding.consumeStone, 0, title);
                };
                NetManager.RevCallBack sending = delegate() {
                    GUIRadar.Instance.Show();
                    // Sends the target level that IsCanUpgradeNow wrote.
                    NetSender.Instance.BuildingConstruct(_Root.buildingID, (int)rennotia.Building_Construct_Req.Building_Opion_Type.BuildOpionType_Upgrade, buildingLevelUpgradeTo, (Packet pak) => {
                        GUIRadar.Instance.Hide();
                        rennotia.Building_Construct_Res res = (rennotia.Building_Construct_Res)pak.data;
                        if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK) {
                            // 更新升级状态
                            _Root.buildingWorkType = EBuildingWorkType.BuildingConstructing;
                            rennotia.Player_Queue_Res.Player_Building_Queue queueData = new rennotia.Player_Queue_Res.Player_Building_Queue();
                            queueData.leftTime = res.endTime - res.startTime;
                            queueData.startTime = res.startTime;
                            queueData.endTime = res.endTime;
                            queueData.buildingLevel = res.buildingLevel;
                            queueData.isFinished = false;
                            queueData.updateNum = 1;
                            // isHelp is the inverse of faction membership, so UpdateTimer sets
                            // canHelp to true exactly when the player is in a faction.
                            queueData.isHelp = !PlayerData.Instance.roleIsInFaction;
                            UpdateTimer(queueData);
                            _Root.buildingModel.SetBuildingStatus();
                            SoundManager.Instance.PlayBuildingStateEffect(BuildingControl.StateEffect.Contructing);
                            ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange);
                            if (onSuccess != null) {
                                onSuccess();
                            }
                        } else {
                            // An error reply resets the building through BuildingUpgradeFail.
                            _Root.BuildingUpgradeFail();
                        }
                    });
                };
                System.Action CheckWorker = delegate() {
                    // All worker slots are busy when the number of constructing buildings reaches
                    // buildQueueNum. Example: 2 slots and 2 constructing buildings lead to the
                    // acceleration prompt instead of the request.
                    int workerTotalNum = (int)PlayerData.Instance.playerRoleBase.buildQueueNum;
                    int workingNum = BuildingData.Instance.BuildingConstructingNum;
                    if (workingNum >= workerTotalNum) {
                        // Offers to finish the building with the smallest remaining time.
                        SingleBuildingData uper = BuildingData.Instance.GetMinUpgradingData();
                        if (uper == null) {
                            Debug.LogError("no worker while nothing is under constructing");
                            return;
                        } else {
                            string title = LocalConfigManager.Instance.GetScriptWordByID(80000913, "加速完成升级");
                            float time = uper.upgradeData.leftTime;
                            // The price is based on the remaining seconds, truncated to int.
                            int dia = GameDataManager.Instance.playerData.GetConsumeDiamond((int)time, 0);
                            string buildingName = LocalConfigManager.Instance.GetWordByID(uper.dicBuildingType.buildingName);
                            string content = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001183, "已经有【{0}】建筑在升级，是否花费【{1}】钻石，立即完成【{2}】建筑的升级"), buildingName, dia, buildingName);
                            System.Action callback = delegate() {
                                // The acceleration runs with withDiamond false, so it skips its
                                // own dialog and diamond check, and gets sending as its success
                                // callback, which chains this upgrade request after the
                                // acceleration succeeds.
                                uper.upgradeData.Acceleration(sending, false);
                            };
                            GUIManager.Instance.ShowWindowAsync<GUIConfirm>(null, delegate(GUIConfirm gui) {
                                gui.RefreshVIP(title, content, callback, null, (int)time, LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定"), GUIConfirm.moneyType.None);
                                gui.TimerAccerationVIP(time);
                            });
                            return;
                        }
                    }
                    sending();
                };
                // Costs are read from dicBuilding, the row of the current level.
                DicBuilding nextLevelInfo = _Root.dicBuilding;
                // Returns true when a buy dialog is shown; in that case CheckWorker waits for the
                // OK result. The diamond price passes the summed cost as a resource amount: gold
                // 100, iron 200 and stone 0 give GetConsumeDiamond(0, 300).
                bool needConfirm = PlayerData.Instance.IsShowBuyResourceUseDiamond(0, nextLevelInfo.consumeGold, nextLevelInfo.consumeIron, 0, nextLevelInfo.consumeStone, (GUIUseDiamond.BuyState buyState) => {
                    if (buyState == GUIUseDiamond.BuyState.OK) {
                        int needDiamond = PlayerData.Instance.GetConsumeDiamond(0, nextLevelInfo.consumeGold + nextLevelInfo.consumeIron + nextLevelInfo.consumeStone);
                        if (!PlayerData.Instance.IsDiamondEnough(needDiamond)) {
                            GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000010, "钻石不足"));
                            PlayerData.Instance.ShowBuyDiamondPanel();
                            return;
                        }
                        CheckWorker();
                    }
                });
                if (!needConfirm) {
                    CheckWorker();
                }
            }

            /// <summary>
            /// Runs when the countdown ends and commits the upgrade with the server. Success uses
            /// the default opionID 0, so RewardExp gets false; an error resets the building.
            /// </summary>
            private void OnTickDone() {
                NetSender.Instance.BuildingConstruct(_Root.buildingID, (int)rennotia.Building_Construct_Req.Building_Opion_Type.BuildOpionType_Commit, buildingLevelUpgradeTo, (Packet p) => {
                    rennotia.Building_Construct_Res res = p.data as rennotia.Building_Construct_Res;
                    if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK) {
                        _Root.BuildingUpgradeSuccess();
                    } else {
                        _Root.BuildingUpgradeFail();
                    }
                });
            }

            /// <summary>
            /// Keeps leftTime equal to the remaining time. The VIP branch notifies observers when
            /// the truncated remaining time equals freeAccMinutes * 60 - 1: with 5 free minutes
            /// that is 299, so the notice fires as the timer crosses into the free window. Because
            /// ticker limits the check to about once per second, that value is usually seen once.
            /// </summary>
            void OnTick(float remain, float passed, float delta) {
                leftTime = remain;
                // 登录时不发送VIP自动加速请求
                if (remain <= ticker) {
                    // 判断是否需要发送VIP自动加速
                    ticker = remain - 1;
                    // 现在升级建筑自动加速判断，如果开启VIP3自动加速，则开始发送VIP3自动加速请求
                    bool autoAcc = GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeBuilding, remain);
                    if (autoAcc) {
                        int needAcc = GameDataManager.Instance.vipData.VIPInfo.freeAccMinutes * 60 - 1;
                        if ((int)remain == needAcc) {
                            // 发送通知
                            ObserverManager.Instance.Notify(ObserverManager.EType.LeftTimeChange);
                        }
                    }
                }
            }

            /// <summary>
            /// Needs IsCanUpgradeNow, which also excludes buildings already constructing and sets
            /// the target level. A confirm dialog shows the diamond price; on confirm UseDia checks
            /// the balance and sends the Finish request; success goes through
            /// BuildingUpgradeSuccess(2) and then OnSuccess.
            /// </summary>
            public void FinishUpgrade(NetManager.RevCallBack OnSuccess) {
                if (!_Root.IsCanUpgradeNow) {
                    Debug.Log("cant upgrade now");
                    return;
                }
                // Captured for the analytics record; the price comes from the current level row,
                // so it does not change before the reply.
                int dia = GetFinishUpgradeDiamond();
                OnSuccess += delegate() {
                    // OnSuccess runs after BuildingUpgradeSuccess has raised buildingLevel, so the
                    // title shows the new level.
                    string title = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001322, "立即完成升级{0}到{1}"), _Root.buildingName, _Root.buildingLevel);
                    ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -dia, title);
                };
                System.Action sending = delegate() {
                    GUIRadar.Instance.Show();
                    NetSender.Instance.BuildingConstruct(_Root.buildingID, (int)rennotia.Building_Construct_Req.Building_Opion_Type.BuildOpionType_Finish, _Root.upgradeData.buildingLevelUpgradeTo, (Packet pak) => {
                        GUIRadar.Instance.Hide();
                        rennotia.Building_Construct_Res res = (rennotia.Building_Construct_Res)pak.data;
                        if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK) {
                            _Root.BuildingUpgradeSuccess(2);
                            if (OnSuccess != null) {
                                OnSuccess();
                            }
                        } else {
                            _Root.BuildingUpgradeFail();
                        }
                    });
                };
                // Checks the balance at the moment of confirmation, not when the dialog was built.
                System.Action UseDia = delegate {
                    int needDia = GetFinishUpgradeDiamond();
                    bool enough = PlayerData.Instance.IsDiamondEnough(needDia);
                    if (enough) {
                        sending();
                    } else {
                        GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000010, "钻石不足"));
                        PlayerData.Instance.ShowBuyDiamondPanel();
                    }
                };
                // The dialog text and the button both show this price.
                int dia2 = GetFinishUpgradeDiamond();
                string title2 = LocalConfigManager.Instance.GetScriptWordByID(80000145, "立即升级");
                string content = LocalConfigManager.Instance.GetScriptWordByID(80000073, "是否花费") + string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000933, "钻石立即完成。"), dia2);
                GUIConfirm.Confirm(title2, content, UseDia, null, dia2, LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定"), GUIConfirm.moneyType.None);
            }

            /// <summary>
            /// Only for a constructing building. With withDiamond true a VIP confirm dialog leads
            /// to checkDia; with false the request goes out at once. The price comes from leftTime
            /// truncated to seconds, so it shrinks while the dialog is open.
            /// </summary>
            public void Acceleration(NetManager.RevCallBack onSuccess, bool withDiamond = true) {
                if (_Root.buildingWorkType != EBuildingWorkType.BuildingConstructing) {
                    Debug.LogError("Error: this building is not constructing");
                    return;
                }
                // If the remaining time falls inside the VIP free window, analytics records zero
                // diamonds; otherwise it records the diamond price as a negative amount.
                onSuccess += delegate() {
                    string title = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001323, "加速完成升级{0}到{1}"), _Root.buildingName, _Root.buildingLevel);
                    if (GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeBuilding, (int)leftTime)) {
                        ThirdSDKManager.Instance.currSDKAgent.AnalystRoleWealth(true, ResourceId.Diamond, 0, title);
                    } else {
                        int dia = PlayerData.Instance.GetConsumeDiamond((int)leftTime, 0);
                        ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -1 * dia, title);
                    }
                };
                System.Action checkDia = delegate() {
                    // The diamond shortage check applies only when withDiamond is true.
                    if (!PlayerData.Instance.IsDiamondEnough(PlayerData.Instance.GetConsumeDiamond((int)leftTime, 0)) && withDiamond) {
                        GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000010, "钻石不足"));
                        PlayerData.Instance.ShowBuyDiamondPanel();
                        return;
                    }
                    GUIRadar.Instance.Show();
                    NetSender.Instance.BuildingConstruct(_Root.buildingID, (int)rennotia.Building_Construct_Req.Building_Opion_Type.BuildOpionType_Accelerate, buildingLevelUpgradeTo, (Packet pak) => {
                        GUIRadar.Instance.Hide();
                        rennotia.Building_Construct_Res res = (rennotia.Building_Construct_Res)pak.data;
                        if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK) {
                            // The countdown is stopped before the success handling so the timer
                            // does not also send a commit.
                            TimeManager.Instance.StopTimer(upgradeTimer);
                            _Root.BuildingUpgradeSuccess(2);
                            if (onSuccess != null) {
                                onSuccess();
                            }
                        } else {
                            _Root.BuildingUpgradeFail();
                        }
                    });
                };
                // The diamond path shows the confirm dialog with the price and the remaining time
                // and returns; checkDia then runs from the dialog.
                if (withDiamond) {
                    int needDiamond = PlayerData.Instance.GetConsumeDiamond((int)leftTime, 0);
                    string title = LocalConfigManager.Instance.GetScriptWordByID(80000563, "立即完成升级");
                    string content = LocalConfigManager.Instance.GetScriptWordByID(80001047, "确定花费[00FF00]") + needDiamond + LocalConfigManager.Instance.GetScriptWordByID(80001048, "[-]钻石立即完成升级");
                    string btnOk = LocalConfigManager.Instance.GetScriptWordByID(80000094, "确定加速");
                    GUIConfirm.ConfirmVIP(title, content, checkDia, null, (int)leftTime, btnOk, GUIConfirm.moneyType.None);
                    GUIManager.Instance.ShowWindowAsync<GUIConfirm>(null, delegate(GUIConfirm gui) {
                        gui.RefreshVIP(title, content, checkDia, null, (int)leftTime, btnOk, GUIConfirm.moneyType.None);
                        gui.TimerAccerationVIP(leftTime);
                    });
                    return;
                }
                checkDia();
            }

            /// <summary>
            /// The item is taken from the local depot before the request is sent. After an OK reply
            /// the queue is fetched again, and if this building no longer appears in it, the item
            /// finished the construction and the building is set back to normal. The owned item
            /// list is then re-requested and callBack runs after that; an error on the item reply
            /// ends the chain without calling callBack.
            /// </summary>
            public void AccelerationUseItem(int itmeID, int num, NetManager.RevCallBack callBack) {
                GameDataManager.Instance.depotData.ConsumeItem(itmeID, num);
                GUIRadar.Instance.Show();
                NetSender.Instance.Item_Accelerate_Use(_Root.buildingID, itmeID, num, rennotia.Item_Accelerate_Use_Req.Accelerate_Type.BUILDING, (Packet pak) => {
                    GUIRadar.Instance.Hide();
                    rennotia.Item_Accelerate_Use_Res res = (rennotia.Item_Accelerate_Use_Res)pak.data;
                    if (res.errorCode != (int)rennotia.PacketErrorCodeEnum.Code_OK) { return; }
                    // Same queue request that UpdateBuildingQuene sends, with a callback attached
                    // here.
                    NetSender.Instance.PlayerQueue((int)Player_Queue_Req.Request_Type.DATATYPE_TYPE_BUILD_ZERG_TECH_TSPORT, 1, 2, 2, 2, (Packet p) => {
                        rennotia.Player_Queue_Res t = (rennotia.Player_Queue_Res)p.data;
                        if (t.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK) {
                            // Absence from the returned queue means construction is over; a
                            // building still in the queue keeps its current timer.
                            if (t.buildingQueueList.Find(r => r.buildingID == _Root.buildingID) == null) {
                                _Root.buildingWorkType = EBuildingWorkType.BuildingNormal;
                                TimeManager.Instance.StopTimer(upgradeTimer);
                                _Root.buildingModel.PlayEffects(BuildingControl.StateEffect.Contructed);
                                _Root.SetBuildingModelStatus();
                            }
                        }
                        NetSender.Instance.Item_Player_Own_Request((Packet p2) => {
                            if (callBack != null) {
                                callBack();
                            }
                        });
                    });
                });
            }

            /// <summary>
            /// Only for a constructing building; an OK and Cancel dialog comes first. The OK and
            /// error replies both reset the building through BuildingUpgradeFail and play the idle
            /// effect, but only the OK reply stops the timer explicitly and runs onSuccess.
            /// Analytics records the full consume values as positive amounts and labels the target
            /// as level + 1.
            /// </summary>
            public void Cancel(NetManager.RevCallBack onSuccess) {
                if (_Root.buildingWorkType != EBuildingWorkType.BuildingConstructing) {
                    Debug.LogError("Error: this building is not constructing");
                    return;
                }
                onSuccess += delegate() {
                    string title = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001324, "取消{0}{1}升级"), _Root.buildingName, _Root.buildingLevel + 1);
                    ThirdSDKManager.Instance.DoCountPlayerResource(_Root.dicBuilding.consumeGold, _Root.dicBuilding.consumeIron, 0, _Root.dicBuilding.consumeStone, 0, title);
                };
                GUIDialog.Info info = new GUIDialog.Info();
                info.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
                info.content = LocalConfigManager.Instance.GetScriptWordByID(80000994, "确认取消升级吗，取消升级将返回50%资源。");
                info.okCallBack = delegate() {
                    GUIRadar.Instance.Show();
                    NetSender.Instance.BuildingConstruct(_Root.buildingID, (int)rennotia.Building_Construct_Req.Building_Opion_Type.BuildOpionType_Cancel, buildingLevelUpgradeTo, (Packet pak) => {
                        GUIRadar.Instance.Hide();
                        rennotia.Building_Construct_Res res = (rennotia.Building_Construct_Res)pak.data;
                        if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK) {
                            TimeManager.Instance.StopTimer(upgradeTimer);
                            _Root.buildingWorkType = EBuildingWorkType.BuildingNormal;
                            _Root.BuildingUpgradeFail();
                            _Root.buildingModel.PlayEffects(BuildingControl.StateEffect.Idle);
                            if (onSuccess != null) {
                                onSuccess();
                            }
                        } else {
                            // Even a failed cancel leaves the client in the normal state.
                            _Root.buildingWorkType = EBuildingWorkType.BuildingNormal;
                            _Root.BuildingUpgradeFail();
                            _Root.buildingModel.PlayEffects(BuildingControl.StateEffect.Idle);
                        }
                    });
                };
                info.type = GUIDialog.EType.OKAndCancel;
                GUIManager.Instance.ShowWindowAsync<GUIDialog>(info, null);
            }

            /// <summary>
            /// Price from the current row's build time and total resource cost. Example:
            /// consumeTime 600 and costs gold 100, iron 50, stone 0 give GetConsumeDiamond(600,
            /// 150).
            /// </summary>
            public int GetFinishUpgradeDiamond() {
                int time = _Root.dicBuilding.consumeTime;
                int resource = (_Root.dicBuilding.consumeGold + _Root.dicBuilding.consumeIron + _Root.dicBuilding.consumeStone);
                return PlayerData.Instance.GetConsumeDiamond(time, resource);
            }

            /// <summary>
            /// A null list forces release: stop and clear the timer and zero leftTime, without
            /// touching the work state. A real list reconciles: a building marked constructing but
            /// missing from the list is treated as finished, set to normal, given the constructed
            /// effect and has its timer cleared. Buildings present in the list are left alone.
            /// </summary>
            public void ReleaseQueneData(List<rennotia.Player_Queue_Res.Player_Building_Queue> list) {
                if (list == null) {
                    if (upgradeTimer != null) {
                        TimeManager.Instance.StopTimer(upgradeTimer);
                        upgradeTimer = null;
                    }
                    leftTime = 0;
                    return;
                }
                if (_Root.buildingWorkType == EBuildingWorkType.BuildingConstructing && list.Find(r => r.buildingID == _Root.buildingID) == null) {
                    _Root.buildingWorkType = EBuildingWorkType.BuildingNormal;
                    TimeManager.Instance.StopTimer(upgradeTimer);
                    _Root.buildingModel.PlayEffects(BuildingControl.StateEffect.Contructed);
                    _Root.SetBuildingModelStatus();
                    upgradeTimer = null;
                    leftTime = 0;
                }
            }

            /// <summary>
            /// Looks at the timer rather than the work state, so a constructing building whose
            /// leftTime reached 0 reports false.
            /// </summary>
            public bool IsUnderConstructing() {
                return upgradeTimer != null && leftTime > 0;
            }
        }

        /// <summary>
        /// Estimates resource output between server updates. UpdateProductivity stores the hourly
        /// rate and snapshots limits and starts a timer; OnTick adds output about once per second;
        /// HarvestResource zeroes the local amount, sends the request and restarts the timer from
        /// the reply.
        /// </summary>
        public class BuildingProduceData {
            public enum EProduceType {
                Invalid = 0,
                ProduceResource = 1,              //生产资源
                SoldierUpgrade = 2,              //士兵升级
                ChariotUpgrade = 3,              //战车升级
                TacticsUpgrade = 4,               //战术升级
                TechUpgrade = 5,                 //科技升级
                MedalUpgrade = 6,                //勋章升级
            }

            private SingleBuildingData _Root;

            public EProduceType produceType;
            public TimeManager.Timer produceTimer;

            public int produceResourcePerHour;//生成资源数量
            /// <summary>
            /// Holds fractional output; harvestResource exposes the floor.
            /// </summary>
            public float actualHavestResource;//这个timer对应下已经收集了多少资源
            /// <summary>
            /// 服务器下发的tick值是int，为了估算出具体tick的值，添加一个Tick成员变量
            /// 当tick超过去之后进行奖励的增加
            /// </summary>
            private float tick;
            /// <summary>
            /// 建筑的仓库上限
            /// </summary>
            private int storatgeLimit;
            /// <summary>
            /// 玩家当前的仓库上限
            /// </summary>
            private int playerLimit;
            /// <summary>
            /// 玩家当前的数值
            /// </summary>
            private int playerHave;
            public BuildingProduceData(SingleBuildingData root) {
                _Root = root;
            }

            /// <summary>
            /// Example: 12.7 accumulated reads as 12. Setting stores a whole number, which drops
            /// any fraction.
            /// </summary>
            public int harvestResource {
                get {
                    return Mathf.FloorToInt(actualHavestResource);
                }
                set {
                    actualHavestResource = value;
                }
            }

            /// <summary>
            /// Cleared by HarvestResource; while it is false each credit in OnTick re-shows the
            /// icon in mode 1.
            /// </summary>
            public bool havstUIshowed = false;//是否显示了头顶的收获图标


            /// <summary>
            /// Updates the productivity.
            /// 每次更新都要使用这个函数来判断是否需要重新添加Timer
            /// 每次增加都需要判断是否生产资源达到了上限，如果达到了上限，就需要发送一次收获的请求
            /// 每次收获后，都需要重新开始一次Timer的记数，并增加(但是不一定增加，还需要判断以下设置的生成时间和当前生成现状时间是否一致)
            /// </summary>
            /// <param name="Productivity">Productivity.</param>
            public void UpdateProductivity(int Productivity) {
                // Returns without changes for a zero or negative rate, an unbuilt building, a
                // non-resource building or one under construction. Otherwise it stores the rate
                // and snapshots storage limit, player limit and player amount, then starts a timer
                // for the time until storage is full. Example: limit 5000, stored 1000, rate 2000
                // per hour gives 4000 / 2000 * 3600 = 7200 seconds.
                if (Productivity <= 0)
                { return; }
                if (_Root.buildingLockType != EBuildingLockType.BuildNormal)
                { return; }
                if (_Root.buildingType != EBuildingType.ResourceBuilding)
                { return; }
                //建造中不生产资源
                if (_Root.buildingWorkType == EBuildingWorkType.BuildingConstructing)
                { return; }

                produceResourcePerHour = Productivity;
                storatgeLimit = _Root.dicBuilding.storageLimit;
                playerLimit = PlayerData.Instance.GetResourceLimit(_Root.buildingFunctionType);
                // These three values are read once here and OnTick compares against them, so they
                // stay stale until the next call.
                playerHave = PlayerData.Instance.GetResourceNum(_Root.buildingFunctionType);
                // 玩家本地服务器和EType.HarvestResource的状态是唯一的判断依据
                if (_Root.IsCanHarvestNow && (playerHave + 1) > playerLimit && _Root.buildingModel != null) {
                    // 玩家本地服务器和EType.HarvestResource的状态是唯一的判断依据，但是为了防止在播放收获动画之后该界面被取消时，UI状态也应接受刷新;(播放动画时也可以允许取消该界面)
                    _Root.buildingModel.ShowHavstIcon(true, 0);
                    // A player already at the resource limit (amount 10000, limit 10000) gets the
                    // icon in mode 0 and no timer is started, so output stops until a later call.
                    return;
                }
                float time = (float)(storatgeLimit - harvestResource) / produceResourcePerHour * 3600;
                // When storage is already full the time is zero or less and no timer is started;
                // the timer has no completion callback, only OnTick.
                if (time > 0) {
                    if (produceTimer == null) {
                        produceTimer = new TimeManager.Timer(time, OnTick);
                    } else {
                        produceTimer.Reset();
                        produceTimer.continueTime = time;
                    }
                    TimeManager.Instance.StartTimer(produceTimer);
                }

            }

            /// <summary>
            /// Raises the tick event.
            /// </summary>
            /// <param name="remainTime">Remain time.</param>
            /// <param name="passedTime">Passed time.</param>
            /// <param name="delta">Delta.</param>
            void OnTick(float remainTime, float passedTime, float delta) {
                tick += delta;
                // Output is added at most once per second of accumulated time. All time
                // accumulated since the last credit is added at once.
                if (tick >= 1) {
                    // Accumulated share of the hourly rate: 3600 per hour with 1.0 accumulated
                    // adds 1.
                    actualHavestResource += (produceResourcePerHour * tick / 3600);
                    // Resetting makes the next credit count only newly elapsed time. Example:
                    // deltas 0.4, 0.4 and 0.3 reach 1.1 on the third tick, and a rate of 1800 per
                    // hour adds 0.55.
                    tick = 0;
                    // 如果当建筑的收获数量达到了仓库限制,停止当前的计时器(收获后重新启动计时器)
                    if (actualHavestResource >= _Root.dicBuilding.storageLimit) {
                        // Storage is full; the timer stays stopped until UpdateProductivity
                        // restarts it after a harvest.
                        TimeManager.Instance.StopTimer(produceTimer);
                        return;
                    }
                    // 建筑收获数量达到了最大收获数量的1%时，弹出头顶出现收集符号，并且停止计时记数功能
                    if (_Root.IsCanHarvestNow && _Root.buildingModel != null) {
                        // 收获达到上限的时候，停止计时器,但是要判断在整数变化后收获数，否则会因为正好收获数保持在整数位置变化不刷新而导致计时器终止
                        if (playerLimit < (playerHave + harvestResource)) {
                            // Uses the snapshot values: amount 9900, limit 10000 and 101
                            // harvestable give 10001, above the limit, so the icon switches to
                            // mode 0 and the timer stops.
                            _Root.buildingModel.ShowHavstIcon(true, 0);
                            TimeManager.Instance.StopTimer(produceTimer);
                            return;
                        } else if (havstUIshowed == false) {
                            // Below the player limit the mode 1 icon is shown again on each credit
                            // while havstUIshowed is false.
                            _Root.buildingModel.ShowHavstIcon(true, 1);
                        }
                    }
                }
            }

            /// <summary>
            /// Harvests the resource.
            /// 玩家收获资源(可以收获资源，表示建筑可以收获并且玩家没有收获)且玩家没有达到资源仓库上限
            /// 收获需要播放飞动的动画
            /// In order to play the flying resource effect,
            /// after the clent let the icon disappear, we get the server's confirmation and then begin animating.
            /// After the client receives the confirmation, we set the data
            /// </summary>
            /// <returns><c>true</c>, if resource was harvested, <c>false</c> otherwise.</returns>
            public bool HarvestResource(NetManager.RevCallBack onSuccess) {
                // Returns false for a non-resource building or a player already at the limit.
                // Otherwise it updates the client first: delays the resource bar, plays the flying
                // effect for the amount that fits, hides the icon and zeroes local output, then
                // sends the request. The reply sets the leftover storage and restarts production.
                // True means the request was sent, not that it succeeded.
                if (_Root.buildingType != EBuildingType.ResourceBuilding)
                { return false; }

                int playerHave = PlayerData.Instance.GetResourceNum(_Root.buildingFunctionType);
                int playerLimit = PlayerData.Instance.GetResourceLimit(_Root.buildingFunctionType);
                // Example: amount 10000 with limit 10000 gives 10001 > 10000, so the harvest is
                // refused and the icon is shown in mode 0; the model must be bound.
                if ((playerHave + 1) > playerLimit) {
                    GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000114, "已经达到资源存储上限"));
                    // 玩家本地服务器和EType.HarvestResource的状态是唯一的判断依据，但是为了防止在播放收获动画之后该界面被取消时，UI状态也应接受刷新;(播放动画时也可以允许取消该界面)
                    _Root.buildingModel.ShowHavstIcon(true, 0);
                    return false;
                }

                // GUIMain must be open; the resource item gets a 5 second delay now and a 1.2
                // second one when the reply arrives.
                GUIMain main = GUIManager.Instance.GetWindow<GUIMain>();
                PlayerWealthResourceItem item = main.GetRecourceIconItem(_Root.buildingFunctionType);
                item.UpdateDelay(5f);

                // Clamps the effect amount to the free room. Example: amount 9500, limit 10000,
                // 800 harvestable gives 500; 300 harvestable gives 300.
                int needPlayKuaiFeiHavestableResourceNum = ((playerHave + harvestResource) > playerLimit ? playerLimit - playerHave : harvestResource);
                GUITips.ReleaseHarvestResourceIcon(_Root.buildingModel, needPlayKuaiFeiHavestableResourceNum);
                _Root.buildingModel.ShowHavstIcon(false, 1);
                havstUIshowed = false;
                // 今日一直在尝试的方法,在发送前直接修改资源的值,但是还是不能暴露出来该方法存在的问题
                harvestResource = 0;

                // Local output was zeroed before sending, so ticks during the wait count from 0;
                // an OK reply overwrites it with the storage value the server reports.
                NetSender.Instance.HarvestResource(_Root.buildingID, (Packet pak) => {
                    Harvest_Resource_Res res = (Harvest_Resource_Res)pak.data;
                    if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK) {
                        Debug.Log("HarvestResource buildingID : " + _Root.buildingID);
                        harvestResource = res.storage;
                        if (onSuccess != null) {
                            onSuccess();
                        }
                        GUITips.ShowMessage(res.resNum.ToString(), Color32Define.Green);
                        // Restarts the production timer at the same rate, with freshly read
                        // limits.
                        UpdateProductivity(produceResourcePerHour);

                        int goldNum = 0;
                        int ironNum = 0;
                        int oilNum = 0;
                        int stoneNum = 0;
                        // Analytics gets the harvested amount in the slot matching the building
                        // type, and zero in the others.
                        if (_Root.buildingFunctionType == EBuildingFunctionType.GoldFactory) {
                            goldNum = res.resNum;
                        }
                        if (_Root.buildingFunctionType == EBuildingFunctionType.IronFactory) {
                            ironNum = res.resNum;
                        }
                        if (_Root.buildingFunctionType == EBuildingFunctionType.OilFactory) {
                            oilNum = res.resNum;
                        }
                        if (_Root.buildingFunctionType == EBuildingFunctionType.StoneFactory) {
                            stoneNum = res.resNum;
                        }
                        ThirdSDKManager.Instance.DoCountPlayerResource(goldNum, ironNum, oilNum, stoneNum, 0, "" + _Root.buildingName + LocalConfigManager.Instance.GetScriptWordByID(80001342, "资源收集"));
                    }
                    // Runs for both OK and error replies.
                    item.UpdateDelay(1.2f);
                });
                // 播放音效
                SoundManager.Instance.PlayResourceHavsted(_Root.buildingFunctionType);
                return true;
            }
        }
    }
    /// <summary>
    /// Matches the type column of the building type row, cast in UpdateDataFromConfig without range
    /// checks.
    /// </summary>
    public enum EBuildingType {
        Headquarters = 1,
        ResourceBuilding = 2,
        AssistBuilding = 3,
    }

    //建筑功能分类
    public enum EBuildingFunctionType {
        /// <summary>
        /// Values match the functionID column of the building type row and are listed out of
        /// numeric order; None is what GetBuildingFunctionType returns for an unmapped resource.
        /// </summary>
        GoldFactory = 2,
        StoneFactory = 5,
        IronFactory = 3,
        OilFactory = 4,
        SoldierCamp = 6,
        CarFactory = 7,

        TacticsCenter = 10,
        TechCenter = 8,
        MedalGrant = 9,
        Headquarters = 1,
        BaseSquare = 12,
        UnitCenter = 11,
        EliteFactory = 20,
        ShipExchange = 21,
        ShopTalou = 22,
        Component = 23,
        TrainFactory = 90,
        ResourceEntrance = 91,

        None = 1000,
    }
    //锁定状态：
    public enum EBuildingLockType {
        /// <summary>
        /// BuildLocked is set by GetCereateSingleBuildingData, BuildUnLocked for ids in
        /// unlockedBuildingList, BuildNormal for buildings in the role list or after a finished
        /// upgrade.
        /// </summary>
        BuildLocked,//未解锁 
        BuildUnLocked,//解锁，但是未修建
        BuildNormal,//修建完成
    }
    //工作状态
    public enum EBuildingWorkType {
        /// <summary>
        /// AllConstructingAndProducingBuild collects both BuildingConstructing and
        /// BuildingProducing models.
        /// </summary>
        BuildingNormal,
        //无状态，之前为Idle，但是produce_building是文件名，为了不造成ugui引用混淆，修改为Normal
        BuildingConstructing,
        BuildingProducing
    }
    //resource
    public enum EProduceState {
        Idle,
        CanHavst,
        ReachLimit,
        Havsted,
    }

    //引用到等级上限的数量
    public const int TopLevel = 40;
    //军营当前的等级
    public int curUnitCenterLevel;
    //主基地当前的等级
    public int curHeadquartersLevel = 1;
    /// <summary>
    /// One entry per buildingID, added by UpdateBuildingData or GetCereateSingleBuildingData;
    /// Release clears only the model list, not this one.
    /// </summary>
    private List<SingleBuildingData> listSingleBuildingData = new List<SingleBuildingData>();
    /// <summary>
    /// Filled through AddBuildingControl, which skips duplicates; lookups by function type and id
    /// scan this list.
    /// </summary>
    private List<BuildingControl> listBuildingControl = new List<BuildingControl>();

    /// <summary>
    /// Half the headquarters level, clamped to 1 through 20. Example: level 7 gives 3, level 1
    /// gives 0 which becomes 1, level 40 gives 20.
    /// </summary>
    public int GetTopUnitLevel() {
        return Mathf.Clamp(curHeadquartersLevel / 2, 1, 20);
    }

    /// <summary>
    /// Not a separate singleton: it returns whatever object GameDataManager holds, and the nested
    /// classes reach shared state through it.
    /// </summary>
    public static BuildingData Instance {
        get {
            return GameDataManager.Instance.buildingData;
        }
    }

    /// <summary>
    /// Upgrade compares this count with buildQueueNum to decide if a worker is free.
    /// </summary>
    public int BuildingConstructingNum {
        get {
            int n = 0;
            foreach (SingleBuildingData data in listSingleBuildingData) {
                if (data.buildingWorkType == EBuildingWorkType.BuildingConstructing) {
                    n += 1;
                }
            }
            return n;
        }
    }

    /// <summary>
    /// Builds a new list on each read; changes to it do not affect the stored entries.
    /// </summary>
    public List<SingleBuildingData> BuildingConstructList {
        get {
            List<SingleBuildingData> list = new List<SingleBuildingData> ();
            foreach (SingleBuildingData data in listSingleBuildingData) {
                if (data.buildingWorkType == EBuildingWorkType.BuildingConstructing) {
                    list.Add(data);
                }
            }
            return list;
        }
    }

    /// <summary>
    /// Three passes in a fixed order. First, buildings in the role list are created or updated as
    /// built, with level, stored output and config rows. Second, productivity entries restart
    /// production, which needs the storage limits and built state from the first pass. Third,
    /// unlocked buildings are marked unlocked, their rows loaded and their models bound.
    /// </summary>
    public void UpdateBuildingData(Player_Role playerdata) {
        var datas = playerdata.roleBuildingList;

        //更新playerdata下所有建筑的信息
        foreach (Player_Role.Player_Role_Building data in datas) {
            SingleBuildingData building = GetSingleBuildingData(data.buildingID);
            if (building == null) {
                building = new SingleBuildingData();
                building.buildingID = data.buildingID;
                building.buildingLockType = EBuildingLockType.BuildNormal;
                building.buildingWorkType = EBuildingWorkType.BuildingNormal;
                listSingleBuildingData.Add(building);
            }
            // Work type is not reset here, so a building that is constructing stays constructing.
            building.buildingLockType = EBuildingLockType.BuildNormal;
            building.buildingLevel = data.buildingLevel;
            // The server value replaces the local estimate and drops any fraction.
            building.produceData.harvestResource = data.harvestResource;
            building.UpdateDataFromConfig();
            // 1.每次收到这一套消息的时候都刷新一次,2.背包可能为空，已经已经初始化对象了，
            // 但是Depot.ITEM_TYPE.Item_Artifacts的时候会有父节点为空的情况，这个时候需要重新RefreshBuildingItems。
            // 建筑完加速之后，要刷新ItemInUsed
            if (building.buildingModel != null) {
                // Refreshes the model on every update whatever the scene state, unlike
                // SetBuildingModelStatus.
                building.buildingModel.SetBuildingStatus(null);
            }
        }

        // 此处先计算然后设置数据
        // 建筑单位每秒生成的资源数量(Production的缩写)由Productivity[生产力（=每小时生产资源数量）]进行计算
        // Productivity保存在playerdata中，保存的是每30秒生产资源数量（我们游戏中为10秒，服务端修改成30秒触发一次）
        // 一般会首先处理(处理方法是:收集资源加上资源上限后，更新Productivity，原来策划定义的是30秒轮询一次产生资源等--数值变更为每30秒生产一次，轮询一次)
        // 处理玩家资源，防止玩家打开资源界面时，再下1/2秒的数值变化导致玩家数值不准
        if (playerdata.productivity != null && playerdata.productivity.productivityList != null) {
            // Each productivity id is looked up among the entries from the first pass and its
            // result is used directly.
            foreach (var singleProductivity in playerdata.productivity.productivityList) {
                SingleBuildingData building = GetSingleBuildingData(singleProductivity.buildingID);
                building.produceData.UpdateProductivity(singleProductivity.Productivity);

            }
        }

        //解锁未建造建筑
        foreach (int buildingID in playerdata.unlockedBuildingList) {
            SingleBuildingData building = GetSingleBuildingData(buildingID);
            if (building == null) {
                building = new SingleBuildingData();
                building.buildingID = buildingID;
                listSingleBuildingData.Add(building);
            }
            // New entries start at level 0, so the config reload loads the level 0 row and the
            // level 1 row as next level.
            building.buildingLockType = EBuildingLockType.BuildUnLocked;
            building.UpdateDataFromConfig();
            // When the guide is active, unlocking the stone factory triggers the guide's building
            // state handler.
            if (GuideManager.Instance.ableGuide && building.buildingFunctionType == EBuildingFunctionType.StoneFactory) {
                GuideManager.Instance.handleForBuildingStateChange();
            }
            BuildingControl buildingControl = BuildingData.Instance.GetBuildingByBuildingId(buildingID);
            if (buildingControl != null) {
                // Only unlocked buildings are bound here; built buildings keep the model bound
                // earlier.
                building.BindModel(buildingControl);
            }
        }
    }

    /// <summary>
    /// 力竭升级按钮设置
    /// </summary>
    /// <param name="list">List.</param>
    public void UpdateBuildingUpgradeData(List<rennotia.Player_Queue_Res.Player_Building_Queue> list) {
        // Queued buildings get their timers and the constructing state first, so the release pass
        // that follows leaves them alone and completes only constructing buildings missing from
        // the list.
        foreach (rennotia.Player_Queue_Res.Player_Building_Queue queue in list) {
            SingleBuildingData building = GetSingleBuildingData(queue.buildingID);
            building.upgradeData.UpdateTimer(queue);
            building.buildingWorkType = EBuildingWorkType.BuildingConstructing;
            if (building.buildingModel != null) {
                building.buildingModel.SetBuildingStatus();
            }
        }
        foreach (SingleBuildingData building in listSingleBuildingData) {
            building.upgradeData.ReleaseQueneData(list);
        }
    }

    /// <summary>
    /// Linear scan; null means no entry for this id has been created yet.
    /// </summary>
    public SingleBuildingData GetSingleBuildingData(int buildingID) {
        foreach (SingleBuildingData data in listSingleBuildingData) {
            if (data.buildingID == buildingID) {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the existing entry or creates a locked one at level 0 with its config loaded and
    /// adds it to the list.
    /// </summary>
    public SingleBuildingData GetCereateSingleBuildingData(int buildingID) {
        foreach (SingleBuildingData data in listSingleBuildingData) {
            if (data.buildingID == buildingID) {
                return data;
            }
        }
        SingleBuildingData building = new SingleBuildingData();
        building.buildingID = buildingID;
        building.buildingWorkType = EBuildingWorkType.BuildingNormal;
        building.buildingLockType = EBuildingLockType.BuildLocked;
        building.UpdateDataFromConfig();
        listSingleBuildingData.Add(building);
        return building;
    }

    /// <summary>
    /// First entry with this function wins.
    /// </summary>
    public SingleBuildingData GetSingleBuildingData(BuildingData.EBuildingFunctionType type) {
        foreach (SingleBuildingData data in listSingleBuildingData) {
            if (data.buildingFunctionType == type) {
                return data;
            }
        }
        return null;
    }

    // 判断指定类型的建筑是否已经建造
    public bool IsBuildingBuilded(BuildingData.EBuildingFunctionType type) {
        foreach(SingleBuildingData data in listSingleBuildingData) {
            if (data.buildingFunctionType == type) {
                return data.buildingLockType == EBuildingLockType.BuildNormal;
            }
        }
        return false;
    }

    /// <summary>
    /// Searches the model list, not the data list, so the building's model must be registered.
    /// </summary>
    public BuildingControl GetBuildingByFunctionType(BuildingData.EBuildingFunctionType type) {
        foreach (BuildingControl con in listBuildingControl) {
            if (con.buildingData.buildingFunctionType == type) {
                return con;
            }
        }
        return null;
    }

    /// <summary>
    /// Skips models whose building is still at level 0.
    /// </summary>
    public BuildingControl GetPlayerBuildingByFunctionType(BuildingData.EBuildingFunctionType type) {
        foreach (BuildingControl con in listBuildingControl) {
            if (con.buildingData.buildingFunctionType == type && con.buildingData.buildingLevel > 0) {
                return con;
            }
        }
        return null;
    }

    /// <summary>
    /// Sums the levels of registered models, with the elite factory counted as 1 when built and 0
    /// otherwise. Example: headquarters 5, gold factory 3 and a built elite factory give 9.
    /// </summary>
    public int GetBuildingLvCount() {
        int count = 0;
        foreach (BuildingControl con in listBuildingControl) {
            if (con.buildingData.buildingFunctionType != EBuildingFunctionType.EliteFactory) {
                count += con.buildingData.buildingLevel;
            } else {
                if (con.buildingData.buildingLockType == EBuildingLockType.BuildNormal) {
                    count += 1;
                }
            }
        }
        return count;
    }

    /// <summary>
    /// Strict less-than keeps the first of several equal times; null when nothing is constructing.
    /// </summary>
    public SingleBuildingData GetMinUpgradingData() {
        float min = float.MaxValue;
        SingleBuildingData curr = null;
        foreach (SingleBuildingData data in listSingleBuildingData) {
            if (data.buildingWorkType == EBuildingWorkType.BuildingConstructing && data.upgradeData.leftTime < min) {
                min = data.upgradeData.leftTime;
                curr = data;
            }
        }
        return curr;
    }

    /// <summary>
    /// Matches on the model's buildingData id.
    /// </summary>
    public BuildingControl GetBuildingByBuildingId(int buildingID) {
        foreach (BuildingControl control in listBuildingControl) {
            if (control.buildingData.buildingID == buildingID) {
                return control;
            }
        }
        return null;
    }

    /// <summary>
    /// Maps camp and function to a fixed building id. An unmapped camp or function leaves -1, so
    /// the result is whatever model, if any, has id -1.
    /// </summary>
    public BuildingControl GetBuildingByBuildingIdWithCamp(EBuildingFunctionType type) {
        int buildgId = -1;

        switch (PlayerData.Instance.playerRoleBase.campId) {
        case (int)PlayerData.ECampType.GermanArmies:
            switch (type) {
            case EBuildingFunctionType.SoldierCamp:
                buildgId = 120231001;
                break;
            case EBuildingFunctionType.TacticsCenter:
                buildgId = 120235001;
                break;
            case EBuildingFunctionType.Headquarters:
                buildgId = 120211001;
                break;
            case EBuildingFunctionType.StoneFactory:
                buildgId = 120224001;
                break;
            case EBuildingFunctionType.CarFactory:
                buildgId = 120232001;
                break;
            case EBuildingFunctionType.EliteFactory:
                buildgId = 120236001;
                break;
            }
            break;
        case (int) PlayerData.ECampType.AlliedArmies:
            switch (type) {
                case EBuildingFunctionType.SoldierCamp:
                    buildgId = 120131001;
                    break;
                case EBuildingFunctionType.TacticsCenter:
                    buildgId = 120135001;
                    break;
                case EBuildingFunctionType.Headquarters:
                    buildgId = 120111001;
                    break;
                case EBuildingFunctionType.StoneFactory:
                    buildgId = 120124001;
                    break;
                case EBuildingFunctionType.CarFactory:
                    buildgId = 120132001;
                    break;
                case EBuildingFunctionType.EliteFactory:
                    buildgId = 120136001;
                    break;
            }
            break;
        case (int) PlayerData.ECampType.SovietArmies:
            switch (type) {
                case EBuildingFunctionType.SoldierCamp:
                    buildgId = 120331001;
                    break;
                case EBuildingFunctionType.TacticsCenter:
                    buildgId = 120335001;
                    break;
                case EBuildingFunctionType.Headquarters:
                    buildgId = 120311001;
                    break;
                case EBuildingFunctionType.StoneFactory:
                    buildgId = 120324001;
                    break;
                case EBuildingFunctionType.CarFactory:
                    buildgId = 120332001;
                    break;
                case EBuildingFunctionType.EliteFactory:
                    buildgId = 120336001;
                    break;
            }
            break;
        }
        return GetBuildingByBuildingId(buildgId);
    }

    /// <summary>
    /// Reads work states through the registered models, so unbound entries are not included.
    /// </summary>
    public List<BuildingControl> AllConstructingAndProducingBuild {
        get {
            List<BuildingControl> list = new List<BuildingControl> ();
            foreach (BuildingControl control in listBuildingControl) {
                if (control.buildingData.buildingWorkType == EBuildingWorkType.BuildingConstructing ||
                    control.buildingData.buildingWorkType == EBuildingWorkType.BuildingProducing) {
                    list.Add(control);
                }
            }
            return list;
        }
    }

    /// <summary>
    /// The Contains check stops the same model from being listed twice.
    /// </summary>
    public void AddBuildingControl(BuildingControl buildingControl) {
        if (!listBuildingControl.Contains(buildingControl)) {
            listBuildingControl.Add(buildingControl);
        }
    }

    /// <summary>
    /// Sums the hourly rates that UpdateProductivity last stored for entries of this function;
    /// entries it skipped add their old rate or 0.
    /// </summary>
    public int GetResourceProductivity(BuildingData.EBuildingFunctionType type) {
        int num = 0;
        foreach (SingleBuildingData data in listSingleBuildingData) {
            //如果存在资源化建筑
            if (data.buildingFunctionType == type) {
                num += data.produceData.produceResourcePerHour;
            }
        }
        return num;
    }

    /// <summary>
    /// Releases each model and empties the model list; building data entries remain.
    /// </summary>
    public void Release() {
        foreach (BuildingControl con in listBuildingControl) {
            con.Release();
        }
        listBuildingControl.Clear();
    }

    /// <summary>
    /// The callback may be null, as in BuildingUpgradeFail.
    /// </summary>
    public void UpdateBuildingQuene(NetManager.RevCallBackWithPacket callBack = null) {
        NetSender.Instance.PlayerQueue((int)Player_Queue_Req.Request_Type.DATATYPE_TYPE_BUILD_ZERG_TECH_TSPORT, 1, 2, 2, 2, callBack);
    }

    // BuildingFunctionType转换成EResourceType
    public PlayerData.EResourceType GetResourceType(BuildingData.EBuildingFunctionType FunctionType) {
        // Only the four resource factories map to a resource; every other function gives None.
        switch (FunctionType) {
            case EBuildingFunctionType.GoldFactory: {
                    return PlayerData.EResourceType.Gold;
                }
            case EBuildingFunctionType.IronFactory: {
                    return PlayerData.EResourceType.Iron;
                }
            case EBuildingFunctionType.OilFactory: {
                    return PlayerData.EResourceType.Oil;
                }
            case EBuildingFunctionType.StoneFactory: {
                    return PlayerData.EResourceType.Stone;
                }
            default:
                return PlayerData.EResourceType.None;
        }
    }

    /// <summary>
    /// Inverse of GetResourceType; any other resource gives None.
    /// </summary>
    public BuildingData.EBuildingFunctionType GetBuildingFunctionType(PlayerData.EResourceType ResourceType) {
        switch (ResourceType) {
            case PlayerData.EResourceType.Gold: {
                    return EBuildingFunctionType.GoldFactory;
                }
            case PlayerData.EResourceType.Iron: {
                    return EBuildingFunctionType.IronFactory;
                }
            case PlayerData.EResourceType.Oil: {
                    return EBuildingFunctionType.OilFactory;
                }
            case PlayerData.EResourceType.Stone: {
                    return EBuildingFunctionType.StoneFactory;
                }
            default:
                return EBuildingFunctionType.None;
        }
    }

    /// <summary>
    /// Leaves out locked buildings and the elite factory, then puts constructing buildings first
    /// and orders each work state by level. Example: constructing level 5, idle level 7 and idle
    /// level 2 sort to constructing 5, idle 2, idle 7.
    /// </summary>
    public List<SingleBuildingData> GetPlayerBuildingData() {
        List<SingleBuildingData> list = new List<SingleBuildingData>();
        foreach (SingleBuildingData singleBuilding in listSingleBuildingData) {
            if (singleBuilding.buildingLockType != EBuildingLockType.BuildLocked) {
                if (singleBuilding.buildingFunctionType != EBuildingFunctionType.EliteFactory) {
                    list.Add(singleBuilding);
                }
            }
        }
        list.Sort((left, right) => {
            if (left.buildingWorkType == right.buildingWorkType) {
                return left.buildingLevel - right.buildingLevel;
            } else {
                return left.buildingWorkType == EBuildingWorkType.BuildingConstructing ? -1 : 1;
            }
        });
        return list;
    }

    /// <summary>
    /// Unlike GetPlayerBuildingData this keeps the elite factory and does not sort.
    /// </summary>
    public List<SingleBuildingData> GetAllUnlockedBuildingData()
    {
        List<SingleBuildingData> list = new List<SingleBuildingData>();
        foreach (SingleBuildingData singleBuilding in listSingleBuildingData)
        {
            if (singleBuilding.buildingLockType != EBuildingLockType.BuildLocked)
            {
                list.Add(singleBuilding);
            }
        }
        return list;
    }


    /// <summary>
    /// Lists building types of the player's camp whose unlock level equals the given headquarters
    /// level exactly, so it shows what opens at that level, not everything up to it.
    /// </summary>
    public List<DicBuildingType> GetUnlockBuilding(int HeadCouterLevel) {
        List<DicBuildingType> result = new List<DicBuildingType>();
        LocalProtoConfigCompile<DicBuildingType> LocalConfigDic = LocalConfigManager.Instance.AllDicbuildingType;
        for (int i = 0; i < LocalConfigDic.Count; i++) {
            if (LocalConfigDic[i].campID == PlayerData.Instance.playerRoleBase.campId && LocalConfigDic[i].unlockRequireLevel == HeadCouterLevel) {
             result.Add(LocalConfigDic[i]);
            }
        }
        return result;
    }

    /// <summary>
    /// Same exact-level match for the player's camp; rows sharing a tacticsID are kept once, the
    /// first row found.
    /// </summary>
    public List<DicTactics> GetUnlockTactics(int tacticsCenterLevel) {
        Dictionary<int, DicTactics> temp = new Dictionary<int, DicTactics>();
        List<DicTactics> result = new List<DicTactics>();
        LocalProtoConfigCompile<DicTactics> LocalConfigDic = LocalConfigManager.Instance.AllDicTactics;
        for (int i = 0; i < LocalConfigDic.Count; i++) {
            if (LocalConfigDic[i].requrieTacticsCenterLevel == tacticsCenterLevel && LocalConfigDic[i].campID == PlayerData.Instance.playerRoleBase.campId)
            {

                if (temp.ContainsKey(LocalConfigDic[i].tacticsID))
                {
                    continue;
                }
                temp.Add(LocalConfigDic[i].tacticsID, LocalConfigDic[i]);
                result.Add(LocalConfigDic[i]);
               
            }
        }
        return result;
    }

    /// <summary>
    /// Matches the tech center level exactly and does not filter by camp.
    /// </summary>
    public List<DicTechType> GetUnlockTechnology(int TechCenterLevel) {
        List<DicTechType> result = new List<DicTechType>();
        LocalProtoConfigCompile<DicTechType> LocalConfigDic = LocalConfigManager.Instance.AllDicTechType;
        for (int i = 0; i < LocalConfigDic.Count; i++) {
            if (LocalConfigDic[i].requrieTechCenterLevel == TechCenterLevel) {
                result.Add(LocalConfigDic[i]);
            }
        }
        return result;
    }

    // 获取当前建筑对指定等级所解锁的兵种
    public List<DicBattleUnit> GetUnlockBattleUnit(int buildingID, int buildLevel) {
        List<DicBattleUnit> result = new List<DicBattleUnit>();
        List<ArmyData.BattleUnitEncapsulationData> lockedList = ArmyData.Instance.GetLockedBattleUnit(buildingID);
        List<ArmyData.BattleUnitEncapsulationData> unlockList = ArmyData.Instance.GetUnlockedBattleUnit(buildingID);
        for (int i = 0; i < lockedList.Count; i++)
        {
            if (lockedList[i].DicBattleUnitData.requireBuildingLevel == buildLevel)
            {
                result.Add(lockedList[i].DicBattleUnitData);
            }
        }
        for (int i = 0; i < unlockList.Count; i++)
        {
            if (unlockList[i].DicBattleUnitData.requireBuildingLevel == buildLevel) {
                result.Add(unlockList[i].DicBattleUnitData);
            }
        }
        return result;
    }

    //是否可以升级建造建筑
    //由建筑分布界面调用
    public bool IsAnyoneCanConstruct() {
        // Returns on the first idle building that passes IsCanUpgradeNow and whose current row
        // cost is affordable, with oil passed as 0. The scan also writes buildingLevelUpgradeTo
        // for each building that passes the upgrade check.
        foreach (SingleBuildingData data in listSingleBuildingData) {
            //条件1：此建筑处于正常状态
            if (data.buildingWorkType == EBuildingWorkType.BuildingNormal) {
                //是否可以升级
                if (data.IsCanUpgradeNow) {
                    //若可以，判断资源是否足够
                    if (PlayerData.Instance.IsResourceEnough(data.dicBuilding.consumeGold, data.dicBuilding.consumeIron, 
                        0, data.dicBuilding.consumeStone)) {
                        return true;
                    }
                }
            }

        }
        return false;
    }

    /// <summary>
    /// Uses IsUnderConstructing, so it needs a running timer with time left, not just the
    /// constructing work state.
    /// </summary>
    public bool IsunderConstructing(BuildingData.EBuildingFunctionType funtype) {
        foreach (SingleBuildingData data in listSingleBuildingData) {
            if (data.buildingFunctionType==funtype && data.upgradeData.IsUnderConstructing()) {
                return true;
            }
        }
        return false;
    }
}
