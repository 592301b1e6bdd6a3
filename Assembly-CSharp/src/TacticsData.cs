/*
 * Tracks the player's kingdom tactics and the one tactic upgrade that can be in progress at a
 * time. UpdateTacticsData fills the owned list from a server response; the lookups and filters
 * below read that list and decode a tactic's type from the last two digits of its ID.
 * SetUpgradeTactics sends every upgrade operation to the server. Observed callers send op 1 to
 * start an upgrade, 2 to speed it up, 3 when the timer ends and 4 to cancel. TacticsUpgradeData
 * keeps the countdown, drives the tactics-center building's timer display and sends op 3 when time
 * runs out. TacticsUpgradeEnd resets the building and grants experience, and ObserverManager
 * notifications tell listeners to refresh.
 */
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;

public class TacticsData : GameData
{
    #region Singleton
    public static TacticsData Instance
    {
        get
        {
            // Returns the instance held by GameDataManager, so this class and its nested upgrade
            // data use that shared object.
            return GameDataManager.Instance.tacticsData;
        }
    }
    #endregion

    #region fields
    /// <summary>
    /// Upper bound used when clamping the previous level for the analytics lookup in
    /// SetUpgradeTactics.
    /// </summary>
    public const int TopLevel = 20;
    #endregion

    #region Properties

    public List<SingleTacticsData> listPlayerAllTactics = new List<SingleTacticsData>();
    public TacticsUpgradeData tacticsUpgradeData = new TacticsUpgradeData();
    public class SingleTacticsData
    {
        public DicTactics dic;
        public bool isCding;

        public bool IsUnlocked;
    }
    /// <summary>
    /// Tactics-center building set by BindBuildingModel; UpdateTimer and TacticsUpgradeEnd update
    /// its timer display only when it is non-null. AccelerateUseItem reads it without a null check.
    /// </summary>
    public BuildingControl buildingModel;

    /// <summary>
    /// 建造中的王国战术
    /// </summary>
    public class TacticsUpgradeData
    {
        public TimeManager.Timer upgradeTimer;
        public Player_Queue_Res.Player_Tactics upgradeData;
        public float leftTime;
        public DicTactics currDicTactics;
        public bool canHelp;

        /// <summary>
        /// Next remaining-time value at which the per-tick check runs again, so that check runs at
        /// most about once per second.
        /// </summary>
        float ticker = float.MaxValue;

        public bool IsUpgrding
        {
            get
            {
                // Counts as upgrading only while a timer exists and time is left. ClearTimer sets
                // leftTime to -1, so a cleared upgrade reads false.
                return (upgradeTimer != null && leftTime > 0);
            }
        }

        public void ClearTimer()
        {
            if (upgradeTimer != null)
            {
                TimeManager.Instance.StopTimer(upgradeTimer);
            }
            upgradeTimer = null;
            leftTime = -1;
        }

