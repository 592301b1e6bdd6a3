/*
 * A scene-wide facade over the platform SDK agent. DoInit chooses an SDKAgent subclass from
 * GameDefines.outputPlatform and keeps it in currSDKAgent; the agent reports back through the
 * public On* methods. If no agent is chosen, init and login complete locally at once, so the
 * caller's callback still runs. The callback passed to DoInit, DoGameRestart or DoLogin is stored
 * in sdkCallback and fired by OnLogin after a successful login, or by OnInit on BeldalioAndroid.
 * The other members forward payment, account, analytics and push calls to the agent, and most of
 * them do nothing or return a fallback when there is none. DoPlayerBuyItem builds the confirmation
 * text, asks the server for an order and only then pays through the agent.
 */
using UnityEngine;
using System;

//-------------------------------------------------------------------
public class ThirdSDKManager : MonoBehaviour
{
    /// <summary>
    /// Finds the first ThirdSDKManager in the scene and caches it; the result is null if the scene
    /// has none.
    /// </summary>
    public static ThirdSDKManager Instance
    {
        get
        {
            if(instance == null)
                instance = GameObject.FindObjectOfType(typeof(ThirdSDKManager)) as ThirdSDKManager;

            return instance;
        }
    }
    private static ThirdSDKManager instance = null;

    /// <summary>
    /// DoInit replaces this only when it is null, so an agent assigned earlier is kept across
    /// calls.
    /// </summary>
    public SDKAgent currSDKAgent;
    /// <summary>
    /// Shared by init, restart and login; DoLogin(null) keeps whatever is stored here.
    /// </summary>
    private System.Action sdkCallback = null;

    /*
     * mac address
     */
    public string GetMacAddress()
    {
        // Only the two Minolor Android channels ask the native side; every other platform yields
        // an empty string.
        if(GameDefines.outputPlatform == EOutputPlatform.MinolorAndroid ||
            GameDefines.outputPlatform == EOutputPlatform.MinolorAndroidTencent)
        {
            return SDKAgent.AndroidNativeCallString("GetMacAddress");
        }
        else
        {
            return string.Empty;
        }
    }

    /*
     * sdk init
     */

    public SDKAgent DoInit(System.Action sdkCallback)
    {
        this.sdkCallback = sdkCallback;
        // Resetting this allows DoMiPushRegister to register once more after each DoInit.
        this.hasPushRegistered = false;
        Debug.Log("----outputplatform-----" + GameDefines.outputPlatform);

        if (currSDKAgent == null)
        {
            switch (GameDefines.outputPlatform)
            {
                case EOutputPlatform.Windows:
                    currSDKAgent = SDKAgent.Instance<SDKAgentPCMonitor>();
                    break;

                case EOutputPlatform.MinolorAndroid:
                case EOutputPlatform.MinolorAndroidTencent:
                    currSDKAgent = SDKAgent.Instance<MinoLorSDKAndroidAgent>();
                    break;

                case EOutputPlatform.MinolorIOS:
                case EOutputPlatform.MinolorIOSAppstore:
                    currSDKAgent = SDKAgent.Instance<MinoLorSDKIOSAgent>();
                    break;

                case EOutputPlatform.BradeniaIOS:
                case EOutputPlatform.BradeniaAndroid:
                    currSDKAgent = SDKAgent.Instance<BradeniaSDKAgent>();
                    break;

                case EOutputPlatform.BeldalioAndroid:
                    currSDKAgent = SDKAgent.Instance<GooglePlayBeldalio>();
                    break;

                // No agent is chosen here, so the call below goes straight to OnInit(true).
                default:
                    /*msg:用默认渠道sdk*/
                    break;
            }
        }

        if (currSDKAgent != null)
            currSDKAgent.DoInit();
        else
            OnInit(true);

        return currSDKAgent;
    }

