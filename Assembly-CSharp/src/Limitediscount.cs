/*
 * Runs a limited-time discount shop page. RefreshView sets the scroll panel depth and requests the
 * sale list. A successful reply rebuilds one grid entry per sale item and restarts a countdown
 * from the first item's limitTime. Each buy button checks the VIP requirement and diamond balance
 * locally, confirms the price, sends the purchase, and refetches on any reply so stock counts and
 * the timer update. When the countdown ends, the player is told and a notification is sent; the
 * timer also stops when the component is disabled.
 */
using UnityEngine;
using System.Collections.Generic;

public class Limitediscount : MonoBehaviour
{
    public Transform ItemContainer;
    public UIGrid grid;
    public GameObject ItemPrefab;
    public UILabel LeftTimeLabel;
    
    /// <summary>
    /// Only one timer is held at a time; StopTimer flags it deprecated and clears this field, and
    /// UpdateLeftTimer creates a new one when the field is null.
    /// </summary>
    public TimeManager.Timer mTimer;

    /// <summary>
    /// Stored on each icon's listener, so the tips window gets the config item and the sale count.
    /// </summary>
    public class LimitStorageData
    {
        public rennotia.DicItem dicData;
        public int num;
    }

    void Start()
    {
        LeftTimeLabel.text = string.Empty;
    }

    public void RefreshView(int depth)
    {
        // Sets the depth of the UIPanel on the grid's parent before loading the list.
        grid.transform.parent.GetComponent<UIPanel>().depth = depth;
        GetDataFromServer();
    }

    /// <summary>
    /// 从服务器获取数据并刷新View
    /// </summary>
    void GetDataFromServer()
    {
        // No loading indicator is shown for this request, and a non-Success reply changes nothing.
        NetSender.Instance.Sale_Limit_Info(delegate (Packet p)
        {
            var info = p.data as rennotia.Sale_Limit_Info_Res;
            if (info.errorCode == (int)rennotia.GameErrorCode.Success)
            {
                SetItemsData(info.item);

                // The old timer is stopped before a new one starts, so each successful fetch
                // restarts the countdown; an empty list leaves it stopped and the label as it was.
                StopTimer();
                if (info.item != null && info.item.Count > 0)
                {
                    // limitTime is treated as milliseconds: divided by 1000, plus one, then
                    // truncated, so 5500 gives 6 seconds.
                    UpdateLeftTimer((int)(info.item[0].limitTime/1000+1));
                }
            }
        }
        );
    }

