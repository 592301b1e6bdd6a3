// 现役勋章模块数据

using System.Collections.Generic;
using System;
using rennotia;

/// <summary>
/// Holds the client-side medal state built from the medal list response: granted medals with a
/// shared expiry countdown, stock counts, and a forging queue in which only one entry runs a timer
/// at a time. It also keeps the medal building's work state in step with the queue and holds the
/// mall medal info.
/// </summary>
public class MedalData : GameData
{
    #region 对象实例
    /// <summary>
    /// Seconds left on expireTimer, written on each tick by OnTickExpire and set directly by
    /// UpdateData; it is 0 when no granted medal has positive time left.
    /// </summary>
    public float expireRemainTime;  //勋章过期时间

    /// <summary>
    /// Shared countdown to the earliest granted-medal expiry; UpdateData stops, resets and re-arms
    /// this same object rather than replacing it, and registers GrantExpire as its done callback.
    /// </summary>
    public TimeManager.Timer expireTimer = new TimeManager.Timer(0, null, null); //勋章过期定时器

    /// <summary>
    /// Null until BindBuildingModel runs; AccelerateUseItem and AccelerateVIP dereference it
    /// directly, while UpdateBuildingState and OnTickDone check it for null first.
    /// </summary>
    BuildingControl buildingModel;  //勋章建筑物

    /// <summary>
    /// Resolves through GameDataManager on every access, so it returns whatever medalData object
    /// that manager currently holds.
    /// </summary>
    public static MedalData Instance
    {
        get { return GameDataManager.Instance.medalData; }
    }

    #endregion

    #region 变量与属性

    /// <summary>
    /// Entries are matched to server queue messages by medalID; after UpdateData at most one of
    /// them has a live timer, and the rest have none.
    /// </summary>
    public List<MedalProduce> queueMedals = new List<MedalProduce>();               // 建造队列中的所有动态战技
    /// <summary>
    /// Null until the first UpdateData; GetGrantedMedals, GetGrantedDicMedals and GrantExpire
    /// iterate it without a null check.
    /// </summary>
    public List<rennotia.Medal_List_Res.Medal_Granted_Mes> grantedMedals;                 // 动态战技信息
    public List<rennotia.Medal_List_Res.Medal_Stock_Mes> stockMedals;                     // 库存动态战技

    /// <summary>
    /// Sums LeftTime over every queued entry. A waiting entry's LeftTime is its full duration once
    /// StopTimer has run on it without a timer, so the total covers the active countdown plus each
    /// waiting job in full; e.g. 30 s left on the active job plus a waiting 60 s job gives 90.
    /// </summary>
    public float totalRemainTimeContruct
    {
        get
        {
            float leftTime = 0;
            foreach (MedalProduce produce in MedalData.Instance.queueMedals)
            {
                leftTime += produce.LeftTime;
            }
            return leftTime;
        }
    }

    /// <summary>
    /// Sums each entry's full duration, taken from its server start and end stamps, whether or not
    /// it has begun.
    /// </summary>
    public float totalConsumeTimeContruct
    {
        get
        {
            float leftTime = 0;
            foreach (MedalProduce produce in MedalData.Instance.queueMedals)
            {
                leftTime += produce.consumeTime;
            }
            return leftTime;
        }
    }