    public void OnInit(bool success)
    {
        // A failed init does nothing further and leaves the stored callback in place.
        if (success)
        {
            // BeldalioAndroid skips the automatic login and hands control straight to the stored
            // callback; every other channel logs in right after a successful init.
            if (GameDefines.outputPlatform != EOutputPlatform.BeldalioAndroid)
                this.DoLogin(null);
            else
            {
                if(sdkCallback != null)
                    this.sdkCallback();
            }
        }
    }

    /// <summary>
    /// 重启游戏
    /// </summary>
    /// <param name="sdkCallback"></param>
    public void DoGameRestart(System.Action sdkCallback)
    {
        // Without an agent this goes straight to DoLogin(null), which keeps the callback just
        // stored.
        this.sdkCallback = sdkCallback;
        if (currSDKAgent != null)
            currSDKAgent.DoGameRestart();
        else
        {
            this.DoLogin(null);
        }
    }

    /*
     * sdk login
     */
    //正在登陆不重复向下传递请求
    bool isDoingLogin = false;
    public void DoLogin(System.Action sdkCallback)
    {
        // A second login request before OnLogin arrives is dropped, along with its callback. Only
        // OnLogin clears the flag.
        if (isDoingLogin)
            return;

        isDoingLogin = true;

        // A null argument keeps the earlier callback. This is how OnInit's DoLogin(null) still
        // reaches the callback given to DoInit.
        if (sdkCallback != null)
            this.sdkCallback = sdkCallback;
        if (currSDKAgent != null)
            currSDKAgent.DoLogin();
        else
            this.OnLogin(true);
    }

    public void OnLogin(bool success)
    {
        // The flag clears on failure too, so the login can be retried. The callback is kept, so a
        // later successful login fires it again.
        isDoingLogin = false;
        if(success && sdkCallback != null)
        {
            sdkCallback();
        }
    }

    /*
     * sdk logout
     */
    public void DoLogout()
    {
        if(currSDKAgent)
            currSDKAgent.DoLogout();
    }

    public void OnLogout(bool OnLogout_Success)
    {
        if(OnLogout_Success)
        {
            // A successful logout restarts the game; a failed one does nothing.
            GameSettingManager.Instance.SetGameRestart();
        }
    }

    /*
     * sdk Pay
     */
    public void DoPay(string itemid, int price, string name, int count, string orderId, string itemDesc)
    {
        if (GameDefines.isTestBuyDiamond)
        {
            // With the test flag on, the agent is sent a price of 1 whatever the item costs.
            price = 1;
        }
        if(currSDKAgent)
            currSDKAgent.DoPay(itemid, price, name, count, orderId, itemDesc);
    }

    public void OnPay(string propID, string ssid, bool OnPay_Success)
    {
    }

    #region exit game

    public void DoExit()
    {
        if(currSDKAgent)
        {
            // Stops the resume handler from refreshing on its next read of IsRefreshOnResume; the
            // getter then sets it back to true.
            this.IsRefreshOnResume = false;
            currSDKAgent.DoExit();
        }
        else
            GameSettingManager.Instance.ExitDialog();
    }

    public void OnExit(bool OnExit_Success)
    {
        if(OnExit_Success)
        {
            UnityEngine.Application.Quit();
        }
    }

    #endregion

	#region set game player info

    public void DoSetPlayerInfo()
    {
        if(currSDKAgent)
        {
            currSDKAgent.DoSetPlayerInfo();
        }
    }

	#endregion

    #region user center

    /// <summary>
    /// show user center
    /// </summary>
    public void DoUserCenter()
    {
        if(currSDKAgent)
        {
            currSDKAgent.DoUserCenter();
        }
    }

    #endregion

    #region switch account

    public void DoSwitchAccount()
    {
        if (currSDKAgent)
        {
            currSDKAgent.DoSwitchAccount();
        }
    }
    public void DoServiceQuestion()
    {
        if (currSDKAgent)
        {
            // Same one-shot suppression as in DoExit.
            this.IsRefreshOnResume = false;
            currSDKAgent.DoServiceQuestion();
        }
    }
    public void OnSwitchAccount(bool isSuccess)
    {
    }

