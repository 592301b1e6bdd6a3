/*
 * Holds mall state and price formatting. MallGiftInfo fetches a limited gift offer, keeps a
 * countdown timer from its limit time, notifies observers and reports a fresh purchase to the
 * third-party SDK. The cost helpers turn an integer price and a price type into display text, and
 * UpdataDiamondList rebuilds the diamond list.
 */
using System.Collections.Generic;
using rennotia;

public class MallData : GameData
{
    public enum PrepaidGoodsType
    {
        None = 0,//默认

        Diamond = 1,      // 钻石
        MonthCard = 11,      // 月卡
        YearCard = 12,      // 年卡
        OperateCard = 13,      // 运营卡
        Package = 21,      // 礼包

        MallMedal1 = 31,      // 特惠商城的B槽(德语里左边是B)
        MallMedal = 32,      // 特惠商城的C槽 
    }

    public MallGiftInfo mMallGiftInfo = new MallGiftInfo();
    public class MallGiftInfo
    {
        public Mall_Gift_Info_Res Mall_Gift_Info_Res;
        /// <summary>
        /// -1 until the first server response; afterwards the time left, kept current by OnTick.
        /// </summary>
        public float leftTime = -1f;
        public TimeManager.Timer Timer;

        public bool IsTicking
        {
            // True only after a response has arrived and while time remains, so the initial -1
            // counts as not ticking.
            get { return Mall_Gift_Info_Res != null && leftTime > 0f; }
        }

        public void UpdateFromServer(NetManager.RevCallBack callBack = null)
        {
            NetSender.Instance.Mall_Gift_Info(p =>
            {
                var res = (Mall_Gift_Info_Res)p.data;
                if (res.errorCode == 10000)
                {
                    OnUpdateFromserver(res);
                }

                // The optional callback runs for any reply, successful or not.
                if (callBack != null) { callBack.Invoke(); };
            });
        }

        public void OnUpdateFromserver(Mall_Gift_Info_Res res)
        {
            // Computed before the stored response is replaced: true only when a previous response
            // existed, was not bought, and the new one is bought.
            bool justBuy = Mall_Gift_Info_Res != null && !Mall_Gift_Info_Res.isBuy && res.isBuy == true;
            Mall_Gift_Info_Res = res;

            // limitTime is divided by 1000, so 90000 becomes 90.0.
            this.leftTime = Mall_Gift_Info_Res.limitTime / 1000.0f;
            // Above 1, the existing timer is reset and given the new duration, or a new one is
            // made, and then started; at 1 or below a running timer is stopped and leftTime set to
            // 0, while without a timer the computed value is kept.
            if (this.leftTime > 1f)
            {
                if(Timer == null)
                {
                    Timer = new TimeManager.Timer(leftTime, OnTick, null);
                }
                else
                {
                    Timer.Reset();
                    Timer.continueTime = (float)leftTime;
                }
                TimeManager.Instance.StartTimer(Timer);
            }
            else
            {
                if(Timer != null)
                {
                    TimeManager.Instance.StopTimer(Timer);
                    Timer = null;

                    this.leftTime = 0f;
                }
            }

            ObserverManager.Instance.Notify(ObserverManager.EType.OnMall_Gift_Info_Res);
            // On a fresh purchase each received item is reported to the third-party SDK with its
            // id, name and count, under a localized source label.
            if (justBuy)
            {
                string sourcePoint = LocalConfigManager.Instance.GetScriptWordByID(80001343, "打包出售");
                foreach (rennotia.Item item in res.item)
                {
                    BaseDepotItem baseOut = DepotData.FactoryCreate(item);
                    ThirdSDKManager.Instance.AnalystRoleItem(false, baseOut.ItemId.ToString(), baseOut.DepotName, item.num, sourcePoint);
                }
            }
        }

        void OnTick(float remain, float passed, float delta)
        {   
            // Keeps leftTime in step with the timer's remaining value on every tick.
            this.leftTime = remain;
        }

        /// <summary>
        /// Zeroes the countdown and requests the offer again.
        /// </summary>
        void OnTickDone()
        {
            this.leftTime = 0f;
            UpdateFromServer();
        }

        public void Buy()
        {
            if (Mall_Gift_Info_Res == null)
            {
                return;
            }

            int realPrice = Mall_Gift_Info_Res.costPrice;
            string name = Mall_Gift_Info_Res.name;
            // Does nothing until an offer is stored; then hands the purchase to the third-party
            // SDK with quantity 1 and the price, price type, name and description from the stored
            // offer.
            ThirdSDKManager.Instance.DoPlayerBuyItem(
                Mall_Gift_Info_Res.itemID
                , 1
                , realPrice
                , Mall_Gift_Info_Res.amountType
                , name
                , Mall_Gift_Info_Res.itemDesc
            );
        }
    }