    /// <summary>
    /// 初始化限时折扣
    /// </summary>
    /// <param name="transListData"></param>
    void SetItemsData(List<rennotia.Sale_Item> transListData)
    {
        // The grid is cleared first, so the list always matches the latest reply; the grid is
        // repositioned each iteration, and the scroll view is reset once after the loop.
        HelpUtil.ClearChild(grid.transform);
        for (int i = 0; i < transListData.Count; i++)
        {
            GameObject tmp = Instantiate(ItemPrefab) as GameObject;
            tmp.transform.parent = grid.transform;
            tmp.transform.localPosition = Vector3.zero;
            tmp.transform.localScale = Vector3.one;
            grid.Reposition();

            Transform tr = tmp.transform;
            var transData = transListData[i];
            rennotia.DicItem item = LocalConfigManager.Instance.GetDicItem(transData.itemId);
            //icon
            UISprite icon = tr.FindChild("icon").GetComponent<UISprite>();
            // item is dereferenced without a null check, so each sale itemId is expected to have a
            // DicItem entry.
            UIAtlasData.Instance.AssemBleAtlas(icon, item.icon);
            UIEventListener ue = icon.GetComponent<UIEventListener>();
            LimitStorageData data = new LimitStorageData();
            data.dicData = item;
            data.num = transData.num;
            // The click handler reads its data from the listener's parameter rather than from the
            // loop variables.
            ue.parameter = data;
            ue.onClick = delegate(GameObject go)
            {
                LimitStorageData dd = ue.parameter as LimitStorageData;
                rennotia.DicItem datasource = dd.dicData;
                // typeId 23 or 20 opens GUIBattleUniteEliteTips; any other item opens the generic
                // tips at the icon's position with the sale count.
                if (datasource!= null && (datasource.typeId == 23 || datasource.typeId == 20))
                {
                    GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(datasource.itemId);
                }
                else
                {
                    GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, (gui) =>
                    {
                        gui.DisplaySpecialTipsItem(datasource, go.transform.position, dd.num);
                    });
                }
            };

            //needVipLv
            Transform needVipLvTransform= tr.FindChild("needVipLv");
            if (needVipLvTransform != null)
            {
                UILabel needviplvData = needVipLvTransform.GetComponent<UILabel>();
                // A positive limitValue is a required VIP level shown on the entry; zero or less
                // shows no requirement, and the buy check skips it too.
                if (transData.limitValue > 0)
                {
                   needviplvData.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001202,"VIP{0}可购买"),transData.limitValue);
                }
                else
                {
                    needviplvData.text = string.Empty;
                }
               
            }
           
            //border
            UISprite border = tr.FindChild("border").GetComponent<UISprite>();
            UIAtlasData.Instance.AssemBleAtlas(border, PartsData.GetItemBGName(item.rare));
            //num
            UILabel num = tr.FindChild("num").GetComponent<UILabel>();
            num.text = transData.num + string.Empty;
            //name
            string namestr = LocalConfigManager.Instance.GetWordByID(item.itemIndex);
            UILabel name = tr.FindChild("name").GetComponent<UILabel>();
            name.text = namestr;
            //buytimes
            UILabel buytimes = tr.FindChild("buytimes").GetComponent<UILabel>();
            // Remaining purchases are canBuyNum minus buyNum; 5 allowed and 2 bought shows 3.
            buytimes.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001215, "可购买次数：{0}次"), transData.canBuyNum - transData.buyNum);            
            //原价
            UILabel cost01 = tr.FindChild("cost01").GetComponent<UILabel>();
            cost01.text = transData.amount + string.Empty;
            //折扣价
            UILabel cost02 = tr.FindChild("cost02").GetComponent<UILabel>();
            cost02.text = transData.saleAmount + string.Empty;
            //折扣
            Transform zhekouTran = tr.FindChild("zhekou/label");
            if (zhekouTran != null)
            {
                UILabel zhekou = zhekouTran.GetComponent<UILabel>();
                zhekou.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001203, "{0}折"), transData.rebate);
            }

            //购买
            UIEventListener buyBtn = tr.FindChild("rechargeBtn").GetComponent<UIEventListener>();
            UISprite buybtn = buyBtn.transform.GetComponent<UISprite>();
            UILabel buylabel = buyBtn.transform.FindChild("Label").GetComponent<UILabel>();
            // Cleared first, so a sold-out entry keeps no click handler.
            buyBtn.onClick = null;
             //售完
            if (transData.canBuyNum - transData.buyNum <= 0)
            {
                // Zero or fewer remaining (for example 3 allowed, 3 bought) darkens the button and
                // shows the sold-out label.
                buybtn.color = Color.black;
                buylabel.text = LocalConfigManager.Instance.GetScriptWordByID(80001205, "售完");
            }
            else
            {
                buybtn.color = Color.white;
                buylabel.text = LocalConfigManager.Instance.GetScriptWordByID(80000174, "购买");
                // The Sale_Item is stored on the listener and cast back inside the handler.
                buyBtn.parameter = transData;
                buyBtn.onClick = delegate(GameObject go)
                {
                    rennotia.Sale_Item transitem = (rennotia.Sale_Item)buyBtn.parameter;

                    //购买
                    if (transitem.limitValue >0 && !GameDataManager.Instance.vipData.IsHaveVIPDegree(transitem.limitValue))
                    {
                        // Checks run in order: VIP level, then diamond balance against saleAmount,
                        // then a confirmation showing price, name and count. Failing a check shows
                        // a tip and opens the matching VIP or diamond panel, and no request is
                        // sent.
                        GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001206, "请充值到VIP{0}才能购买！"), transitem.limitValue), UIUtil.Color32Define.Green);
                        GameDataManager.Instance.vipData.ShowVIPUpgradePanel();
                    }
                    else if (transitem.saleAmount > PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond))
                    {
                        GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001207, "钻石不足购买！"), transitem.limitValue), UIUtil.Color32Define.Green);
                        PlayerData.Instance.ShowBuyDiamondPanel();
                    }
                    else
                    {
                        string str = LocalConfigManager.Instance.GetScriptWordByID(80001208, "确定花费{0}钻石购买{1}X{2}");
                        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示")
                            , string.Format(str, transitem.saleAmount, namestr, transitem.num)
                            , delegate ()
                            {
                                GUIRadar.Instance.Show();
                                NetSender.Instance.Sale_Limit_Buy(transitem.id, delegate (Packet pd)
                                {
                                    // The spend is reported and the success tip shown only when
                                    // the reply's errorCode is Success.
                                    var buyRes = pd.data as rennotia.Sale_Limit_Buy_Res;
                                    if (buyRes != null && buyRes.errorCode == (int)rennotia.GameErrorCode.Success)
                                    {
                                        ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -1 * transitem.saleAmount, "Limitediscount");
                                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001209, "购买成功，请到仓库查收！"), UIUtil.Color32Define.Green);
                                    }
                                    GUIRadar.Instance.Hide();
                                    // The radar is hidden and the list refetched on every reply,
                                    // success or not, which also restarts the countdown.
                                    GetDataFromServer();
                                });
                            }
                            , null, transData.saleAmount, null, GUIConfirm.moneyType.Diamond);
                    }
                };
            }
        }

        //刷新位置
        grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

    #region 限时折扣页面倒计时

    /// <summary>
    /// 更新限时折扣倒计时
    /// </summary>
    /// <param name="Seconds"></param>
    void UpdateLeftTimer(float Seconds)
    {
        // When called from GetDataFromServer, StopTimer has already cleared mTimer, so the create
        // branch runs; the other branch reuses a held timer with the new duration. Either way the
        // timer is then started through TimeManager.
        if (mTimer == null)
        {
            mTimer = new TimeManager.Timer(Seconds, (rm, ps, dt) =>
            {
                // On each tick, the first callback argument is truncated to int and formatted by
                // showLeftTime.
                LeftTimeLabel.text = showLeftTime((int)rm);
            }, () =>
            {
                //倒计时结束，返回活动界面
                LeftTimeLabel.text = string.Format("{0}", 0);
                // On expiry the label reads 0, a tip is shown, a HideAndSkipeToOtherActivity
                // notification is sent with GAME_ACTIVITY_TYPE_SLOT, and the timer is dropped.
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001216, "老虎机抽奖结束时间已到！"), UIUtil.Color32Define.Green);
                ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity,
                            (int)rennotia.GameActivityType.GAME_ACTIVITY_TYPE_SLOT);
                StopTimer();
            });
        }
        else
        {
            mTimer.Reset();
            mTimer.continueTime = Seconds;
        }
        TimeManager.Instance.StartTimer(mTimer);
    }
    /// <summary>
    /// 显示剩余时间
    /// </summary>
    /// <param name="sec"></param>
    /// <returns></returns>
    string showLeftTime(int sec)
    {
        // Splits seconds into days, hours, minutes and seconds, padding the last three to two
        // digits; 90061 gives 1 day and "01", "01", "01". Days are not padded.
        int day = sec /(24*60*60);
        int temp = sec - day * 24 * 60 * 60;

        int hours = temp / 3600;
        int mins = (temp - hours * 3600) / 60;
        int ss = sec % 60;
        string h = hours > 9 ? hours + "" : "0" + hours;
        string m = mins > 9 ? mins + "" : "0" + mins;
        string s = ss > 9 ? ss + "" : "0" + ss;
        return string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001217, "活动倒计时：{0}天{1}时{2}分{3}秒"),day, h, m, s);
    }

    /// <summary>
    /// Does nothing when no timer is held, so it can run before every restart and on disable.
    /// </summary>
    void StopTimer()
    {
        if (mTimer != null)
        {
            mTimer.isDeprecated = true; //计时器销毁
            mTimer = null;
        }
    }

    /// <summary>
    /// Disabling the page stops the countdown; re-enabling alone does not restart it, only a later
    /// successful fetch does.
    /// </summary>
    void OnDisable()
    {
        StopTimer();
    }

    #endregion
}