    public bool IsCanSwithUsr()
    {
        if(currSDKAgent)
            return currSDKAgent.IsCanSwithUsr();
        // These capability queries all return false when there is no agent.
        return false;
    }

    public bool IsShowOptionUserCenter()
    {
        if(currSDKAgent)
            return currSDKAgent.IsShowOptionUserCenter();
        return false;
    }

    public bool IsShowOptionLogout()
    {
        if(currSDKAgent)
            return currSDKAgent.IsShowOptionLogout();
        return false;
    }
    public bool IsShowOptionQuestionService()
    {
        if (currSDKAgent)
            return currSDKAgent.IsShowOptionQuestionService();
        return false;
    }

    #endregion

    #region UID

    public string GetUID()
    {
        if(currSDKAgent)
            return currSDKAgent.GetUID();
        else
            return SystemInfo.deviceUniqueIdentifier;
    }

    #endregion
    #region push

    /// <summary>
    /// 注册小米推送服务
    /// </summary>
    public void DoMiPushRegister()
    {
        // Registers at most once per DoInit, because hasPushRegistered is reset only there.
        if(currSDKAgent) 
        {
            if(!this.hasPushRegistered)
            {
                Debug.LogWarning("DoMiPushRegister");
                this.hasPushRegistered = true;
                currSDKAgent.DoMiPushRegister ();
            }
        }
    }

    /// <summary>
    /// 注册本地推送服务
    /// </summary>
    public void DoLocalPushRegister(string json) {
        if (currSDKAgent) {
            Debug.LogWarning("RegisterLocalPush " + json);
            currSDKAgent.DoLocalPushRegister (json);
        } else {
            // Without an agent the JSON is only logged.
            Debug.LogWarning("RegisterLocalPush " + json);

        }
    }

    /// <summary>
    /// 反注册本地推送服务
    /// </summary>
    public void DoLocalPushUnRegister() {
        if (currSDKAgent) {
            Debug.LogWarning("UnRegisterLocalPush");
            currSDKAgent.DoLocalPushUnRegister ();
        }
    }

    private bool hasPushRegistered = false;
    #endregion
    /// <summary>
    /// Backing value read once by the getter below.
    /// </summary>
    private bool _IsRefresh = true;
    /// <summary>
    /// //返回游戏生命周期函数是否刷新资源
    /// </summary>
    public bool IsRefreshOnResume
    {
        get
        {
            // One-shot read: set to false, the first read returns false and every later read
            // returns true until it is set false again.
            bool isRefresh = _IsRefresh;
            //阻止返回生命周期的刷新一次，因为使用活动过程中返回游戏会触发一次
            _IsRefresh = true;
            return isRefresh;
        }
        set
        {
            _IsRefresh = value;
        }
    }


