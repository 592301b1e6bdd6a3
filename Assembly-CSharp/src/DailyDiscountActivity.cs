/*
 * Shows the daily-discount activity: one tab button per day and a grid of sale items for the
 * selected day, each with its own buy button. RefreshView sets the panel depth and calls
 * GetDataFromserver. That method fetches every sale item from the server, sorts them by day, wires
 * up the seven day buttons and calls SetItemsData. SetItemsData rebuilds the grid for one day.
 * After a successful purchase, SetItemsData calls GetDataFromserver(false), so the refreshed list
 * stays on the day the player was viewing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

//每日折扣主界面Cell 同时也完成 了单项buy单向 子界面

public class DailyDiscountActivity : MonoBehaviour {

    /// <summary>
    /// Holds an icon's item config and stack count on the icon's UIEventListener.parameter, so the
    /// click handler can read them back when it opens the tips window.
    /// </summary>
    public class StorageData
    {
        public rennotia.DicItem dicData;
        public int num;
    }
    
    public Transform midContainer;
    public Transform bomContainer;
    public UIGrid grid;
    public GameObject ItemPrefab;

    /// <summary>
    /// The full server list, sorted by ascending day in GetDataFromserver; SetItemsData filters it
    /// by day.
    /// </summary>
    List<Sale_Item> currentSaleData;  //dicDayRebate->item的中间量
    List<Sale_Item> singleSaleData;   //定一天的数据
    /// <summary>
    /// Day number of the last entry after sorting, so the highest day that has sales; days above it
    /// count as not yet open.
    /// </summary>
    int maxDayNum;
    /// <summary>
    /// The day currently shown, kept so that a refresh with isInite false reopens the same day.
    /// </summary>
    int selectedDayNum;

    
    void Start() { }

    public void RefreshView(int depth)
    {
        // The grid's parent carries both the UIPanel set here and the UIScrollView reset in
        // SetItemsData.
        this.grid.transform.parent.GetComponent<UIPanel>().depth = depth;
        this.GetDataFromserver();
    }

    /// <summary>
    /// isInite true jumps to the newest open day; false keeps selectedDayNum, which is how the
    /// refresh after a purchase works.
    /// </summary>
    public void GetDataFromserver(bool isInite = true)
    {
        // The radar overlay is shown for the duration of the request and hidden at the start of
        // the callback, whatever the result.
        GUIRadar.Instance.Show();
        NetSender.Instance.Sale_Day_Info( p =>
            {
                GUIRadar.Instance.Hide();
                Sale_Day_Info_Res res = p.data as Sale_Day_Info_Res;
                // 10000 is treated as success; any other code only hides the radar and leaves the
                // current view unchanged.
                if (res.errorCode == 10000)
                {
                    currentSaleData = res.item;
                    if (currentSaleData.Count > 0){
                        // Sorts ascending by day so that the last element holds the largest day.
                        // For example, days [3,1,2] become [1,2,3] and maxDayNum becomes 3.
                        currentSaleData.Sort((Sale_Item s1, Sale_Item s2) => {
                            return s1.day - s2.day;
                        });
                        maxDayNum = currentSaleData[currentSaleData.Count - 1].day;
                        // The bottom container has children named "1" to "7". With maxDayNum 3,
                        // buttons 4 to 7 are tinted black and their clicks only show the "not open
                        // yet" tip.
                        for (int i = 1; i < 8; i++)
                        {
                            Transform go = this.bomContainer.FindChild(i + string.Empty).transform;
                            UISprite sprite = go.GetComponent<UISprite>();
                            if (int.Parse(go.name) > maxDayNum)
                            {
                                sprite.color = Color.black;
                            }
                            else
                            {
                                sprite.color = Color.white;
                            }

                            UIEventListener onclick = go.GetComponent<UIEventListener>();
                            // The handler is replaced on every fetch, so repeated refreshes do not
                            // stack up extra click handlers.
                            onclick.onClick = null;
                            onclick.onClick = (GameObject goo) =>
                            {
                                int itemNum = int.Parse(goo.name);
                                // maxDayNum is read when the click happens, so a later fetch that
                                // raises it also unlocks the day.
                                if (itemNum <= maxDayNum)
                                {
                                    SetItemsData(itemNum);
                                }
                                else
                                {
                                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001200, "活动时间未到，暂未开启！"), UIUtil.Color32Define.Green);
                                }
                            };
                        }

                        SetItemsData(isInite ? maxDayNum : selectedDayNum);
                    }
                   else
                   {
                       // An empty list means the activity has ended: the player is told so and
                       // sent on to another activity through the observer, with 24 as the payload.
                       GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001201, "每日折扣活动已到结束时间！"), UIUtil.Color32Define.Green);
                       ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, 24);
                   }
                }
            });
    }


    /// <summary>
    /// Clears the grid, then builds one prefab instance for each sale item whose day equals curDay.
    /// Each instance gets its labels and its icon and buy handlers. The method then lays out the
    /// grid and highlights the selected day button. Requires currentSaleData to be set, so it only
    /// runs after a successful fetch.
    /// </summary>
    void SetItemsData(int curDay)
    {
        this.selectedDayNum = curDay;
        HelpUtil.ClearChild(grid.transform);

        // Walks the sorted list from the end and keeps only the entries for curDay. A day with no
        // entries leaves the grid empty.
        for (int i = currentSaleData.Count - 1; i > -1; i--)
        {
            if (currentSaleData[i].day == curDay)
            {
                Sale_Item transData = currentSaleData[i];
                GameObject itemObj = Instantiate(ItemPrefab) as GameObject;
                itemObj.transform.parent = grid.transform;
                itemObj.transform.localPosition = Vector3.zero;
                itemObj.transform.localScale = Vector3.one;

                Transform root = itemObj.transform;
                // The itemId from the server is looked up in the local item config; icon, border
                // rarity, name and tips all come from this entry.
                rennotia.DicItem dicItemData = LocalConfigManager.Instance.GetDicItem((int)transData.itemId);
                
                UISprite icon = root.FindChild("icon").GetComponent<UISprite>();
                UIAtlasData.Instance.AssemBleAtlas(icon, dicItemData.icon);
                UIEventListener iconListener = icon.GetComponent<UIEventListener>();
                StorageData storageData = new StorageData();
                storageData.dicData = dicItemData;
                storageData.num = transData.num;
                iconListener.parameter = storageData;
                // Reads the data back from the listener parameter rather than from the loop
                // variables. Item types 23 and 20 open the elite-unit tips by item id; all others
                // open the generic tips at the icon's position, with the stack count.
                iconListener.onClick = (GameObject go) =>
                {
                    StorageData data = iconListener.parameter as StorageData;
                    rennotia.DicItem itemdata = data.dicData;
                    
                    if (itemdata != null && (itemdata.typeId == 23 || itemdata.typeId == 20))
                    {
                        GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(itemdata.itemId);
                    }
                    else
                    {
                        GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, (GUIClickItemShowTips gui) =>
                        {
                            gui.DisplaySpecialTipsItem(itemdata, go.transform.position, data.num);
                        });
                    }
                };

                UISprite border = root.FindChild("border").GetComponent<UISprite>();
                UIAtlasData.Instance.AssemBleAtlas(border, PartsData.GetItemBGName(dicItemData.rare));
                UILabel num = root.FindChild("num").GetComponent<UILabel>();
                num.text = transData.num + string.Empty;
                string namestr = LocalConfigManager.Instance.GetWordByID(dicItemData.itemIndex);
                UILabel name = root.FindChild("name").GetComponent<UILabel>();
                name.text = namestr;

                UILabel needVipLv = root.FindChild("needVipLv").GetComponent<UILabel>();
                // A limitValue above 0 is the required VIP level; it is shown here and checked
                // again on click.
                if (transData.limitValue > 0)
                {
                    needVipLv.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001202, "VIP{0}可购买"), transData.limitValue);
                }
                else
                {
                    needVipLv.text = string.Empty;
                }
                
                
                UILabel zhekou = root.FindChild("zhekou/label").GetComponent<UILabel>();
                zhekou.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001203, "{0}折"), transData.rebate);

                UILabel limitNumLabel = root.FindChild("LimitCondition").GetComponent<UILabel>();
                limitNumLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001204, "只限{0}人购买（剩余{1}件）"), transData.limitNum, transData.surplusNum);

                UILabel cost01 = root.FindChild("cost01").GetComponent<UILabel>();
                cost01.text = transData.amount + string.Empty;

                UILabel cost02 = root.FindChild("cost02").GetComponent<UILabel>();
                cost02.text = transData.saleAmount + string.Empty;

                UIEventListener buyBtn = root.FindChild("rechargeBtn").GetComponent<UIEventListener>();
                UISprite btnSp = buyBtn.transform.GetComponent<UISprite>();
                UILabel btnlabel = buyBtn.transform.FindChild("Label").GetComponent<UILabel>();
                // Clearing the handler first means a sold-out or already-bought item has no click
                // action at all, since only the last branch assigns one.
                buyBtn.onClick = null;

                // Sold out is checked before the player's own purchase limit. So an item with
                // surplusNum 0 shows "sold out" even when buyNum has also reached canBuyNum.
                if (transData.surplusNum <= 0)
                {
                    btnSp.color = Color.black;
                    btnlabel.text = LocalConfigManager.Instance.GetScriptWordByID(80001205, "售完");

                }
                else if (transData.buyNum >= transData.canBuyNum)
                {//自己买的次数
                    btnSp.color = Color.black;
                    btnlabel.text = LocalConfigManager.Instance.GetScriptWordByID(80001129, "已购买");
                }
                else
                {
                    btnSp.color = Color.white;
                    btnlabel.text = LocalConfigManager.Instance.GetScriptWordByID(80000174, "购买");
                    buyBtn.parameter = transData;
                    // Runs the checks in order: VIP level, then diamond balance, then a confirm
                    // dialog, and only then the buy request. Each failed check shows a tip, opens
                    // the matching upgrade or top-up panel and stops. For example, with saleAmount
                    // 50 and 30 diamonds, the buy-diamond panel opens and no request is sent.
                    buyBtn.onClick = (GameObject go) =>
                    {
                        Sale_Item td = buyBtn.parameter as Sale_Item;
                        if (td.limitValue > 0 && !GameDataManager.Instance.vipData.IsHaveVIPDegree(td.limitValue))
                        {
                            GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001206, "请充值到VIP{0}才能购买！"), td.limitValue), UIUtil.Color32Define.Green);
                            GameDataManager.Instance.vipData.ShowVIPUpgradePanel();
                            return;
                        }
                        if (td.saleAmount > PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond))
                        {
                            GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001207, "钻石不足购买！"), td.limitValue), UIUtil.Color32Define.Green);
                            PlayerData.Instance.ShowBuyDiamondPanel();
                            return;
                        }
                        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
                                           string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001208, "确定花费{0}钻石购买{1}X{2}"), td.saleAmount, namestr, td.num),
                                           () =>
                                           {
                                               GUIRadar.Instance.Show();
                                               // The request sends only the sale entry id; the
                                               // server decides the result, and the list is fetched
                                               // again on success.
                                               NetSender.Instance.Sale_Day_Buy(td.id, 
                                                                               //购买
                                                                               pd =>
                                                                               {
                                                                                   GUIRadar.Instance.Hide();
                                                                                   Sale_Day_Buy_Res sres = pd.data as Sale_Day_Buy_Res;
                                                                                   if (sres.errorCode == 10000)
                                                                                   {
                                                                                       //鲜果统计
                                                                                       ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -1 * td.saleAmount, "DailyDiscountActivity");
                                                                                       GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001209, "购买成功，请到仓库查收！"), UIUtil.Color32Define.Green);
                                                                                       // Passes false so that the reloaded list reopens
                                                                                       // selectedDayNum instead of jumping to the newest
                                                                                       // day.
                                                                                       this.GetDataFromserver(false);
                                                                                   }
                                                                               });
                                           },
                                           null, (int)transData.saleAmount, null, GUIConfirm.moneyType.Diamond);
                    };
                }
            }
        }


        // The grid is laid out and the scroll view reset only after all items exist, so the list
        // starts at its top for the new day.
        this.grid.Reposition();
        grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();

        for (int i = 1; i < 8; i++)
        {
            Transform go = this.bomContainer.FindChild(i + string.Empty).transform;
            // Exactly one of the seven buttons shows its selectedBg: the one whose index equals
            // curDay.
            go.FindChild("selectedBg").gameObject.SetActive(i == curDay);
        }
    }
};
