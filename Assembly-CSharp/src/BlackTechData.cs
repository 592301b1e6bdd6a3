/*
 * Keeps the client-side list of black technologies, each built from local config rows and kept in
 * step with the server. Initialize fills listBlackTech from the technology table.
 * UpdateListFromServer then sets storage counts, and UpdateQueneFromServer restarts a production
 * timer; both add entries for ids the list lacks. Each SingleBlackTech owns at most one
 * TimeManager timer: Produce starts it once the server accepts, its expiry sends a finishing
 * request and notifies observers, and CancelProduce drops it. UnitBlackTech and TacticsBlackTech
 * are filtered views rebuilt on every read.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

public class BlackTechData : GameData {
    /// <summary>
    /// Enum values are the technology ids from config, so an id is cast straight to EType. An id
    /// outside these values still casts without error and just matches no named case.
    /// </summary>
    public enum EType
    {
        V2Bomb = 911010002, //导弹
        ApocalypseTank = 911010001,//移动城堡
        Carljupao = 911010003,//钢铁猛兽
        KirovAirship = 911010004,
        PrismTank = 911010005,
        NukeBomb = 911010006,//核弹
    }
    public SingleBlackTech selectTacticsBlack = null;
    /// <summary>
    /// Filled by Initialize and extended by the two server updates. Lookups by id return the first
    /// entry whose id matches.
    /// </summary>
    public List<SingleBlackTech> listBlackTech = new List<SingleBlackTech>();

    public BlackTechData() { }
    /// <summary>
    /// Resolves through GameDataManager on every access instead of keeping its own reference.
    /// </summary>
    static public BlackTechData Instance
    {
        get
        {
            return GameDataManager.Instance.blackTechData;
        }
    }

    /// <summary>
    /// Appends to the list without clearing it first. Each entry also gets the npc and tactics rows
    /// keyed by the same technology id.
    /// </summary>
    public void Initialize()
    {
        foreach (DicBlackTechnology dicBlackTech in LocalConfigManager.Instance.GetDicBlackTechnology())
        {
            SingleBlackTech tempBlack = new SingleBlackTech();
            tempBlack.id = dicBlackTech.technologyId;
            tempBlack.type = (EType)tempBlack.id;
            tempBlack.dicBlackTech = dicBlackTech;
            tempBlack.dicBlackNpc = LocalConfigManager.Instance.GetDicBlackNpc(tempBlack.id);
            tempBlack.dicBlackTactics = LocalConfigManager.Instance.GetDicBlackTactics(tempBlack.id);
            listBlackTech.Add(tempBlack);
        }
    }

    /// <summary>
    /// Builds a new list on each read, keeping list order. V2Bomb appears both here and in
    /// TacticsBlackTech, while KirovAirship and NukeBomb appear only in the tactics view.
    /// </summary>
    public List<SingleBlackTech> UnitBlackTech
    {
        get
        {
            List<SingleBlackTech> UnitBlackTechList = new List<SingleBlackTech>();
            foreach (SingleBlackTech tech in listBlackTech)
            {
                switch (tech.type)
                {
                    case EType.ApocalypseTank:
                    case EType.V2Bomb:
                    case EType.Carljupao:
                    case EType.PrismTank:
                        UnitBlackTechList.Add(tech);
                        break;
                }
                
            }
            return UnitBlackTechList;
        }
    }

    /// <summary>
    /// Same filtering as UnitBlackTech but over V2Bomb, KirovAirship and NukeBomb; ApocalypseTank,
    /// Carljupao and PrismTank are left out.
    /// </summary>
    public List<SingleBlackTech> TacticsBlackTech
    {
        get
        {
            List<SingleBlackTech> TacticsBlackTechList = new List<SingleBlackTech>();
            foreach (SingleBlackTech tech in listBlackTech)
            {
                switch (tech.type)
                {
                    case EType.V2Bomb:
                    case EType.KirovAirship:
                    case EType.NukeBomb:
                        TacticsBlackTechList.Add(tech);
                        break;
                }
            }
            return TacticsBlackTechList;
        }
    }

    /// <summary>
    /// 通过技术类型找到具体技术
    /// </summary>
    public BlackTechData.SingleBlackTech GetBlackByType(BlackTechData.EType type)
    {
        // Builds a fresh SingleBlackTech from config rather than returning the entry held in
        // listBlackTech. Its StorageNum and timer therefore start empty, and changes to it don't
        // reach the shared list. Returns null when no row has that id.
        foreach (DicBlackTechnology dicBlackTech in LocalConfigManager.Instance.GetDicBlackTechnology())
        {
            if (dicBlackTech.technologyId == (int)type)
            {
                SingleBlackTech tempBlack = new SingleBlackTech();
                tempBlack.id = dicBlackTech.technologyId;
                tempBlack.type = (EType)tempBlack.id;
                tempBlack.dicBlackTech = dicBlackTech;
                tempBlack.dicBlackNpc = LocalConfigManager.Instance.GetDicBlackNpc(tempBlack.id);
                tempBlack.dicBlackTactics = LocalConfigManager.Instance.GetDicBlackTactics(tempBlack.id);
                return tempBlack;
            }
        }
        return null;
    }

    public List<SingleBlackTech> GetListBlackTech()
    {
        // Returns the live list, so callers that modify it change this object's state.
        return listBlackTech;
    }
    /// <summary>
    /// Linear search returning the first match, or null when the id is not in the list.
    /// </summary>
    public SingleBlackTech GetSingleBlackTech(int ID)
    {
        foreach (var item in listBlackTech)
        {
            if(item.id == ID) return item;
        }
        return null;
    }

    /// <summary>
    /// True as soon as one entry's timer is still running; false for an empty list.
    /// </summary>
    public bool IsAnyProducing()
    {
        foreach(var item in listBlackTech)
        {
            if (item.IsProducing()) return true;
        }
        return false;
    }

    /// <summary>
    /// Per-technology state: config rows plus the server storage count and the production timer.
    /// </summary>
    public class SingleBlackTech
    {
        
        /// <summary>
        /// Overwritten with the server's num in UpdateListFromServer; compared against numLimit by
        /// IsMatchStoreLimit.
        /// </summary>
        public int StorageNum;
        private Black_Technology_Info resInfo;
        /// <summary>
        /// Null whenever nothing is producing; IsProducing and StopTimer both rely on that.
        /// </summary>
        public TimeManager.Timer mTimer;

        public BlackTechData.EType type;
        public int id;
        public rennotia.DicBlackTechnology dicBlackTech;
        public rennotia.DicBlackNpc dicBlackNpc;
        public rennotia.DicBlackTactics dicBlackTactics;

        public SingleBlackTech()
        {
        }

        /// <summary>
        /// Flags the timer as deprecated and clears the reference, so the next UpdateProduceTimer
        /// builds a new one.
        /// </summary>
        private void StopTimer()
        {
            if (mTimer != null)
            {
                mTimer.isDeprecated = true;
                mTimer = null;
            }
        }

        /// <summary>
        /// Sends option code 1 for this id. Only a reply with errorCode 10000 starts the timer for
        /// consumeTime seconds and calls onSuccess; any other reply is ignored without calling
        /// back.
        /// </summary>
        public void Produce(NetManager.RevCallBack onSuccess)
        {
            NetSender.Instance.Black_technology_option(1, this.id, (Packet p) => {
                var res = p.data as Black_Technology_Option_Res;
                if (res.errorCode == 10000)
                {
                    UpdateProduceTimer(dicBlackTech.consumeTime);
                    if (onSuccess != null) { onSuccess(); }
                }
            });
        }

        /// <summary>
        /// Reuses an existing timer by resetting it and setting the new duration; otherwise it
        /// creates one whose callback sends option code 2. Either way the timer is started
        /// afterwards, so calling this while producing restarts the countdown from Seconds.
        /// </summary>
        public void UpdateProduceTimer(float Seconds)
        {
            if(mTimer == null) {
                // On expiry it asks the server to finish. Only errorCode 10000 shows the tip,
                // stops the timer and notifies HaveFinishBlackTech, so any other reply leaves
                // mTimer set.
                mTimer = new TimeManager.Timer(Seconds, null, () => {
                    NetSender.Instance.Black_technology_option(2, this.id, (Packet r) =>
                    {
                        Black_Technology_Option_Res res = r.data as Black_Technology_Option_Res;

                        if (res.errorCode == 10000)
                        {
                            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000234, "完成黑科技建造！"), UIUtil.Color32Define.Green);
                            StopTimer();
                            ObserverManager.Instance.Notify(ObserverManager.EType.HaveFinishBlackTech);
                        }
                    });
                });
            }else {
                // Reset comes first and the duration is replaced after it. For example, a
                // 60-second timer reused with 30 runs for 30.
                mTimer.Reset();
                mTimer.continueTime = Seconds;
            }
            
            TimeManager.Instance.StartTimer(mTimer);
        }

        /// <summary>
        /// Option code 3. On success the timer is dropped, so IsProducing is already false when
        /// onSuccess runs.
        /// </summary>
        public void CancelProduce(NetManager.RevCallBack onSuccess)
        {
            NetSender.Instance.Black_technology_option(3, this.id, (Packet p) => {
                var res = p.data as Black_Technology_Option_Res;

                if (res.errorCode == 10000)
                {
                    StopTimer();
                    if (onSuccess != null) { onSuccess(); }
                }
            });
        }

        /// <summary>
        /// 是否已经达到领取上限
        /// </summary>
        public bool IsMatchStoreLimit()
        {
            // Example: StorageNum 5 with numLimit 5 already counts as reaching the limit.
            return this.StorageNum >= this.dicBlackTech.numLimit;
        }

        public bool IsProducing()
        {
            // A timer that exists but whose passedTime has reached continueTime counts as not
            // producing.
            return mTimer != null && mTimer.passedTime < mTimer.continueTime;
        }

    }

    /// <summary>
    /// Only ids in techInfo are touched. Their StorageNum is overwritten, and unknown ids are added
    /// using GetdicBlackTechnology for the config row. Local entries absent from the reply keep
    /// their old count. onSuccess fires only on errorCode 10000, even when techInfo is empty.
    /// </summary>
    public void UpdateListFromServer(NetManager.RevCallBack onSuccess)
    {
        NetSender.Instance.Black_technology_list((Packet p) => {
            var res = p.data as Black_Technology_List_Res;

            if (res.errorCode == 10000)
            {
                if (res.techInfo.Count > 0)
                {
                    foreach (Black_Technology_Info info in res.techInfo)
                    {
                        SingleBlackTech techInfo = GetSingleBlackTech(info.techId);
                        if (techInfo == null)
                        {
                            techInfo = new SingleBlackTech();
                            techInfo.id = info.techId;
                            techInfo.type = (EType)techInfo.id;
                            techInfo.dicBlackTech = LocalConfigManager.Instance.GetdicBlackTechnology(info.techId);
                            techInfo.dicBlackNpc = LocalConfigManager.Instance.GetDicBlackNpc(info.techId);
                            techInfo.dicBlackTactics = LocalConfigManager.Instance.GetDicBlackTactics(info.techId);

                            listBlackTech.Add(techInfo);
                        }
                        techInfo.StorageNum = info.num;
                    }
                }
                if (onSuccess != null) { onSuccess(); }
            }
        });
    }

    /// <summary>
    /// A reply with a positive technologyId and limitTime restarts that technology's timer. Timers
    /// of other entries are not touched.
    /// </summary>
    public void UpdateQueneFromServer(NetManager.RevCallBack onSuccess)
    {
        NetSender.Instance.Black_technology_queue((Packet p) => {
            Black_Technology_Queue_Res res = (Black_Technology_Queue_Res)p.data;

            if (res.errorCode == 10000)
            {
                if (res.technologyId > 0 && res.limitTime > 0)
                {
                    SingleBlackTech techInfo = GetSingleBlackTech(res.technologyId);

                    if (techInfo == null)
                    {
                        techInfo = new SingleBlackTech();
                        techInfo.id = res.technologyId;
                        techInfo.type = (EType)res.technologyId;
                        techInfo.dicBlackTech = LocalConfigManager.Instance.GetdicBlackTechnology(res.technologyId);
                        techInfo.dicBlackNpc = LocalConfigManager.Instance.GetDicBlackNpc(res.technologyId);
                        techInfo.dicBlackTactics = LocalConfigManager.Instance.GetDicBlackTactics(res.technologyId);
                        listBlackTech.Add(techInfo);
                    }
                    // limitTime is divided by 1000 to give the timer's seconds; for example, 90000
                    // becomes 90.
                    techInfo.UpdateProduceTimer(res.limitTime / 1000);
                }
                if (onSuccess != null) { onSuccess(); }
            }
        });
    }

    public class BlackParts
    {
        public DicBlackEquipmentParts item;
        public int counts;
    }
}