    /// <summary>
    /// 购买协议
    /// </summary>
    /// <param name="itemID"></param>
    /// <param name="buynum"></param>
    /// <param name="costPrice"></param>
    /// <param name="priceType"></param>
    /// <param name="itemName"></param>
    /// <param name="itemDesc"></param>
    /// <param name="typeId"></param>
    /// <param name="callback"></param>
    public void DoPlayerBuyItem(int itemID, int buynum, int costPrice, int priceType, string itemName, string itemDesc, int typeId = 0, System.Action callback = null)
    {
        // The prompt defaults to itemDesc. Type IDs 11, 12 and 13 force buynum to 1 and replace
        // both the name and the prompt with localized card text. Type ID 1 makes the prompt the
        // count followed by the localized name, so buynum 60 gives "60" plus that word.
        string itemNameRemind = itemDesc;
        if(typeId == 11)
        {
            //vip月卡typeid 特殊处理
            buynum = 1;
            itemName = LocalConfigManager.Instance.GetScriptWordByID(80000256, "月卡");
            itemNameRemind = itemName + "."+LocalConfigManager.Instance.GetScriptWordByID(80001363,"\n购买立即获得250钻石，") + itemDesc + "。";
        }
        else if(typeId == 12)
        {
            buynum = 1;
            itemName = LocalConfigManager.Instance.GetScriptWordByID(80000257, "年卡");
            itemNameRemind = itemName + "."+LocalConfigManager.Instance.GetScriptWordByID(80001364,"\n购买立即获得680钻石，") + itemDesc + "。";
        }
        else if(typeId == 13)
        {
            buynum = 1;
            itemName = LocalConfigManager.Instance.GetScriptWordByID(80000258, "至尊卡");
            itemNameRemind = itemName + "."+LocalConfigManager.Instance.GetScriptWordByID(80001365,"\n购买立即获得980钻石，") + itemDesc + "。";
        }
        else if(typeId == 1)
        {
            itemName = LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");//钻石
            itemNameRemind = buynum + itemName;
        }
        string space = string.Empty;
        // In English the prompt is only the item name, and single spaces join the parts of the
        // sentence; other languages join them with no spaces.
        if(GameDefines.GameLanguage == ELanguage.En)
        {
            itemNameRemind = string.Empty;
            itemNameRemind = itemName;
            space = " ";
        }
        string title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");//提示
        // The message reads: cost word, cost string from mMalldata, buy word, then the prompt.
        string desc = LocalConfigManager.Instance.GetScriptWordByID(80000173, "花费") + space 
            + GameDataManager.Instance.mMalldata.GetCostString(costPrice, priceType) +space 
        + LocalConfigManager.Instance.GetScriptWordByID(80000174, "购买") + space + itemNameRemind;
        // The cost amount and the Diamond money type appear in the dialog only when priceType is
        // 6. For that price type, confirming only calls callback, with no server order and no SDK
        // payment.
        GUIConfirm.Confirm(title, desc, () =>
        {
            if (priceType != 6)
            {
                // Asks the server for an order. Any error code other than 10000 ends the purchase
                // without a message.
                NetSender.Instance.GS2C_Pay_Add_Order(itemID, 1, 1, itemName, (p) =>
                {
                    rennotia.GS2C_Pay_Add_Order_Res res = p.data as rennotia.GS2C_Pay_Add_Order_Res;
                    if (res.errorCode == 10000)
                    {
                        string name = GameDataManager.Instance.mMalldata.GetCostAbbreviation(priceType);
                        int value = costPrice;
                        // The value reported to TalkingData is fixed at 250, 680 or 980 for the
                        // card types, and is costPrice otherwise.
                        if (typeId == 11)//月卡
                        {
                            value = 250;
                        }
                        else if (typeId == 12)//年卡
                        {
                            value = 680;
                        }
                        else if (typeId == 13)//至尊卡
                        {
                            value = 980;
                        }

                        // The last-purchase record is replaced on every order with this role,
                        // order id, typeId and priceType.
                        GameDataManager.Instance.activityData.buyMalldata = null;
                        ActivityData.lastBuyMallItem lastitem = new ActivityData.lastBuyMallItem();
                        lastitem.roleId = (int)GameDataManager.Instance.playerData.roleID;
                        lastitem.orderNum = res.orderId;
                        rennotia.Insource_Item_list_Res.Item_Mes item = new rennotia.Insource_Item_list_Res.Item_Mes();
                        item.typeId = typeId;
                        item.priceType = priceType;
                        lastitem.data = item;
                        GameDataManager.Instance.activityData.buyMalldata = lastitem;
                        // costPrice / 100 uses integer division, so 650 is reported as 6.
                        TalkingDataUtil.Instance.chargeRequest(res.orderId, itemName, costPrice / 100, name, value, "CannotGet");
                        // The order is recorded as pending, and the pay callback address is taken
                        // from the response, before the agent is asked to pay.
                        OrderManager.AddPendingOrderId(res.orderId, string.Empty);
                        GameDefines.PAY_SERVER_IP = res.callBakeAddr;
                        // itemID becomes a string by concatenation. The agent gets the original
                        // costPrice and buynum, which is 1 for the card types.
                        Instance.DoPay(itemID + string.Empty, costPrice, itemName, buynum, res.orderId, itemDesc);
                    }
                });
            }
            else
            {
                if (callback != null)
                    callback();
            }
        },
                null,
                priceType != 6 ? 0 : costPrice,
                null,
                priceType != 6 ? GUIConfirm.moneyType.None : GUIConfirm.moneyType.Diamond);
                
    }

