/*
 * Holds the client-side state of the semi-automatic PVP mode: the server's point list, the chosen
 * point, the battle start and end replies, the claimable chest positions and the positions where
 * the configured map changes. UpdateSemiautomatic_InfoFromServer fetches the point list, sorts it
 * by positionID ascending, then derives the current map name and the claimable chests and notifies
 * observers. Several accessors treat the last list element as the furthest point, so they depend
 * on that sort. The battle requests send selectGuanKa's positionID and keep a reply only when its
 * errorCode is 10000.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

// PVP的数据类
public class PVPData : GameData
{

    /// <summary>
    /// Replaced on each info fetch; ableShowBtnBattle, hasDefeatedORPassed, guankaHoldNum,
    /// staffForBuffer, isInCurrentScene and getitemInPvpdata read it directly, so it must be
    /// fetched before they are used.
    /// </summary>
    public Semiautomatic_Info_Res pvpInfoData;//pvp的总数据

    /// <summary>
    /// Its positionID is sent by both battle requests and picks the scene in BattleSceneName, so it
    /// must be set before those are used.
    /// </summary>
    public Semiautomatic_Info_Res.Point_Mes selectGuanKa;//玩家选择打的哪一关
    public Semiautomatic_Info_Res.Point_Mes battleGuanKa;//对战中的关卡数据

    public Semiautomatic_Fighting_Start_Res fightingStartData;//返回就开始的战斗数据
    public Semiautomatic_Fighting_End_Res pvpEndData;//pvp战斗胜利后的结算数据

    /// <summary>
    /// Backing field for battleUnitDeadListForPvpUI, created on first access; staffForLoss sums
    /// costs over it.
    /// </summary>
    private List<BattleData.BattleUnitDeadForUI> m_battleUnitDeadListForPvpUI;
    public List<Semiautomatic_Info_Res.Point_Mes> pvpPointListdata;

    public string currentMapName = string.Empty;

    /// <summary>
    /// firstGap, secondGap and thirdGap are positionIDs at which the configured pvpMap changes,
    /// filled by setGapPos; 0 means no such point was found.
    /// </summary>
    public int firstGap;
    public int secondGap;

    public int thirdGap;

    public bool isFirstTimeInPvp=true;//是否是第一次登陆

    /// <summary>
    /// Rebuilt on each info fetch, emptied by getAllBoxReward and trimmed by
    /// removePvpPointListdataItem.
    /// </summary>
    public List<int> canRewardBoxList = new List<int>();//可以领取宝箱的位置id，当拥有宝箱的时候就加入这个队列中

    /// <summary>
    /// setGapPos runs here, so the position config must already be loaded when the instance is
    /// built.
    /// </summary>
    public PVPData () : base() {
        setGapPos();
    }

    #region 属性

    //获取本类的实例
    public static PVPData Instance {
        // Returns GameDataManager's pvpData, not necessarily this object, after making sure its
        // dead-unit list exists.
        get {
            if (GameDataManager.Instance.pvpData.battleUnitDeadListForPvpUI == null) {
                GameDataManager.Instance.pvpData.battleUnitDeadListForPvpUI = new List<BattleData.BattleUnitDeadForUI>();
            }
            return GameDataManager.Instance.pvpData;
        }
    }

    public List<BattleData.BattleUnitDeadForUI> battleUnitDeadListForPvpUI {
        get {
            if (m_battleUnitDeadListForPvpUI == null) {
                m_battleUnitDeadListForPvpUI = new List<BattleData.BattleUnitDeadForUI>();
            }
            return m_battleUnitDeadListForPvpUI;
        } 
        // Assigning null stores null, but the getter then hands out a new empty list.
        set {
            if (m_battleUnitDeadListForPvpUI == null) {
                m_battleUnitDeadListForPvpUI = new List<BattleData.BattleUnitDeadForUI>();
            }
                m_battleUnitDeadListForPvpUI = value;
        }
    }

    //返回要加载的场景名字
    public string BattleSceneName {
        get {
            // Uses the config's map field, while the map name methods below use pvpMap; with no
            // selection the result is empty.
            if (selectGuanKa != null) {
                int posID = selectGuanKa.positionID;
                DicPointPosition dicPoint= LocalConfigManager.Instance.getDicPointPosition(posID);                                
                return dicPoint.map;
            }
            return string.Empty;
        }
    }

    //返回要显示哪一个关卡的索引
    public string guankaIndexToFight {
        get {
            // Sorts pointList in place, then integer-divides the largest positionID by 100: a last
            // positionID of 305 gives 305 / 100 = 3, returned as "3".
            if (pvpInfoData != null && pvpInfoData.pointList.Count > 0) {
                //先按点位从小到大排序,这个点必然是本层的最后一个点
                pvpInfoData.pointList.Sort(Comparison);
                int maxValue = pvpInfoData.pointList [pvpInfoData.pointList.Count - 1].positionID;
                int maxGuanKa = maxValue / 100;

                return maxGuanKa + string.Empty;
            }
            return "0";//什么东西都没有的情况下默认为0
        }
    }

    //从小到达排序
    private int Comparison (Semiautomatic_Info_Res.Point_Mes p1, Semiautomatic_Info_Res.Point_Mes p2) {
        // Ascending order by positionID, computed by subtraction.
        return p1.positionID - p2.positionID;
    }

    #endregion

    //请求战斗的数据
    public void RequestBattlePVPSemiAutoStart (NetManager.RevCallBack callback = null) {
        int posID = Instance.selectGuanKa.positionID;

        // Cleared first, so a reply with another error code leaves it null.
        fightingStartData = null;

        NetSender.Instance.PVP_FIGHTING_START_Req(
            posID,
            delegate(Packet p) {
            Semiautomatic_Fighting_Start_Res obj = p.data as Semiautomatic_Fighting_Start_Res;
            // check the errorcode is equal to 10000
            if (obj.errorCode == 10000) {
                fightingStartData = obj;
                if (callback != null) {
                    callback();
                } 
            }
        }
        );
    }

    //请求PVP战斗的结果
    public void RequestBattlePVPSemiAutoEnd (int battleResult, List<Battle_Unit_Start_Mes> list, NetManager.RevCallBack callback) {
        // Like the start request, the result is kept and the callback called only on success.
        int posID = Instance.selectGuanKa.positionID;

        NetSender.Instance.Semiautomatic_Fighting_End(
            posID,
             battleResult,
             list,
            delegate(Packet p) {
            Semiautomatic_Fighting_End_Res obj = p.data as Semiautomatic_Fighting_End_Res;
            // check the errorcode is equal to 10000
            if (obj.errorCode == 10000) {
                pvpEndData = obj;
                if (callback != null) {
                    callback();
                } 

            }
        }
        );
    }

    //pvp生成计划书
    public void UpdateSemiautomatic_InfoFromServer (NetManager.RevCallBack callback = null) {
        NetSender.Instance.PVP_Info_Req(delegate (Packet p) {
                // Sorting before CurrentPvpMap matters because that method reads the last element
                // as the highest position.
                pvpInfoData = p.data as Semiautomatic_Info_Res;
                //他返回的数据是不按顺序来的，所以我们先按顺序来


                pvpInfoData.pointList.Sort(Comparison);

                currentMapName = CurrentPvpMap();

                // Only won points (type 1) whose chestType is 1 or 2 are listed as claimable.
                canRewardBoxList = new List<int>();
                foreach (var item in pvpInfoData.pointList)
                {
                    if (item.type == 1)
                    {
                        //0-没有宝箱 1-有宝箱 2-有宝箱重置了宝箱
                        if (item.chestType == 1 || item.chestType == 2)
                        {
                            canRewardBoxList.Add(item.positionID);
                            Debug.Log("item.positionID===" + item.positionID);
                        }
                    }
                }

                //添加红点通知
                ObserverManager.Instance.Notify(ObserverManager.EType.showRewardBtn);

                if (callback != null) {
                    callback();
                }
            }
            );
    }

    //领取所有可以领取的宝箱奖励
    public void getAllBoxReward()
    {
        for (int i = 0; i < canRewardBoxList.Count; i++)
        {
           // One request per listed position; the replies arrive later and only report diamonds,
           // they do not touch the list.
           NetSender.Instance.PVP_Reward_Req(canRewardBoxList[i], delegate (Packet p)
            {
                Debug.Log("领取宝箱所有奖励！！================" + i);
                Semiautomatic_Reward_Res data = p.data as Semiautomatic_Reward_Res;
                if (data.errorCode == 10000)
                {
                    if (data.diamond!=0)
                    {
                        // Reports a non-zero diamond reward to the resource counter; the other
                        // amounts passed are zero.
                        ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, data.diamond, LocalConfigManager.Instance.GetScriptWordByID(80001340,"每日奖励"));
                    }
                }
            });
        }

        // Cleared right after sending, before any reply, so isCanRewardBox turns false for these
        // positions at once.
        canRewardBoxList.Clear();

        //添加红点通知
        ObserverManager.Instance.Notify(ObserverManager.EType.showRewardBtn);

        //发送消息告诉宝箱关闭相应的开启动画
        ObserverManager.Instance.Notify(ObserverManager.EType.CloseRewardPvpBoxAnimation);
    }

    //判断当前boxID是否可领取
    public bool isCanRewardBox(int posId)
    {
        bool rs = false;
        // Linear scan; duplicates in the list give the same result.
        foreach (var item in canRewardBoxList)
        {
            if (item == posId)
            {
                rs = true;
            }
        }

        return rs;
    }

    //当领取相应宝箱的时候需要根据id，移除相应可以领取的宝箱id
    public void removePvpPointListdataItem(int posId)
    {
        if (canRewardBoxList==null || canRewardBoxList.Count == 0)
            return;

        for (int i = 0; i < canRewardBoxList.Count; i++)
        {
            if (canRewardBoxList[i]==posId)
            {
                // Observers are notified once per entry removed.
                canRewardBoxList.RemoveAt(i);
                //添加红点通知
                ObserverManager.Instance.Notify(ObserverManager.EType.showRewardBtn);
            }
        }
    }

    //地图根据最大达到的点位显示
    public string CurrentPvpMap()
    {
        string rsMapName = string.Empty;
        if (pvpInfoData != null && pvpInfoData.pointList.Count > 0)
        {
            // Takes the last element, which after the ascending sort is the highest positionID,
            // and returns its pvpMap; an empty or missing list gives an empty name.
            int posId = pvpInfoData.pointList[pvpInfoData.pointList.Count - 1].positionID;
            rsMapName = LocalConfigManager.Instance.getDicPointPosition(posId).pvpMap;
        }

        Debug.Log("当前的地图名称是==========" + rsMapName);

        return rsMapName;
    }

    //当打完跳转下一张地图的时候
    public void NextPvpMap(int currPosId)
    {
        // Starts from the finished point's own pvpMap and switches only when its checkpoint
        // matches a gap point's checkpoint.
        DicPointPosition dic = LocalConfigManager.Instance.getDicPointPosition(currPosId);
        currentMapName = dic.pvpMap;

        int posPosId = 0;
        // Finishing at the first map's last checkpoint moves to the map of secondGap; at the
        // second or third gap's checkpoint it moves to thirdGap's map.
        if (dic.checkPointID == LocalConfigManager.Instance.getDicPointPosition(firstGap).checkPointID)
        {
            posPosId = secondGap;
        }
        else if (dic.checkPointID == LocalConfigManager.Instance.getDicPointPosition(secondGap).checkPointID || 
            dic.checkPointID == LocalConfigManager.Instance.getDicPointPosition(thirdGap).checkPointID)
        {
            posPosId = thirdGap;
        }

        // 0 means no gap checkpoint matched, so the point's own map is kept.
        if (posPosId>0)
        {
            currentMapName = LocalConfigManager.Instance.getDicPointPosition(posPosId).pvpMap;
        }


        Debug.Log("当前的地图currentMapName名称是==========" + currentMapName);
    }

    //根据当前的地图名字，返回这个地图点位的集合
    public List<int> getAllCurrentPosId()
    {
        //由于是按顺序排列的，所以这个集合也是按顺序的
        List<DicPointPosition> dicList = LocalConfigManager.Instance.getAllDicPointPosition();
        // Collects every configured position whose pvpMap equals currentMapName.
        List<int> pvpData = new List<int>();
        foreach (var item in dicList)
        {
            if (item.pvpMap.Equals(currentMapName))
            {
                pvpData.Add(item.positionID);
            }
        }
        //为了发送协议的时候按【升序】发送id
        pvpData.Sort(delegate (int p1, int p2) { return p1 - p2; });
        return pvpData;
    }

    //得到哪些数据是在不同的地图上的,这样我们就知道字典表中，哪些地图改变了
    public void setGapPos()
    {
        List<DicPointPosition> dicList = LocalConfigManager.Instance.getAllDicPointPosition();
        // Worked case: maps A, A, B, B, C at positions 101, 102, 201, 202, 301 give firstGap 102
        // (A to B), secondGap 202 (B to C) and thirdGap 301, the final entry.
        for (int i = 0; i < dicList.Count; i++)
        {
            if (i != dicList.Count-1)
            {
                if (dicList[i].pvpMap!=dicList[i+1].pvpMap)  //当前的这个map跟下一个map不同的时候
                {
                    // firstGap is set only while it is 0; every later change overwrites secondGap,
                    // so with more than three maps it holds the last change.
                    if (firstGap==0)
                    {
                        firstGap = dicList[i].positionID;
                    }
                    else
                    {
                        secondGap = dicList[i].positionID;
                    }
                }
            }
            else
            {
                // The final configured position always becomes thirdGap.
                thirdGap= dicList[i].positionID;
            }
        }
    }

    //根据这个点位，判断是否在当前地图显示
    public bool isInCurrentScene(int posId)
    {
        bool rs = false;
        // Compares the map of the highest point in the sorted list with the map of posId; the list
        // must be non-empty.
        Semiautomatic_Info_Res.Point_Mes lastData = pvpInfoData.pointList[pvpInfoData.pointList.Count - 1];
        string lastDicMap = LocalConfigManager.Instance.getDicPointPosition(lastData.positionID).pvpMap;
        string DicMap = LocalConfigManager.Instance.getDicPointPosition(posId).pvpMap;
        if (lastDicMap == DicMap)
        {
            rs = true;
        }

        return rs;
    }

    //在pvpdata数据中，根据点位id获取关卡数据
    public Semiautomatic_Info_Res.Point_Mes getitemInPvpdata(int posId)
    {
        // Returns a new empty Point_Mes rather than null when posId is not in the list.
        Semiautomatic_Info_Res.Point_Mes data = new Semiautomatic_Info_Res.Point_Mes();
        foreach (var item in pvpInfoData.pointList)
        {
            if (item.positionID == posId)
            {
                data = item;
                break;
            }
        }
        return data;
    }


    //员工损失
    public StaffForLoss staffForLoss {
        get {
            StaffForLoss staffLoss = new StaffForLoss();
            foreach (var unit in Instance.battleUnitDeadListForPvpUI) {
                if (unit == null) {
                    continue;
                }

                // Each dead entry adds its unit's per-level costs times count: consumeGold 50 with
                // count 3 adds 150 gold.
                DicBattleUnit dicUnit = LocalConfigManager.Instance.GetDicBattleUnitByID((int)unit.data.battleUnitID, (int)unit.data.unitLevel);
                staffLoss.goldLoss += dicUnit.consumeGold * unit.count;
                staffLoss.ironLoss += dicUnit.consumeIron * unit.count;
                staffLoss.oilLoss += dicUnit.consumeOil * unit.count;
                staffLoss.timeLoss += dicUnit.consumeTime * unit.count;
            }
            return staffLoss;
        }
    }


    //关卡加成
    public StaffForBuffer staffForBuffer {
        get {
            StaffForBuffer staffBuffer = new StaffForBuffer();
            // addType 1, 2 and 3 set health, attack and armour; a later entry of the same type
            // overwrites an earlier one, and other types are ignored.
            foreach (var unit in pvpInfoData.addList) {
                if (unit.addType == 1) {
                    //生命加成
                    staffBuffer.shengming = unit.addPercent;
                } else if (unit.addType == 2) {
                    //攻击加成
                    staffBuffer.gongji = unit.addPercent;
                } else if (unit.addType == 3) {
                    //装甲加成
                    staffBuffer.zhuangjia = unit.addPercent;
                }
            }
            return staffBuffer;
        }
    }


    //是否能够开始战斗
    public bool ableShowBtnBattle {
        get {
            // Any point of type 0 blocks battle; otherwise a point must also be selected.
            foreach (Semiautomatic_Info_Res.Point_Mes onceGuanka in pvpInfoData.pointList) {
                if (onceGuanka.type == 0) {
                    return false;
                }
            }

            if (selectGuanKa == null) {
                return false;
            }

            return true;
        }
    }

    //是否过关
    public bool hasDefeatedORPassed {
        get {
            bool haveStatus0=false;
            // True when any point has type 0; otherwise true only when every point has type 1, so
            // an empty list also gives true.
            foreach (Semiautomatic_Info_Res.Point_Mes onceGuanka in pvpInfoData.pointList) {  //有type=0的意味有失败的点位
                if (onceGuanka.type == 0) {
                    haveStatus0 = true;
                }
            }
            if (haveStatus0)
            {
                return true;
            }
            else
            {
                bool allPass = true;
                foreach (Semiautomatic_Info_Res.Point_Mes onceGuanka in pvpInfoData.pointList)
                {
                    //当没有胜利的点位的时候，说明是新的地图，在地图中间可以重置和换宝箱
                    if (onceGuanka.type != 1)
                    {
                        allPass = false;
                    }
                }
                return allPass;
            }

        }
    }

    //返回最后一个点位
    public Semiautomatic_Info_Res.Point_Mes getLastGuanka {
        get {
            
            if ( pvpInfoData == null || pvpInfoData.pointList == null || pvpInfoData.pointList.Count == 0)
                return null;

            // The highest point is returned only when won (type 1); otherwise null.
            if (pvpInfoData.pointList[pvpInfoData.pointList.Count - 1].type == 1)
            {
                return pvpInfoData.pointList[pvpInfoData.pointList.Count - 1];
            }
            else
                return null;
        }
    }

    //返回胜利场数==和关卡难度有关
    public int guankaHoldNum {
        get {
            int num = 0;
            // Adds the difficulty of each won point: won points of difficulty 2 and 3 give 5.
            foreach (Semiautomatic_Info_Res.Point_Mes onceGuanka in pvpInfoData.pointList) {
                if (onceGuanka.type == 1) {
                    num += onceGuanka.difficulty;
                }
            }
            return num;
        }
    }

    //-------------------------------------嵌套类-----------------------------------------
    //加成的属性
    public class StaffForBuffer {
        /// <summary>
        /// Filled by staffForBuffer from addPercent values.
        /// </summary>
        public float shengming;//生命
        public float zhuangjia;//装甲
        public float gongji;//攻击
    }

    //资源损失
    public class StaffForLoss {
        /// <summary>
        /// Totals filled by staffForLoss from the dead units' costs.
        /// </summary>
        public int goldLoss;//金钱
        public int ironLoss;//钢铁
        public int oilLoss;//石油
        public int timeLoss;//时间
    }
}