        public void UpdateTimer()
        {
            // Resetting to MaxValue makes the first tick of the new timer pass the check.
            ticker = float.MaxValue;

            if (upgradeTimer != null)
            {
                TimeManager.Instance.StopTimer(upgradeTimer);
            }
            // upgradeData.leftTime is in milliseconds; for example 90500 becomes 90.5 seconds.
            // With no data or no time left, the old timer is stopped and no new one is started.
            if (upgradeData != null && upgradeData.leftTime > 0)
            {
                leftTime = (float)upgradeData.leftTime / 1000f;
                upgradeTimer = new TimeManager.Timer(leftTime, delegate (float remain, float passed, float delta)
                {
                    leftTime = remain;
                    if (remain <= ticker)
                    {
                        // For example, remain 120.3 sets ticker to 119.3, so the next check runs
                        // once remain reaches 119.3 or less.
                        ticker = remain - 1;
                        if (GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeBuilding, remain))
                        {
                            //判断免费加速时间剩余1秒的时候刷新一次数据
                            int num = GameDataManager.Instance.vipData.VIPInfo.freeAccMinutes * 60 - 1;
                            if ((int)remain == num)
                            {
                                ObserverManager.Instance.Notify(ObserverManager.EType.LeftTimeChange);
                            }
                        }
                    }
                }, delegate ()
                {
                    // Timer completion sends op 3. On success the queue and tactics lists are
                    // requested again. TacticsUpgradeEnd runs whatever the error code is.
                    NetSender.Instance.TacticsUpdate(upgradeData.tacticsID, 3, upgradeData.tacticsLevel, delegate (Packet p)
                    {
                        Tactics_Update_Res res = p.data as Tactics_Update_Res;
                        if (res.errorCode == 10000)
                        {
                            NetSender.Instance.PlayerQueue(2, 2, 1, 2, 2);
                            NetSender.Instance.Player_Tactics_Req(null);
                        }
                        TacticsData.Instance.TacticsUpgradeEnd(TacticsData.Instance.buildingModel, 3, upgradeData.tacticsID, upgradeData.tacticsLevel);
                    });
                });
                TimeManager.Instance.StartTimer(upgradeTimer);
                // Put the building into producing state and show its timer. The building is only
                // updated if it has been bound.
                if (TacticsData.Instance.buildingModel != null)
                {
                    TacticsData.Instance.buildingModel.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingProducing;
                    TacticsData.Instance.buildingModel.ShowTimer(true);
                    ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange);
                }
            }
        }

        public void AccelerateUseItem(int itemID, int itemNum, NetManager.RevCallBack callBack)
        {
            GUIRadar.Instance.Show();
            // The item count is reduced locally before the server answers.
            GameDataManager.Instance.depotData.ConsumeItem(itemID, itemNum);

            NetSender.Instance.Item_Accelerate_Use(TacticsData.Instance.buildingModel.buildingData.buildingID, itemID, itemNum, Item_Accelerate_Use_Req.Accelerate_Type.TATIC,
                delegate (Packet pak)
                {
                    GUIRadar.Instance.Hide();
                    Item_Accelerate_Use_Res r = (Item_Accelerate_Use_Res)pak.data;
                    if (r.errorCode == 10000)
                    {
                        NetSender.Instance.PlayerQueue(2, 3, 1, 2, 2,
                            delegate (Packet p)
                            {
                                Player_Queue_Res res = (Player_Queue_Res)p.data;
                                // If the refreshed queue has no tactic, or a different tactic, the
                                // item finished the upgrade: the timer is cleared, the building
                                // goes back to normal with a finish effect, and the tactics list
                                // is reloaded.
                                if (res.roleTactics == null || res.roleTactics.tacticsID != currDicTactics.tacticsID)
                                {
                                    ClearTimer();
                                    BuildingControl tacticsBuilding = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TacticsCenter);
                                    tacticsBuilding.ShowTimer(false);
                                    tacticsBuilding.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
                                    tacticsBuilding.PlayEffects(BuildingControl.StateEffect.TacticsTechFinished);
                                    NetSender.Instance.Player_Tactics_Req(null);
                                }
                                // The item inventory is refreshed before callBack runs. callBack
                                // is only reached on the success path.
                                NetSender.Instance.Item_Player_Own_Request(delegate (Packet p2)
                                {
                                    if (callBack != null)
                                    {
                                        callBack();
                                    }
                                });
                            });
                    }
                });
        }

        public void Acceleration(NetManager.RevCallBackWithPacket onSuccess = null)
        {
            // Fewer than 2 seconds left makes speeding up pointless, so nothing is shown or sent.
            if (leftTime < 2)
            {
                return;
            }
            string title = LocalConfigManager.Instance.GetScriptWordByID(80000913, "加速完成升级");
            float times = 0;
            int diamondNum = 0;
            string updateDesc = string.Empty;
            times = TacticsData.Instance.tacticsUpgradeData.leftTime;
            // Diamond cost is worked out from the whole seconds left when the dialog opens and is
            // shown to the player.
            diamondNum = GameDataManager.Instance.playerData.GetConsumeDiamond((int)times);
            updateDesc = LocalConfigManager.Instance.GetScriptWordByID(80000073, "是否花费 ") + string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000552, "蓝钻，立即完成战术升级。"), diamondNum);
            System.Action send = delegate ()
            {
                TacticsData.Instance.SetUpgradeTactics(TacticsData.Instance.tacticsUpgradeData.upgradeData.tacticsID, 2, TacticsData.Instance.tacticsUpgradeData.upgradeData.tacticsLevel, onSuccess);
            };
            System.Action checkDia = delegate ()
            {
                // Recomputes the cost from the current leftTime at confirm time, because the timer
                // keeps running while the dialog is open.
                if (!PlayerData.Instance.IsDiamondEnough(PlayerData.Instance.GetConsumeDiamond((int)this.leftTime)))
                {
                    GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000010, "钻石不足"));
                    PlayerData.Instance.ShowBuyDiamondPanel();
                }
                else
                {
                    send();
                }
            };

            // When the VIP free-speed-up allowance covers the remaining time, op 2 is sent with no
            // dialog and no diamond check.
            bool isFree = GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeTactics, leftTime);
            if (!isFree)
            {
                GUIManager.Instance.ShowWindowAsync<GUIConfirm>(null, (gui) =>
                {
                    gui.RefreshVIP(title, updateDesc, checkDia, null, (int)times, LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定"), GUIConfirm.moneyType.None);
                    gui.TimerAccerationVIP(times);
                });
            }
            else
            {
                send();
            }
        }

        /// <summary>
        /// A null config row returns with no request. The request asks for the next level: current
        /// tacticsLevel + 1 with op 1.
        /// </summary>
        public void Upgrade(DicTactics dicTacticscurr, NetManager.RevCallBackWithPacket onSuccess)
        {
            if (dicTacticscurr == null)
            {
                return;
            }

            NetManager.RevCallBack sending = delegate ()
            {
                GUIRadar.Instance.Show();
                TacticsData.Instance.SetUpgradeTactics(dicTacticscurr.tacticsID, 1, dicTacticscurr.tacticsLevel + 1, onSuccess);
            };

            // If IsShowBuyResourceUseDiamond returns false, the request is sent at once. Otherwise
            // the request waits for the buy dialog's callback: on OK the diamond cost is checked
            // first and the request is sent only if the player has enough; any other state sends
            // nothing.
            if (!PlayerData.Instance.IsShowBuyResourceUseDiamond(0, dicTacticscurr.tacticsConsumeGold, 0, 0, 0, delegate (GUIUseDiamond.BuyState buyState)
            {
                if (buyState == GUIUseDiamond.BuyState.OK)
                {
                    int diamondNum = PlayerData.Instance.GetConsumeDiamond(0, dicTacticscurr.tacticsConsumeGold);
                    if (!PlayerData.Instance.IsDiamondEnough(diamondNum))
                    {//钻石不足
                        GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000010, "钻石不足"));
                        PlayerData.Instance.ShowBuyDiamondPanel();
                        return;
                    }
                    sending();
                }
            }))
            {
                sending();
            }

        }

        public void  Cancel(NetManager.RevCallBackWithPacket onSuccess = null)
        {
            GUIDialog.Info info = new GUIDialog.Info();
            info.title = LocalConfigManager.Instance.GetScriptWordByID(80000095, "取消升级");
            info.content = LocalConfigManager.Instance.GetScriptWordByID(80000994, "确认取消升级吗，取消升级将返回50%资源。");
            info.type = GUIDialog.EType.OKAndCancel;
            info.okCallBack = () =>
            {
                // Op 4 uses the tactic and level of the upgrade in progress, read when the player
                // confirms.
                TacticsData.Instance.SetUpgradeTactics(TacticsData.Instance.tacticsUpgradeData.upgradeData.tacticsID, 4, TacticsData.Instance.tacticsUpgradeData.upgradeData.tacticsLevel, onSuccess);
            };
            GUIManager.Instance.ShowWindowAsync<GUIDialog>(info, null);
        }
    }
    #endregion

    #region APIs
    /// <summary>
    /// Rebuilds the list from scratch. Entries keep the default IsUnlocked false and isCding false,
    /// and dic is whatever the config lookup returns for that ID and level.
    /// </summary>
    public void UpdateTacticsData(Player_Tactics_Res data)
    {
        listPlayerAllTactics.Clear();
        foreach (var tu in data.tacticsList)
        {
            DicTactics dt = LocalConfigManager.Instance.getDicTactics(tu.tacticsID, tu.tacticsLevel);
            SingleTacticsData std = new SingleTacticsData() { dic = dt };
            listPlayerAllTactics.Add(std);
        }
    }
    public enum ETacticsType
    {
        Invalid = -1,
        /// <summary>
        /// 信号弹
        /// </summary>
        SignalFlare = 2,
        ReconnaissanceSpacecraft = 12,
        StunGrenades = 8,
        SmokeBomb = 9,
        AircraftBomb = 3,
        Paratrooper = 1,
        LandMine = 4,
        ClearMine = 5,
        Flare = 6,
        CarePackage = 7,
        ArtilleryCovered = 10,
        AttackAircraft = 11,
        PetrolBomb = 13,
        Biobomb = 14,
    }
    public ETacticsType ConvertTacticsID2Type(int tacticsID)
    {
        // Uses the last two decimal digits of the ID: 10102 gives "02", which is 2, SignalFlare.
        // IDs with fewer than two digits make Substring throw ArgumentOutOfRangeException.
        string strTacticsID = tacticsID + string.Empty;
        string strType = strTacticsID.Substring(strTacticsID.Length - 2);
        return (ETacticsType)Convert.ToInt32(strType);
    }


    public SingleTacticsData GetTacticsDataByType(ETacticsType type)
    {
        // Returns the first owned tactic whose ID decodes to the type, or null if none does.
        foreach (var std in listPlayerAllTactics)
        {
            if (ConvertTacticsID2Type(std.dic.tacticsID) == type)
            {
                return std;
            }
        }
        return null;
    }

    public List<SingleTacticsData> GetPlayerAutoBattleTactics()
    {
        List<SingleTacticsData> list = new List<SingleTacticsData>();
        foreach (var std in listPlayerAllTactics)
        {
            if (IsTacticsCanUsedAutoBattle(std.dic.tacticsID))
            {
                list.Add(std);
            }
        }
        return list;
    }


    public DicTactics GetPlayerTactics(int id)
    {
        foreach (var std in listPlayerAllTactics)
        {
            if (std.dic.tacticsID == id)
            {
                return std.dic;
            }
        }
        return null;
    }

    /// <summary>
    /// 获取玩家的王国战术状态
    /// 包含所有的战术和由战术中心等级判断是否可解锁的战术
    /// </summary>
    /// <returns></returns>
    public List<SingleTacticsData> GetPlayerTacticsStatusList()
    {
        List<SingleTacticsData> list = new List<SingleTacticsData>();
        BuildingData.SingleBuildingData buildData = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.TacticsCenter);
        List<int> idList = new List<int>();
        // Owned tactics are copied into new objects marked unlocked, so changing the result leaves
        // listPlayerAllTactics as it is.
        foreach (var std in listPlayerAllTactics)
        {
            SingleTacticsData ts = new SingleTacticsData();
            ts.dic = std.dic;
            ts.IsUnlocked = true;
            list.Add(ts);
            idList.Add(std.dic.tacticsID);
        }

        // Adds each tactic the player doesn't own yet as a locked entry using its level-1 row.
        // Rows are skipped when their center level is 99 or more or their camp differs from the
        // player's. Adding the ID to idList also stops a later row with the same ID from being
        // added twice.
        foreach (DicTactics dt in LocalConfigManager.Instance.AllDicTactics.DataItems)
        {
            if (idList.Contains(dt.tacticsID))
            {//过滤已解锁的
                continue;
            }
            if (dt.requrieTacticsCenterLevel >= 99)
            {//过滤不能解锁的
                continue;
            }
            if (dt.tacticsLevel != 1)
            {//过滤所有的一级
                continue;
            }
            if (dt.campID != (int)PlayerData.Instance.playerRoleBase.campId)
            {//过滤阵营
                continue;
            }
            SingleTacticsData ts = new SingleTacticsData();
            ts.IsUnlocked = false;
            ts.dic = dt;
            list.Add(ts);
            idList.Add(dt.tacticsID);
        }
        return list;
    }

    /// <summary>
    /// 是否可以在自动战斗中使用
    /// </summary>
    /// <returns></returns>
    public bool IsTacticsCanUsedAutoBattle(int tacticsID)
    {
        var type = TacticsData.Instance.ConvertTacticsID2Type(tacticsID);
        switch (type)
        {
            // Five types can be used in auto battle; every other type, including Invalid, gives
            // false.
            case TacticsData.ETacticsType.Paratrooper:
            case TacticsData.ETacticsType.AircraftBomb:
            case TacticsData.ETacticsType.Flare:
            case TacticsData.ETacticsType.CarePackage:
            case TacticsData.ETacticsType.StunGrenades:
            return true;
            default:
            return false;
        }
    }

    public void SetUpgradeTactics(int tacticsID, int tacticsOp, int tacticsLevel, NetManager.RevCallBackWithPacket callback = null)
    {
        GUIRadar.Instance.Show();
        // Only op 2 captures the remaining seconds, read before the request is sent, for the
        // analytics record. Every other op uses 1.
        float left = tacticsOp == 2 && tacticsUpgradeData != null ? tacticsUpgradeData.leftTime : 1;
        // The analytics delegate is appended, so the caller's onSuccess runs first; if callback
        // was null, the result holds only this delegate.
        callback += delegate (Packet pn)
        {
            // The cost row is one level below the level sent: level 5 reads level 4's row. Level 1
            // clamps up to 1 and the upper bound is TopLevel.
            DicTactics dic = LocalConfigManager.Instance.getDicTactics(tacticsID, Mathf.Clamp(tacticsLevel - 1, 1, TacticsData.TopLevel));
            if (dic == null)
            {
                return;
            }
            string taticN = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000914, "升级{0}到{1}级"), LocalConfigManager.Instance.GetWordByID(dic.tacticsName), tacticsLevel);
            if (tacticsOp == 1)
            {
                // Starting an upgrade records its gold cost as spent; cancel, below, records the
                // same amount as returned.
                ThirdSDKManager.Instance.DoCountPlayerResource(-dic.tacticsConsumeGold, 0, 0, 0, 0, taticN);
            }
            else if (tacticsOp == 4)
            {
                taticN = LocalConfigManager.Instance.GetScriptWordByID(80000057, "取消") + taticN;
                ThirdSDKManager.Instance.DoCountPlayerResource(dic.tacticsConsumeGold, 0, 0, 0, 0, taticN);
            }
            else if (tacticsOp == 2)
            {
                taticN = LocalConfigManager.Instance.GetScriptWordByID(80001395, "加速完成") + taticN;
                // A speed-up covered by VIP free time is recorded as a zero-diamond spend;
                // otherwise the diamonds for the captured seconds are recorded as spent.
                if (GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeBuilding, (int)left))
                {
                    ThirdSDKManager.Instance.currSDKAgent.AnalystRoleWealth(true, UIUtil.ResourceId.Diamond, 0, taticN);
                }
                else
                {
                    int diamond = PlayerData.Instance.GetConsumeDiamond((int)left);
                    ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -diamond, taticN);
                }
            }
            else
            {
                // Ops other than 1, 2, 4 and 5 record nothing.
                if (tacticsOp != 5)
                {
                    return;
                }
                taticN = LocalConfigManager.Instance.GetScriptWordByID(80001396, "钻石立即完成") + taticN;
                int d = 0 - PlayerData.Instance.GetConsumeDiamond(dic.tacticsConsumeTime, dic.tacticsConsumeGold);
                ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, d, taticN);
            }
        };

        NetSender.Instance.TacticsUpdate(tacticsID, tacticsOp, tacticsLevel, delegate (Packet pak)
         {
             Tactics_Update_Res res = (Tactics_Update_Res)pak.data;
             var w = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TacticsCenter);
             if (res.errorCode == 10000)
             {

                 if (tacticsOp == 1)
                 {
                     // For level 1 this is Clamp(0, 1, 1), which gives 1; for level 5 it gives 4.
                     DicTactics dic = LocalConfigManager.Instance.getDicTactics(res.tacticsID, Mathf.Clamp(res.tacticsLevel - 1, 1, res.tacticsLevel));
                     w.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingProducing;
                     if (this.tacticsUpgradeData != null)
                     {
                         this.tacticsUpgradeData.currDicTactics = dic;
                         this.tacticsUpgradeData.ClearTimer();
                     }

                     if (res != null)
                     {
                         Player_Queue_Res.Player_Tactics pt = new Player_Queue_Res.Player_Tactics();
                         pt.tacticsID = res.tacticsID;
                         pt.tacticsLevel = res.tacticsLevel;
                         // isHelp is true when the player is not in a faction, so canHelp is true
                         // only for faction members.
                         pt.isHelp = !PlayerData.Instance.roleIsInFaction;
                         // endTime - startTime is stored as leftTime, which UpdateTimer divides by
                         // 1000 as milliseconds.
                         pt.leftTime = res.endTime - res.startTime;
                         tacticsUpgradeData.upgradeData = pt;
                         tacticsUpgradeData.canHelp = !pt.isHelp;
                         tacticsUpgradeData.UpdateTimer();
                     }
                     ObserverManager.Instance.Notify(ObserverManager.EType.TacticsUpgradeRefresh);
                 }
                 else if (tacticsOp == 2 || tacticsOp == 3 || tacticsOp == 4 || tacticsOp == 5)
                 {
                     // Speed-up, completion, cancel and op 5 all close the upgrade the same way.
                     TacticsUpgradeEnd(w, tacticsOp, tacticsID, tacticsLevel);
                 }
                 ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange);

                 // The caller's callback and the analytics delegate run only when the server
                 // accepts the request.
                 if (callback != null)
                 {
                     callback(pak);
                 }
             }
             else
             {
                 //刷新数据
                 NetSender.Instance.PlayerQueue(2, 3, 1, 2, 2);
             }
             // The radar shown at the start is hidden on both the success and the error path.
             GUIRadar.Instance.Hide();
         });
    }
    public void setTacticsUpgradeUpdate(Player_Queue_Res.Player_Tactics res)
    {
        if (tacticsUpgradeData != null)
        {
            // Any running timer is stopped first, so a new upgrade state never runs alongside an
            // old countdown.
            tacticsUpgradeData.ClearTimer();
        }
        if (res != null)
        {
            // Same level-minus-one lookup as in SetUpgradeTactics.
            tacticsUpgradeData.currDicTactics = LocalConfigManager.Instance.getDicTactics(res.tacticsID, Mathf.Clamp(res.tacticsLevel - 1, 1, res.tacticsLevel));
            tacticsUpgradeData.upgradeData = res;
            // Help is offered only when it hasn't been used yet and the player is in a faction.
            if (!res.isHelp && PlayerData.Instance.roleIsInFaction)
            {
                tacticsUpgradeData.canHelp = true;
            }
            else
            {
                tacticsUpgradeData.canHelp = false;
            }

            tacticsUpgradeData.UpdateTimer();
        }
        else
        {
            // A null queue entry means no upgrade is running. A tactics center that is unlocked
            // but still shown as producing is set back to normal, and its model is refreshed.
            BuildingData.SingleBuildingData data = null;
            if (buildingModel == null)
            {
                data = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.TacticsCenter);
            }
            else
            {
                data = buildingModel.buildingData;
            }
            if (data != null && data.buildingLockType == BuildingData.EBuildingLockType.BuildNormal && data.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)
            {
                data.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
                data.SetBuildingModelStatus();
            }

        }
        ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange, this);
        ObserverManager.Instance.Notify(ObserverManager.EType.TacticsUpgradeRefresh);
    }

    public void TacticsUpgradeEnd(BuildingControl buildingControl, int tacticsOp, int tacticsID, int tacticsLevel)
    {
        // The timer is cleared first, so the countdown stops even on the early returns below.
        tacticsUpgradeData.ClearTimer();
        if (buildingControl == null)
        {
            // Without a bound building, only the stored work type is reset; no effects are played
            // and no refresh notification is sent.
            var data = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.TacticsCenter);
            data.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
            return;
        }
        // Outside the Base state, the timer is cleared but the building display, rewards and
        // notification are skipped.
        if (GameStatusManager.Instance.currGameState != GameStatusManager.EGameState.Base)
        {
            return;
        }
        buildingControl.ShowTimer(false);
        buildingControl.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;

        // Cancel (op 4) grants no experience and shows no message.
        if (tacticsOp != 4)
        {
            DicTactics dic = LocalConfigManager.Instance.getDicTactics(tacticsID, tacticsLevel);
            DicTactics pre = LocalConfigManager.Instance.getDicTactics(tacticsID, tacticsLevel - 1);
            if (dic != null)
            {

                // Experience comes from the previous level's row when it exists; otherwise, for
                // example at level 1, from the reached level's row. The second argument is true
                // only for speed-up (op 2).
                if (pre != null)
                {
                    buildingControl.RewardExp(pre.getExp, tacticsOp == 2);
                }
                else
                {
                    buildingControl.RewardExp(dic.getExp, tacticsOp == 2);
                }
                string buildingN = LocalConfigManager.Instance.GetWordByID(dic.tacticsName);
                GUITips.Instance.ShowMessageOverHeadOf(buildingControl.transform, buildingN + LocalConfigManager.Instance.GetScriptWordByID(80000892, " 已升级至") + dic.tacticsLevel + LocalConfigManager.Instance.GetScriptWordByID(80000044, "级"), 100, UIUtil.Color32Define.Green);
                buildingControl.PlayEffects(BuildingControl.StateEffect.TacticsTechFinished);
            }

        }
        ObserverManager.Instance.Notify(ObserverManager.EType.TacticsUpgradeRefresh);
    }

    /// <summary>
    /// 是否有升级中的战术
    /// </summary>
    /// <param name="tacticsID"></param>
    /// <returns></returns>
    public bool IsUpgrading(int tacticsID)
    {
        bool isUpgrade = false;
        // Checked only when a timer exists; upgradeData is then expected to be set by the code
        // that started the timer.
        if (this.tacticsUpgradeData.upgradeTimer != null && this.tacticsUpgradeData.upgradeData.tacticsID == tacticsID)
        {
            //已经有升级中的战术且和点的战术ID一致
            isUpgrade = true;
        }
        return isUpgrade;
    }

    public void BindBuildingModel()
    {
        var building = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TacticsCenter);
        this.buildingModel = building;
        // When an upgrade was already running before the building was bound, this puts back its
        // producing state and timer display.
        if (this.tacticsUpgradeData.upgradeData != null && this.tacticsUpgradeData.upgradeTimer != null)
        {
            this.buildingModel.WorkType = BuildingData.EBuildingWorkType.BuildingProducing;
            building.ShowTimer(true);
        }
    }

    /// <summary>
    /// 获取升级至下一等级对应的熟练度
    /// </summary>
    /// <param name="tacticsLevel"></param>
    /// <returns></returns>
    public int GetLevelUpDegree(int tacticsLevel)
    {
        // Gives 2 × level − 1, clamped to 1..100: level 3 gives 5, level 0 gives 1, and level 60
        // or above gives 100.
        return Mathf.Clamp(tacticsLevel * 2 - 1, 1, 100);
    }
    #endregion

}