    /// <summary>
    /// do count player resource
    /// </summary>
    /// <param name="gold"></param>
    /// <param name="iron"></param>
    /// <param name="oil"></param>
    /// <param name="stone"></param>
    /// <param name="diamond"></param>
    /// <param name="costPlace"></param>
    public void DoCountPlayerResource(int gold, int iron, int oil, int stone, int diamond, string costPlace)
    {
        // Does nothing without an agent. Each non-zero amount is reported with consume set when it
        // is negative and with its absolute size, so gold -500 becomes AnalystRoleWealth(true,
        // Gold, 500, costPlace). Diamonds are also sent to TalkingData as a reward or a purchase.
        if(currSDKAgent == null)
        {
            return;
        }
        if(gold != 0)
        {
            currSDKAgent.AnalystRoleWealth(gold < 0, UIUtil.ResourceId.Gold, Mathf.Abs(gold), costPlace);
        }

        if(iron != 0)
        {
            currSDKAgent.AnalystRoleWealth(iron < 0, UIUtil.ResourceId.Iron, Mathf.Abs(iron), costPlace);
        }

        if(oil != 0)
        {
            currSDKAgent.AnalystRoleWealth(oil < 0, UIUtil.ResourceId.Oil, Mathf.Abs(oil), costPlace);
        }

        if(stone != 0)
        {
            currSDKAgent.AnalystRoleWealth(stone < 0, UIUtil.ResourceId.Stone, Mathf.Abs(stone), costPlace);
        }
        if(diamond != 0)
        {
            currSDKAgent.AnalystRoleWealth(diamond < 0, UIUtil.ResourceId.Diamond, Mathf.Abs(diamond), costPlace);
            if(diamond > 0)
            {
                TalkingDataUtil.Instance.rewardPlayerDiamond(diamond, costPlace);
            }
            else if(diamond < 0)
            {
                TalkingDataUtil.Instance.purchaseObjectByDiamond(costPlace, 1, Mathf.Abs(diamond));
            }
        }
    }
    /// <summary>
    /// count player item 
    /// </summary>
    /// <param name="ItemID"></param>
    /// <param name="isConsume">consume ? true : false</param>
    /// <param name="num"></param>
    /// <param name="place"></param>
    public void AnalystRoleItem(bool isConsume, string ItemID, string itemName, int num, string place)
    {
        if(currSDKAgent == null)
        {
            return;
        }
        int itemId = 0;
        bool hasCount = false;
        // Only numeric IDs above 10000 get special handling; all others go to the generic report
        // at the bottom.
        if(int.TryParse(ItemID, out itemId) && itemId > 10000)
        {
            // These five IDs are counted as resources by argument position: 888000001 gold,
            // 888000004 iron, 888000003 oil, 888000002 stone, 888000005 diamond.
            if(itemId == 888000001 || itemId == 888000003 || itemId == 888000002 ||
                itemId == 888000004 || itemId == 888000005)
            {
                // Consumption is always negative whatever the sign of num; a gain keeps num's
                // sign.
                int signedNum = isConsume ? -Mathf.Abs(num) : num;
                DoCountPlayerResource(itemId == 888000001 ? signedNum : 0, itemId == 888000004 ? signedNum : 0, 
                    itemId == 888000003 ? signedNum : 0, itemId == 888000002 ? signedNum : 0, itemId == 888000005 ? signedNum : 0, place);
                hasCount = true;
            }
            else if(itemId == 888000010)
            {
                // Only the ID and name are swapped to feat here. hasCount stays false, so the
                // generic report below sends them.
                ItemID = CopyData.EDropType.feat.ToString();
                itemName = BattleUI.BattleDropItem.GetBattleDropItemName(CopyData.EDropType.feat);
            }
            else
            {
                // Known config items get their localized name plus rarity color name. Unknown IDs
                // fall through to the generic report.
                rennotia.DicItem dicItem = LocalConfigManager.Instance.GetDicItem(itemId);
                if(dicItem != null)
                {
                    itemName = LocalConfigManager.Instance.GetWordByID(dicItem.itemIndex) + PartsData.GetItemRareColorName(dicItem.rare);
                    currSDKAgent.AnalystRoleItem(isConsume, ItemID, itemName, num, place);
                    hasCount = true;
                }
            }
        }
        if(!hasCount)
        {
            // Takes the plain text out of a tagged name. "[ff0000]Sword[-]" becomes
            // "[ff0000[Sword[-[", which splits into "", "ff0000", "Sword", "-", "", so the third
            // piece, "Sword", is sent. Names with fewer than three pieces are sent unchanged.
            itemName = itemName.Replace(']', '[');
            string[] splitStrings = itemName.Split('[');
            if(splitStrings.Length > 2)
            {
                itemName = splitStrings[2];
            }
            currSDKAgent.AnalystRoleItem(isConsume, ItemID, itemName, num, place);
        }
    }