    // 首冲表 
    public First_Charge_List_Res HaveBuyDiamondList;
    /// <summary>
    /// 钻石商城列表
    /// </summary>
    public List<Insource_Item_list_Res.Item_Mes> MallDiamondList = new List<Insource_Item_list_Res.Item_Mes>();

    /// <summary>
    /// Prefixes the symbol from GetCostSymbol and scales by price type: type 2 divides by 10 (65
    /// gives ￥6.5), types 3 and 5 divide by 100 (648 gives ￥6.48 or ₽6.48), and types 1 and 4 are
    /// unscaled. Type 6 appends the localized diamond word with no symbol, and any other type gives
    /// the bare number.
    /// </summary>
    public string GetCostStringWithSymbol(int costPrice, int priceType)
    {
        string symbol = GetCostSymbol(priceType);
        if (priceType == 1)
        {
            return symbol + costPrice;
        }

        else if (priceType == 2)
        {
            return symbol + (costPrice / 10.0f).ToString("#0.0");
        }

        else if (priceType == 3)
        {
            return symbol + (costPrice / 100.0f).ToString("#0.00");
        }

        else if (priceType == 4)
        {
            return symbol + costPrice;
        }

        else if (priceType == 5)
        {
            return symbol + (costPrice / 100.0f).ToString("#0.00");
        }

        else if (priceType == 6)
        {
            return costPrice + LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");
        }
        return costPrice.ToString();
    }
    /// <summary>
    /// Same scaling as GetCostStringWithSymbol, but with a localized unit word after the number
    /// instead of a symbol before it: types 1, 2, 3 and 5 share one word, type 4 uses another and
    /// type 6 the diamond word; unknown types give an empty string.
    /// </summary>
    public string GetCostString(int costPrice, int priceType)
    {

        if (priceType == 1)
        {
            return costPrice + LocalConfigManager.Instance.GetScriptWordByID(80000175, "元");
        }

        else if (priceType == 2)
        {
            return (costPrice / 10.0f).ToString("#0.0") + LocalConfigManager.Instance.GetScriptWordByID(80000175, "元");
        }

        else if (priceType == 3)
        {
            return (costPrice / 100.0f).ToString("#0.00") + LocalConfigManager.Instance.GetScriptWordByID(80000175, "元");
        }

        else if (priceType == 4)
        {
            return costPrice + LocalConfigManager.Instance.GetScriptWordByID(80000176, "美元");
        }

        else if (priceType == 5)
        {
            return (costPrice / 100.0f).ToString("#0.00") + LocalConfigManager.Instance.GetScriptWordByID(80000175, "元");
        }

        else if (priceType == 6)
        {
            return costPrice + LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");
        }
        return string.Empty;
    }

    public string GetCostSymbol(int priceType)
    {
        string symbol = string.Empty;
        if (priceType == 1 || priceType == 2 || priceType == 3)
        {
            symbol = "￥";
        }

        else if (priceType == 4)
        {
            symbol = "$";
        }

        else if (priceType == 5)
        {
            symbol = "₽";
        }

        return symbol;
    }

    /// <summary>
    /// Three-letter code grouped the same way as GetCostSymbol; type 6 and unknown types give an
    /// empty string.
    /// </summary>
    public string GetCostAbbreviation(int priceType)
    {
        string symbol = string.Empty;
        if (priceType == 1 || priceType == 2  || priceType == 3)
        {
            symbol = "CNY";
        }

        else if (priceType == 4)
        {
            symbol = "USD";
        }

        else if (priceType == 5)
        {
            symbol = "RUB";
        }
        
        return symbol;
    }

    /// <summary>
    /// Joins symbol and unit word, e.g. type 2 and 65 give the symbol, then 6.5, then the unit
    /// word; type 6 has no symbol, and unknown types give an empty string.
    /// </summary>
    public string GetCostSymbolNumName(int price, int priceType)
    {
        string symbol = GetCostSymbol(priceType);
        string symbolNumName = GetCostString(price, priceType);

        return symbol + symbolNumName;
    }

    public void UpdataDiamondList(Insource_Item_list_Res res)
    {
        // Rebuilt from scratch on each response, keeping only items whose typeId is 1.
        MallDiamondList.Clear();
        foreach (var item in res.items)
        {
            if (item.typeId == 1)
            {
                MallDiamondList.Add(item);
            }
        }
    }
}
