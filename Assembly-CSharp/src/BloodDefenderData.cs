/*
 * Holds client state for the blood defence copy mode and turns server replies into the lists and
 * tab choice that GUIBloodDefender reads. The Request methods only send through NetSender. The
 * matching On handlers store the responses, rebuild the unit, enemy, cannon and reward lists from
 * config, pick currHomeTab and notify BloodDefendeNotify. isInCicle marks a run in progress: it is
 * set on entering battle or when the enter reply shows pending rewards, army or choices, and
 * cleared once rewards are claimed. Selecting an army group merges that group's units into the
 * player's army by battle unit id.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;
using System;
using CodeStage.AntiCheat.ObscuredTypes;

public class BloodDefenderData : GameData {

    /// <summary>
    /// Reward box with its 1-based position in the server list and a rarity used to order the
    /// display.
    /// </summary>
    public class BoxListWithIndex{
        public int index;
        public int rare;
        public CBlood_Box_Info listData;
    }

    /// <summary>
    /// Cannon slot that joins the server cannon record with its NPC unit, cannon and cannon-level
    /// config rows.
    /// </summary>
    public class BlockHouseData{
        public DicNPCBattleUnit dicData;
        public CBlood_Cono_Info resData;
        public DicCopyBloodConoInfo cannoInfo;
        public DicCopyBloodCono canno;
        /// <summary>
        /// Wraps a bare unit in a new cannon record at the given slot index, then runs the normal
        /// Init.
        /// </summary>
        public void Init4unitInfo(CBlood_Unit_Info unit, int Index)
        {
            resData = new CBlood_Cono_Info();
            resData.index = Index;
            resData.unit = unit;
            Init(resData);
        }
        /// <summary>
        /// A unit level below 1 fetches the level 1 NPC unit row. The cannon info row, however, is
        /// looked up with the raw level, including 0.
        /// </summary>
        public void Init(CBlood_Cono_Info info)
        {
            resData = info;
            if ( info.unit.level < 1 )
            {
                dicData = LocalConfigManager.Instance.GetDicNPCBattleUnit(info.unit.id, 1);
            }
            else
            {
                dicData = LocalConfigManager.Instance.GetDicNPCBattleUnit(info.unit.id, info.unit.level);
            }
            canno = LocalConfigManager.Instance.GetDicCopyBloodCono(info.unit.id);
            cannoInfo = LocalConfigManager.Instance.GetDicCopyBloodConoInfo(canno.id, info.unit.level);
            
        }
    }
    /// <summary>
    /// Player unit: server info plus the battle unit row for its id and level.
    /// </summary>
    public class DicUnitData
    {
        public DicBattleUnit dicData;
        public CBlood_Unit_Info resData;
        public void Init(CBlood_Unit_Info info)
        {
            resData = info;
            dicData = LocalConfigManager.Instance.GetDicBattleUnitByID(info.id, info.level);
           
        }
    }

    /// <summary>
    /// Enemy unit: the same server info type paired with the NPC unit row.
    /// </summary>
    public class DicNPCUnitData
    {
        public DicNPCBattleUnit dicData;
        public CBlood_Unit_Info resData;
        
        public void Init(CBlood_Unit_Info info)
        {
            resData = info;
            dicData = LocalConfigManager.Instance.GetDicNPCBattleUnit(info.id, info.level);
            
        }
    }
    public GUIBloodDefender.Tab currHomeTab = GUIBloodDefender.Tab.Home;

    /// <summary>
    /// Player army. GetArmyList removes entries whose num is below 1, and CombineSameItem adds to
    /// num in place.
    /// </summary>
    private List<DicUnitData> listRoleUnits = new List<DicUnitData>();
    private List<DicNPCUnitData> listEnemyUnits = new List<DicNPCUnitData>();
    private List<BlockHouseData> listCanons = new List<BlockHouseData>();

    /// <summary>
    /// True while a run is in progress; RequstFreeState uses it to go straight to RequestEnter.
    /// </summary>
    public bool isInCicle;

    public int iCurrentWave;
    public List<BoxListWithIndex> rewardItemList = new List<BoxListWithIndex>();
    public Copy_Blood_Info_Res freeState;
    public Copy_Blood_Enter_Res enterState;
    public Copy_Blood_Cono_Info_Res canonState;
    /// <summary>
    /// Current pending army choice. RequestSelect reads its index, and the select reply replaces
    /// it.
    /// </summary>
    public CBlood_Select_Info selectAbleInfo;
    public Copy_Blood_Start_Res beginState;
    public Copy_Blood_End_Res endState;
    public int selectedArmyGroup;
    /// <summary>
    /// Holds the same list object as the enter reply's openIndex, not a copy.
    /// </summary>
    public List<int> HaveRewardList = new List<int>();

    private List<CBlood_Box_Info> boxList;
    public int openBoxTimes;
    private CBlood_Select_Info selectInfo;
    public BloodDefenderData() { }
    static public BloodDefenderData Instance
    {
        get
        {
            return GameDataManager.Instance.mBloodDefenderData;
        }
    }
    public List<DicNPCUnitData> GetEnemyList()
    {
        return listEnemyUnits;
    }
    /// <summary>
    /// Builds new wrappers from selectAbleInfo on every call, so selectAbleInfo must be set. An
    /// unknown groupID gives an empty list.
    /// </summary>
    public List<DicUnitData> GetArmyGroupList(int groupID)
    {
        List<DicUnitData> unList = new List<DicUnitData>();
        foreach (CBlood_Select_Info.CBlood_Select_Son son in selectAbleInfo.sonList)
        {
            if(groupID == son.id)
            {
                foreach(CBlood_Unit_Info unit in son.unit)
                {
                    DicUnitData ar = new DicUnitData();
                    ar.Init(unit);
                    unList.Add(ar);
                }
            }
        }
        return unList;
    }
    /// <summary>
    /// Walks backwards so removals don't skip entries. Units with num below 1 are removed from the
    /// stored list itself, not only from the returned one.
    /// </summary>
    public List<DicUnitData> GetArmyList()
    {
        for (int i = listRoleUnits.Count - 1; i >= 0; i--)
        {
            if (listRoleUnits[i].resData.num < 1) {
                listRoleUnits.Remove(listRoleUnits[i]);
            }
        }
        return listRoleUnits;
    }

    /// <summary>
    /// Matches resData.index, which comes from the server or from the 1, 2, 3 numbering in
    /// UpdateCannonList. Returns null when no slot matches.
    /// </summary>
    public BlockHouseData GetCannonByIndex(int index)
    {
        foreach(BlockHouseData bhd in listCanons)
        {
            if (bhd.resData.index == index) return bhd;
        }
        return null;

    }

    /// <summary>
    /// Only cannons with a level above 0 are returned.
    /// </summary>
    public List<BlockHouseData> GetBattleAbleBlockHouse()
    {
        List<BlockHouseData> house = new List<BlockHouseData>();
        foreach (BlockHouseData bhd in listCanons)
        {
            if (bhd.resData.unit.level > 0) house.Add(bhd);
        }
        return house;
    }

    /// <summary>
    /// Shallow copy: a new list holding the same BlockHouseData objects.
    /// </summary>
    public List<BlockHouseData> GetListBlockHouseData()
    {
        List<BlockHouseData> house = new List<BlockHouseData>();
        foreach (BlockHouseData bhd in listCanons)
        {
            house.Add(bhd);
        }
        return house;
    } 

    public List<DicRank> GetRankList()
    {
        List<DicRank> listRank = new List<DicRank>();

        return listRank;

    }

    public List<CBlood_Box_Info> GetRewards()
    {
        return boxList;
    }
    /// <summary>
    /// Numbers boxes from 1 in server order before sorting by rare, highest first, so index keeps
    /// the original position. For example, rares 1, 3, 2 come out as indexes 2, 3, 1. List.Sort
    /// gives ties no fixed order.
    /// </summary>
    private void setRewardList(List<CBlood_Box_Info> listData) {
        rewardItemList.Clear();
        for (int i = 0; i < listData.Count;i++ )
        {
            BoxListWithIndex b = new BoxListWithIndex();
            b.index = i + 1;
            b.rare = SetRare(listData[i]);
            b.listData = listData[i];
            rewardItemList.Add(b);
        }
        rewardItemList.Sort((BoxListWithIndex p1, BoxListWithIndex p2) =>
        {
            return p2.rare - p1.rare; 
        });
    }
    /// <summary>
    /// rewardType 11 to 14 takes rare from a parts row, and above 1000 from the item row with that
    /// id. Any other type, or a missing parts row, stays at 1.
    /// </summary>
    private int SetRare(CBlood_Box_Info mBox)
    {
        int mRare = 1;
        if (mBox.rewardType >= 11 && mBox.rewardType <= 14)
        {
            DicParts parts = GetDicParts(mBox);
            if(parts != null)
            {
                mRare = parts.rare;
            }
        }
        else if (mBox.rewardType > 1000)
        {
            DicItem mItem = LocalConfigManager.Instance.GetDicItem(mBox.rewardType);
            mRare = mItem.rare;
        }
        return mRare;
    }
    /// <summary>
    /// rewardType 11 to 14 maps to quality 1 to 4, with box.value passed alongside; for example,
    /// type 13 asks for quality 3. Other types give null.
    /// </summary>
    private  DicParts GetDicParts(CBlood_Box_Info box)
    {
        if (box.rewardType == 11)
        {
            return LocalConfigManager.Instance.getDicPartsByquality(box.value, 1);
        }
        else if (box.rewardType == 12)
        {
            return LocalConfigManager.Instance.getDicPartsByquality(box.value, 2);
        }
        else if (box.rewardType == 13)
        {
            return LocalConfigManager.Instance.getDicPartsByquality(box.value, 3);
        }
        else if (box.rewardType == 14)
        {
            return LocalConfigManager.Instance.getDicPartsByquality(box.value, 4);
        }
        return null;
    }
    /// <summary>
    /// Replaces the list's contents with fresh wrappers while keeping the same list object.
    /// </summary>
    private void UpdateUnitList(List<DicUnitData> oldList, List<CBlood_Unit_Info> newdata)
    {
        oldList.Clear();
        foreach (CBlood_Unit_Info unit in newdata )
        {
            DicUnitData data = new DicUnitData();
            data.Init(unit);
            oldList.Add(data);
        }
    }
    private void UpdateNPCUnitList(List<DicNPCUnitData> oldList, List<CBlood_Unit_Info> newdata)
    {
        oldList.Clear();
        foreach (CBlood_Unit_Info unit in newdata)
        {
            DicNPCUnitData data = new DicNPCUnitData();
            data.Init(unit);
            oldList.Add(data);
        }
    }
    /// <summary>
    /// Sorts the server list in place by index before wrapping, so listCanons is ordered by slot.
    /// </summary>
    private void UpdateCannonList(List<BlockHouseData> oldList, List<CBlood_Cono_Info> newdata)
    {
        oldList.Clear();
        newdata.Sort((CBlood_Cono_Info l, CBlood_Cono_Info r) => 
        {
            return l.index - r.index;
        });
        foreach ( CBlood_Cono_Info canon in newdata )
        {
            BlockHouseData data = new BlockHouseData();
            data.Init(canon);
            oldList.Add(data);
        }
    }
    /// <summary>
    /// Overload for bare units: sorts them by id, then assigns slot indexes 1, 2, 3 in that order.
    /// For example, ids 40 and 12 become slot 1 for 12 and slot 2 for 40.
    /// </summary>
    private void UpdateCannonList(List<BlockHouseData> oldList, List<CBlood_Unit_Info> newdata)
    {
        oldList.Clear();
        newdata.Sort((CBlood_Unit_Info l, CBlood_Unit_Info r) =>
        {
            return l.id - r.id;
        });
        int tempI = 1;
        foreach (CBlood_Unit_Info canon in newdata)
        {
            BlockHouseData data = new BlockHouseData();
            data.Init4unitInfo(canon, tempI);
            tempI++;
            oldList.Add(data);
        }
    }

    /// <summary>
    /// Sets isInCicle before leaving, so the next RequstFreeState goes straight to enter. Battle
    /// type and formation are set before the state switch.
    /// </summary>
    public void BeginBattle()
    {
        isInCicle = true;
        GUIManager.Instance.HideWindow<GUIBloodDefender>();
        BattleData.Instance.battleType = BattleData.EBattleType.BloodDefend;
        BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, true);
    }

    public void OnFormationBackBtn()
    {
    }
    public void BackBtn()
    {
        GUIManager.Instance.HideWindow<GUIBloodDefender>();
        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
    }

    /// <summary>
    /// In the middle of a run it skips the info request and sends enter directly.
    /// </summary>
    public void RequstFreeState() {
        if (!isInCicle)
        {
            NetSender.Instance.Copy_Blood_Info();
        }
        else {
            RequestEnter();
        }
        
    }

    /// <summary>
    /// Enters directly when mid-run, or when the reply is free but not the day's first free;
    /// otherwise it returns to Home and notifies. An error reply changes nothing and notifies
    /// nothing.
    /// </summary>
    public void OnRequstFreeState(Copy_Blood_Info_Res res) {
        if (res.errorCode == 10000) {
            freeState = res;
            if(this.isInCicle)RequestEnter();
            else if (res.isFree && !res.isDayFirstFree) {
                RequestEnter();
            }else {
                currHomeTab = GUIBloodDefender.Tab.Home;
                ObserverManager.Instance.Notify(ObserverManager.EType.BloodDefendeNotify);
            }
        }
    }

    public void RequestEnter() {
        NetSender.Instance.Copy_Blood_Enter();
    }

    /// <summary>
    /// Checks run in order, and later ones win the tab: Rewards, then ViewArmy, then SelectArmy.
    /// Wave 0 always shows rewards. A later wave shows them only while the config's boxNum is at
    /// least the opened count, e.g. boxNum 3 with 2 opened. The notify fires even on an error
    /// reply.
    /// </summary>
    public void OnRequestEnter(Copy_Blood_Enter_Res res) {
        if (res.errorCode == 10000) {
            enterState = res;
            iCurrentWave = res.level;
            openBoxTimes = res.openIndex.Count;
            HaveRewardList = res.openIndex;
            if (iCurrentWave == 0)
            {
                boxList = res.boxList;
                setRewardList(boxList);
                currHomeTab = GUIBloodDefender.Tab.Rewards;
                isInCicle = true;
            }
            if (iCurrentWave > 0)
            {
                // Config is looked up by wave and the player's camp.
                DicCopyBloodInfo bloodInfo = LocalConfigManager.Instance.GetDicCopyBloodInfo(iCurrentWave, (int)PlayerData.Instance.playerRoleBase.campId);
                if(bloodInfo.boxNum >= res.openIndex.Count)
                {
                    boxList = res.boxList;
                    setRewardList(boxList);
                    currHomeTab = GUIBloodDefender.Tab.Rewards;
                    isInCicle = true;
                }
            }
            if (res.roleUnits != null && res.roleUnits.Count > 0) {
                UpdateUnitList(listRoleUnits, res.roleUnits);
                currHomeTab = GUIBloodDefender.Tab.ViewArmy;
                isInCicle = true;
            }
            if (res.selectInfo != null && res.selectInfo.sonList.Count > 0)
            {
                selectAbleInfo = res.selectInfo;
                currHomeTab = GUIBloodDefender.Tab.SelectArmy;
                isInCicle = true;
            }
            if (res.enemyUnits != null && res.enemyUnits.Count > 0) {
                UpdateNPCUnitList(listEnemyUnits, res.enemyUnits);
            }

            if (res.conoList != null && res.conoList.Count > 0) {
                UpdateCannonList(listCanons, res.conoList);
            }
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.BloodDefendeNotify);
    }

    public void RequestCanonList()
    {
        NetSender.Instance.Copy_Blood_CONO_Info();
    }

    /// <summary>
    /// On success it rebuilds listCanons from conoList; the notify is sent either way.
    /// </summary>
    public void OnRequestCanonList(Copy_Blood_Cono_Info_Res res)
    {
        if (res.errorCode == 10000)
        {
            canonState = res;
            UpdateCannonList(listCanons, res.conoList);
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.BloodDefendeNotify);
    }

    /// <summary>
    /// Sends the pending choice's index together with the group id.
    /// </summary>
    public void RequestSelect(int Index , int groupId)
    {
        NetSender.Instance.Copy_Blood_Select(selectAbleInfo.index, groupId);
    }

    /// <summary>
    /// Merges the chosen group from the old selectAbleInfo before replacing it, because
    /// GetArmyGroupList reads that field. It uses selectedArmyGroup rather than anything in the
    /// reply. A null or empty new choice moves the tab to ViewArmy.
    /// </summary>
    public void OnRequestSelect(Copy_Blood_Select_Res res)
    {
        if (res.errorCode == 10000)
        {
            SetSelectUnit(selectedArmyGroup);
            selectAbleInfo = res.selectInfo;
            if (res.selectInfo==null || res.selectInfo.sonList.Count<1) {
                currHomeTab = GUIBloodDefender.Tab.ViewArmy;
            }
            

        }
        ObserverManager.Instance.Notify(ObserverManager.EType.BloodDefendeNotify);
    }

    private void SetSelectUnit(int groupId)
    {
        List<DicUnitData> unList = GetArmyGroupList(groupId);
        CombineSameItem(listRoleUnits, unList);
    }

    /// <summary>
    /// An empty boxList goes back to Home; otherwise the tab becomes Rewards.
    /// </summary>
    public void OnRequestBattleEnd(Copy_Blood_End_Res res)
    {
        if (res.errorCode == 10000)
        {
            iCurrentWave = res.level;
            boxList = res.boxList;
            setRewardList(boxList);
            if (res.boxList.Count > 0)
            {
                currHomeTab = GUIBloodDefender.Tab.Rewards;
            }
            else
            {
                currHomeTab = GUIBloodDefender.Tab.Home;
            }
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.BloodDefendeNotify);
    }

    /// <summary>
    /// Ends the run: clears isInCicle and both unit lists but leaves cannons and rewards in place.
    /// No notify is sent.
    /// </summary>
    public void OnRequestReward(Copy_Blood_Reward_Res res) {
        if (res.errorCode == 10000)
        {
            isInCicle = false;
            currHomeTab = GUIBloodDefender.Tab.Rewards;
            listEnemyUnits.Clear();
            listRoleUnits.Clear();
        }
    }
    /// <summary>
    /// Adds each new unit's num to an existing entry with the same battleUnitID, otherwise appends
    /// it. For example, 3 in the army plus 2 selected gives 5.
    /// </summary>
    private void CombineSameItem(List<DicUnitData> toList,List<DicUnitData> newItems)
    {
        foreach (DicUnitData newItem in newItems)
        {
            bool isExist = false;
            foreach (DicUnitData toItem in toList)
            {
                if(newItem.dicData.battleUnitID == toItem.dicData.battleUnitID)
                {
                    toItem.resData.num += newItem.resData.num;
                    isExist = true;
                    break;
                }
            }
             if(!isExist)
             {
                 toList.Add(newItem);
             }
        }
    }
}