    /// <summary>
    /// recode Purchase request
    /// </summary>
    /// <param name="itemid"></param>
    /// <param name="price">单位：分</param>
    /// <param name="name"></param>
    /// <param name="count"></param>
    /// <param name="orderId"></param>
    /// <param name="itemDesc"></param>
    public void AnalystPurchaseRequst(string itemid, int price, string name, int count, string orderId, string itemDesc)
    {
    }

    /// <summary>
    /// recode Purchase success
    /// </summary>
    public void AnalystPurchaseSuccess(string orderId)
    {
        // Skipped when there is no agent.
        if(currSDKAgent)
        {
            currSDKAgent.AnalystPurchaseSuccess(orderId);
        }
    }

    public void AnalystPlayerTask(int ID, string taskDesc, int resultCode, string reason = "")
    {
        // 接任务成功也传
        if (currSDKAgent == null)
        {
            return;
        }
        // BeldalioAndroid also reports tasks with ID 0; the other channels drop them.
        if (GameDefines.outputPlatform == EOutputPlatform.BeldalioAndroid)
        {
            currSDKAgent.AnalystRoleTask(ID, taskDesc, resultCode, reason);
        }
        else if (ID != 0)
        {
            currSDKAgent.AnalystRoleTask(ID, taskDesc, resultCode, reason);
        }
    }

    /// <summary>
    /// 刷副本记录
    /// </summary>
    /// <param name="copyID"></param>
    /// <param name="copyName"></param>
    /// <param name="actionCode"></param>
    public void AnalystRoleCopy(int copyID, string copyName, int actionCode)
    {
        // Skipped when there is no agent.
        if (currSDKAgent != null)
        {
            currSDKAgent.AnalystRoleCopy(copyID, copyName, actionCode);
        }
    }

    public bool IsInstallFromAds()
    {
        if (GameDefines.outputPlatform == EOutputPlatform.BeldalioAndroid)
        {
            // Throws if the channel is BeldalioAndroid but the agent is missing or of another type.
            return (currSDKAgent as GooglePlayBeldalio).isInstallFromAds;
        }
        // Every other channel reports false.
        return false;
    }
}