    /// <summary>
    /// Returns the timer of the first producing entry, or null when nothing is producing, so
    /// callers must handle null.
    /// </summary>
    public TimeManager.Timer constructTimer
    {
        get
        {
            foreach(MedalProduce produce in queueMedals)
            {
                if(produce.IsProducing)
                {
                    return produce.mTimer;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Only entries with a live timer and positive LeftTime count, so this is 0 when the queue is
    /// empty or every entry is waiting.
    /// </summary>
    public float constructRemainTime
    {
        get
        {
            float leftTime = 0;
            foreach(MedalProduce produce in queueMedals)
            {
                if (produce.IsProducing)
                    leftTime += produce.LeftTime;
            }
            return leftTime;
        }
    }

    // 动态战技过期流逝时间
    public float expirePassedTime { get { return (float)expireTimer.continueTime - expireRemainTime; } }

    // 动态战技锻造队列流逝时间
    public float constructPassedTime 
    { 
        // constructTimer is dereferenced, so this getter needs a producing entry
        // (GetConstructingMedal not null) to succeed. Example: a timer started at 60 s with 45 s
        // left gives 15 s passed.
        get 
        {
            // constructRemainTime adds up LeftTime for the active entry only, not the paused ones.
            Debug.Log("constructPassedTime" + constructTimer.continueTime + " " + constructRemainTime);
            return (float)constructTimer.continueTime - constructRemainTime;
        }
    }

    // 获取库存
    public int GetStockNum(int medalID)
    {
        // A null list (before the first UpdateData) yields 0, as does a medal with no stock entry;
        // the first matching entry wins.
        if(stockMedals != null)
        {
            foreach(rennotia.Medal_List_Res.Medal_Stock_Mes med in stockMedals)
            {
                if (med.medalID == medalID)
                {
                    return med.stockNum;
                }
            }
        }

        return 0;
    }

    // 获取正在建造的动态战技
    public MedalProduce GetConstructingMedal()
    {
        // Returns the first entry whose timer is live and has time left; waiting entries are
        // skipped, so this is null when every entry is paused.
        if (queueMedals != null && queueMedals.Count > 0)
        {
            return queueMedals.Find(f => { return f.IsProducing; });
        }

        return null;
    }

    // 获取指定战斗单位已装配的勋章
    public List<rennotia.Medal_List_Res.Medal_Granted_Mes> GetGrantedMedals(int battleUnitID)
    {
        // A fresh list is built on each call, so the caller can change it without touching
        // grantedMedals.
        List<rennotia.Medal_List_Res.Medal_Granted_Mes> granteds = new List<rennotia.Medal_List_Res.Medal_Granted_Mes>();

        foreach(rennotia.Medal_List_Res.Medal_Granted_Mes med in grantedMedals)
        {
            if (med.affectedBattleUnitID == battleUnitID)
            {
                granteds.Add(med);
            }
        }

        return granteds;
    }

    /// <summary>
    /// Same filter as GetGrantedMedals, but each match is mapped to its config record; granted IDs
    /// with no config record are left out, so the result can be shorter than the granted count.
    /// </summary>
    public List<DicMedal> GetGrantedDicMedals(int battleUnitID)
    {
        List<DicMedal> granteds = new List<DicMedal>();

        foreach (rennotia.Medal_List_Res.Medal_Granted_Mes med in grantedMedals)
        {
            if (med.affectedBattleUnitID == battleUnitID)
            {
                rennotia.DicMedal dicMed = LocalConfigManager.Instance.GetMedal(med.medalID);
                if (dicMed != null)
                {
                    granteds.Add(dicMed);
                }
            }
        }

        return granteds;
    }

    // 正在建造吗
    public bool IsConstructing()
    {
        // True as soon as anything is queued, even if no entry is currently producing;
        // GetConstructingMedal gives the running one.
        if (queueMedals != null && queueMedals.Count > 0)
        {
            return true;
        }

        return false;
    }

    // 是否是建造中的动态战技
    public bool IsConstructing(DicMedal medal)
    {
        // Needs both the ID match and a running timer, so a queued but waiting medal returns false
        // here while IsQueneConstructing returns true for it.
        if (queueMedals != null && queueMedals.Count > 0)
        {
            return null != queueMedals.Find(f => { return f.Medal_Queue_Mes.medalID == medal.medalID && f.IsProducing; });
        }

        return false;
    }
    public bool IsQueneConstructing(DicMedal medal)
    {
        if (queueMedals != null && queueMedals.Count > 0)
        {
            // Matches by ID alone, whatever the entry's timer state.
            return null != queueMedals.Find(f => { return f.Medal_Queue_Mes.medalID == medal.medalID; });
        }

        return false;
    }

    // 获取动态战技队列中的动态战技
    public MedalProduce GetQueueMedal(int medalID)
    {
        // Returns the first entry with that ID, or null when there is none or the list is null.
        if (queueMedals != null)
        {
            foreach (MedalProduce produce in queueMedals)
            {
                if (produce.Medal_Queue_Mes.medalID == medalID)
                {
                    return produce;
                }
            }
        }

        return null;
    }

    #endregion

    #region 事件回调
    /// <summary>
    /// Registered as expireTimer's tick callback in UpdateData; only the remaining seconds are
    /// kept, and expirePassedTime subtracts them from the timer's full length.
    /// </summary>
    void OnTickExpire(float remain, float passed, float delta)
    {
        expireRemainTime = remain;
    }
    #endregion

    #region 外部接口
    /// <summary>
    /// 过期检查
    /// </summary>
    public void GrantExpire()
    {
        // Runs as expireTimer's done callback. Each granted medal whose own remaining seconds are
        // no more than the time passed on the shared timer gets a grant request with mode 2 for
        // its unit. Example: a timer built from the smallest leftTime, 3000 ms, runs 3 s; at the
        // end a medal with 3000 ms gives 3 − 3 = 0 and is sent, while one with 8000 ms gives 5 and
        // is kept.
        foreach (rennotia.Medal_List_Res.Medal_Granted_Mes med in grantedMedals)
        {
            //过期检查
            if (med.leftTime / 1000f - expirePassedTime <= 0)
            {
                NetSender.Instance.Medal_Grant_Req(med.medalID, 2, med.affectedBattleUnitID);
            }
        }
    }

    /// <summary>
    /// medal_list 
    /// </summary>
    /// <param name="res"></param>
    public void UpdateData(rennotia.Medal_List_Res res)
    {
        // Both lists are replaced by the response's lists, not merged with the old ones.
        grantedMedals = res.medalGranted;
        stockMedals = res.stockMes;

        //过期检查
        TimeManager.Instance.StopTimer(expireTimer);
        // Stopping and resetting before re-arming means each response starts the one shared
        // countdown from scratch.
        expireTimer.Reset();
        // Finds the smallest positive leftTime in milliseconds: a non-positive running value is
        // replaced by the next entry's value, and after that only positive values can lower it.
        // Example: 0, 5000, 3000 gives 0, then 5000, then 3000.
        float minLeftTime = 0;
        foreach (rennotia.Medal_List_Res.Medal_Granted_Mes med in grantedMedals)
        {
            if (minLeftTime > 0)
            {
                minLeftTime = med.leftTime > 0 ? UnityEngine.Mathf.Min(minLeftTime, med.leftTime) : minLeftTime;
            }
            else
            {
                minLeftTime = med.leftTime;
            }
        }
        if (minLeftTime > 0)
        {
            // The timer length is rounded up to whole seconds while expireRemainTime keeps the
            // exact value; e.g. 2500 ms gives a 3 s timer and 2.5 s remaining.
            expireTimer.continueTime = UnityEngine.Mathf.Ceil(minLeftTime / 1000f);
            expireTimer.Register(OnTickExpire, GrantExpire);
            TimeManager.Instance.StartTimer(expireTimer);
            expireRemainTime = minLeftTime / 1000f;
        }
        else
        {
            // With no positive leftTime the timer stays stopped and GrantExpire is not scheduled.
            expireRemainTime = 0;
        }

        //去掉已经不在的物件
        for (int i = queueMedals.Count -1; i >= 0;i--)
        {
            // Walking backwards lets RemoveAt run without shifting entries still to be visited; an
            // entry is kept whenever the response still lists its medalID.
            MedalProduce produce = queueMedals[i];
            rennotia.Medal_List_Res.Medal_Queue_Mes queue = res.queueMes.Find(f => { return f.medalID == produce.Medal_Queue_Mes.medalID; });
            if(queue == null)
            {
                // Entries the server no longer lists are dropped if they have no timer; running ones
                // are completed through OnTickDone. That stops
                // the timer, sends a finish request, plays the effect and refreshes the building
                // state.
                if (produce.mTimer == null)
                {
                    queueMedals.RemoveAt(i);
                }
                else
                {
                    produce.OnTickDone();
                }
            }
        }
        // Only the first queue message in response order gets UpdateTimer and so the running
        // countdown; every later entry goes through StopTimer and is left without a timer.
        bool producingTimerStarted = false;
        foreach (rennotia.Medal_List_Res.Medal_Queue_Mes queue in res.queueMes)
        {
            MedalProduce produce = queueMedals.Find(f => { return queue.medalID == f.Medal_Queue_Mes.medalID; });
            if(produce == null)
            {
                // A new entry starts with no timer and LeftTime 0 until UpdateTimer or StopTimer
                // below sets it.
                produce = new MedalProduce(this, queue);
                queueMedals.Add(produce);
            }
            
            {
                if (!producingTimerStarted)
                {
                    produce.UpdateTimer(queue);
                    producingTimerStarted = true;
                }
                else
                {
                    produce.StopTimer();
                }
            }
        }

        // Runs after the queue is rebuilt, so entries with under 1 s left are pruned before the
        // building state and observers see the queue.
        UpdateBuildingState();

        // MedalData observers are notified once per response, after the lists, timers and building
        // state are all updated.
        ObserverManager.Instance.Notify(ObserverManager.EType.MedalData);
    }

    /// <summary>
    /// 更新建筑物状态
    /// </summary>
    public void UpdateBuildingState()
    {
        if (queueMedals != null && queueMedals.Count > 0)
        {
            // The backward loop removes entries with LeftTime under 1 s, which includes an entry
            // whose timer was just stopped by OnTickDone (LeftTime 0).
            for (int i = queueMedals.Count - 1; i >= 0; i--)
            {
                MedalProduce produce = queueMedals[i];
                if (produce.IsFinished)
                {
                    queueMedals.RemoveAt(i);
                }
            }                
        }
        // The building counts as producing while anything is queued, whether running or waiting.
        bool producing = queueMedals != null && queueMedals.Count > 0;
        BuildingData.SingleBuildingData buildingData = null;
        // The bound model's data is preferred; before BindBuildingModel it is looked up by the
        // MedalGrant function type, and nothing happens if neither gives data.
        if (buildingModel == null)
        {
            buildingData = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.MedalGrant);
        }
        else
        {
            buildingData = buildingModel.buildingData;
        }
        if (buildingData != null)
        {
            // Only the producing and normal states are switched here: any other state is left
            // alone unless the queue is non-empty, and the model refresh and BuildingStateChange
            // notice fire only when the state actually changed.
            BuildingData.EBuildingWorkType oldWorkType = buildingData.buildingWorkType;
            //设置建筑物工作状态
            if (producing)
            {
                buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingProducing;
            }
            else if (buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)
            {
                buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
            }
            if (oldWorkType != buildingData.buildingWorkType)
            {
                buildingData.SetBuildingModelStatus();
                ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange);
            }
        }
    }

    /// <summary>
    /// 更新数据
    /// </summary>
    /// <param name="p"></param>
    public void UpdateDataFromServer(NetManager.RevCallBackWithPacket p = null)
    {
        // Only sends the list request; p is handed to NetSender as the response callback.
        NetSender.Instance.Medal_List_Req(p);
    }

    /// <summary>
    /// 加速
    /// </summary>
    /// <param name="itemID"></param>
    /// <param name="num"></param>
    public void AccelerateUseItem(int itemID, int num, NetManager.RevCallBack callBack)
    {
        int accelerationType = (int)rennotia.Item_Accelerate_Use_Req.Accelerate_Type.MADEL;//动态战技加速,具体内容通过buildingInstanceID和itemID确认
        // Uses buildingModel.buildingData.buildingID, so BindBuildingModel must have run. On an OK
        // reply it refreshes the medal list and, when the refreshed queue is empty, returns the
        // building to normal and hides its timer; it then refreshes owned items and calls callBack
        // only after that reply, so callBack does not run on an error reply.
        NetSender.Instance.Item_Accelerate_Use(buildingModel.buildingData.buildingID, itemID, num, (rennotia.Item_Accelerate_Use_Req.Accelerate_Type)accelerationType,
            delegate(Packet pak)
            {
                // The radar is hidden on every reply, success or not.
                GUIRadar.Instance.Hide();
                rennotia.Item_Accelerate_Use_Res res = (rennotia.Item_Accelerate_Use_Res)pak.data;
                if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
                {
                    UpdateDataFromServer(delegate(Packet p)
                    {
                        rennotia.Medal_List_Res res_temp = (rennotia.Medal_List_Res)p.data;
                        if ((null == res_temp.queueMes || res_temp.queueMes.Count < 1))
                        {
                            buildingModel.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
                            buildingModel.ShowTimer(false);
                        }
                    }
                    );
                    NetSender.Instance.Item_Player_Own_Request(delegate(Packet p) {
                        if (callBack != null)
                            callBack();
                    });
                }

            }
        );
    }

    public void AccelerateVIP(NetManager.RevCallBack callBack)
    {
        // Does nothing unless an entry is producing; the request carries mode 2 and a cost of 0
        // for that medal.
        MedalProduce produce = GetConstructingMedal();
        if (produce != null)
        {
            rennotia.DicMedal dicMedal = produce.DicMedal;
            rennotia.Medal_List_Res.Medal_Queue_Mes queue = produce.Medal_Queue_Mes;
            if (queue != null)
            {
                GUIRadar.Instance.Show();
                NetSender.Instance.Medal_Construct_Req(dicMedal.medalID, 2, 0, delegate(Packet pak)
                {
                    GUIRadar.Instance.Hide();
                    rennotia.Medal_Construct_Res res = (rennotia.Medal_Construct_Res)pak.data;
                    if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
                    {
                        // callBack runs inside the list refresh callback, after the empty-queue
                        // check, so it fires only after an OK construct reply and the following
                        // list reply.
                        UpdateDataFromServer(delegate(Packet p)
                        {
                            rennotia.Medal_List_Res res_temp = (rennotia.Medal_List_Res)p.data;
                            if ((null == res_temp.queueMes || res_temp.queueMes.Count < 1))
                            {
                                buildingModel.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
                                buildingModel.ShowTimer(false);
                            }

                            if (callBack != null)
                                callBack();
                        });

                        // The completion message and effect play as soon as the construct reply is
                        // OK, without waiting for the list refresh.
                        GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000890, "{0}锻造完成"), LocalConfigManager.Instance.GetWordByID(dicMedal.medalName)), UIUtil.Color32Define.Green);
                        buildingModel.PlayEffects(BuildingControl.StateEffect.TacticsTechFinished);
                    }
                }
                );
            }
        }
    }

    /// <summary>
    /// 绑定建筑物模型
    /// </summary>
    public void BindBuildingModel()
    {
        // Must run before the accelerate methods, which use buildingModel without a null check. If
        // the active entry still has time left, the building is put into the producing state and
        // its timer shown.
        BuildingControl building = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.MedalGrant);
        buildingModel = building;
        if (expireTimer != null && constructRemainTime > 0)
        {
            buildingModel.WorkType = BuildingData.EBuildingWorkType.BuildingProducing;
            building.ShowTimer(true);
        }
    }

    /// <summary>
    /// One forging queue entry: the server message, LeftTime in seconds, and a countdown timer that
    /// only the running entry holds.
    /// </summary>
    public class MedalProduce
    {
        MedalData mRoot;
        public rennotia.Medal_List_Res.Medal_Queue_Mes Medal_Queue_Mes;
        public float LeftTime;
        public TimeManager.Timer mTimer;
        rennotia.DicMedal _DicMedal;
        public MedalProduce(MedalData root, rennotia.Medal_List_Res.Medal_Queue_Mes Queue_Mes)
        {
            mRoot = root;
            Medal_Queue_Mes = Queue_Mes;
        }

        /// <summary>
        /// Full job length in seconds from millisecond stamps; e.g. start 1000 and end 61000 give
        /// 60.
        /// </summary>
        public float consumeTime
        {
            get
            {
                return (Medal_Queue_Mes.endTime - Medal_Queue_Mes.startTime) / 1000f;
            }
        }
        public bool IsProducing
        {
            get
            {
                // An entry without a timer counts as waiting, however much LeftTime it has.
                return mTimer != null && LeftTime > 0;
            }
        }
        public bool IsFinished
        {
            get
            {
                // Under one second counts as done, so frame-timer remainders such as 0.98 s still
                // finish; UpdateBuildingState removes such entries.
                return LeftTime < 1f;
            }
        }

        public rennotia.DicMedal DicMedal
        {
            get
            {
                // The config record is fetched once and cached; a null result is looked up again
                // on the next access.
                if (_DicMedal == null)
                {
                    _DicMedal = LocalConfigManager.Instance.GetMedal(Medal_Queue_Mes.medalID);
                }
                return _DicMedal;
            }
        }

        public void StopTimer()
        {
            // Without a timer, LeftTime becomes the full duration so the entry reads as waiting;
            // with a timer, the timer is stopped and dropped and LeftTime becomes 0, which makes
            // IsFinished true.
            if(mTimer == null)
            {
                LeftTime = (Medal_Queue_Mes.endTime - Medal_Queue_Mes.startTime) / 1000f;
            }
            else
            {
                LeftTime = 0;
                TimeManager.Instance.StopTimer(mTimer);
                mTimer = null;
            }
        }

        public void UpdateTimer(rennotia.Medal_List_Res.Medal_Queue_Mes Queue_Mes)
        {
            // Server leftTime is in milliseconds, e.g. 45000 gives 45 s. A timer is created and
            // started only once; later calls reset that same timer and load the new remaining
            // time.
            LeftTime = Queue_Mes.leftTime / 1000f;
            if (mTimer == null)
            {
                mTimer = new TimeManager.Timer(LeftTime, OnTick, OnTickDone);
                TimeManager.Instance.StartTimer(mTimer);
            }
            //重置倒计时时间
            mTimer.Reset();
            mTimer.continueTime = LeftTime;
            // Setting ticker back to its maximum makes the next OnTick run the once-per-second
            // check at once.
            ticker = float.MaxValue;
        }

        // 完成
        public void OnTickDone()
        {
            // Stopping first sets LeftTime to 0, so the UpdateBuildingState call at the end
            // removes this entry from the queue. The completion request with mode 3 is sent
            // without a response callback.
            StopTimer();
            NetSender.Instance.Medal_Construct_Req(Medal_Queue_Mes.medalID, 3, 0);

            // The effect and message need a bound building; without one only the request and the
            // state update happen.
            if (mRoot.buildingModel != null)
            {
                mRoot.buildingModel.PlayEffects(BuildingControl.StateEffect.TacticsTechFinished);

                GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000890, "{0}锻造完成"), LocalConfigManager.Instance.GetWordByID(DicMedal.medalName)), UIUtil.Color32Define.Green);
            }

            mRoot.UpdateBuildingState();
        }

        ////////////////////////////////////////////////////////////////////////////////
        //其它
        float ticker = float.MaxValue;
        // Timer是按照每帧来算时间的,剩余3秒的倒计时会是2.999999999s,会导致时间显示错误
        public void OnTick(float remainTime, float passedTime, float delta)
        {
            //倒数计时状态
            LeftTime = remainTime;
            // ticker trails the remaining time by one second, so this block runs about once per
            // second: at 10.0 s ticker becomes 9.0, and the next run waits until the remaining
            // time drops to 9.0 or below.
            if (remainTime <= ticker)
            {
                ticker = remainTime - 1.0f;
                //用了vip的专属时间加速后 刷新 保证提示addTime 提示消失
                VipData vipData = GameDataManager.Instance.vipData;
                if (vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeBuilding, remainTime))
                {
                    // The last free-acceleration second is the VIP minutes in seconds minus one,
                    // e.g. 5 minutes gives 299; LeftTimeChange is sent when the truncated
                    // remaining time equals it.
                    int theLatestFreeTime = vipData.VIPInfo.freeAccMinutes * 60 - 1;
                    if ((int)remainTime == theLatestFreeTime)//最后倒计时
                    {
                        ObserverManager.Instance.Notify(ObserverManager.EType.LeftTimeChange);
                    }
                }

            }
        }

         /// <summary>
        /// 完成当前正在锻造的动态战技
        /// </summary>
        public void FinishWithDiamond(NetManager.RevCallBack callBack)
        {
            // The diamond cost is based on the active entry's remaining time, not the whole
            // queue's, and is truncated to whole seconds.
            int time = (int)MedalData.Instance.constructRemainTime;
            // GetConsumeDiamond turns the seconds into the diamond price that is shown in the
            // prompt and sent with the request.
            int diamond = GameDataManager.Instance.playerData.GetConsumeDiamond(time);
            string content = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001002, "是否花费[cccccc]{0}[-]蓝钻，立即完成{1}!"), diamond, LocalConfigManager.Instance.GetWordByID(DicMedal.medalName));
            System.Action onOk = delegate()
            {
                // Confirming stops this entry's timer, then sends the mode 2 request with that
                // price and no response callback.
                StopTimer();
                NetSender.Instance.Medal_Construct_Req(DicMedal.medalID, 2, diamond);
            };
            GUIManager.Instance.ShowWindowAsync<GUIConfirm>(null, gui =>
            {
                // The window gets the same second count for its VIP acceleration display.
                gui.RefreshVIP(LocalConfigManager.Instance.GetScriptWordByID(80000122,"加速锻造"), content, onOk, null, time);
                gui.TimerAccerationVIP(time);
            });
        }

        /// <summary>
        /// 取消动态战技
        /// </summary>
        public void Cancel(NetManager.RevCallBack callback)
        { 
            string title = LocalConfigManager.Instance.GetScriptWordByID(80000919, "取消锻造");
            string msg = LocalConfigManager.Instance.GetWordByID(DicMedal.medalName);
            // The percent is truncated to an int; e.g. 0.555 gives 55.
            int percent = (int)(DicMedal.cancelReturnPercent * 100.0f);

            string content = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001001, "您确定要取消【{0}】的锻造吗？如果取消，只能返还锻造费用的{1}%"),msg,percent);
            GUIConfirm.Confirm(
                title, 
                content, 
                () =>
                {
                    // The timer stops locally before the mode 4 request, which is sent without a
                    // response callback.
                    StopTimer();
                    NetSender.Instance.Medal_Construct_Req(DicMedal.medalID, 4, 0);
                }
            );
        }
    }

    // 战术研究所数据
    public MallMedalInfoData mallMedalInfo = new MallMedalInfoData();
    /// <summary>
    /// Mall medal state from the mall info response: purchase level 0 to 5, a limited-time purchase
    /// countdown, stored resources, and kill progress toward the next level.
    /// </summary>
    public class MallMedalInfoData
    {
        public rennotia.Mall_Medal_Info_Res Mall_Medal_Info_Res;
        public TimeManager.Timer Timer;
        /// <summary>
        /// Invoked at the end of every OnUpdateFromserver, whatever changed.
        /// </summary>
        public NetManager.RevCallBack MOnUpdateFromServer;
        /// <summary>
        /// Seconds left in the limited purchase; -1 before the first response, and 0 once bought or
        /// when no countdown applies.
        /// </summary>
        public float leftTime = -1f;
        rennotia.DicMallMedal _DicMallMedal;

        public rennotia.DicMallMedal DicMallMedal
        {
            get
            {
                int level = Level;
                // The cached record is replaced when the level is positive and differs from it;
                // the level is clamped to 1..5, so an unbought state (level 0) reads the level-1
                // record.
                if (_DicMallMedal == null || ( level > 0 && _DicMallMedal.level != level))
                {
                    _DicMallMedal = LocalConfigManager.Instance.GetDicMallMedal(UnityEngine.Mathf.Clamp(level, 1, 5));
                }
                return _DicMallMedal;
            }
        }

        public rennotia.DicMallMedal TopDicMallMedal
        {
            get
            {
                // Level 5 is the top, matching IsTopLevel.
                return LocalConfigManager.Instance.GetDicMallMedal(5);
            }
        }

        // 当前等级, 如果未级则为0
        public int Level
        {
            get
            {
                return Mall_Medal_Info_Res != null ? Mall_Medal_Info_Res.level : 0;
            }
        }

        /// <summary>
        /// 是否满级
        /// </summary>
        public bool IsTopLevel
        {
            get
            {
                return Level >= 5;
            }
        }

        /// <summary>
        /// 是否买了
        /// </summary>
        public bool IsBought
        {
            get
            {
                return Mall_Medal_Info_Res != null && Mall_Medal_Info_Res.level > 0;
            }
        }

        /// <summary>
        /// 是否没买
        /// </summary>
        public bool IsBuying
        {
            get
            {
                return !IsBought;
            }
        }

        /// <summary>
        /// 是否限时购买
        /// </summary>
        public bool IsLimitTimeing
        {
            get
            {
                // All conditions must hold: the offer is shown, not yet bought, a timer exists and
                // more than one second is left.
                return Mall_Medal_Info_Res != null && Mall_Medal_Info_Res.isShow && IsBuying && Timer != null && leftTime > 1;
            }
        }

        // 是否可以采集
        public bool IsCanHarvst
        {
            get
            {
                // Any one of the four stored resources reaching a tenth of its capacity is enough,
                // e.g. gold 100 out of 1000.
                return IsBought && (Mall_Medal_Info_Res.goldStorge >= DicMallMedal.goldStorage / 10 || Mall_Medal_Info_Res.oilStorge >= DicMallMedal.oilStorage / 10 || Mall_Medal_Info_Res.ironStorge >= DicMallMedal.IronStorage / 10 || Mall_Medal_Info_Res.stoneStorge >= DicMallMedal.stoneStorage / 10);
            }
        }

        // 是否可以升级
        public bool IsCanUpgrade
        {
            get
            {
                // Compares the current kill count with the kill requirement in the current level's
                // record.
                return IsBought && Mall_Medal_Info_Res.killNum >= DicMallMedal.needKill;
            }
        }

        // 更新商城数据
        public void UpdateFromServer(NetManager.RevCallBack callBack = null)
        {
            NetSender.Instance.Mall_Medal_Info(delegate(Packet p) {
                rennotia.Mall_Medal_Info_Res res = (rennotia.Mall_Medal_Info_Res)p.data;
                // callBack runs on every reply, including error replies whose data is not applied.
                if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
                {
                    OnUpdateFromserver(res);
                    // With debugging on, every readable and writable property of the response is
                    // logged through reflection.
                    if (Debug.isEnableDebug)
                    {
                        Debug.Log("----------> MallMedalInfoData: UpdateFromServer OK");
                        Type type = typeof(rennotia.Mall_Medal_Info_Res);
                        System.Reflection.PropertyInfo[] pis = type.GetProperties();
                        foreach (System.Reflection.PropertyInfo p1 in pis)
                        {
                            if (p1.CanRead && p1.CanWrite)
                            {
                                Debug.Log("----------> MallMedalInfoData: res." + p1.Name + "=" + p1.GetValue(res, null));
                            }
                        }
                    }
                }
                if(callBack != null)
                {
                    callBack.Invoke();
                }
            });
        }

        // 同步数据回掉
        public void OnUpdateFromserver(rennotia.Mall_Medal_Info_Res res)
        {
            // oldLevel is 0 on the first response, so the level comparison below treats any
            // positive level as a change.
            int oldLevel = 0;// 已经升级过了，首次回掉不处理
            if (Mall_Medal_Info_Res != null)
            {
                oldLevel = Mall_Medal_Info_Res.level;
            }
            Mall_Medal_Info_Res = res;
            // Bought gives 0; otherwise buyLimitTime is converted from milliseconds, e.g. 7200000
            // gives 7200 s.
            if (Mall_Medal_Info_Res.level > 0)
            {
                leftTime = 0;
            }
            else
            {
                leftTime = Mall_Medal_Info_Res.buyLimitTime / 1000f;
            }
            // A countdown runs only above one second, and an existing timer is reset and reloaded
            // rather than replaced; at one second or below any timer is stopped and cleared.
            if (leftTime > 1)
            {
                if (Timer == null)
                {
                    // Created with no done callback; OnTick keeps leftTime in step with the
                    // countdown.
                    Timer = new TimeManager.Timer(leftTime, OnTick, null);
                }
                else
                {
                    Timer.Reset();
                    Timer.continueTime = leftTime;
                }
                TimeManager.Instance.StartTimer(Timer);
            }
            else
            {
                if (Timer != null)
                {
                    TimeManager.Instance.StopTimer(Timer);
                    Timer = null;
                    leftTime = 0;
                }
            }
            if (MOnUpdateFromServer != null)
            {
                MOnUpdateFromServer.Invoke();
            }
            // On a change to a positive level, tactics, battle units, tech, role and strength data
            // are all requested again.
            if(Mall_Medal_Info_Res.level > 0 && oldLevel != Mall_Medal_Info_Res.level)
            {
                NetSender.Instance.Player_Tactics_Req(null);//动态技能信息-刷新动态技能
                NetSender.Instance.Player_Battle_Unit_Req(null);//玩家当前配置的战斗单位-为动态技能更新战斗力
                NetSender.Instance.PlayerTech(null);//装配的战技信息和技术信息-刷新战技
                NetSender.Instance.SendPlayerRoleReq(null);//玩家角色
                NetSender.Instance.Strength_Info(null); //精炼信息-为动态技能更新战斗力

                // The analytics event fires only for the step from level 0 to level 1.
                if(oldLevel == 0 && Mall_Medal_Info_Res.level == 1)
                {
                    ThirdSDKManager.Instance.AnalystRoleItem(false, "mallMedal", LocalConfigManager.Instance.GetScriptWordByID(80001185, "荣誉勋章"), 1, LocalConfigManager.Instance.GetScriptWordByID(80001344, "购买荣誉勋章"));//BI统计-穿装备
                }
            }
        }

        void OnTick(float remain, float passed, float delta)
        {
            leftTime = remain;
        }

        void OnTickDone()
        {
            leftTime = 0;
            UpdateFromServer();
        }

        /// <summary>
        /// 采集当前所有资源
        /// </summary>
        public void GatherResource()
        {
            // Gather, Upgrade and Buy do nothing before the first successful info response; gather
            // and upgrade refresh the info whatever the reply.
            if (Mall_Medal_Info_Res == null)
                return;
            NetSender.Instance.Mall_Medal_Gather(delegate(Packet p) {
                UpdateFromServer();
            });
        }

        /// <summary>
        /// 升级
        /// </summary>
        public void Upgrade()
        {
            if (Mall_Medal_Info_Res == null)
                return;
            NetSender.Instance.Mall_Medal_Update(delegate(Packet p) {
                UpdateFromServer();
            });

        }

        /// <summary>
        /// 花钻买
        /// </summary>
        public void Buy()
        {
            if (Mall_Medal_Info_Res == null)
                return;
            string title = LocalConfigManager.Instance.GetScriptWordByID(80001185, "荣誉勋章");
            // The title falls back to the script word and is replaced by the item type description
            // only when both the item and its type are found.
            rennotia.DicItem item = LocalConfigManager.Instance.GetDicItem(Mall_Medal_Info_Res.goodId);
            if(item != null)
            {
                rennotia.DicItemType itemType = LocalConfigManager.Instance.GetDicItemType(item.itemId);
                if(itemType != null)
                {
                    title = LocalConfigManager.Instance.GetWordByID(itemType.desc);
                }
            }
            int amount = Mall_Medal_Info_Res.amount;
            // The rebate amount replaces the normal price while the limited-time offer is active.
            if(IsLimitTimeing)
            {
                amount = Mall_Medal_Info_Res.rebeatAmount;
            }
            ThirdSDKManager.Instance.DoPlayerBuyItem(Mall_Medal_Info_Res.goodId, 1, amount, Mall_Medal_Info_Res.amountUnit, title, title, 0);
        }

        public System.TimeSpan ExpiredTime
        {
            get
            {
                if (Mall_Medal_Info_Res != null && Mall_Medal_Info_Res.limitTime > 0)
                {
                    // limitTime in milliseconds is rounded up to whole days; e.g. 90,000,000 ms
                    // over 86,400,000 gives 1.04, so 2 days.
                    long day = 24 * 3600 * 1000;
                    int days = UnityEngine.Mathf.CeilToInt((Mall_Medal_Info_Res.limitTime * 1f) / day);
                    return new TimeSpan(days, 0, 0, 0);
                }

                // Zero when there is no response or no positive limit.
                return new TimeSpan(0);
            }
        }
    }
    #endregion
}
