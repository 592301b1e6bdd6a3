/*
 * Keeps the client-side record of the player's army and changes it from server replies. It tracks
 * owned units, unlocked and locked units per building, the production queue of each building, the
 * one running unit upgrade, and a queue of finished units waiting to be shown. Server snapshots
 * arrive through the Set...Update methods, which merge or replace these lists and restart
 * countdown timers. Player actions send NetSender requests, apply the results in reply handlers
 * and notify ObserverManager so views redraw. The nested production and upgrade types own the
 * timers and send the completion request when a countdown ends. The static and type helpers
 * classify units by type and subtype for battle rules and icons.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using rennotia;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Each nested type reaches shared state through ArmyData.Instance, which returns GameDataManager's
/// armyData field. Code inside a nested object therefore works on that instance and not on
/// whichever ArmyData created the object.
/// </summary>
public class ArmyData : GameData
{
    /// <summary>
    /// Upper bound used when clamping unit levels for config lookups in SetUpgradeBattleUnit.
    /// UnitClassStarInfo.IsUnitStarTopGroup also compares star levels against it.
    /// </summary>
    public const int TopLevel = 20;

    //singel battle unit produce data
    public List<SingleBattleUnitProduce> listBattleUnitProduce;
    /// <summary>
    /// Units that have finished and wait to be shown. Timer completion, speed-ups and
    /// SetBattleUnitModelJustProduced add to it, and the GameStatusChange handler in the
    /// constructor empties it.
    /// </summary>
    public Queue<BattleUnitJustProduce> listBattleUnitJustProduce;
    /// <summary>
    /// The single upgrade slot shared by all units. IsUpdating, BindBuildingModel and
    /// BattleUnitUpgradeEnd read its timer reference to tell whether an upgrade is running.
    /// </summary>
    public BattleUnitUpgradeData battleUnitUpgradeData;
    private List<BattleUnitDataElite> listUnitElite;
    /// <summary>
    /// Owned units, where storageNum is the count held in store. SetPlayerBattleUnitsOwnedUpdate
    /// swaps this list for a new one, so a reference to the old list stops reflecting later
    /// updates.
    /// </summary>
    public List<BattleUnitEncapsulationData> listPlayerBattleUnitOwned;
    /// <summary>
    /// Replaced in full by SetLockedBattleUnitUpdate each time a locked list arrives.
    /// </summary>
    public List<BattleUnitEncapsulationData> listLockedBattleUnitData;
    /// <summary>
    /// Holds one entry per pair of unit and building, so the same unit ID can appear more than
    /// once. SetUnlockedBattleUnitUpdate only adds or updates entries in it.
    /// </summary>
    public List<BattleUnitEncapsulationData> listUnlockedBattleUnitData;

    public ArmyData()
    {
        // Every list and the upgrade slot are created here, so the getters below can iterate
        // before any server data has arrived.
        listUnitElite = new List<BattleUnitDataElite>();
        listPlayerBattleUnitOwned = new List<BattleUnitEncapsulationData>();
        listLockedBattleUnitData = new List<BattleUnitEncapsulationData>();
        listUnlockedBattleUnitData = new List<BattleUnitEncapsulationData>();
        listBattleUnitProduce = new List<SingleBattleUnitProduce>();
        listBattleUnitJustProduce = new Queue<BattleUnitJustProduce>();
        battleUnitUpgradeData = new BattleUnitUpgradeData();

        // Registration happens only if ObserverManager already exists when ArmyData is built.
        // Otherwise no handler is registered, and the just-produced queue keeps its entries across
        // game status changes.
        if (ObserverManager.Instance)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.GameStatusChange, delegate(object[] pram)
            {
                // Finished units waiting for display are dropped on any game status change, so
                // they are not shown in a scene other than the one they were produced for.
                listBattleUnitJustProduce.Clear();
            });
        }
    }

    public static ArmyData Instance
    {
        get
        {
            return GameDataManager.Instance.armyData;
        }
    }

    /// <summary>
    /// True when any owned entry exists, even if every entry has storageNum 0. Use
    /// PlayerBattleUnitAbsoluteCount to count the units actually stored.
    /// </summary>
    public bool PlayerHasBattleUnits
    {
        get
        {
            if (listPlayerBattleUnitOwned.Count > 0)
            {
                return true;
            }
            return false;
        }
    }

    public int PlayerBattleUnitAbsoluteCount
    {
        get
        {
            // Adds storageNum over all owned entries. For example, entries holding 3 and 5 give 8.
            int count = 0;
            foreach (BattleUnitEncapsulationData unit in listPlayerBattleUnitOwned)
            {
                count += unit.storageNum;
            }
            return count;
        }
    }

    /// <summary>
    /// Returns one element per stored unit, so an entry with storageNum 3 adds its UnitData three
    /// times, all the same object. An empty types array gives an empty list. EType.All is 0 and
    /// matches only entries whose type is 0.
    /// </summary>
    public List<BattleUnitData> GetPlayerStoreBattleUnitByType(params EType[] types)
    {
        List<BattleUnitData> result = new List<BattleUnitData>();
        foreach (BattleUnitEncapsulationData unit in listPlayerBattleUnitOwned)
        {
            foreach (EType t in types)
            {
                if (unit.type == (int)t && unit.storageNum > 0)
                {
                    for (int i = 0; i < unit.storageNum; i++)
                    {
                        result.Add(unit.UnitData);
                    }
                    // Once a type matches, the entry is not checked against the remaining types.
                    // This keeps a repeated EType in types from adding the same entry twice.
                    break;
                }
            }
        }
        return result;
    }

    public bool IsRunoutoffTroops(rennotia.DicBattleUnit buttleUnit)
    {
        // Passes the config's troop cost for one unit of this kind to IsRunoutTroops.
        return IsRunoutTroops(buttleUnit.costTroops);
    }

    public bool IsRunoutTroops(int costTroops)
    {
        // Reads through Instance, the ArmyData held by GameDataManager, so the total comes from
        // that object's lists.
        int power = Instance.GetPlayerBattleUnitPower();
        int limit = PlayerData.Instance.GetResourceLimit(UIUtil.ResourceId.Troop);
        // Reaching the limit exactly is allowed. For example, power 94, cost 6 and limit 100 gives
        // 100, which is not over the limit; a cost of 7 gives 101 and returns true.
        if (power + costTroops > limit)
        {
            return true;
        }
        return false;
    }

    public int GetPlayerBattleUnitPower()
    {
        // Counts troop power for stored units and for queued units, each weighted by its config's
        // costTroops. For example, 3 stored units of cost 2 plus 4 queued units of cost 5 give 6 +
        // 20 = 26.
        int power = 0;
        foreach (BattleUnitEncapsulationData unit in listPlayerBattleUnitOwned)
        {
            power += unit.storageNum * unit.DicBattleUnitData.costTroops;
        }
        foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
        {
            // produceNum includes manual changes not yet sent, so a batch the player is still
            // editing already counts toward the troop limit.
            power += produce.produceNum * produce.dicBattlUnit.costTroops;
        }
        return power;
    }

    public int GetProducingBattleUnitPower()
    {
        int power = 0;
        foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
        {
            // Null entries and entries without config are skipped, so a partly built entry adds
            // nothing.
            if (produce != null && produce.dicBattlUnit != null)
            {
                power += produce.dicBattlUnit.costTroops * produce.produceNum;
            }
        }
        return power;
    }

    public int GetStoreUnitPower()
    {
        int power = 0;
        foreach (BattleUnitEncapsulationData unit in listPlayerBattleUnitOwned)
        {
            // The stored part of GetPlayerBattleUnitPower on its own. DicBattleUnitData reloads
            // config when the unit's level has changed.
            power += unit.DicBattleUnitData.costTroops * unit.storageNum;
        }
        return power;
    }

    public SingleBattleUnitProduce GetSingleProduceData(int buildID, int unitID)
    {
        // Linear search on the pair of building and unit. It returns the first match, or null when
        // that unit is not queued in that building.
        for (int i = 0; i < listBattleUnitProduce.Count; i++)
        {
            if (listBattleUnitProduce[i].produceData.battleUnitID == unitID && listBattleUnitProduce[i].produceData.buildingID == buildID)
            {
                return listBattleUnitProduce[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Rebuilds the production list from a server queue snapshot. Entries the server reports
    /// finished or with no units are never created, but an existing entry is kept and updated.
    /// Entries the player is editing by hand always survive, even when the snapshot omits them.
    /// </summary>
    public void SetBattleUnitProduceUpdate(List<rennotia.Player_Queue_Res.Player_Battle_Unit_Queue> list)
    {
        // The count alone decides between merging the snapshot and clearing everything except
        // entries under manual editing.
        if (list.Count > 0)
        {
            // Buildings whose timed entry has already been picked in this pass.
            List<int> recordedBuildings = new List<int>();
            // During the loop this collects only newly created entries. Existing entries join it
            // in the second loop.
            List<SingleBattleUnitProduce> newList = new List<SingleBattleUnitProduce>();
            foreach (rennotia.Player_Queue_Res.Player_Battle_Unit_Queue data in list)
            {
                // Matched on the same pair of unit and building that GetSingleProduceData uses, so
                // one building queues each unit at most once locally.
                SingleBattleUnitProduce produce = listBattleUnitProduce.Find(f => f.produceData.battleUnitID == data.battleUnitID && f.produceData.buildingID == data.buildingID);
                if (produce == null && (data.isFinished || data.produceNum < 1))
                {
                    continue;
                }

                bool isNew = false;
                if (produce == null)
                {
                    // The new entry's Root prefers the owned wrapper and falls back to the
                    // unlocked one with this ID. Costs reported later for analytics come from that
                    // wrapper.
                    BattleUnitEncapsulationData unit = GetPlayerBattleUnit(data.battleUnitID);
                    if (unit == null)
                    {
                        unit = GetUnlockedBattleUnitByID(data.battleUnitID);
                    }
                    produce = new SingleBattleUnitProduce(unit);
                    // Links the entry to the building data whose work state and timer display the
                    // entry drives.
                    produce.SingleBuildingData = BuildingData.Instance.GetSingleBuildingData(data.buildingID);
                    produce.produceData = data;
                    isNew = true;
                }
                else
                {
                    // The matched entry takes the new row, with its new count, remaining time and
                    // finished flag. Its timer is restarted in the last loop.
                    produce.produceData = data;
                }

                // Only the first queue entry per building runs a live timer; the building produces
                // one unit at a time, so later entries for the same building only wait. The order
                // in the snapshot decides which entry is first.
                if (recordedBuildings.Contains(data.buildingID))
                {
                    produce.isNeedTimerRecord = false;
                }
                else
                {
                    produce.isNeedTimerRecord = true;
                    recordedBuildings.Add(data.buildingID);
                }

                if (isNew)
                {
                    // Only new entries are collected here, because every old entry passes through
                    // the carry-over loop below.
                    newList.Add(produce);
                }
            }

            // Old entries are carried over unless they were released. An entry that was just
            // updated is not released, because UpdateTimer below clears IsReleased. An existing
            // entry that was matched above is therefore added to newList here, not in the loop
            // above.
            foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
            {
                // Entries in manual editing are kept even when released, so the player's pending
                // count survives the refresh.
                if (produce.isProduceNumManual)
                {
                    newList.Add(produce);
                }
                else if (produce.IsReleased)
                {
                    // Released entries that are not under manual editing are dropped. StopTimer
                    // also sets their building back to normal and hides the timer display.
                    produce.StopTimer();
                }
                else
                {
                    // Old entries that are not released stay, even when this snapshot no longer
                    // lists them.
                    newList.Add(produce);
                }
            }
            // Timers are restarted only after the list swap, so each entry's isNeedTimerRecord
            // already reflects this snapshot.
            listBattleUnitProduce = newList;

            foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
            {
                // Clears IsReleased and restarts the countdown. Only an entry flagged as timed and
                // holding time left on the server gets a running timer.
                produce.UpdateTimer();
            }
        }
        else
        {
            // An empty snapshot means nothing is queued on the server. Every timer stops except
            // those of entries in manual batch editing, which keep the player's pending count.
            List<SingleBattleUnitProduce> manualList = new List<SingleBattleUnitProduce>();
            foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
            {
                if (produce.isProduceNumManual)
                {
                    // Entries in manual batch editing keep their timers and pending counts as they
                    // are.
                    manualList.Add(produce);
                }
                else
                {
                    // Non-manual entries are released and their buildings set back to normal.
                    produce.StopTimer();
                }
            }
            listBattleUnitProduce = manualList;
        }

        // Both notifications fire on either branch, so the production panel and the troop supply
        // views redraw after any snapshot.
        ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitProduceRefresh);
        ObserverManager.Instance.Notify(ObserverManager.EType.BattleArmySupply);
    }

    /// <summary>
    /// Speeds up every entry queued in one building with a single construct request. The finished
    /// units are shown only if the reply code is 10000.
    /// </summary>
    public void SetBattleUnitProduceAcceleration(int buildingID)
    {
        // Entries to show as just produced are built before the request, from counts held now.
        // They are queued only when the server returns 10000.
        List<BattleUnitJustProduce> tmplistJust = new List<BattleUnitJustProduce>();
        foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
        {
            // Entries of other buildings are left untouched.
            if (produce.produceData.buildingID != buildingID)
            {
                continue;
            }

            // Marks the entry released and stops its countdown before the request. The loop below
            // reads produceData.produceNum, the server count, so manual additions not yet sent are
            // not shown as produced.
            produce.OnAcceleration();
            // For example, an entry with 3 queued units adds three display records, all with the
            // same building, unit and level.
            for (int i = 0; i < produce.produceData.produceNum; i++)
            {
                BattleUnitJustProduce tmpJust = new BattleUnitJustProduce();
                tmpJust.buildingID = produce.produceData.buildingID;
                tmpJust.battleUnitID = produce.produceData.battleUnitID;
                tmpJust.battleUnitLevel = produce.produceData.unitLevel;
                tmplistJust.Add(tmpJust);
            }
        }

        // The radar stays visible until the reply handler hides it, whatever the reply code.
        GUIRadar.Instance.Show();
        NetSender.Instance.Battle_Unit_Construct_Req(buildingID, 0, 0, 2, delegate(Packet pak)
        {
            Battle_Unit_Construct_Res p = (Battle_Unit_Construct_Res)pak.data;
            // On any other code nothing is queued for display. The entries stay marked released,
            // so a later production snapshot drops them.
            if (p.errorCode == 10000)
            {
                foreach (BattleUnitJustProduce just in tmplistJust)
                {
                    listBattleUnitJustProduce.Enqueue(just);
                }
                ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitJustProduced);
                // Also sends the upgrade refresh, so views that depend on unit counts redraw
                // together.
                ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitUpgradeRefresh);
            }
            GUIRadar.Instance.Hide();
        });
    }

    /// <summary>
    /// Speeds up the queues of all buildings with one supply request. The diamond cost used for
    /// analytics is estimated locally from the timers before the request is sent.
    /// </summary>
    public void SetBattleUnitProduceAcceleration(NetManager.RevCallBack callBack)
    {
        // The list is copied before sending because the reply handler may run after
        // listBattleUnitProduce has been swapped out by a refresh.
        List<SingleBattleUnitProduce> tempList = new List<SingleBattleUnitProduce>();
        tempList.AddRange(listBattleUnitProduce);

        // Seconds summed over all entries, read later by the analytics callback.
        float time = 0;
        foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
        {
            if (produce.isNeedTimerRecord)
            {
                // For the timed entry, the remaining seconds of the current unit plus full build
                // time for each unit after it. For example, leftTime 12, consumeTime 30 and 3
                // units gives 12 + 30*2 = 72 seconds. Waiting entries count every unit at full
                // time.
                time += produce.leftTime + (produce.produceNum > 1 ? produce.dicBattlUnit.consumeTime * (produce.produceNum - 1) : 0);
            }
            else
            {
                // A waiting entry has no live timer, so each of its units counts at full build
                // time. For example, 4 units at 25 seconds add 100.
                time += produce.dicBattlUnit.consumeTime * produce.produceNum;
            }
            // Called after the entry's time has been read. It stops the timer and marks the entry
            // released.
            produce.OnAcceleration();
        }

        // The analytics report is appended to the caller's callback, so it runs after a reply
        // whatever the error code, since callBack is invoked unconditionally below.
        callBack += () =>
        {
            string accelerateStr = LocalConfigManager.Instance.GetScriptWordByID(80001359, "加速完成快速补兵");
            // time is the estimate for the whole queue, collected before the request is sent.
            ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -PlayerData.Instance.GetConsumeDiamond((int)time, 0), accelerateStr);
        };

        NetSender.Instance.BattleArmySupplyReq(2, delegate(Packet p)
        {
            Semiautomatic_Supplement_Option_Res res = p.data as Semiautomatic_Supplement_Option_Res;
            if (res.errorCode == 10000)
            {
                foreach (SingleBattleUnitProduce produce in tempList)
                {
                    // Uses the server count in produceData, since OnAcceleration cleared any
                    // manual part. If the building model is null, SetBattleUnitModelJustProduced
                    // picks the camp or factory by unit type.
                    Instance.SetBattleUnitModelJustProduced(produce.dicBattlUnit, produce.produceData.produceNum, produce.SingleBuildingData.buildingModel);
                }
                // Supply views redraw before the just-produced view, and only if the reply code is
                // 10000.
                ObserverManager.Instance.Notify(ObserverManager.EType.BattleArmySupply);
                ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitJustProduced);
            }
            if (callBack != null)
            {
                callBack();
            }
        });
    }

    public List<BattleUnitEncapsulationData> GetUnlockedBattleUnit(int buildingID)
    {
        // Lists unlocked entries for one building. A unit unlocked in several buildings appears
        // once for each building.
        List<BattleUnitEncapsulationData> result = new List<BattleUnitEncapsulationData>();
        foreach (BattleUnitEncapsulationData unit in listUnlockedBattleUnitData)
        {
            if (unit.unitMesData.buildingID == buildingID)
            {
                result.Add(unit);
            }
        }
        return result;
    }

    public BattleUnitEncapsulationData GetUnlockedBattleUnitByID(int unitID)
    {
        // Returns the first unlocked entry with this ID, whichever building it belongs to.
        foreach (BattleUnitEncapsulationData unit in listUnlockedBattleUnitData)
        {
            if (unit.battleUnitId == unitID)
            {
                return unit;
            }
        }
        return null;
    }

    public bool IsUnlockedBattleUnit(int unitID)
    {
        // The same search as GetUnlockedBattleUnitByID, returning only whether an entry was found.
        foreach (BattleUnitEncapsulationData unit in listUnlockedBattleUnitData)
        {
            if (unit.battleUnitId == unitID)
            {
                return true;
            }
        }
        return false;
    }

    public List<BattleUnitEncapsulationData> GetLockedBattleUnit(int buildingID)
    {
        List<BattleUnitEncapsulationData> result = new List<BattleUnitEncapsulationData>();
        // Locked entries come from unlock messages, so unitMesData is set on each one this class
        // builds.
        foreach (BattleUnitEncapsulationData unit in listLockedBattleUnitData)
        {
            if (unit.unitMesData.buildingID == buildingID)
            {
                result.Add(unit);
            }
        }
        return result;
    }

    public BattleUnitEncapsulationData GetLockedBattleUnitByID(int UnitID)
    {
        // Matches on unitMesData's ID, unlike the unlocked lookup by ID, which reads battleUnitId.
        foreach (BattleUnitEncapsulationData unit in listLockedBattleUnitData)
        {
            if (unit.unitMesData.battleUnitID == UnitID)
            {
                return unit;
            }
        }
        return null;
    }

    public List<SingleBattleUnitProduce> GetProducingBattleUnit(int buildingID)
    {
        // Returns every queued entry of one building in list order. The first one flagged
        // isNeedTimerRecord is the one counting down.
        List<SingleBattleUnitProduce> result = new List<SingleBattleUnitProduce>();
        foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
        {
            if (produce.produceData.buildingID == buildingID)
            {
                result.Add(produce);
            }
        }
        return result;
    }

    public SingleBattleUnitProduce GetProducingBattleUnit(int buildingID, int unitID)
    {
        // Same key as GetSingleProduceData, matched on building first.
        foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
        {
            if (produce.produceData.buildingID == buildingID && produce.produceData.battleUnitID == unitID)
            {
                return produce;
            }
        }
        return null;
    }

    /// <summary>
    /// Cancels every entry in one building. The refund of gold and oil for analytics is totalled
    /// from produceNum before OnCancel clears the manual count, so it includes units added by hand.
    /// </summary>
    public void SetBattleUnitProducingCancel(int buildingID, NetManager.RevCallBackWithPacket callback = null)
    {
        // The radar is hidden only inside the reply handler.
        GUIRadar.Instance.Show();
        int gold = 0;
        int oil = 0;
        foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
        {
            if (produce.produceData.buildingID != buildingID)
            {
                continue;
            }
            // Costs come from Root's config at its current level, times produceNum including
            // manual additions. For example, gold 50 with 4 units gives 200.
            gold += produce.Root.DicBattleUnitData.consumeGold * produce.produceNum;
            oil += produce.Root.DicBattleUnitData.consumeOil * produce.produceNum;
            // Only marks the entry released and clears the manual count. StopTimer runs on the
            // entry when the next production snapshot drops it.
            produce.OnCancel();
        }

        // Attached to the caller's callback, so it runs only when the server returns 10000.
        callback += delegate(Packet p)
        {
            // The building is looked up when the reply arrives, to put its name into the analytics
            // text.
            BuildingData.SingleBuildingData building = BuildingData.Instance.GetSingleBuildingData(buildingID);
            string cancelStr = LocalConfigManager.Instance.GetScriptWordByID(80000057, "取消") + building.buildingName + LocalConfigManager.Instance.GetScriptWordByID(80001313, "兵种生产");
            ThirdSDKManager.Instance.DoCountPlayerResource(gold, 0, oil, 0, 0, cancelStr);
        };

        // The construct request covers the whole building, so unit ID and level are sent as 0.
        NetSender.Instance.Battle_Unit_Construct_Req(buildingID, 0, 0, 6, delegate(Packet pak)
        {
            Battle_Unit_Construct_Res res = (Battle_Unit_Construct_Res)pak.data;
            // The caller's delegate and the analytics step run together, and only when the reply
            // code is 10000. For any other code neither runs, though the entries stay released
            // locally.
            if (res.errorCode == 10000 && callback != null)
            {
                callback(pak);
            }
            GUIRadar.Instance.Hide();
        });
    }

    /// <summary>
    /// unitOp selects the action: 1 starts an upgrade, 2 to 5 end it in some way, handled by
    /// BattleUnitUpgradeEnd; 5 is reported as a diamond upgrade and 4 skips the reward effects. The
    /// return value is always 10001, because the reply arrives asynchronously after the method has
    /// returned.
    /// </summary>
    public int SetUpgradeBattleUnit(int battleUnitID, int unitLevel, int unitOp, NetManager.RevCallBackWithPacket callback = null)
    {
        int retCode = 10001;
        GUIRadar.Instance.Show();

        // Added to the caller's callback, so analytics run after it and receive the same packet.
        // Both run only inside the 10000 branch below.
        callback += delegate(Packet p)
        {
            // Config data for the level below the target is used. It is clamped to 1..TopLevel, so
            // a target level of 1 reads level 1. For example, target 6 reads level 5, whose
            // upgrade cost is reported.
            DicBattleUnit dic = LocalConfigManager.Instance.GetDicBattleUnitByID(battleUnitID, Mathf.Clamp(unitLevel - 1, 1, TopLevel));
            // A missing config skips the analytics report and changes nothing else.
            if (dic == null)
            {
                return;
            }
            if (unitOp == 1)
            {
                string upgradeStr = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000914, "升级{0}到{1}级"), LocalConfigManager.Instance.GetWordByID(dic.nameInCh), unitLevel);
                // Reports the gold spent on starting the upgrade as a negative amount.
                ThirdSDKManager.Instance.DoCountPlayerResource(-dic.updateConsumeGold, 0, 0, 0, 0, upgradeStr);
            }
            else if (unitOp == 5)
            {
                string upgradeStr = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001389, "钻石直接升级{0}到{1}级"), LocalConfigManager.Instance.GetWordByID(dic.nameInCh), unitLevel);
                // The diamond cost is priced from the config's upgrade time and gold, the same
                // pair that paying with diamonds replaces.
                ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -PlayerData.Instance.GetConsumeDiamond(dic.updateConsumeTime, dic.updateConsumeGold), upgradeStr);
            }
        };

        NetSender.Instance.Battle_Unit_Update_Req(battleUnitID, unitLevel, unitOp, delegate(Packet pak)
        {
            Battle_Unit_Update_Res res = (Battle_Unit_Update_Res)pak.data;
            retCode = res.errorCode;
            // Looked up before the code check, because both the start branch and the end branch
            // use the unit center's control.
            BuildingControl building = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.UnitCenter);
            if (res.errorCode == 10000)
            {
                if (unitOp == 1)
                {
                    // The clamp's upper bound is the level itself, so level 1 still reads level 1.
                    DicBattleUnit dic = LocalConfigManager.Instance.GetDicBattleUnitByID(res.battleUnitID, Mathf.Clamp(res.unitLevel - 1, 1, res.unitLevel));
                    // The unit center shows as producing while the upgrade runs, so its model
                    // shows the timer.
                    building.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingProducing;
                    if (battleUnitUpgradeData != null)
                    {
                        battleUnitUpgradeData.currDicBattleUnit = dic;
                        // Stops any earlier countdown before UpdateTimer builds a new timer from
                        // the row below.
                        battleUnitUpgradeData.ClearTimer();
                    }

                    rennotia.Player_Queue_Res.Battle_Unit_Update update = new rennotia.Player_Queue_Res.Battle_Unit_Update();
                    update.battleUnitID = res.battleUnitID;
                    update.unitLevel = res.unitLevel;
                    // Server times are in milliseconds. UpdateTimer divides by 1000.
                    update.leftTime = res.endTime - res.startTime;
                    // Help is marked as already used when the player is in no faction, so canHelp
                    // ends up true only for faction members.
                    update.isHelp = !PlayerData.Instance.roleIsInFaction;
                    // The row is built from the reply rather than fetched, so the countdown starts
                    // without a queue request.
                    battleUnitUpgradeData.upgradeData = update;
                    battleUnitUpgradeData.canHelp = !update.isHelp;
                    // Starts the countdown in seconds, marks the unit center producing again and
                    // notifies BuildingStateChange.
                    battleUnitUpgradeData.UpdateTimer();

                    ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitUpgradeRefresh);
                }
                else if (unitOp == 2 || unitOp == 3 || unitOp == 4 || unitOp == 5)
                {
                    // Ends the upgrade locally: stops the timer, resets the building and plays the
                    // reward effects except for op 4.
                    BattleUnitUpgradeEnd(building, unitOp, battleUnitID, unitLevel);
                }
                // BuildingStateChange is sent for every op accepted with 10000, before the
                // caller's callback runs.
                ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange);
                if (callback != null)
                {
                    callback(pak);
                }
            }
            else
            {
                // After a failed request the queue is reloaded from the server, so the local
                // upgrade state does not drift.
                NetSender.Instance.PlayerQueue(2, 3, 2, 2, 1, null);
            }
            GUIRadar.Instance.Hide();
        });
        return retCode;
    }

    /// <summary>
    /// Applies the server's upgrade queue. Null means no upgrade is running: the unit center drops
    /// back to normal only when it is built and shown as producing.
    /// </summary>
    public void setBattleUnitUpgradeUpdate(rennotia.Player_Queue_Res.Battle_Unit_Update res)
    {
        // Any running countdown is stopped before the new row is applied or the slot is cleared.
        if (battleUnitUpgradeData != null)
        {
            // ClearTimer stops the timer but keeps the reference. A non-null upgradeTimer is read
            // elsewhere as an upgrade running, which is why the null branch sets it to null.
            battleUnitUpgradeData.ClearTimer();
        }

        if (res != null)
        {
            // Expects battleUnitUpgradeData to be set, as the constructor does.
            battleUnitUpgradeData.upgradeData = res;
            // Help is offered only to a faction member whose upgrade has not used help yet.
            if (!res.isHelp && PlayerData.Instance.roleIsInFaction)
            {
                battleUnitUpgradeData.canHelp = true;
            }
            else
            {
                battleUnitUpgradeData.canHelp = false;
            }
            // The same lookup of the level below as in the start branch of SetUpgradeBattleUnit,
            // so analytics name the right cost.
            DicBattleUnit dic = LocalConfigManager.Instance.GetDicBattleUnitByID(res.battleUnitID, Mathf.Clamp(res.unitLevel - 1, 1, res.unitLevel));
            battleUnitUpgradeData.currDicBattleUnit = dic;
            battleUnitUpgradeData.UpdateTimer();
        }
        else
        {
            BuildingData.SingleBuildingData buildingData = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.UnitCenter);
            // Only a unit center that is built and marked producing is reset. Buildings in other
            // work states, such as one under construction, keep their state.
            if (buildingData != null && buildingData.buildingLockType == BuildingData.EBuildingLockType.BuildNormal && buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)
            {
                buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
                buildingData.SetBuildingModelStatus();
            }
            // With the reference cleared and the time zero, IsUpdating, IsAnyUnitUpdating and
            // BindBuildingModel treat the slot as idle.
            battleUnitUpgradeData.upgradeTimer = null;
            battleUnitUpgradeData.leftTime = 0;
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitUpgradeRefresh);
    }

    /// <summary>
    /// Ends an upgrade locally. The timer is always stopped first, so IsUpdating turns false even
    /// when the steps after it return early.
    /// </summary>
    public void BattleUnitUpgradeEnd(BuildingControl buildingControl, int unitOp, int battleUnitID, int unitLevel)
    {
        if (battleUnitUpgradeData.upgradeTimer != null)
        {
            TimeManager.Instance.StopTimer(battleUnitUpgradeData.upgradeTimer);
            battleUnitUpgradeData.upgradeTimer = null;
        }

        // Without a building control only the data state is reset; there is no model to update.
        if (buildingControl == null)
        {
            // Only the data record is reset, found by function type; no timer display or effect is
            // touched.
            BuildingData.SingleBuildingData buildingData = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.UnitCenter);
            buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
            return;
        }

        // Effects, sound and the notification run only in the base scene, where the building model
        // is shown.
        if (GameStatusManager.Instance.currGameState != GameStatusManager.EGameState.Base)
        {
            // Outside the base scene the control keeps its work type and timer display. The
            // BattleUnitUpgradeRefresh notification at the end is skipped too.
            return;
        }

        buildingControl.ShowTimer(false);
        buildingControl.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
        // Op 4 gets no experience reward, effect or sound; every other op does. The reward reads
        // the config of the level below, as the upgrade cost does.
        if (unitOp != 4)
        {
            // Level 1 reads itself and higher levels read the level below. For example, level 6
            // reads level 5's reward experience.
            DicBattleUnit dic = LocalConfigManager.Instance.GetDicBattleUnitByID(battleUnitID, unitLevel > 1 ? unitLevel - 1 : unitLevel);
            if (dic != null)
            {
                // The second argument is true only for op 2.
                buildingControl.RewardExp(dic.updateRewardExp, unitOp == 2);
                // The effect needs config, so a missing config skips both the reward and the
                // effect but not the sound.
                buildingControl.PlayEffects(BuildingControl.StateEffect.TacticsTechFinished);
            }
            // The sound plays for every op but 4, even when the config was missing.
            SoundManager.Instance.PlayUnitLevelUpEnd();
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitUpgradeRefresh);
    }

    public bool IsUpdating(int battleUnitID)
    {
        bool updating = false;
        // True only while a timer reference exists and the running upgrade is for this unit ID.
        // For other IDs, or with no upgrade, it is false.
        if (battleUnitUpgradeData.upgradeTimer != null && battleUnitUpgradeData.upgradeData.battleUnitID == battleUnitID)
        {
            updating = true;
        }
        return updating;
    }

    public void BindBuildingModel()
    {
        // Applies a running upgrade to the unit center's control: producing work type and timer
        // shown. With no timer reference the control is left alone.
        if (battleUnitUpgradeData != null && battleUnitUpgradeData.upgradeTimer != null)
        {
            BuildingControl building = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.UnitCenter);
            building.WorkType = BuildingData.EBuildingWorkType.BuildingProducing;
            building.ShowTimer(true);
        }
    }

    public int GetCountBattleUnit(int battleUnitID)
    {
        // An empty list returns 0 at once.
        if (listPlayerBattleUnitOwned == null || listPlayerBattleUnitOwned.Count == 0)
        {
            return 0;
        }
        int count = 0;
        foreach (BattleUnitEncapsulationData unit in listPlayerBattleUnitOwned)
        {
            // Several entries with the same ID are all added up.
            if (unit.battleUnitId == battleUnitID)
            {
                count += unit.storageNum;
            }
        }
        return count;
    }

    public void DisPatchUnit(int battleUnitID, int unitLevel, int disPthNum = 1)
    {
        GUIRadar.Instance.Show();
        // Dismisses disPthNum units of one type. The owned list is not changed here; the base
        // models are removed and observers told, and the owned list itself changes with the next
        // server update.
        NetSender.Instance.Battle_Unit_Dispath(battleUnitID, unitLevel, disPthNum, delegate(Packet p)
        {
            Battle_Unit_Dispatch_Res res = (Battle_Unit_Dispatch_Res)p.data;
            // The radar is hidden before the code is checked, so it closes on any reply.
            GUIRadar.Instance.Hide();
            if (res.errorCode == 10000)
            {
                BaseUnitSquareControl.Instance.RequreDeleteUnitModel(battleUnitID, disPthNum);
                ObserverManager.Instance.Notify(ObserverManager.EType.BattleArmySupply);
                // Analytics take the config from the unlocked entry with this ID. If the unit is
                // not unlocked, no report is sent.
                BattleUnitEncapsulationData unit = Instance.GetUnlockedBattleUnitByID(battleUnitID);
                if (unit != null)
                {
                    // Reports the cost of one unit from the config at the unlocked entry's level.
                    ThirdSDKManager.Instance.DoCountPlayerResource(unit.DicBattleUnitData.consumeGold, unit.DicBattleUnitData.consumeIron, unit.DicBattleUnitData.consumeOil, 0, 0, LocalConfigManager.Instance.GetScriptWordByID(80000142, "遣散") + LocalConfigManager.Instance.GetWordByID(unit.DicBattleUnitData.nameInCh));
                }
            }
        });
    }

    /// <summary>
    /// Total remaining production seconds over all buildings, using the same rule as the speed-up
    /// estimate: the timed entry gives its live leftTime plus full time for each remaining unit,
    /// and waiting entries give full time for every unit. Finished entries and those the server
    /// reports with no time are skipped.
    /// </summary>
    public float GetBattleUnitProduceAllTime()
    {
        float total = 0;
        foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
        {
            if (produce == null)
            {
                continue;
            }
            // The skip tests the server's leftTime, so an entry whose snapshot says 0 adds
            // nothing, even with units still queued.
            if (produce.produceData.leftTime <= 0 || produce.produceData.isFinished)
            {
                continue;
            }
            if (produce.isNeedTimerRecord)
            {
                // For example, 12 seconds left on the live timer, consumeTime 30 and 3 units give
                // 12 + 60 = 72. Counts come from produceData.produceNum, so manual edits not yet
                // sent are left out.
                total += produce.leftTime;
                total += produce.produceData.consumeTime * (produce.produceData.produceNum - 1);
            }
            else
            {
                // A waiting entry counts all its units at full time. For example, 2 units at 40
                // seconds add 80.
                total += produce.produceData.consumeTime * produce.produceData.produceNum;
            }
        }
        return total;
    }

    public void SetBattleUnitModelJustProduced(rennotia.DicBattleUnit dicButtleUnit, int unitNum, BuildingControl building = null)
    {
        // Without config nothing is queued and no notification is sent.
        if (dicButtleUnit == null)
        {
            return;
        }

        if (building == null)
        {
            // Type 1, the soldier type, goes to the soldier camp; every other type goes to the car
            // factory.
            if (dicButtleUnit.type != 1)
            {
                building = BuildingData.Instance.GetPlayerBuildingByFunctionType(BuildingData.EBuildingFunctionType.CarFactory);
            }
            else
            {
                building = BuildingData.Instance.GetPlayerBuildingByFunctionType(BuildingData.EBuildingFunctionType.SoldierCamp);
            }
        }

        // If the player has no such building, nothing is queued and no notification is sent.
        if (building != null)
        {
            // A unitNum of 0 or less queues nothing but still sends the notification below.
            for (int i = 0; i < unitNum; i++)
            {
                BattleUnitJustProduce tmpJust = new BattleUnitJustProduce();
                tmpJust.battleUnitID = dicButtleUnit.battleUnitID;
                tmpJust.buildingID = building.buildingData.buildingID;
                // The level comes from the config passed in, so the display shows the level that
                // config was loaded for.
                tmpJust.battleUnitLevel = dicButtleUnit.unitLevel;
                listBattleUnitJustProduce.Enqueue(tmpJust);
            }
            ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitJustProduced);
        }
    }

    /// <summary>
    /// Sums time per building first and prices each building on its own. The price function may not
    /// be linear, so the diamond total can differ from pricing the summed time. remain returns the
    /// summed seconds.
    /// </summary>
    public int GetAccelerateAllCostDiamond(out float remain)
    {
        // remain is reset first, so a caller's old value never carries over.
        remain = 0;
        int diamond = 0;
        Dictionary<int, float> buildingTimes = new Dictionary<int, float>();
        foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
        {
            if (produce == null)
            {
                continue;
            }
            // Uses the same skip rule as GetBattleUnitProduceAllTime, so both methods add up the
            // same entries.
            if (produce.produceData.leftTime <= 0 || produce.produceData.isFinished)
            {
                continue;
            }

            int buildingID = produce.produceData.buildingID;
            // The first entry seen for a building opens its total and later ones add to it. Each
            // entry is counted by the timed or waiting rule of GetBattleUnitProduceAllTime.
            if (buildingTimes.ContainsKey(buildingID))
            {
                if (produce.isNeedTimerRecord)
                {
                    buildingTimes[buildingID] += produce.leftTime;
                    buildingTimes[buildingID] += produce.produceData.consumeTime * (produce.produceData.produceNum - 1);
                }
                else
                {
                    buildingTimes[buildingID] += produce.produceData.consumeTime * produce.produceData.produceNum;
                }
            }
            else if (produce.isNeedTimerRecord)
            {
                buildingTimes.Add(buildingID, produce.leftTime);
                buildingTimes[buildingID] += produce.produceData.consumeTime * (produce.produceData.produceNum - 1);
            }
            else
            {
                buildingTimes.Add(buildingID, produce.produceData.consumeTime * produce.produceData.produceNum);
            }
        }

        // For example, two buildings with 100 and 50 seconds give remain 150 and a diamond total
        // priced for 100 and for 50 separately.
        foreach (float time in buildingTimes.Values)
        {
            remain += time;
            // Each building's time is cut to whole seconds before pricing, so fractions of a
            // second are never charged.
            diamond += GameDataManager.Instance.playerData.GetConsumeDiamond((int)time, 0);
        }
        return diamond;
    }

    /// <summary>
    /// The item is consumed and the building's entries are dropped from the list before the request
    /// is sent. They are not restored if the request fails.
    /// </summary>
    public void AccelerateProduceUseItem(int buildingID, int itemID, int itemNum, NetManager.RevCallBack callBack)
    {
        GUIRadar.Instance.Show();
        // The item leaves the local depot before the server answers.
        GameDataManager.Instance.depotData.ConsumeItem(itemID, itemNum);

        List<SingleBattleUnitProduce> tempList = new List<SingleBattleUnitProduce>();
        // Iterates backwards because entries are removed during the loop.
        for (int i = listBattleUnitProduce.Count - 1; i >= 0; i--)
        {
            // Matched on SingleBuildingData's ID, where most other lookups in this class read
            // produceData.buildingID.
            SingleBattleUnitProduce produce = listBattleUnitProduce[i];
            if (produce.SingleBuildingData.buildingID == buildingID)
            {
                // Releases the entry and sets its building back to normal before it leaves the
                // list.
                produce.StopTimer();
                listBattleUnitProduce.Remove(produce);
                tempList.Add(produce);
            }
        }

        NetSender.Instance.Item_Accelerate_Use(buildingID, itemID, itemNum, rennotia.Item_Accelerate_Use_Req.Accelerate_Type.BATTLE_UNIT, delegate(Packet pak)
        {
            // The radar is hidden as soon as the speed-up reply arrives, before the queue is
            // fetched again.
            GUIRadar.Instance.Hide();
            Item_Accelerate_Use_Res res = (Item_Accelerate_Use_Res)pak.data;
            if (res.errorCode == 10000)
            {
                // The queue is fetched again to learn how many units the speed-up finished. The
                // removed entries in tempList hold the counts from before.
                NetSender.Instance.PlayerQueue(1, 3, 2, 2, 2, delegate(Packet p)
                {
                    Player_Queue_Res queueRes = (Player_Queue_Res)p.data;
                    if (queueRes.errorCode == 10000)
                    {
                        // The new queue is only compared with the removed entries. Entries for
                        // units still queued return through the next production snapshot.
                        List<rennotia.Player_Queue_Res.Player_Battle_Unit_Queue> queues = queueRes.roleBattleUnitList;
                        foreach (SingleBattleUnitProduce produce in tempList)
                        {
                            // After the speed-up the queue is fetched again. Units missing from it
                            // are treated as all produced; if fewer remain, only the difference is
                            // shown as produced.
                            rennotia.Player_Queue_Res.Player_Battle_Unit_Queue remaining = queues.Find(u => u.buildingID == produce.produceData.buildingID && u.battleUnitID == produce.produceData.battleUnitID);
                            if (remaining == null)
                            {
                                // For example, an entry with 5 units that is missing from the new
                                // queue shows all 5 as produced.
                                Instance.SetBattleUnitModelJustProduced(produce.dicBattlUnit, produce.produceData.produceNum, produce.SingleBuildingData.buildingModel);
                            }
                            else if (produce.produceData.produceNum - remaining.produceNum > 0)
                            {
                                // Inside this branch the difference is positive. The
                                // remaining.produceNum > 0 check picks the full original count
                                // when the server reports zero or fewer left.
                                int num = remaining.produceNum > 0 ? produce.produceData.produceNum - remaining.produceNum : produce.produceData.produceNum;
                                // For example, 5 before and 2 left shows 3 produced. With 5 before
                                // and 5 left the branch is not entered and nothing is shown.
                                Instance.SetBattleUnitModelJustProduced(produce.dicBattlUnit, num, produce.SingleBuildingData.buildingModel);
                            }
                        }
                    }

                    // Owned items are fetched again whatever the queue reply code, and the
                    // caller's callback runs after that reply. If the speed-up itself is not
                    // accepted, neither runs.
                    NetSender.Instance.Item_Player_Own_Request(delegate(Packet p2)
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

    /// <summary>
    /// Listed as useless when the unit needs a building level above 100 or belongs to another camp.
    /// An elite unit (isAdmix not 0) is never useless.
    /// </summary>
    public static bool IsMatchUseless(rennotia.DicBattleUnit db)
    {
        // For example, an other-camp unit with isAdmix 0 is useless, and the same unit with
        // isAdmix 1 is not.
        if (db.requireBuildingLevel > 100 || db.campID != (int)PlayerData.Instance.playerRoleBase.campId)
        {
            return db.isAdmix == 0;
        }
        return false;
    }

    /// <summary>
    /// Replaces the owned list with the server's list. Existing wrapper objects are reused, so
    /// cached data and references held elsewhere stay valid. An empty list clears all owned units.
    /// </summary>
    public void SetPlayerBattleUnitsOwnedUpdate(List<rennotia.Battle_Unit> list)
    {
        // Built fresh and swapped in at the end, so an empty message leaves no owned units.
        List<BattleUnitEncapsulationData> newList = new List<BattleUnitEncapsulationData>();
        if (list.Count > 0)
        {
            foreach (rennotia.Battle_Unit temp in list)
            {
                // Looked up in the old list by ID only. A wrapper is reused so that views holding
                // it see the new count.
                BattleUnitEncapsulationData unit = listPlayerBattleUnitOwned.Find(f => f.battleUnitId == temp.battleUnitID);
                if (unit == null)
                {
                    // A unit not owned before gets a new wrapper made from the server data.
                    unit = new BattleUnitEncapsulationData(temp);
                }
                else
                {
                    unit.UpdateSG(temp);
                    // Removed from the old list so that a duplicate ID in the same message makes a
                    // second wrapper and does not reuse this one.
                    listPlayerBattleUnitOwned.Remove(unit);
                }
                // The new list follows the message's order, not the old list's.
                newList.Add(unit);
            }
        }
        // Wrappers in the old list that the message left out are dropped with it.
        listPlayerBattleUnitOwned = newList;
    }

    public BattleUnitEncapsulationData GetPlayerBattleUnit(int unitid)
    {
        // Returns the first owned entry with this ID, even if nothing is stored.
        for (int i = 0; i < listPlayerBattleUnitOwned.Count; i++)
        {
            if (listPlayerBattleUnitOwned[i].battleUnitId == unitid)
            {
                return listPlayerBattleUnitOwned[i];
            }
        }
        return null;
    }

    public BattleUnitEncapsulationData GetPlayerStoreBattleUnit(int unitid)
    {
        for (int i = 0; i < listPlayerBattleUnitOwned.Count; i++)
        {
            // Like GetPlayerBattleUnit, but entries with no units in store are skipped.
            if (listPlayerBattleUnitOwned[i].battleUnitId == unitid && listPlayerBattleUnitOwned[i].storageNum > 0)
            {
                return listPlayerBattleUnitOwned[i];
            }
        }
        return null;
    }

    public List<BattleUnitEncapsulationData> GetPlayerStoreBattleUnitList()
    {
        List<BattleUnitEncapsulationData> result = new List<BattleUnitEncapsulationData>();
        for (int i = 0; i < listPlayerBattleUnitOwned.Count; i++)
        {
            // Only entries with at least one unit stored are returned, in owned-list order.
            if (listPlayerBattleUnitOwned[i].storageNum > 0)
            {
                result.Add(listPlayerBattleUnitOwned[i]);
            }
        }
        return result;
    }

    /// <summary>
    /// Merges by the pair of unit and building. Unlocked units are only added or updated here,
    /// never removed.
    /// </summary>
    public void SetUnlockedBattleUnitUpdate(List<rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes> list)
    {
        foreach (rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes mes in list)
        {
            // Looked up by both unit and building, so the same unit in another building gets its
            // own entry.
            BattleUnitEncapsulationData unit = GetUnlockedBattleUnitData(mes.battleUnitID, mes.buildingID);
            if (unit == null)
            {
                unit = new BattleUnitEncapsulationData(mes);
                // New unlocks go to the end of the list. Building lookups therefore list units in
                // the order they were first received.
                listUnlockedBattleUnitData.Add(unit);
            }
            else
            {
                // Swaps in the new message. The cached class, star and config are reloaded on
                // their next read if the levels differ.
                unit.UpdateData(mes);
            }
        }
    }

    /// <summary>
    /// The locked list is always replaced in full.
    /// </summary>
    public void SetLockedBattleUnitUpdate(List<rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes> list)
    {
        // Every call makes new wrappers, so references to the old locked entries no longer reflect
        // this list.
        listLockedBattleUnitData.Clear();
        foreach (rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes mes in list)
        {
            BattleUnitEncapsulationData unit = new BattleUnitEncapsulationData(mes);
            listLockedBattleUnitData.Add(unit);
        }
    }

    /// <summary>
    /// The same unit can be unlocked in more than one building. This keeps the first entry per unit
    /// ID.
    /// </summary>
    public List<BattleUnitEncapsulationData> GetUnlockedBattleUnitData()
    {
        List<int> ids = new List<int>();
        List<BattleUnitEncapsulationData> result = new List<BattleUnitEncapsulationData>();
        foreach (BattleUnitEncapsulationData unit in listUnlockedBattleUnitData)
        {
            // A linear Contains keeps the list in order of first appearance. Later entries for the
            // same unit in other buildings are left out.
            if (!ids.Contains(unit.battleUnitId))
            {
                ids.Add(unit.battleUnitId);
                result.Add(unit);
            }
        }
        return result;
    }

    public BattleUnitEncapsulationData GetUnlockedBattleUnitData(int unitID, int buildID)
    {
        foreach (BattleUnitEncapsulationData unit in listUnlockedBattleUnitData)
        {
            // Both IDs must match, as in SetUnlockedBattleUnitUpdate, which uses this method to
            // find entries to update.
            if (unit.unitMesData.battleUnitID == unitID && unit.unitMesData.buildingID == buildID)
            {
                return unit;
            }
        }
        return null;
    }

    public bool IsUnlockedBattleUnit(int unitID, int buildID)
    {
        foreach (BattleUnitEncapsulationData unit in listUnlockedBattleUnitData)
        {
            // The same test as GetUnlockedBattleUnitData(unitID, buildID), returning only a flag.
            if (unit.unitMesData.battleUnitID == unitID && unit.unitMesData.buildingID == buildID)
            {
                return true;
            }
        }
        return false;
    }

    public void SetUnlockListNeedDataFromServer()
    {
        // Sets the manual flag on every unlocked and owned wrapper. IsNeedFromSever then reports
        // true, and the next UpdateDataFromServer call on each wrapper sends a request.
        for (int i = 0; i < listUnlockedBattleUnitData.Count; i++)
        {
            listUnlockedBattleUnitData[i].IsNeedFromSever = true;
        }
        for (int i = 0; i < listPlayerBattleUnitOwned.Count; i++)
        {
            listPlayerBattleUnitOwned[i].IsNeedFromSever = true;
        }
    }

    public List<SingleBattleUnitProduce> GetProducingBattleUnitElite()
    {
        List<SingleBattleUnitProduce> result = new List<SingleBattleUnitProduce>();
        foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
        {
            // isAdmix 1 marks elite config. Entries without config are skipped.
            if (produce.dicBattlUnit != null && produce.dicBattlUnit.isAdmix == 1)
            {
                result.Add(produce);
            }
        }
        return result;
    }

    public SingleBattleUnitProduce GetSingleProducingBattleUnitElite(int unitid)
    {
        foreach (SingleBattleUnitProduce produce in listBattleUnitProduce)
        {
            // Returns the first elite queue entry for this unit, whichever building it is in.
            if (produce.dicBattlUnit != null && produce.dicBattlUnit.isAdmix == 1 && produce.dicBattlUnit.battleUnitID == unitid)
            {
                return produce;
            }
        }
        return null;
    }

    public List<BattleUnitEncapsulationData> GetUnlockedBattleUnitElite()
    {
        List<BattleUnitEncapsulationData> result = new List<BattleUnitEncapsulationData>();
        foreach (BattleUnitEncapsulationData unit in listUnlockedBattleUnitData)
        {
            // IsElite reads config at each unit's current level and may load it.
            if (unit.IsElite())
            {
                result.Add(unit);
            }
        }
        return result;
    }

    public List<BattleUnitEncapsulationData> GetLockedBattleUnitElite()
    {
        List<BattleUnitEncapsulationData> result = new List<BattleUnitEncapsulationData>();
        foreach (BattleUnitEncapsulationData unit in listLockedBattleUnitData)
        {
            // The same elite filter over the locked list.
            if (unit.IsElite())
            {
                result.Add(unit);
            }
        }
        return result;
    }

    public bool IsAnyUnitClassChange()
    {
        foreach (BattleUnitEncapsulationData unit in listUnlockedBattleUnitData)
        {
            if (unit.IsTopClass())
            {
                continue;
            }
            // Class needs are refreshed before each check, so the answer follows current
            // equipment. The loop stops at the first unit that can change.
            unit.UnitClassStarInfo.UpdateClassinfo();
            if (unit.UnitClassStarInfo.IsCanClassChange())
            {
                return true;
            }
        }
        return false;
    }

    public bool IsAnyUnitStarChange()
    {
        foreach (BattleUnitEncapsulationData unit in listUnlockedBattleUnitData)
        {
            if (unit.IsTopStar())
            {
                continue;
            }
            // Star needs are refreshed from the depot before each check. The loop stops at the
            // first unit that can move up.
            unit.UnitClassStarInfo.UpdateStarinfo();
            if (unit.UnitClassStarInfo.IsCanStarChange())
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Covers non-elite units only. IsAnyEliteClassStarChange covers elite ones.
    /// </summary>
    public bool IsAnyUnitClassStarChange()
    {
        foreach (BattleUnitEncapsulationData unit in listUnlockedBattleUnitData)
        {
            if (unit.IsElite())
            {
                continue;
            }
            // Class is checked before star. Either one being possible makes the method return
            // true.
            if (!unit.IsTopClass())
            {
                unit.UnitClassStarInfo.UpdateClassinfo();
                if (unit.UnitClassStarInfo.IsCanClassChange())
                {
                    return true;
                }
            }
            if (!unit.IsTopStar())
            {
                unit.UnitClassStarInfo.UpdateStarinfo();
                if (unit.UnitClassStarInfo.IsCanStarChange())
                {
                    return true;
                }
            }
        }
        return false;
    }

    public bool IsAnyEliteClassStarChange()
    {
        foreach (BattleUnitEncapsulationData unit in listUnlockedBattleUnitData)
        {
            if (!unit.IsElite())
            {
                continue;
            }
            // The same two checks as IsAnyUnitClassStarChange, applied to elite units only.
            if (!unit.IsTopClass())
            {
                unit.UnitClassStarInfo.UpdateClassinfo();
                if (unit.UnitClassStarInfo.IsCanClassChange())
                {
                    return true;
                }
            }
            if (!unit.IsTopStar())
            {
                unit.UnitClassStarInfo.UpdateStarinfo();
                if (unit.UnitClassStarInfo.IsCanStarChange())
                {
                    return true;
                }
            }
        }
        return false;
    }

    public bool IsPaiJiPaoCanBeUpStar()
    {
        if (listUnlockedBattleUnitData == null || listUnlockedBattleUnitData.Count == 0)
        {
            return false;
        }
        // Find returns the first of possibly several entries with this fixed unit ID, one per
        // building.
        BattleUnitEncapsulationData unit = listUnlockedBattleUnitData.Find(u => u.battleUnitId == 110400012);
        if (unit == null)
        {
            return false;
        }
        // Star needs are refreshed before asking, as in IsAnyUnitStarChange.
        unit.UnitClassStarInfo.UpdateStarinfo();
        return unit.UnitClassStarInfo.IsCanStarChange();
    }

    /// <summary>
    /// Class levels are paired into colour tiers: (classLevel + 1) / 2 maps 1-2 to tier 1, 3-4 to
    /// 2, and so on, with 9 and above going to 5. Class 0 gives tier 0, which matches no branch, so
    /// the result is empty or only "_s".
    /// </summary>
    public static string GetUnitClassLVBG(int classLevel, bool isElite = false)
    {
        // For example, class 7 gives (7 + 1) / 2 = 4, the fourth tier, and class 10 gives 5.
        classLevel = (classLevel + 1) / 2;
        string bg = string.Empty;
        if (classLevel == 1)
        {
            bg = "Icon_bg_huise";
        }
        else if (classLevel == 2)
        {
            bg = "Icon_bg_lvse";
        }
        else if (classLevel == 3)
        {
            bg = "Icon_bg_lanse";
        }
        else if (classLevel == 4)
        {
            bg = "Icon_bg_zise";
        }
        else if (classLevel >= 5)
        {
            bg = "Icon_bg_huangse";
        }
        if (isElite)
        {
            // Elite units use the sprite of the same name with "_s" added.
            bg += "_s";
        }
        return bg;
    }

    /// <summary>
    /// Uses the same pairing of tiers as GetUnitClassLVBG. Any tier that is not 1 to 5 falls back
    /// to white.
    /// </summary>
    public static Color GetUnitClassColor(int level)
    {
        // For example, level 5 gives (5 + 1) / 2 = 3, the blue shade built below.
        level = (level + 1) / 2;
        if (level == 1)
        {
            return Color.white;
        }
        if (level == 2)
        {
            return Color.green;
        }
        if (level == 3)
        {
            // Color32 takes bytes from 0 to 255, so this is a light blue with full alpha.
            return new Color32(0, 128, 255, 255);
        }
        if (level == 4)
        {
            // Full red and blue with no green gives magenta.
            return new Color(1f, 0f, 1f, 1f);
        }
        if (level == 5)
        {
            return Color.yellow;
        }
        return Color.white;
    }

    public bool IsTypeFlight(int type)
    {
        // 7 is the value of EType.Flight.
        return type == 7;
    }

    public bool IsTypeFlight(BattleArmyControl unit)
    {
        // The same test as the int overload, reading the type from a unit in battle.
        return (int)unit.armyData.unitData.type == 7;
    }

    public bool IsSubTypeNormalSoldier(int subType)
    {
        // These subtypes count as normal soldiers in IsBattleUnitRestraint. 21 and 22 are in the
        // list and also have their own 4x rule there.
        switch (subType)
        {
            case 1:
            case 2:
            case 3:
            case 15:
            case 18:
            case 20:
            case 21:
            case 22:
                return true;
            default:
                return false;
        }
    }

    public bool IsSubTypeSniper(BattleArmyControl army)
    {
        // True only for subtype 22, which IsBattleUnitRestraint gives a 4x rate against type 1.
        if ((int)army.armyData.unitData.subType == 22)
        {
            return true;
        }
        return false;
    }

    public bool IsSubTypeArmor(int subType)
    {
        // These subtypes count as armor: cannons restrain them and they restrain normal soldiers.
        switch (subType)
        {
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 13:
            case 17:
                return true;
            default:
                return false;
        }
    }

    public bool IsSubTypeActuallyTank(int subType)
    {
        // A subset of the armor subtypes: 5, 6 and 7 only.
        switch (subType)
        {
            case 5:
            case 6:
            case 7:
                return true;
            default:
                return false;
        }
    }

    public bool IsSubTypeCannon(int subType)
    {
        // These subtypes count as cannons in IsBattleUnitRestraint; they restrain armor and normal
        // soldiers restrain them.
        switch (subType)
        {
            case 9:
            case 10:
            case 11:
            case 12:
            case 14:
                return true;
            default:
                return false;
        }
    }

    public bool IsSubTypeCanHitSoldierDieFly(int subType)
    {
        // Most armor and cannon subtypes plus 16. Subtype 8 and all soldier subtypes except 3 are
        // not in the list.
        switch (subType)
        {
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 9:
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
            case 16:
                return true;
            default:
                return false;
        }
    }

    public bool IsSubTypeSoldierTurnDownWhenAttackByCannon(int subType)
    {
        // True only for subtype 1.
        return subType == 1;
    }

    public bool IsSubTypeWhatCannonAttackSoldierTurnDown(int subType)
    {
        // Subtypes 3, 9, 10, 11 and 14 match. Subtype 3 is also a normal soldier subtype.
        switch (subType)
        {
            case 3:
            case 9:
            case 10:
            case 11:
            case 14:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Rules are checked in order and the first match wins, so the 4x rule for subtypes 21 and 22
    /// comes before the general 2x rules. With no match, the result has isRestraint false and rate
    /// 0.
    /// </summary>
    public RestraintData IsBattleUnitRestraint(BattleArmyControl from, BattleArmyControl to)
    {
        // from is the attacker and to is the target. Each rule is checked in one direction only.
        int fromSubType = (int)from.armyData.unitData.subType;
        int toSubType = (int)to.armyData.unitData.subType;
        int toType = (int)to.armyData.unitData.type;
        RestraintData restraint = new RestraintData();

        // && binds tighter than ||: subtype 21 against type 2, or subtype 22 against type 1.
        if (fromSubType == 21 && toType == 2 || fromSubType == 22 && toType == 1)
        {
            // For example, subtype 22 attacking a type 1 target gets 4x even if the target's
            // subtype also matches a 2x rule.
            restraint.isRestraint = true;
            restraint.restraintDamageRate = 4f;
            return restraint;
        }
        // For example, cannon subtype 9 against armor subtype 5 gives 2x. The reverse, 5 against
        // 9, matches none of the rules.
        if (IsSubTypeCannon(fromSubType) && IsSubTypeArmor(toSubType))
        {
            restraint.isRestraint = true;
            restraint.restraintDamageRate = 2f;
            return restraint;
        }
        // For example, armor subtype 6 against soldier subtype 1 gives 2x.
        if (IsSubTypeArmor(fromSubType) && IsSubTypeNormalSoldier(toSubType))
        {
            restraint.isRestraint = true;
            restraint.restraintDamageRate = 2f;
            return restraint;
        }
        // Subtypes 21 and 22 fall through to this rule when the target type is not their 4x type.
        // For example, 21 against a cannon subtype of type 3 gets 2x.
        if (IsSubTypeNormalSoldier(fromSubType) && IsSubTypeCannon(toSubType))
        {
            restraint.isRestraint = true;
            restraint.restraintDamageRate = 2f;
            return restraint;
        }
        return restraint;
    }

    public bool IsTankFireTurretCanRotation(int subType)
    {
        // Armor subtypes 5 to 7 and 13 have a turret that can rotate; subtypes 4, 8 and 17 do not.
        if (subType == 5 || subType == 6 || subType == 7 || subType == 13)
        {
            return true;
        }
        return false;
    }

    public bool IsUnitActuallySoldierModel(int type, int subType)
    {
        if (type == 1)
        {
            // Needs type 1. The list is the normal soldier list without subtype 15.
            if (subType == 1 || subType == 2 || subType == 3 || subType == 18 || subType == 20 || subType == 21 || subType == 22)
            {
                return true;
            }
        }
        return false;
    }

    public bool IsUnitMoveWheelImprint(int type, int subType)
    {
        // Every unit leaves wheel tracks except type 4, soldier models and type 3 with subtype 12.
        if (type == 4)
        {
            return false;
        }
        if (IsUnitActuallySoldierModel(type, subType))
        {
            return false;
        }
        if (type == 3 && subType == 12)
        {
            return false;
        }
        return true;
    }

    public bool IsBlockHouseFireTurretCanRotation(int subType)
    {
        if (subType == 16)
        {
            return true;
        }
        return false;
    }

    public bool IsBlockHouseMachineGun(int subType)
    {
        if (subType == 19)
        {
            return true;
        }
        return false;
    }

    public bool IsBlockHouseKaerBomb(int subType)
    {
        if (subType == 50)
        {
            return true;
        }
        return false;
    }

    public bool IsCannonMoveByCar(BattleUnitData data)
    {
        int unitID = (int)data.battleUnitID;
        int subType = (int)data.subType;
        // Either of two fixed unit IDs, or subtype 11 or 14, makes it true. The IDs are checked
        // first.
        if (unitID == 111231402 || unitID == 110230002)
        {
            return true;
        }
        if (subType == 11 || subType == 14)
        {
            return true;
        }
        return false;
    }

    public bool IsEliteNormalUnit(BattleUnitData data)
    {
        // Elite units are either gold or normal, so this is true for every elite unit that
        // IsEliteGoldUnit rejects.
        if (data.isElite && !IsEliteGoldUnit(data))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Gold elite units are recognised by the decimal prefix of the ID, and only when the unit is
    /// elite.
    /// </summary>
    public bool IsEliteGoldUnit(BattleUnitData data)
    {
        if (data.isElite)
        {
            // The ID is turned into decimal text so its six-digit prefix can be compared.
            string unitID = data.battleUnitID.ToString();
            if (unitID.StartsWith("110408"))
            {
                return true;
            }
        }
        return false;
    }

    public bool IsCanAttackFlightUnit(BattleUnitData data)
    {
        // Subtypes from this list can attack units of type 7. Any subtype not in the list cannot.
        switch ((int)data.subType)
        {
            case 1:
            case 2:
            case 8:
            case 18:
            case 21:
            case 22:
            case 25:
            case 27:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// One building's queue entry for one unit type. produceNum is the server count plus a manual
    /// change that is sent only by ProduceMulti or CancelProduceMulti.
    /// </summary>
    public class SingleBattleUnitProduce
    {
        /// <summary>
        /// Created on the first UpdateTimer that needs it and reused across refreshes.
        /// </summary>
        public TimeManager.Timer produceTimer;
		/// <summary>
		/// Set by SetBattleUnitProduceUpdate for the first entry of each building. Only such an
		/// entry counts down; the others wait.
		/// </summary>
		public bool isNeedTimerRecord;
        /// <summary>
        /// The server's row. Its produceNum goes down locally as each unit finishes, and its
        /// leftTime is in milliseconds.
        /// </summary>
        public rennotia.Player_Queue_Res.Player_Battle_Unit_Queue produceData;
        /// <summary>
        /// Seconds left on the unit currently being built, updated on each tick.
        /// </summary>
        public float leftTime;
        public float lastProduceReqTime;
        /// <summary>
        /// Config of Root at the level it had when the entry was created. Costs reported by Produce
        /// read Root again instead.
        /// </summary>
        public DicBattleUnit dicBattlUnit;
        public BuildingData.SingleBuildingData SingleBuildingData;

        //手动批量生产兵种数量
        private int _produceNumManul = 0;
        /// <summary>
        /// While true, UpdateTimer keeps the countdown stopped and refreshes keep the entry. The
        /// pending change, positive for additions and negative for cancels, is sent only by
        /// ProduceMulti or CancelProduceMulti.
        /// </summary>
        public bool isProduceNumManual = false;
        /// <summary>
        /// The unit wrapper this entry was made from. Its config supplies the gold and oil that the
        /// analytics report.
        /// </summary>
        public BattleUnitEncapsulationData Root;
        /// <summary>
        /// Set when the entry is stopped, sped up or cancelled. SetBattleUnitProduceUpdate drops
        /// released entries unless they are in manual editing.
        /// </summary>
        public bool IsReleased = false;

        public SingleBattleUnitProduce(BattleUnitEncapsulationData data)
        {
            // Records the real time since startup when the entry is made.
            lastProduceReqTime = UnityEngine.Time.realtimeSinceStartup;
            dicBattlUnit = data.DicBattleUnitData;
            Root = data;
        }

        public int produceNum
        {
            get
            {
                // For example, a server count of 3 with two pending additions gives 5, and with
                // one pending cancel gives 2.
                return _produceNumManul + produceData.produceNum;
            }
        }

        /// <summary>
        /// Releases the entry and resets its building to normal. The caller drops released entries
        /// on the next refresh.
        /// </summary>
        public void StopTimer()
        {				
            // The timer object is kept, so a later UpdateTimer can restart it.
            if (produceTimer != null)
            {
                TimeManager.Instance.StopTimer(produceTimer);
            }
				
            if (SingleBuildingData != null)
            {
                // Resets the building even when other entries of the same building are still
                // queued. The next refresh sets the state again from the timed entry.
                SingleBuildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
                if (SingleBuildingData.buildingModel != null)
                {
                    SingleBuildingData.buildingModel.ShowTimer(false);
                }
            }
			
			// Clearing the manual state means a stopped entry is not kept by the manual branch of
			// the next refresh.
			_produceNumManul = 0;
			isProduceNumManual = false;
            IsReleased = true;
        }
			
        /// <summary>
        /// A refresh must not override a manual edit in progress: the timer stops and the pending
        /// count is kept.
        /// </summary>
        public void UpdateTimer()
        {
            // Cleared first, so an entry refreshed here is not dropped as released by the next
            // snapshot.
            IsReleased = false;
            if (isProduceNumManual == true)
            {
                // Pausing the countdown keeps OnTickDone from lowering the count while the player
                // is editing it.
                TimeManager.Instance.StopTimer(produceTimer);
                return;
            }
			
			// Outside manual editing the count comes only from the server row.
			_produceNumManul = 0;
			if (isNeedTimerRecord == true && produceData != null && produceData.leftTime > 0)
            {
                // The server's remaining time, in milliseconds, covers the whole entry. The
                // remainder after dividing by the build time is the time left on the current unit.
                // For example, 72000 ms with consumeTime 30 gives 72 % 30 = 12 seconds.
                leftTime = (produceData.leftTime / 1000f) % produceData.consumeTime;
                // Created only once, so the same callbacks stay attached to the entry.
                if (produceTimer == null)
				{
					// The timer is created once and reused. Reset and continueTime restart it with
					// the new remaining time.
					produceTimer = new TimeManager.Timer(leftTime, OnTick, OnTickDone);
				}
				
                // The timer is reset and its time replaced before starting, so the old countdown
                // does not carry over.
                produceTimer.Reset();
				produceTimer.continueTime = leftTime;
                TimeManager.Instance.StartTimer(produceTimer);

                // A building with units left shows as producing. With none, it is reset to normal
                // and the timer display hidden.
                if (SingleBuildingData != null && produceNum > 0)
                {
                    SingleBuildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingProducing;
                    if (SingleBuildingData.buildingModel != null)
                    {
                        SingleBuildingData.buildingModel.ShowTimer(true);
                    }
                }
                else if (SingleBuildingData != null)
                {
                    SingleBuildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;

                    if (SingleBuildingData.buildingModel != null)
                    {
                        SingleBuildingData.buildingModel.ShowTimer(false);
                    }
                }
            }
            else
            {
                // An entry that never had a timer leaves its building as it is. One whose timer
                // ran is stopped and its building reset.
                if (produceTimer != null)
                {
                    TimeManager.Instance.StopTimer(produceTimer);
                    if (SingleBuildingData != null)
                    {
                        SingleBuildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
                        if (SingleBuildingData.buildingModel != null)
                        {
                            SingleBuildingData.buildingModel.ShowTimer(false);
                        }
                    }
                }
            }
        }

        void OnTick(float remain, float passed, float delta)
        {
            // TimeManager passes the remaining, elapsed and frame seconds; only the remaining time
            // is kept.
            leftTime = remain;
        }

        /// <summary>
        /// One unit is done. The local count drops before the server is told, so produceNum already
        /// includes it when the reply comes back.
        /// </summary>
        void OnTickDone()
        {
            // For example, 3 queued becomes 2. At 0 with no pending additions, the entry is
            // stopped and released.
            produceData.produceNum--;
            if (produceNum <= 0)
            {
                StopTimer();
            }
            //req server
            NetSender.Instance.Battle_Unit_Construct_Req(produceData.buildingID, produceData.battleUnitID, produceData.unitLevel, 3, delegate(Packet pak) 
            {
			    // The reply only sends notifications. The count lowered above stays lowered
			    // whatever the code.
			    Battle_Unit_Construct_Res p = pak.data as Battle_Unit_Construct_Res;
                if (p.errorCode == 10000)
                {
                    //notify to update production data
                    ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitJustProduced);

					// produceNum is read when the reply arrives, so BuildingStateChange is sent
					// only if the entry is still empty then.
					if(produceNum <= 0)
						ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange);
                }
            });

            if (SingleBuildingData != null && SingleBuildingData.buildingModel != null)
            {
                // Plays the building's produced effect for each finished unit, when a model
                // exists.
                SingleBuildingData.buildingModel.PlayEffects(BuildingControl.StateEffect.SingleBattleUnitProduced);
            }

            // The unit is queued as produced whatever the server replies.
            BattleUnitJustProduce tmpJust = new BattleUnitJustProduce();
            tmpJust.buildingID = produceData.buildingID;
            tmpJust.battleUnitID = produceData.battleUnitID;
            tmpJust.battleUnitLevel = produceData.unitLevel;
            ArmyData.Instance.listBattleUnitJustProduce.Enqueue(tmpJust);
            Debug.Log("-------------> singleunitproduce.OnTickDone : id = " + dicBattlUnit.battleUnitID + " hash = " + GetHashCode());
        }
        

        public void Produce(NetManager.RevCallBack callback)
        {
			// Leaving manual mode lets the next refresh restart the countdown for this entry.
			isProduceNumManual = false;

            // Analytics for one unit run after the caller's callback and only on a 10000 reply.
            // The local count is not raised here; the next queue snapshot brings the new unit.
            callback += () =>
            {
                string oneItemStr = LocalConfigManager.Instance.GetScriptWordByID(80000557, "生产") + LocalConfigManager.Instance.GetWordByID(Root.DicBattleUnitData.nameInCh);
                ThirdSDKManager.Instance.DoCountPlayerResource(-Root.DicBattleUnitData.consumeGold, 0, -Root.DicBattleUnitData.consumeOil, 0, 0, oneItemStr);
            };

            GUIRadar.Instance.Show();
            // The construct request carries this entry's building, unit and level.
            NetSender.Instance.Battle_Unit_Construct_Req(produceData.buildingID, produceData.battleUnitID, produceData.unitLevel, 1, delegate(Packet pak)
            {
				Battle_Unit_Construct_Res p = (Battle_Unit_Construct_Res)pak.data;
                if (p.errorCode == 10000)
                {
                    if (callback != null)
                    {
                        callback();
                    }
                }
                GUIRadar.Instance.Hide();
            });
        }
        /// <summary>
        /// 批量生产
        /// </summary>
        /// <param name="callback"></param>
        public void ProduceMulti(NetManager.RevCallBack callback)
        {
            // The pending count is read and set to zero before the request, so produceNum drops
            // back to the server count at once.
            isProduceNumManual = false;
            int num = _produceNumManul;
            _produceNumManul = 0;

            // A zero or negative pending count sends nothing and only redraws the production
            // panel.
            if (num <= 0)
            {
                ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitProduceRefresh);
                return;
            }
            
            callback += () =>
            {
                string BatchItemStr = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001468, "生产{0}个{1}"), num, LocalConfigManager.Instance.GetWordByID(Root.DicBattleUnitData.nameInCh));
                // For example, 3 units at 100 gold and 20 oil report -300 gold and -60 oil.
                ThirdSDKManager.Instance.DoCountPlayerResource(-Root.DicBattleUnitData.consumeGold * num, 0, -Root.DicBattleUnitData.consumeOil * num, 0, 0, BatchItemStr);
            };

            GUIRadar.Instance.Show();
            NetSender.Instance.Battle_Unit_ConstructMulti_Req(produceData.buildingID, produceData.battleUnitID, produceData.unitLevel, 1, num, delegate(Packet pak)
            {
                Battle_Unit_Construct_Res p = (Battle_Unit_Construct_Res)pak.data;
                if (p.errorCode == 10000)
                {
                    if (callback != null)
                    {
                        callback();
                    }
                }
                GUIRadar.Instance.Hide();
            });
        }

        public void CancelProduce(NetManager.RevCallBack callback)
        {
			// Any pending batch is dropped before a single unit is cancelled.
			isProduceNumManual = false;
			_produceNumManul = 0;
			
			// An entry with no server units left is released at once, before the request is sent.
			if(produceNum <= 0)
				StopTimer();

            callback += () =>
            {
                string oneItemStr = LocalConfigManager.Instance.GetScriptWordByID(80000096, "取消生产") + LocalConfigManager.Instance.GetWordByID(Root.DicBattleUnitData.nameInCh);
                // The refund for one unit is reported as positive gold and oil.
                ThirdSDKManager.Instance.DoCountPlayerResource(Root.DicBattleUnitData.consumeGold, 0, Root.DicBattleUnitData.consumeOil, 0, 0, oneItemStr);
            };

            GUIRadar.Instance.Show();
            NetSender.Instance.Battle_Unit_Construct_Req(produceData.buildingID, produceData.battleUnitID, produceData.unitLevel, 4, delegate(Packet pak)
            {
				Battle_Unit_Construct_Res p = (Battle_Unit_Construct_Res)pak.data;
                if (p.errorCode == 10000)
                {
                    if (callback != null)
                    {
                        callback();
                    }
                }
                GUIRadar.Instance.Hide();
            });
        }

        /// <summary>
        /// The manual count is negative while cancelling, so Abs gives the number of units to
        /// cancel.
        /// </summary>
        public void CancelProduceMulti(NetManager.RevCallBack callback)
        {
			isProduceNumManual = false;
            // For example, a pending count of -2 cancels 2 units.
            int num = Mathf.Abs(_produceNumManul);
			_produceNumManul = 0;
			
			// Checked after the manual part is cleared, so only the server count decides whether
			// the entry is released.
			if(produceNum <= 0)
				StopTimer();
			
            if (num <= 0)
            {
                ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitProduceRefresh);
                return;
            }

            callback += () => 
            {
                
                string BatchItemStr = LocalConfigManager.Instance.GetScriptWordByID(80000096, "取消生产") + LocalConfigManager.Instance.GetWordByID(Root.DicBattleUnitData.nameInCh);
                // For example, cancelling 2 units at 100 gold reports +200 gold.
                ThirdSDKManager.Instance.DoCountPlayerResource(Root.DicBattleUnitData.consumeGold * num, 0, Root.DicBattleUnitData.consumeOil * num, 0, 0, BatchItemStr);
            };
            
            GUIRadar.Instance.Show();
            // One batch request carries the whole count, unlike CancelProduce, which cancels one
            // unit.
            NetSender.Instance.Battle_Unit_ConstructMulti_Req(produceData.buildingID, produceData.battleUnitID, produceData.unitLevel, 4, num, delegate(Packet pak)
            {
                Battle_Unit_Construct_Res p = (Battle_Unit_Construct_Res)pak.data;
                if (p.errorCode == 10000)
                {
                    if (callback != null)
                    {
                        callback();
                    }
                }
                GUIRadar.Instance.Hide();
            });
        }

        //批量生产，计数加
        public void TrigerProduceMulti()
        {
            // Each press adds one pending unit. Nothing is sent until ProduceMulti.
            isProduceNumManual = true;
            _produceNumManul += 1;
        }
        //取消批量生产，计数减
        public void TrigerCancelProduceMulti()
        {
            isProduceNumManual = true;
            // Stops produceNum from going below zero. For example, with 2 queued, a third cancel
            // press changes nothing.
            if (produceNum > 0)
            {
                _produceNumManul -= 1;
            }
        }

        /// <summary>
        /// Marks the entry released so the next refresh drops it, and stops its timer. The building
        /// model is left as it is.
        /// </summary>
        public void OnAcceleration()
        {
            IsReleased = true;
            isProduceNumManual = false;
            _produceNumManul = 0;
			
			// The timer object is kept, so the entry can be restarted if a refresh keeps it.
			if(produceTimer != null)
            	TimeManager.Instance.StopTimer(produceTimer);
        }

        public void OnCancel()
        {
            // Sets the same flags as OnAcceleration, but the timer is left running until a
            // snapshot releases the entry.
            IsReleased = true;
            isProduceNumManual = false;
            _produceNumManul = 0;
        }
    }

    //player is producing, but has producted over 
    public class BattleUnitJustProduce
    {
        /// <summary>
        /// A plain record read by whatever drains listBattleUnitJustProduce; it has no behaviour of
        /// its own.
        /// </summary>
        public int buildingID;
        public int battleUnitID;
        public int battleUnitLevel;
    }
    //全局可加速的
    public class BattleUnitUpgradeData
    {
        /// <summary>
        /// A non-null value is read as an upgrade in progress by IsUpdating, BindBuildingModel and
        /// BattleUnitUpgradeEnd.
        /// </summary>
        public TimeManager.Timer upgradeTimer;
        /// <summary>
        /// The server's row for the running upgrade. Its leftTime is in milliseconds.
        /// </summary>
        public rennotia.Player_Queue_Res.Battle_Unit_Update upgradeData;
        /// <summary>
        /// Seconds left, set from upgradeData and then updated on each tick.
        /// </summary>
        public float leftTime;
        /// <summary>
        /// Config of the level below the target, set when an upgrade starts or a queue is applied.
        /// Acceleration and Cancel build their analytics text from it.
        /// </summary>
        public rennotia.DicBattleUnit currDicBattleUnit;
        /// <summary>
        /// True only for a faction member whose running upgrade has not used help yet.
        /// </summary>
        public bool canHelp;

        /// <summary>
        /// Lowest remaining time that has been checked so far. It starts at the maximum, so the
        /// first tick always checks.
        /// </summary>
        private float ticker = float.MaxValue;
        
        public void ClearTimer()
        {
            // Stops the countdown but keeps the reference. Callers that need the idle state set
            // upgradeTimer to null themselves.
            if (upgradeTimer != null)
            {
                TimeManager.Instance.StopTimer(upgradeTimer);
            }
        }

        public void UpdateTimer()
        {
			// Unlike the production timer, a new Timer object is made on every call that has time
			// left.
			if (upgradeTimer != null)
            {
                TimeManager.Instance.StopTimer(upgradeTimer);
            }

            // Server time is in milliseconds. The timer runs in seconds.
            if (upgradeData != null && upgradeData.leftTime > 0)
            {
                // For example, 90500 ms becomes 90.5 seconds.
                leftTime = upgradeData.leftTime/1000f;
                
                upgradeTimer = new TimeManager.Timer(leftTime, OnTick, OnTickDone);
                TimeManager.Instance.StartTimer(upgradeTimer);
				// The unit center's control is looked up on each call, and a missing control is
				// skipped.
				BuildingControl tmpControl = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.UnitCenter);
                if (tmpControl != null)
                {
                    tmpControl.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingProducing;
                    tmpControl.ShowTimer(true);
                }
                //update building state
                ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange);

                // Resetting ticker makes the first tick of the new countdown run the VIP check.
                ticker = float.MaxValue;
            }
        }

        void OnTick(float remain, float passed, float delta)
        {
            // Kept current so the confirm and speed-up paths price the real remaining time.
            leftTime = remain;

            //vip免费加速的时间判断
            if (remain <= ticker)
            {
                // Checks again only once the remaining time has dropped by at least a further
                // second, so the VIP lookup runs about once per second and not on every frame.
                ticker = remain - 1;
                // For example, with 5 free minutes tick is 299, so LeftTimeChange is sent on the
                // check where the remaining time truncates to 299.
                if (GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeUnit, remain))
                {
                    // A UI refresh is sent exactly once, when the whole second of remaining time
                    // reaches one below the free VIP limit, so the free speed-up shows up then.
                    int tick = GameDataManager.Instance.vipData.VIPInfo.freeAccMinutes * 60 - 1;

                    //刷新剩余时间
                    if ((int)remain == tick)
                        ObserverManager.Instance.Notify(ObserverManager.EType.LeftTimeChange);
                }
            }
        }

        /// <summary>
        /// Tells the server the timer has finished (op 3). The local upgrade ends even if the
        /// server rejects it.
        /// </summary>
        void OnTickDone()
        {
            //send update over request
            NetSender.Instance.Battle_Unit_Update_Req(upgradeData.battleUnitID, upgradeData.unitLevel, 3, delegate(Packet pak) 
            {
				Battle_Unit_Update_Res p = pak.data as Battle_Unit_Update_Res;
                if (p.errorCode == 10000)
                {
                    // After a 10000 reply the queue and unit data are requested again, so the new
                    // level arrives from the server.
                    NetSender.Instance.PlayerQueue(2, 2, 2, 2, 1, null);
                    NetSender.Instance.Player_Battle_Unit_Req();
                }

				// The upgrade ends locally with op 3 whatever the reply code, using the
				// upgradeData current when the reply arrives.
				BuildingControl tmpControl = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.UnitCenter);
                ArmyData.Instance.BattleUnitUpgradeEnd(tmpControl, 3, upgradeData.battleUnitID, upgradeData.unitLevel);
                // Sent even if BattleUnitUpgradeEnd returned early outside the base scene.
                ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange);
            });
        }

        public bool IsAnyUnitUpdating()
        {
            // Needs both a timer reference and time left, so a timer whose last tick reached zero
            // counts as idle.
            if (upgradeTimer != null && leftTime > 0)
            {
                return true;
            }

            return false;
        }


        #region upgrade accelerate 
        public void Acceleration(NetManager.RevCallBack callBack = null)
        {
            // Added to the caller's callback, so analytics run after it, once the reply code is
            // 10000.
            callBack += () =>
            {
                // Names the level above currDicBattleUnit, since that config holds the level below
                // the upgrade's target.
                string okStr = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001388, "加速升级{0}到{1}级"), LocalConfigManager.Instance.GetWordByID(currDicBattleUnit.nameInCh), currDicBattleUnit.unitLevel + 1);
                // This VIP check uses the building upgrade type, while AccerateionWithConfirm
                // checks the unit upgrade type.
                if (GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeBuilding, (int)leftTime))
                {
                    // A free speed-up reports zero diamonds through the SDK agent directly.
                    ThirdSDKManager.Instance.currSDKAgent.AnalystRoleWealth(true, UIUtil.ResourceId.Diamond, 0, okStr);
                }
                else
                {
                    // Otherwise the diamond price of the remaining whole seconds is reported as
                    // spent.
                    ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -PlayerData.Instance.GetConsumeDiamond((int)leftTime, 0), okStr);
                }

            };

            // The caller's callback runs only when SetUpgradeBattleUnit calls its own callback,
            // which happens only on a 10000 reply.
            ArmyData.Instance.SetUpgradeBattleUnit(upgradeData.battleUnitID, upgradeData.unitLevel, 2, delegate(Packet pak) 
            {
                if (callBack != null)
                {
                    callBack();
                }
            });
        }


        public void AccerateionWithConfirm(NetManager.RevCallBack OnCallback = null)
        {
            // Inside the free VIP window the speed-up is sent without asking the player.
            if (GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeUnit, leftTime))//the vip can accelerate by free 
            {
                Acceleration(OnCallback);
            }
            else
            {
                string title = LocalConfigManager.Instance.GetScriptWordByID(80000913, "加速完成升级");

                // Reads the shared upgrade slot through ArmyData.Instance, which holds the same
                // leftTime as this object when this object is that slot.
                float times = ArmyData.Instance.battleUnitUpgradeData.leftTime;//剩余秒数
                // The remaining time is cut to whole seconds and priced with no gold part.
                int costDiamond = GameDataManager.Instance.playerData.GetConsumeDiamond((int)times, 0);//消耗的钻石数
                string updateDesc = LocalConfigManager.Instance.GetScriptWordByID(80000073, "是否花费 ") + string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000553, "蓝钻，立即完成兵种升级。"), costDiamond);
                System.Action callback = () =>
               {
                   Acceleration(OnCallback);
               };

                // The confirm window opens asynchronously. Its OK button runs Acceleration, and
                // TimerAccerationVIP receives the same seconds so the window can count down.
                GUIManager.Instance.ShowWindowAsync<GUIConfirm>(null, delegate(GUIConfirm gui)
                {
                    gui.RefreshVIP(title, updateDesc, callback, null, (int)times, LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定"));
                    gui.TimerAccerationVIP(times);
                });
            }
        }

        //upgrade update
        public void Upgrade(DicBattleUnit dicBattleunit, int Nextlevel, NetManager.RevCallBackWithPacket onSuccess = null)
        {
            // Shows a diamond purchase dialog when gold is short. If no dialog is needed, the
            // request is sent at once.
            if(dicBattleunit == null || Nextlevel <= 0)
                return;

			// Starts the upgrade with op 1 and passes onSuccess on, so it runs only for a 10000
			// reply.
			NetManager.RevCallBack sending = () =>{
				ArmyData.Instance.SetUpgradeBattleUnit(dicBattleunit.battleUnitID, Nextlevel, 1, onSuccess);
    		};

			if(!PlayerData.Instance.IsShowBuyResourceUseDiamond(0, dicBattleunit.updateConsumeGold, 0,0,0, delegate(GUIUseDiamond.BuyState buyState) 
			                                                    {
																	// When the dialog reports OK, the diamond price of
																	// the gold shortfall is checked first. Too few
																	// diamonds show an error and the buy panel, and no
																	// request is sent.
																	if (buyState == GUIUseDiamond.BuyState.OK)
	                                                                {
                                                                        int diamond = PlayerData.Instance.GetConsumeDiamond(0, dicBattleunit.updateConsumeGold);
	                                                                        if (!PlayerData.Instance.IsDiamondEnough(diamond))
	                                                                        {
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

        public void Cancel(NetManager.RevCallBack callBack = null)
        {
            // Analytics run after the caller's callback, which runs only for a 10000 reply.
            callBack += () =>
            {
                string cancelStr = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001315, "取消升级{0}级{1}"), currDicBattleUnit.unitLevel, LocalConfigManager.Instance.GetWordByID(currDicBattleUnit.battleUnitID));
                // Reports currDicBattleUnit's upgrade gold as a positive amount.
                ThirdSDKManager.Instance.DoCountPlayerResource(currDicBattleUnit.updateConsumeGold, 0, 0, 0, 0, cancelStr);
            };

            // Op 4 ends the upgrade through BattleUnitUpgradeEnd, which skips the experience
            // reward, effect and sound for this op.
            ArmyData.Instance.SetUpgradeBattleUnit(upgradeData.battleUnitID, upgradeData.unitLevel, 4, delegate(Packet pak)
            {
                if (callBack != null)
                {
                    callBack();
                }
            });
        }

        public void CancelWithConfirm(NetManager.RevCallBack OnCallback = null)
        {
            // Cancel runs only from the dialog's OK callback; closing the dialog any other way
            // sends nothing.
            GUIDialog.Info info = new GUIDialog.Info();
            info.title = LocalConfigManager.Instance.GetScriptWordByID(80000095, "取消升级");
            info.content = LocalConfigManager.Instance.GetScriptWordByID(80000994, "确认取消升级吗，取消升级将返回50%资源。");
            info.type = GUIDialog.EType.OKAndCancel;
            info.okCallBack = delegate() { Cancel(OnCallback); };
            GUIManager.Instance.ShowWindowAsync<GUIDialog>(info, null);
        }

        public void AccelerateUseItem(int itemID, int itemNum, NetManager.RevCallBack callBack)
        {
            GUIRadar.Instance.Show();
            // The item leaves the local depot before the request and is not put back if the reply
            // code is not 10000.
            GameDataManager.Instance.depotData.ConsumeItem(itemID, itemNum);
			
			// The unit center's building ID names the target of the item speed-up.
			BuildingControl tmpBuilding = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.UnitCenter);

            NetSender.Instance.Item_Accelerate_Use(tmpBuilding.buildingData.buildingID, itemID, itemNum, rennotia.Item_Accelerate_Use_Req.Accelerate_Type.UNIT_UPDATE, delegate(Packet pak) 
            {
                GUIRadar.Instance.Hide();
                Item_Accelerate_Use_Res p = (Item_Accelerate_Use_Res)pak.data;


                if (p.errorCode == 10000)
                {
                    // The queue is fetched again to see whether the upgrade is still running after
                    // the item was used.
                    NetSender.Instance.PlayerQueue(2, 3, 2, 2, 1, delegate(Packet p1)
                    {
                        Player_Queue_Res allTypeQueue = (Player_Queue_Res)p1.data;
                        // The upgrade counts as done when the queue has no upgrade or an upgrade
                        // for another unit. Otherwise the timer keeps running with the server's
                        // time.
                        if (allTypeQueue.roleUnitUpdate == null || allTypeQueue.roleUnitUpdate.battleUnitID != currDicBattleUnit.battleUnitID)
                        {
                            // The timer reference is cleared so IsUpdating reports no upgrade.
                            if (upgradeTimer != null)
                            {
                                TimeManager.Instance.StopTimer(upgradeTimer);
								upgradeTimer = null;
                            }
							
							//update state
                            tmpBuilding.ShowTimer(false);
							// The building goes back to normal and plays the finished effect;
							// Player_Battle_Unit_Req then asks for the new level.
							tmpBuilding.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
                            tmpBuilding.PlayEffects(BuildingControl.StateEffect.TacticsTechFinished);
                            
							//req over update info
                            NetSender.Instance.Player_Battle_Unit_Req();
                        }
                        
                        // Owned items are fetched again whether or not the upgrade ended, and the
                        // caller's callback runs after that reply.
                        NetSender.Instance.Item_Player_Own_Request(delegate(Packet p2)
                        {
                            if (callBack != null)
                            {
                                callBack();
                            }
                        });
                    });
                    
                    // The sound plays on a 10000 reply, before the queue reply arrives and whether
                    // or not the upgrade has ended.
                    SoundManager.Instance.PlayUnitLevelUpEnd();
                }
            });
        }
        #endregion
    }

    /// <summary>
    /// Combines the server's unit data (sgUnitInfo), building unlock data (unitMesData) and config
    /// (dicBattleUnit). Each getter falls back through whichever of them are set.
    /// </summary>
    public class BattleUnitEncapsulationData
    {
        /// <summary>
        /// starLevel keeps its result within 1 to this value.
        /// </summary>
        public const int TopStar = 25;
        /// <summary>
        /// classLevel clamps to 0 to this value when only one source is set.
        /// </summary>
        public const int TopClass = 9;
        public const int TopLevel = 20;

        /// <summary>
        /// Set by each constructor. DicBattleUnitData and UpdateSG may overwrite it with the config
        /// or server value.
        /// </summary>
        public int battleUnitId;//110231102
        public int type;
        public int subType;
        /// <summary>
        /// Units held in store. Set from server data, and set to 0 by UpdateSG with a null message.
        /// </summary>
        public int storageNum;//unit's storage number
        
        /// <summary>
        /// Server data for the unit. It is null for wrappers made from config or unlock messages
        /// until UpdateDataFromServer or UpdateSG fills it.
        /// </summary>
        public rennotia.Battle_Unit sgUnitInfo = null;
        /// <summary>
        /// The unlock message, which carries building, level, star and class.
        /// </summary>
        public rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes unitMesData;
        /// <summary>
        /// Converted from sgUnitInfo on the first read of UnitData, and dropped whenever the server
        /// data changes.
        /// </summary>
        private BattleUnitData unitData;
        /// <summary>
        /// Config caches, each reloaded on read once the level, class or star it was loaded for no
        /// longer matches.
        /// </summary>
        private rennotia.DicBattleUnit dicBattleUnit;
        private rennotia.DicBattleUnitClassInfo dicClassInfo;
        private rennotia.DicBattleUnitStarInfo dicBattleUnitStarInfo;
        private UnitClassStarInfo mClassStarInfo = null;
        private rennotia.DicBattleUnitLSEffect _StarLevelEffect;
        /// <summary>
        /// Callbacks waiting for the reply to UpdateDataFromServer.
        /// </summary>
        private NetManager.RevCallBack mCallback;
        /// <summary>
        /// Created on the first read of BattleUnitElite for an elite unit.
        /// </summary>
        private BattleUnitDataElite _Elite;

        /// <summary>
        /// The manual flag behind IsNeedFromSever, set by SetUnlockListNeedDataFromServer.
        /// </summary>
        private bool _IsNeedFromSever;

        public BattleUnitEncapsulationData(rennotia.DicBattleUnit dicb)
        {
            sgUnitInfo = null;
            // A wrapper built from config alone, as GetNextLevelUnit makes. It has no server data
            // and 0 in store.
            dicBattleUnit = dicb;

            battleUnitId = dicb.battleUnitID;
            type = dicb.type;
            subType = dicb.subtype;
            storageNum = 0;
        }

        public BattleUnitEncapsulationData(rennotia.Battle_Unit sg)
        {
            // Type and subtype come from the server message.
            sgUnitInfo = sg;

            battleUnitId = sg.battleUnitID;
            type = sg.type;
            subType = sg.subType;
            storageNum = sg.storageNum;
        }

        public BattleUnitEncapsulationData(rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes data)
        {
            unitMesData = data;
            // type and subType stay 0 until DicBattleUnitData is read and fills them from config.
            battleUnitId = data.battleUnitID;
        }

        public int level
        {
            get
            {
                // When both server sources are set, the higher level wins. With no source at all,
                // -1 is returned.
                if (sgUnitInfo != null && unitMesData != null)
                {
                    // For example, server level 4 and unlock level 5 give 5.
                    return Mathf.Max(sgUnitInfo.unitLevel, unitMesData.unitLevel);
                }
                else if (sgUnitInfo != null)
                {
                    return sgUnitInfo.unitLevel;
                }
                else if (unitMesData != null)
                {
                    return unitMesData.unitLevel;
                }
                else if (dicBattleUnit != null)
                {
                    return dicBattleUnit.unitLevel;
                }

                return -1;
            }
        }

        /// <summary>
        /// 单位阶级
        /// </summary>
        public int classLevel
        {
            get
            {
                // This first branch is not clamped to TopClass, unlike the single-source branches.
                if (sgUnitInfo != null && unitMesData != null)
                {
                    // For example, server class 3 and unlock class 4 give 4.
                    return Mathf.Max(sgUnitInfo.classLevel, unitMesData.classLevel);
                }
                else if (sgUnitInfo != null)
                {
                    return Mathf.Clamp(sgUnitInfo.classLevel, 0, TopClass);
                }
                else if (unitMesData != null)
                {
                    return Mathf.Clamp(unitMesData.classLevel, 0, TopClass);
                }
                return 0;
            }
        }

        /// <summary>
        /// 单位星级
        /// </summary>
        public int starLevel
        {
            get
            {
                if (sgUnitInfo != null && unitMesData != null)
                {
                    // Star level is always kept in 1..TopStar. With no data it is 1.
                    return Mathf.Clamp(Mathf.Max(sgUnitInfo.starLevel, unitMesData.starLevel), 1, TopStar);
                }
                else if (sgUnitInfo != null)
                {
                    // For example, a server star level of 0 reads as 1 and 30 reads as 25.
                    return Mathf.Clamp(sgUnitInfo.starLevel, 1, TopStar);
                }
                else if (unitMesData != null)
                {
                    return Mathf.Clamp(unitMesData.starLevel, 1, TopStar);
                }
                return 1;
            }
        }

        /// <summary>
        /// Set by hand, or worked out: a data refetch is due while an unlocked unit has no server
        /// data, differs in level from config, differs in star or class from unlock data, or has
        /// fewer skills than its star group. Example: star 11 is group 3, so three skills are
        /// expected.
        /// </summary>
        public bool IsNeedFromSever
        {
            get
            {
                if (_IsNeedFromSever)
                {
                    return true;
                }

                // Only unlocked units are checked, so without the manual flag a unit that is not
                // unlocked reports false.
                if (ArmyData.Instance.IsUnlockedBattleUnit(battleUnitId))
                {
                    if (sgUnitInfo == null)
                    {
                        return true;
                    }
                    // The config is read through DicBattleUnitData, so it is loaded even for a
                    // unit built from server data alone.
                    if (sgUnitInfo.unitLevel != DicBattleUnitData.unitLevel)
                    {
                        // The config level follows level, which takes the higher source. The two
                        // differ when the unlock data is ahead of the server data.
                        return true;
                    }
                    if (unitMesData != null)
                    {
                        if (sgUnitInfo.starLevel != unitMesData.starLevel || sgUnitInfo.classLevel != unitMesData.classLevel)
                        {
                            return true;
                        }
                    }
                    // The skill count must equal the star group. For example, stars 1 to 5 expect
                    // one skill and 6 to 10 expect two.
                    if (sgUnitInfo.skill.Count != UnitClassStarInfo.GetUnitStarLVGroup(starLevel))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                _IsNeedFromSever = value;
            }
        }

        public BattleUnitData UnitData
        {
            get
            {
                if (unitData == null)
                {
                    // Built from sgUnitInfo as it is on first read. UpdateSG and
                    // UpdateDataFromServer clear the cache so it is built again.
                    unitData = BattleUnitData.ConvertSGBattleUnit(sgUnitInfo);
                }
                return unitData;
            }
        }

        public rennotia.DicBattleUnit DicBattleUnitData
        {
            get
            {
                // The config is reloaded whenever the level changes, and the ID, type and subtype
                // are replaced by config values.
                if (dicBattleUnit == null || dicBattleUnit.unitLevel != level)
                {
                    // For example, a wrapper at level 4 whose cache holds level 3 reloads level 4
                    // and takes that config's ID, type and subtype.
                    dicBattleUnit = LocalConfigManager.Instance.GetDicBattleUnitByID(battleUnitId, level);

                    battleUnitId = dicBattleUnit.battleUnitID;
                    type = dicBattleUnit.type;
                    subType = dicBattleUnit.subtype;
                }
                return dicBattleUnit;
            }
        }

        public DicBattleUnitClassInfo DicClassInfoData
        {
            get
            {
                // The class config is cached by comparing its starLevel field with classLevel.
                if (dicClassInfo == null || dicClassInfo.starLevel != classLevel)
                {
                    // Reloaded when the cached entry's starLevel field differs from the current
                    // class level.
                    dicClassInfo = LocalConfigManager.Instance.GetDicBattleUnitClassInfo(battleUnitId, classLevel);
                }
                return dicClassInfo;
            }
        }

        public DicBattleUnitStarInfo DicBattleUnitStar
        {
            get
            {
                if (dicBattleUnitStarInfo == null || dicBattleUnitStarInfo.starLevel != starLevel)
                {
                    // Reloaded when the cached entry's star level differs from the current one.
                    dicBattleUnitStarInfo = LocalConfigManager.Instance.GetDicBattleUnitStarInfo(battleUnitId, starLevel);
                }
                return dicBattleUnitStarInfo;
            }
        }

        public UnitClassStarInfo UnitClassStarInfo
        {
            get
            {
                if (mClassStarInfo == null)
                {
                    // One UnitClassStarInfo per wrapper, holding the needs refreshed by its Update
                    // methods.
                    mClassStarInfo = new UnitClassStarInfo(this);
                }
                return mClassStarInfo;
            }
        }

        DicBattleUnitLSEffect DicBattleUnitLSEffect
        {
            get
            {
                // The table for level effects is indexed by level clamped to 1..TopLevel.
                if (level > 0 && _StarLevelEffect == null || (_StarLevelEffect != null && _StarLevelEffect.level != level))
                {
                    _StarLevelEffect = LocalConfigManager.Instance.GetDicBattleUnitLSEffect(Mathf.Clamp(level, 1, TopLevel));
                }
                // With level 0 or below and nothing cached, nothing is loaded and null is
                // returned. The Basic getters then skip both the scaled star bonus and the flat
                // level bonus.
                return _StarLevelEffect;
            }
        }

        public void UpdateDataFromServer(NetManager.RevCallBack callback, bool force = false)
        {
            // force sends a request even when IsNeedFromSever is false. Without either, the
            // callback runs at once with the data as it is.
            if (force || IsNeedFromSever)
            {
                // Callbacks from calls that overlap are merged and all run on the first reply,
                // then cleared.
                mCallback += callback;
                // A request goes out on every call that passes the check, even while an earlier
                // one is still waiting for its reply.
                NetSender.Instance.Battle_Unit_Info_Req(battleUnitId, level, delegate(Packet p)
                {
                    Battle_Unit_Info_Res res = p.data as Battle_Unit_Info_Res;
                    // The reply's unit data replaces the server data, and storage follows it.
                    sgUnitInfo = res.unitInfo;
                    storageNum = sgUnitInfo.storageNum;

                    // The converted unit data is dropped so UnitData rebuilds it from the new
                    // server data.
                    unitData = null;
                    if (mCallback != null)
                    {
                        // Every callback merged into mCallback since the last reply runs here.
                        mCallback();
                    }
                    mCallback = null;
                });
            }
            else if (callback != null)
            {
                callback();
            }
        }

        public void UpdateSG(rennotia.Battle_Unit data)
        {
            // The converted data is dropped before anything else, so it is rebuilt even for a null
            // message.
            unitData = null;
            // A null message zeroes storage but keeps the last server data.
            if (data == null)
            {
                storageNum = 0;
                return;
            }
            // Applies the message in place so references to this wrapper stay valid.
            sgUnitInfo = data;
            battleUnitId = data.battleUnitID;
            type = data.type;
            subType = data.subType;
            storageNum = data.storageNum;
        }
		
		/// <summary>
		/// 获取下一级的单位数据
		/// </summary>
		/// <returns>The next level unit.</returns>
		public BattleUnitEncapsulationData GetNextLevelUnit()
		{
			// The next level is clamped at TopLevel, so a unit at the top level gets back its own
			// level.
			DicBattleUnit dic4lv = LocalConfigManager.Instance.GetDicBattleUnitByID(battleUnitId, Mathf.Clamp (level + 1, 1, TopLevel));
			// The new wrapper is built from config alone. The unlock message below gives it star,
			// class and building, so its getters work as they do for the current unit.
			BattleUnitEncapsulationData unit = new BattleUnitEncapsulationData(dic4lv);

			rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes mes = new rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes();
			
            mes.battleUnitID = dic4lv.battleUnitID;
            mes.unitLevel = dic4lv.unitLevel;
			// Star and class are copied from this unit, so the next-level stats include the same
			// class and star bonuses.
			mes.starLevel = starLevel;
			mes.classLevel = classLevel;
			if (unitMesData != null)
				mes.buildingID = unitMesData.buildingID;
			
			unit.unitMesData = mes;
			
			// Star and class caches are shared, since star and class do not change with level.
			unit.dicBattleUnitStarInfo = dicBattleUnitStarInfo;
			// The caches are shared by reference. They are only reloaded, never changed in place.
			unit.dicClassInfo = dicClassInfo;
			
			return unit;
		}

        #region Basic Info

        /// <summary>
        /// Basic value is config + class bonus + star bonus scaled by the level effect percent +
        /// flat level bonus. The star part is truncated to int. For example, 100 + 10 +
        /// (int)(20*0.55) + 5 = 126.
        /// </summary>
        public int AttackDamageBasic
        {
            get
            {
                // The current level's config gives the base. The class and star parts are added
                // only when their config exists.
                int attackDamage = DicBattleUnitData.attackDamage;
                if (DicClassInfoData != null)
                {
                    attackDamage += DicClassInfoData.addAttack;
                }
                if (DicBattleUnitStar != null && DicBattleUnitLSEffect != null)
                {
                    // Each stat truncates its own star part. For example, 20 * 0.55 = 11, while 15
                    // * 0.55 = 8.25 adds 8.
                    attackDamage += (int)(DicBattleUnitStar.addAttack * DicBattleUnitLSEffect.percent);
                    attackDamage += DicBattleUnitLSEffect.addAttack;
                }
                return attackDamage;
            }
        }

        public int FrontArmorBasic
        {
            get
            {
                int frontArmor = DicBattleUnitData.frontArmor;
                if (DicClassInfoData != null)
                {
                    frontArmor += DicClassInfoData.addFrontArmor;
                }
                if (DicBattleUnitStar != null && DicBattleUnitLSEffect != null)
                {
                    frontArmor += (int)(DicBattleUnitStar.addFrontArmor * DicBattleUnitLSEffect.percent);
                    // Front and side armor both take the level effect's single addArmor.
                    frontArmor += DicBattleUnitLSEffect.addArmor;
                }

                return frontArmor;
            }
        }

        public int SideArmorBasic
        {
            get
            {
                int sideArmor = DicBattleUnitData.sideArmor;
                if (DicClassInfoData != null)
                {
                    sideArmor += DicClassInfoData.addSideArmor;
                }
                if (DicBattleUnitStar != null && DicBattleUnitLSEffect != null)
                {
                    sideArmor += (int)(DicBattleUnitStar.addSideArmor * DicBattleUnitLSEffect.percent);
                    sideArmor += DicBattleUnitLSEffect.addArmor;
                }

                return sideArmor;
            }
        }

        public int HealthBasic
        {
            get
            {
                int health = DicBattleUnitData.health;
                if (DicClassInfoData != null)
                {
                    health += DicClassInfoData.addHealth;
                }
                if (DicBattleUnitStar != null && DicBattleUnitLSEffect != null)
                {
                    health += (int)(DicBattleUnitStar.addHealth * DicBattleUnitLSEffect.percent);
                    // Health follows the same pattern as attack, with the level effect's addHealth
                    // as the flat bonus.
                    health += DicBattleUnitLSEffect.addHealth;
                }
                return health;
            }
        }

        /// <summary>
        /// Rates are stored as fractions in config and on the server, and shown as percent here, so
        /// they are multiplied by 100.
        /// </summary>
        public float AccurateRateBasic
        {
            get
            {
                // For example, config 0.85 becomes 85, and a class addHit of 2 makes 87 before the
                // star part.
                float accurateRate = DicBattleUnitData.accurateRate * 100;
                if (DicClassInfoData != null)
                {
                    accurateRate += DicClassInfoData.addHit;
                }
                if (DicBattleUnitStar != null && DicBattleUnitLSEffect != null)
                {
                    // Rates get no flat level bonus, unlike the integer stats.
                    accurateRate += (DicBattleUnitStar.addHit * DicBattleUnitLSEffect.percent);
                }
                return accurateRate;
            }
        }

        public float CritRateBasic
        {
            get
            {
                float critRate = DicBattleUnitData.critRate * 100;
                if (DicClassInfoData != null)
                {
                    critRate += DicClassInfoData.addCrit;
                }
                if (DicBattleUnitStar != null && DicBattleUnitLSEffect != null)
                {
                    critRate += (DicBattleUnitStar.addCrit * DicBattleUnitLSEffect.percent);
                }
                return critRate;
            }
        }

        public float DodgeRateBasic
        {
            get
            {
                float dodgeRate = DicBattleUnitData.dodgeRate * 100;
                if (DicClassInfoData != null)
                {
                    dodgeRate += DicClassInfoData.addEscape;
                }
                if (DicBattleUnitStar != null && DicBattleUnitLSEffect != null)
                {
                    dodgeRate += (DicBattleUnitStar.addEscape * DicBattleUnitLSEffect.percent);
                }
                return dodgeRate;
            }
        }

        public float AttackRangeBasic
        {
            get
            {
                float attackRange = DicBattleUnitData.attackRange;
                if (DicClassInfoData != null)
                {
                    attackRange += DicClassInfoData.addRange;
                }
                if (DicBattleUnitStar != null && DicBattleUnitLSEffect != null)
                {
                    attackRange += (DicBattleUnitStar.addRange * DicBattleUnitLSEffect.percent);
                }
                return attackRange;
            }
        }

        public float SightRangeBasic
        {
            get
            {
                // Sight range has no class or star bonus, so its basic value is the config value
                // alone.
                return DicBattleUnitData.sightRange;
            }
        }

        public float SpeedOnRoadBasic
        {
            get
            {
                float speedOnRoad = DicBattleUnitData.speedOnRoad;
                if (DicClassInfoData != null)
                {
                    speedOnRoad += DicClassInfoData.addMove;
                }
                if (DicBattleUnitStar != null && DicBattleUnitLSEffect != null)
                {
                    speedOnRoad += (DicBattleUnitStar.addMove * DicBattleUnitLSEffect.percent);
                }

                return speedOnRoad;
            }
        }

        public float AttackFrequencyBasic
        {
            get
            {
                return DicBattleUnitData.attackFrequency;
            }
        }

        public float CostTroopsBasic
        {
            get
            {
                return DicBattleUnitData.costTroops;
            }
        }

        public float UpdateRewardExpBasic
        {
            get
            {
                return DicBattleUnitData.updateRewardExp;
            }
        }
        #endregion

        #region Addition
        /// <summary>
        /// Additions are the server value minus the local basic value, never negative. Without
        /// server data they are 0.
        /// </summary>
        public int AttackDamageAddition
        {
            get
            {
                if (sgUnitInfo == null)
                {
                    return 0;
                }
                // For example, server 150 against a basic 126 gives 24, and server 120 gives 0
                // rather than -6.
                return Mathf.Clamp(sgUnitInfo.attackDamage - AttackDamageBasic, 0, int.MaxValue);
            }
        }

        public int FrontArmorAddition
        {
            get
            {
                if (sgUnitInfo == null)
                {
                    return 0;
                }
                return Mathf.Clamp(sgUnitInfo.frontArmor - FrontArmorBasic, 0, int.MaxValue);
            }
        }

        public int SideArmorAddition
        {
            get
            {
                if (sgUnitInfo == null)
                {
                    return 0;
                }
                return Mathf.Clamp(sgUnitInfo.sideArmor - SideArmorBasic, 0, int.MaxValue);
            }
        }

        public int HealthAddition
        {
            get
            {
                if (sgUnitInfo == null)
                {
                    return 0;
                }
                return Mathf.Clamp(sgUnitInfo.health - HealthBasic, 0, int.MaxValue);
            }
        }

        public float AccurateRateAddition
        {
            get
            {
                if (sgUnitInfo == null)
                {
                    return 0;
                }
                // The server rate is also multiplied by 100, so it is compared with the basic
                // value in the same percent units.
                return Mathf.Clamp(sgUnitInfo.accurateRate * 100 - AccurateRateBasic, 0, float.MaxValue);
            }
        }

        public float CritRateAddition
        {
            get
            {
                if (sgUnitInfo == null)
                {
                    return 0;
                }
                return Mathf.Clamp(sgUnitInfo.critRate * 100 - CritRateBasic, 0, float.MaxValue);
            }
        }

        public float DodgeRateAddition
        {
            get
            {
                if (sgUnitInfo == null)
                {
                    return 0;
                }
                return Mathf.Clamp(sgUnitInfo.dodgeRate * 100 - DodgeRateBasic, 0, float.MaxValue);
            }
        }

        public float AttackRangeAddition
        {
            get
            {
                if (sgUnitInfo == null)
                {
                    return 0;
                }
                return Mathf.Clamp(sgUnitInfo.attackRange - AttackRangeBasic, 0, int.MaxValue);
            }
        }

        public float SightRangeAddition
        {
            get
            {
                if (sgUnitInfo == null)
                {
                    return 0;
                }
                // The basic sight range has no bonuses, so this is the server value minus the
                // config value.
                return Mathf.Clamp(sgUnitInfo.sightRange - SightRangeBasic, 0, int.MaxValue);
            }
        }

        public float SpeedOnRoadAddition
        {
            get
            {
                if (sgUnitInfo == null)
                {
                    return 0;
                }
                return Mathf.Clamp(sgUnitInfo.speedOnRoad - SpeedOnRoadBasic, 0, int.MaxValue);
            }
        }

        public float AttackFrequencyAddition
        {
            get
            {
                if (sgUnitInfo == null)
                {
                    return 0;
                }
                // Attack frequency has no bonuses either, so this is the server value minus the
                // config value, kept at 0 or above.
                return Mathf.Clamp(sgUnitInfo.attackFrequency - AttackFrequencyBasic, 0, int.MaxValue);
            }
        }
        #endregion

        public bool IsTopStar()
        {
            // Compares with TopStar, the same bound that starLevel clamps to.
            return starLevel >= TopStar;
        }

        public bool IsTopClass()
        {
            return classLevel >= TopClass;
        }

        public bool IsTopLevel()
        {
            // Uses this class's TopLevel, which has the same value as ArmyData.TopLevel.
            return level >= TopLevel;
        }

        /// <summary>
        /// Example: level 5 needs 9. The result is kept in 1..100.
        /// </summary>
        public int GetLevelUpNeedDegree()
        {
            return Mathf.Clamp(level * 2 - 1, 1, 100);
        }

        public bool IsElite()
        {
            // Reads the config at the current level and may load it.
            return DicBattleUnitData.isAdmix == 1;
        }

        public void UpdateData(rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes mes)
        {
            // Only the message is swapped. The caches compare their levels on the next read.
            unitMesData = mes;
        }

        public int produceNum
        {
            get
            {
                // Adds produceNum, pending manual changes included, over every building that
                // queues this unit ID.
                int num = 0;
                foreach (SingleBattleUnitProduce p in ArmyData.Instance.listBattleUnitProduce)
                {
                    if (p.produceData.battleUnitID == battleUnitId)
                    {
                        num += p.produceNum;
                    }
                }
                return num;
            }
        }

        /// <summary>
        /// Returns the entry for this queue item, adding a new one to the global list when none
        /// exists.
        /// </summary>
        public ArmyData.SingleBattleUnitProduce GetProduce(rennotia.Player_Queue_Res.Player_Battle_Unit_Queue data)
        {
            // Unlike SetBattleUnitProduceUpdate, this adds the new entry straight to the live list
            // and sets no timer flag.
            ArmyData.SingleBattleUnitProduce tmpProduce = ArmyData.Instance.listBattleUnitProduce.Find(p => p.produceData != null && p.produceData.buildingID == data.buildingID && p.produceData.battleUnitID == data.battleUnitID);
            if (tmpProduce == null)
            {
                tmpProduce = new ArmyData.SingleBattleUnitProduce(this);
                tmpProduce.SingleBuildingData = BuildingData.Instance.GetSingleBuildingData(data.buildingID);
                tmpProduce.produceData = data;
                ArmyData.Instance.listBattleUnitProduce.Add(tmpProduce);
            }
            return tmpProduce;
        }

        public BattleUnitDataElite BattleUnitElite
        {
            get
            {
                // Null for units that are not elite. The object is made once and kept even if the
                // level changes later.
                if (IsElite())
                {
                    if (_Elite == null)
                    {
                        _Elite = new BattleUnitDataElite(DicBattleUnitData);
                    }
                    return _Elite;
                }
                return null;
            }
        }

        public float Fighting
        {
            get
            {
                // For example, config 10 + star 4 + class 2 + medals 3 = 19, times costTroops 2 =
                // 38. Skills at levels 1 and 2 add 9, giving 47.
                int countVal = DicBattleUnitData.fighting;
                countVal += DicBattleUnitStar != null ? DicBattleUnitStar.fighting : 0;
                countVal += DicClassInfoData != null ? DicClassInfoData.fighting : 0;
                // Medals granted to this unit ID add their fighting before the troop multiplier.
                foreach (rennotia.DicMedal d in MedalData.Instance.GetGrantedDicMedals(battleUnitId))
                {
                    countVal += d.fighting;
                }
                // Reads the cached config field directly, which is set only after
                // DicBattleUnitData has been read on the first line. Each skill adds 3 per level.
                float fighting = countVal * dicBattleUnit.costTroops;
                // Units without server data, or with no skills, get no skill bonus.
                if (sgUnitInfo != null && sgUnitInfo.skill.Count > 0)
                {
                    foreach (rennotia.Battle_Unit.Skill s in sgUnitInfo.skill)
                    {
                        fighting += 3 * s.level;
                    }
                }

                return fighting;
            }
        }
    }

    public class BattleUnitDataElite
    {
        public rennotia.DicBattleUnit dicdata;
        public rennotia.DicBattleUnitElite dicElite;
        public BaseDepotItem item;

        public BattleUnitDataElite(rennotia.DicBattleUnit dicb)
        {
            dicdata = dicb;
            // The elite config and its required item are loaded once, when the object is made.
            dicElite = LocalConfigManager.Instance.GetDicBattleUnitElite(dicb.battleUnitID);
            item = GameDataManager.Instance.depotData.GetDepotItem(dicElite.needItemId);
            if (item == null)
            {
                // If the depot has no such item, DepotData.FactoryCreate builds one from the item
                // ID, so item fields can still be read.
                item = DepotData.FactoryCreate(dicElite.needItemId);
            }
        }

        public bool IsGoldUnit()
        {
            // A gold unit is one whose item lists get way "8" as a substring.
            return item.DicItem.getWay.Contains("8");
        }

        public bool IsUnlockAble()
        {
            if (item == null || dicElite == null)
            {
                return false;
            }
            // For example, 30 owned against a need of 30 unlocks.
            return item.Num >= dicElite.needNum;
        }

        public void Unlock(NetManager.RevCallBack callBack)
        {
            GUIRadar.Instance.Show();
            // The radar is hidden on any reply. The callback and the item refresh follow only for
            // 10000.
            NetSender.Instance.Battle_Unit_Unlock(dicdata.battleUnitID, delegate(Packet p)
            {
                GUIRadar.Instance.Hide();
                Battle_Unit_Unlock_Res res = (Battle_Unit_Unlock_Res)p.data;
                if (res.errorCode == 10000)
                {
                    if (callBack != null)
                    {
                        // The caller's callback runs before owned items are requested again.
                        callBack();
                    }
                    NetSender.Instance.Item_Player_Own_Request();
                }
            });
        }

        public void RefreshDepotItem()
        {
            // The current item is kept when the depot has none, so a factory-built item stays in
            // place.
            BaseDepotItem tmp = GameDataManager.Instance.depotData.GetDepotItem(dicElite.needItemId);
            if (tmp != null)
            {
                item = tmp;
            }
        }
    }

    public class UnitClassStarInfo
    {
        /// <summary>
        /// Equipment needed for the next class, refreshed by UpdateClassinfo.
        /// </summary>
        public List<Equipdata.ItemEquipData> classNeeds = new List<Equipdata.ItemEquipData>();
        /// <summary>
        /// The star need config of a non-elite unit, looked up by unit type and star level.
        /// </summary>
        public rennotia.DicBattleUnitStarNeed DicUnitStarNeed;
        /// <summary>
        /// The depot item that IsCanStarChange checks the count of.
        /// </summary>
        public BaseDepotItem starNeed;
        /// <summary>
        /// The wrapper whose levels and config these needs are computed from.
        /// </summary>
        BattleUnitEncapsulationData mUnit;

        public UnitClassStarInfo(BattleUnitEncapsulationData unit)
        {
            mUnit = unit;
        }

        public void UpdateStarinfo()
        {
            // Elite units take the required item from their star config. Other units look up the
            // need by unit type and star level.
            if (mUnit.IsElite())
            {
                if (mUnit.DicBattleUnitStar != null)
                {
                    // If the elite unit has no star config, starNeed keeps its earlier value.
                    starNeed = GameDataManager.Instance.depotData.GetDepotItem(mUnit.DicBattleUnitStar.needItemId);
                    if (starNeed == null)
                    {
                        starNeed = DepotData.FactoryCreate(mUnit.DicBattleUnitStar.needItemId);
                    }
                }
            }
            else
            {
                DicUnitStarNeed = LocalConfigManager.Instance.GetDicBattleUnitStarNeed(mUnit.type, mUnit.starLevel);
                if (DicUnitStarNeed == null)
                {
                    // With no need config, starNeed is cleared and no star change is possible.
                    starNeed = null;
                }
                else
                {
                    starNeed = GameDataManager.Instance.depotData.GetDepotItem(DicUnitStarNeed.itemId);
                    if (starNeed == null)
                    {
                        starNeed = DepotData.FactoryCreate(DicUnitStarNeed.itemId);
                    }
                }
            }
        }

        public void UpdateClassinfo()
        {
            if (mUnit.IsTopClass())
            {
                // At top class there is nothing to collect, so the list is emptied.
                classNeeds.Clear();
            }
            else
            {
                // Needs are for the next class, clamped to TopClass.
                int classid = Mathf.Clamp(mUnit.classLevel + 1, 1, BattleUnitEncapsulationData.TopClass);
                classNeeds.Clear();
                // For example, class 3 collects the equipment needed for class 4.
                classNeeds.AddRange(GameDataManager.Instance.equipData.GetListItemEquip4Unit(mUnit.battleUnitId, classid));
            }
        }

        public bool IsCanClassChange()
        {
            // Call UpdateClassinfo first; the check reads the list as it was last filled.
            if (mUnit.IsTopClass())
            {
                return false;
            }
            // An empty list blocks the change, since there is nothing to check.
            if (classNeeds == null || classNeeds.Count == 0)
            {
                return false;
            }
            foreach (Equipdata.ItemEquipData d in classNeeds)
            {
                // Every listed piece of equipment must report IsAssemble.
                if (!d.IsAssemble())
                {
                    return false;
                }
            }
            return true;
        }

        public bool IsCanStarChange()
        {
            // Call UpdateStarinfo first; otherwise starNeed and DicUnitStarNeed hold whatever was
            // loaded last.
            if (mUnit.IsTopStar())
            {
                return false;
            }
            if (mUnit.IsElite())
            {
                if (starNeed == null)
                {
                    return false;
                }
                // For example, 40 items owned against a need of 50 blocks the change.
                return starNeed.Num >= mUnit.DicBattleUnitStar.needItemNum;
            }

            if (DicUnitStarNeed == null)
            {
                return false;
            }
            // Non-elite units compare with the need config's needNum rather than the star config.
            if (starNeed == null || starNeed.Num < DicUnitStarNeed.needNum)
            {
                return false;
            }
            return true;
        }

        public static string GetUnitStarLVBG(int starLevel)
        {
            // Stars go in groups of five, each with its own icon: stars 1-5 use "Icon_star1", 6-10
            // "Icon_star2".
            starLevel = (starLevel-1) / 5;
            // For example, star 25 gives 24 / 5 = 4, so the icon is "Icon_star5".
            return "Icon_star" + (starLevel + 1);
        }

        public static int GetUnitStarLVIndex(int starLevel)
        {
            // Position within the group, from 1 to 5. For example, star 10 gives 5 and star 11
            // gives 1. Zero stays 0.
            int index = starLevel % 5;
            if (index == 0 && starLevel > 0)
            {
                index = 5;
            }
            return index;
        }

        public static bool IsUnitStarTopGroup(int starLevel)
        {
            // Compares against ArmyData.TopLevel (20), not TopStar, so stars 21-25, the last
            // group, count as top.
            return starLevel > ArmyData.TopLevel;
        }

        public static int GetUnitStarLVGroup(int starLevel)
        {
            // For example, star 11 gives 10 / 5 + 1 = 3.
            return ((starLevel - 1) / 5)+1;
        }

        public static int GetUnitStarNextGroupFirstLV(int starLevel)
        {
            // Example: star 7 is group 2, and the next group starts at 11. The result is capped at
            // TopStar.
            int curGroup = Mathf.Clamp((starLevel - 1) / 5 +1,1, BattleUnitEncapsulationData.TopStar);
            // For example, star 22 is group 5, and 5 * 5 + 1 = 26 is capped to 25.
            return Mathf.Clamp(curGroup * 5 + 1, 1,BattleUnitEncapsulationData.TopStar);
        }

        public static void SetUnitStarIcons(UISprite[] stars5icon, int starLevel)
        {
            // Shows as many sprites as the star's position in its group and hides the rest; every
            // shown sprite uses the group's icon.
            int starLv = GetUnitStarLVIndex(starLevel);
            string atlasName = GetUnitStarLVBG(starLevel);
            for (int j = 0; j < stars5icon.Length; j++)
            {
                // For example, star 8 shows three sprites, each set to "Icon_star2".
                if (j < starLv)
                {
                    stars5icon[j].gameObject.SetActive(true);
                    UIAtlasData.Instance.AssemBleAtlas(stars5icon[j], atlasName);
                }
                else
                {
                    stars5icon[j].gameObject.SetActive(false);
                }
            }
        }
    }

    public class RestraintData
    {
        /// <summary>
        /// Set by IsBattleUnitRestraint when a restraint rule matches.
        /// </summary>
        public bool isRestraint;
        /// <summary>
        /// The damage multiplier: 4 or 2 when isRestraint is set, otherwise left at 0.
        /// </summary>
        public float restraintDamageRate;
    }

    #region enum
    /// <summary>
    /// The values match the type field of unit data. IsTypeFlight checks 7, and
    /// SetBattleUnitModelJustProduced sends type 1 to the soldier camp.
    /// </summary>
    public enum EType
    {
        /// <summary>
        /// GetPlayerStoreBattleUnitByType matches All only against entries whose type is 0.
        /// </summary>
        All = 0,
        Soldier = 1,

        Armor = 2,

        Cannon = 3,

        BlockHouse = 4,

        MineBuilding = 5,

        BlackTech = 6,

        Flight = 7
    }

    public enum EBossID
    {
        BossMain = 111100001,
        BossLeft = 111100002,
        BossRight = 111100003
    }

    //use in the key_weapon
    public enum EWeaponTrackType
    {
        Invalid = 0,
        MachineGun = 1,//机枪弹道
        LinearCannon = 2,
        ParabolaBigAngle = 3,//大抛物线弹道
        MultipleRocket = 4,//多重火箭弹道
        FireTank = 5,
        ParabolaLittleAngle = 6,//小抛物线弹道
        v2Bomb = 7,//v2炸弹
        KaerBomb = 8,//卡尔炸弹
    }
    #endregion
}
