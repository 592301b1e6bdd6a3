/*
 * Drives the four-tab shop window. Each tab toggle calls setStatus, which requests that shop's
 * list from the server and rebuilds the grid of ShopItem rows from the entries not yet bought.
 * Clicks from rows and buttons all arrive in OnClick. For a row, OnClick checks funds, opens the
 * BuyWindow panel and, after confirmation, sends the buy request through BuyItem. A successful
 * reply removes the row, lowers the local token count and plays the reward animation through
 * showResult. The refresh and prev/next buttons also lead back into setStatus. currType,
 * needTofresh, totalHave and currItemData are shared across these server callbacks, so each reply
 * updates the state the next click reads.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;
using System;

/// <summary>
/// 商店界面
/// </summary>
public class GUIShop : GUIWindow
{
    /// <summary>
    /// 内容
    /// </summary>
    public Transform content;
    /// <summary>
    /// 购买项
    /// </summary>
    public UIGrid gird;
    /// <summary>
    /// 购买项
    /// </summary>
    public GameObject itemprefab;
    /// <summary>
    /// 提示
    /// </summary>
    public UILabel labeltips;
    /// <summary>
    /// 总共的锭子icon
    /// </summary>
    public UISprite totalIcon;
    /// <summary>
    /// 总共的
    /// </summary>
    public UILabel totalNum;
    /// <summary>
    /// 刷新需要的
    /// </summary>
    int needTofresh;
    /// <summary>
    /// Token count for the non-main tabs. It comes from the list response and is lowered locally
    /// after each purchase. The main shop list reply does not set it, so on the main tab it keeps
    /// the last token shop's value.
    /// </summary>
    int totalHave;//共数量
    /// <summary>
    /// Entry being bought. The buy confirmation callback assigns it, BuyItem's reply handlers read
    /// its price, and showResult reads its id and count.
    /// </summary>
    public Mall_Play_Item currItemData;
    /// <summary>
    /// Holds the BuyWindow component. OnClick activates it when a row is clicked, and the
    /// confirmation callback hides it again.
    /// </summary>
    public Transform BuyPanel;
    /// <summary>
    /// 类型
    /// </summary>
    shopType currType = shopType.None;

    //主商店
    public UIToggle Tab1;
    // 万牌指挥
    public UIToggle Tab2;
    //至高荣誉
    public UIToggle Tab3;
    //竞技场
    public UIToggle Tab4;
    /// <summary>
    /// These values are also used as integers. Prev/next wrap over 0 to 3 and showResult adds the
    /// value to an offset, so the declaration order matters. None (4) is only the initial value of
    /// currType.
    /// </summary>
    public enum shopType
    {
        /// <summary>
        /// 主商店 
        /// </summary>
        mainShop,
        /// <summary>
        /// 万牌指挥
        /// </summary>
        wanpaiShop,
        /// <summary>
        /// 至高荣誉
        /// </summary>
        PVPRuntimeShop,
        /// <summary>
        /// 竞技场
        /// </summary>
        ArenaShop,//add for 0.8
        /// <summary>
        /// 无
        /// </summary>
        None,

    }

    /// <summary>
    /// NGUI toggles fire onChange both when turning on and when turning off. Each handler acts only
    /// when its toggle becomes true, so switching tabs loads just the newly selected shop once.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        Tab1.onChange.Add(new EventDelegate(() =>
        {
            if (Tab1.value)
            {
                setStatus(shopType.mainShop);
            }
        }));

        Tab2.onChange.Add(new EventDelegate(() =>
        {
            if (Tab2.value)
            {
                setStatus(shopType.wanpaiShop);
            }
        }));

        Tab3.onChange.Add(new EventDelegate(() =>
        {
            if (Tab3.value)
            {
                setStatus(shopType.PVPRuntimeShop);
            }
        }));

        Tab4.onChange.Add(new EventDelegate(() =>
        {
            if (Tab4.value)
            {
                setStatus(shopType.ArenaShop);
            }
        }));

    }
    /// <summary>
    /// 设置状态
    /// </summary>
    /// <param name="type"></param>
    /// <param name="isrefresh"></param>
    public void setStatus(shopType type, bool isrefresh = true)
    {
        // Selecting the same tab again does nothing. refreshShop passes isrefresh false to force
        // the current type to reload after a server refresh.
        if (currType == type && isrefresh == true)//2个类型都一样 就不变化了
        {
            return;
        }
        currType = type;

        // The token total is hidden on the main tab, where purchases are checked against player
        // resources instead of totalHave.
        totalNum.gameObject.SetActive(!(shopType.mainShop == type));
        // Clears the tip so only the main shop case shows the refresh-time text.
        labeltips.text = string.Empty;

        switch (type)
        {
            case shopType.mainShop:
                // BackBtn is hidden only for the main and wanpai tabs. The other two cases leave
                // it in whatever state it had.
                content.FindChild("BackBtn").gameObject.SetActive(false);

                // Picks the next refresh hour from the local clock. Before 9 it is 9 today; 9 to
                // 11 gives 12, 12 to 17 gives 18, 18 to 20 gives 21. From 21 on, the day word
                // becomes tomorrow and the hour stays 9; for example, at 22:30 the tip reads
                // tomorrow at 9.
                int toFreshTime = 9;
                string timestr = LocalConfigManager.Instance.GetScriptWordByID(80000843, "今日");
                if (System.DateTime.Now.Hour >= 9 && System.DateTime.Now.Hour < 12)
                {
                    toFreshTime = 12;
                }
                else if (System.DateTime.Now.Hour >= 12 && System.DateTime.Now.Hour < 18)
                {
                    toFreshTime = 18;
                }
                else if (System.DateTime.Now.Hour >= 18 && System.DateTime.Now.Hour < 21)
                {
                    toFreshTime = 21;
                }
                else if (System.DateTime.Now.Hour >= 21)
                {
                    timestr = LocalConfigManager.Instance.GetScriptWordByID(80000844, "明日");
                }

                labeltips.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000845, "下次刷新时间：{0}{1}点"), timestr, toFreshTime);
                // The main list reply supplies only the diamond refresh cost. totalHave is left
                // unchanged here.
                NetSender.Instance.Mall_City_List_res(delegate(Packet p)
                {
                    Mall_City_List_Res res = (Mall_City_List_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        needTofresh = res.rfDiamond;
                        createCityContent(res.item, shopType.mainShop);
                    }
                });

                break;
            case shopType.wanpaiShop:
                content.FindChild("BackBtn").gameObject.SetActive(false);
                // Each token shop reply supplies both the refresh cost and the current token
                // count, and OnClick compares the two before a refresh or a purchase.
                NetSender.Instance.Mall_Flag_List_res(delegate(Packet p)
                {
                    var res = (Mall_Flag_List_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        needTofresh = res.rfToken;
                        totalHave = res.tokenNum;
                        createCityContent(res.item, shopType.wanpaiShop);

                    }
                });

                break;
            case shopType.PVPRuntimeShop:
                NetSender.Instance.Mall_Honor_List_Res(delegate(Packet p)
                {
                    var res = (Mall_Honor_List_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        needTofresh = res.rfToken;
                        totalHave = res.tokenNum;
                        createCityContent(res.item, shopType.PVPRuntimeShop);

                    }
                });
                break;
            case shopType.ArenaShop:
                NetSender.Instance.mall_ladder_list_res(delegate(Packet p)
                {
                    var res = (Mall_Ladder_List_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        needTofresh = res.rfToken;
                        totalHave = res.tokenNum;
                        createCityContent(res.item, shopType.ArenaShop);

                    }
                });
                break;
            default:
                break;
        }
    }

    void createCityContent(List<Mall_Play_Item> data, shopType type)
    {
        // Clears the previous rows before adding new ones. Null entries and entries already
        // flagged isBuy are skipped, so bought items stay hidden across reloads.
        HelpUtil.ClearChild(gird.transform);
        //创建背包内容
        foreach (Mall_Play_Item item in data)
        {
            if (item != null)
            {
                if (!item.isBuy)
                {
                    createItem(item, type);
                }
            }
        }
        // Reposition lays out the newly added children. The icon and label that follow depend on
        // currType, not on the type parameter.
        gird.Reposition();//更新
        string showstr = LocalConfigManager.Instance.GetScriptWordByID(80000846, "主商店");//主商店
        if (currType == shopType.wanpaiShop)
        {
            showstr = LocalConfigManager.Instance.GetScriptWordByID(80000582, "王牌指挥");//王牌指挥
            string iconName = LocalConfigManager.Instance.GetScriptWordByID(80000999, "PVP旗子1");
            UIAtlasData.Instance.AssemBleAtlas(totalIcon, iconName);
        }
        else if (currType == shopType.PVPRuntimeShop)
        {
            showstr = LocalConfigManager.Instance.GetScriptWordByID(80000184, "战争之王");//战争之王
            string iconName = "rongyu";
            UIAtlasData.Instance.AssemBleAtlas(totalIcon, iconName);
        }
        else if (currType == shopType.ArenaShop) //add for 0.8
        {
            showstr = LocalConfigManager.Instance.GetScriptWordByID(80000585, "竞技场");//竞技场
            string iconName = "jingji";
            UIAtlasData.Instance.AssemBleAtlas(totalIcon, iconName);
        }




        // Writes totalHave even on the main tab, where setStatus has hidden the label.
        totalNum.text = string.Empty + totalHave;
    }


    /// <summary>
    /// Each row's click goes to this window's OnClick, which recognises rows by the instantiated
    /// name "ItemPrefab(Clone)". Renaming the prefab would stop row clicks from being handled as
    /// purchases.
    /// </summary>
    void createItem(Mall_Play_Item itemdata, shopType type)
    {
        GameObject go = Instantiate(itemprefab) as GameObject;
        go.transform.parent = gird.transform;
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = Vector3.zero;
        go.GetComponent<ShopItem>().inite(itemdata, type);
        go.GetComponent<UIEventListener>().onClick = OnClick;
    }

    protected override void OnClick(GameObject go)
    {
        // Clicks are told apart by object name: refresh button, item row, or the prev/next
        // buttons.
        if (go.name == "refreshBtn")//刷新商店
        {
            // Token shops compare the refresh cost against totalHave. The main shop compares it
            // against the player's Headquarters resource count. A failed check returns early and
            // also skips base.OnClick at the end.
            if (currType != shopType.mainShop)
            {
                if (totalHave < needTofresh)
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000849, "没足够资源去刷新商店！"), UIUtil.Color32Define.Green);//没足够资源去刷新商店！
                    return;
                }
            }
            else
            {
                if (PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.Headquarters) < needTofresh)
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000849, "没足够资源去刷新商店！"), UIUtil.Color32Define.Green);//没足够资源去刷新商店！
                    return;
                }
            }
            // Builds the cost text as the amount followed by the localized currency word; for
            // example, needTofresh 20 on the wanpai tab gives "20" plus the flag word.
            string typestr = needTofresh + string.Empty;
            switch (currType)
            {
                case shopType.mainShop:
                    typestr += LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");//钻石
                    break;
                case shopType.wanpaiShop:
                    typestr += LocalConfigManager.Instance.GetScriptWordByID(80000851, "旗帜");//旗帜
                    break;
                case shopType.PVPRuntimeShop:
                    typestr += LocalConfigManager.Instance.GetScriptWordByID(80000852, "荣誉代币");//荣誉代币
                    break;
                case shopType.ArenaShop://add for 0.8
                    typestr +=LocalConfigManager.Instance.GetScriptWordByID(80001304, "竞技币"); //竞技币
                    break;
                default:
                    break;

            }



            // Only the main shop passes its cost as the diamond argument to the confirm dialog.
            // The confirm action records the diamond spend for the main shop and then calls
            // refreshShop.
            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000853, "商店刷新"), string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000854, "花费{0}刷新商店的商品"), typestr), delegate()
            {
                if (currType == shopType.mainShop)
                {
                    ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -1 * needTofresh, "RefreshShop");
                }

                refreshShop();

            }, diamond: currType == shopType.mainShop ? needTofresh : 0);
        }
        else if (go.name == "ItemPrefab(Clone)")//购买道具
        {
            // Reads isBuy from the clicked row's own ShopItem. The confirmation callback sets this
            // flag, so a row that was confirmed but not yet removed cannot be bought twice.
            if (go.GetComponent<ShopItem>().itemData.isBuy)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000855, "该商品已购买！"),UIUtil.Color32Define.Green); //该商品已购买！
                return;
            }
            if (currType != shopType.mainShop)
            {
                // Token shops compare the price against totalHave. The main shop checks diamond
                // prices against the Headquarters resource and any other resource against the
                // GoldFactory resource.
                if (totalHave < go.GetComponent<ShopItem>().itemData.price)
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000856, "没足够资源去购买！"), UIUtil.Color32Define.Green);//没足够资源去购买！
                    return;
                }
            }
            else
            {
                if (go.GetComponent<ShopItem>().itemData.resource == ResourceEnum.DIAMOND)
                {
                    if (PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.Headquarters) < go.GetComponent<ShopItem>().itemData.price)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000857, "没足够钻石去购买！"), UIUtil.Color32Define.Green);//没足够钻石去购买！
                        return;
                    }
                }
                else
                {
                    if (PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.GoldFactory) < go.GetComponent<ShopItem>().itemData.price)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000858, "没足够金币去购买！"), UIUtil.Color32Define.Green);//没足够金币去购买！
                        return;
                    }
                }

            }
            //道具的属性
            Mall_Play_Item data = go.GetComponent<ShopItem>().itemData;

            // The panel is activated before initeData because BuyWindow deactivates itself in
            // Start.
            BuyPanel.gameObject.SetActive(true);
            BuyPanel.GetComponent<BuyWindow>().initeData(data, delegate()
            {
                // When buy is confirmed, this sends the request, stores the entry in currItemData,
                // flags the row as bought and hides the panel. The reply handlers in BuyItem read
                // currItemData for the price and the reward.
                BuyItem(go.GetComponent<ShopItem>().itemData.index, go);
                currItemData = go.GetComponent<ShopItem>().itemData;
                if (currType == shopType.mainShop)
                {
                    // For the main shop, records the spend as negative gold or negative diamonds
                    // depending on the resource; for example, a 50-diamond item passes 0 as the
                    // first argument and -50 as the fifth.
                    ThirdSDKManager.Instance.DoCountPlayerResource(currItemData.resource == ResourceEnum.GOLD ? -1 * currItemData.price : 0, 0, 0, 0, currItemData.resource == ResourceEnum.DIAMOND ? -1 * currItemData.price : 0, LocalConfigManager.Instance.GetScriptWordByID(80000846, "主商店"));
                }
                go.GetComponent<ShopItem>().itemData.isBuy = true;
                BuyPanel.gameObject.SetActive(false);
            });
        }
        else if ("BtnPrevnew".Equals(go.name))
        {
            // Steps back through the enum with wraparound. From mainShop (0) the target is -1 and
            // wraps to ArenaShop. From None (4) it goes to ArenaShop (3).
            shopType target = (shopType)((int)this.currType - 1);
            if ((int)target < 0)
            {
                target = shopType.ArenaShop;
            }

            this.setStatus(target);


        }
        else if ("BtnNextnew".Equals(go.name))
        {

            // Steps forward with wraparound. From ArenaShop (3) the target is 4, which wraps to
            // mainShop.
            shopType target = (shopType)((int)this.currType + 1);

            if ((int)target > 3)
            {
                target = shopType.mainShop;
            }

            this.setStatus(target);
        }
        // Runs for every click that no failed check stopped earlier.
        base.OnClick(go);
    }
    /// <summary>
    /// 刷新 
    /// </summary>
    void refreshShop()
    {
        //创建背包内容
        int count = gird.transform.childCount;
        // Loops from the last child down because detaching a child shifts the indices of the ones
        // after it. Detaching before Destroy keeps objects that are only scheduled for destruction
        // out of the grid's next layout.
        for (int i = count - 1; i >= 0; i--)
        {
            Transform trs = gird.transform.GetChild(i);
            GameObject go = trs.gameObject;
            go.transform.parent = null;
            UnityEngine.Object.Destroy(go);
        }
        switch (currType)
        {
            case shopType.mainShop:
                NetSender.Instance.Mall_City_Refresh_Res(delegate(Packet p)
                {
                    Mall_City_Refresh_Res res = (Mall_City_Refresh_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        // Passes isrefresh false so setStatus reloads the list even though
                        // currType has not changed.
                        setStatus(currType, false);
                    }
                });
                break;
            case shopType.wanpaiShop   :
                NetSender.Instance.Mall_Flag_Refresh_res(delegate(Packet p)
               {
                   Mall_Flag_Refresh_Res res = (Mall_Flag_Refresh_Res)p.data;
                   if (res.errorCode == 10000)
                   {
                       setStatus(currType, false);
                   }
               });
                break;
            case shopType.PVPRuntimeShop://add for 0.7
                NetSender.Instance.Mall_Honor_Refresh_Res(delegate(Packet p)
                {
                    Mall_Honor_Refresh_Res res = (Mall_Honor_Refresh_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        setStatus(currType, false);
                    }
                });
                break;
            case shopType.ArenaShop://add for 0.8
                NetSender.Instance.mall_ladder_refresh_res(delegate(Packet p)
                {
                    Mall_Ladder_Refresh_Res res = (Mall_Ladder_Refresh_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        setStatus(currType, false);
                    }
                });
                break;
            default:
                break;
        }
    }
    //购买物品
    void BuyItem(int ind, GameObject itemObject)
    {
        // All four branches handle a successful reply the same way. Only the request method and
        // the reply type differ by shop.
        switch (currType)
        {
            case shopType.mainShop:
                NetSender.Instance.Mall_City_Buy_res(ind, delegate(Packet p)
                {
                    Mall_City_Buy_Res res = (Mall_City_Buy_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000859, "购买成功！"),UIUtil.Color32Define.Green); //购买成功！
                        // Lowers the local count by the price; for example, 300 tokens and a price
                        // of 120 leave 180. The main tab runs this step as well, but its label is
                        // hidden.
                        totalHave = totalHave - currItemData.price;
                        totalNum.text = string.Empty + totalHave;
                        // The row is detached before Destroy so that Reposition on the following
                        // line does not lay out the row being removed.
                        itemObject.transform.parent = null;
                        UnityEngine.Object.Destroy(itemObject);
                        gird.Reposition();//更新
                        showResult(shopType.mainShop);
                    }
                });
                break;
            case shopType.wanpaiShop:
                NetSender.Instance.Mall_Flag_Buy_Res(ind, delegate(Packet p)
               {
                   Mall_Flag_Buy_Res res = (Mall_Flag_Buy_Res)p.data;
                   if (res.errorCode == 10000)
                   {
                       GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000859, "购买成功！"),UIUtil.Color32Define.Green);//购买成功！
                       totalHave = totalHave - currItemData.price;
                       totalNum.text = string.Empty + totalHave;
                       itemObject.transform.parent = null;
                       UnityEngine.Object.Destroy(itemObject);
                       gird.Reposition();//更新
                       showResult(shopType.wanpaiShop);
                   }
               });
                break;
            case shopType.PVPRuntimeShop://add for 0.7
                NetSender.Instance.Mall_Honor_Buy_Res(ind, delegate(Packet p)
                {
                    Mall_Honor_Buy_Res res = (Mall_Honor_Buy_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000859, "购买成功！"),UIUtil.Color32Define.Green);
                        totalHave = totalHave - currItemData.price;
                        totalNum.text = string.Empty + totalHave;
                        itemObject.transform.parent = null;
                        UnityEngine.Object.Destroy(itemObject);
                        gird.Reposition();//更新
                        showResult(shopType.PVPRuntimeShop);
                    }
                });
                break;
            case shopType.ArenaShop://add for 0.8
                NetSender.Instance.mall_ladder_buy_res(ind, delegate(Packet p)
                {
                    Mall_Ladder_Buy_Res res = (Mall_Ladder_Buy_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000859, "购买成功！"), UIUtil.Color32Define.Green);
                        totalHave = totalHave - currItemData.price;
                        totalNum.text = string.Empty + totalHave;
                        itemObject.transform.parent = null;
                        UnityEngine.Object.Destroy(itemObject);
                        gird.Reposition();//更新
                        showResult(shopType.ArenaShop);
                    }
                });
                break;
            default:
                break;
        }

    }
    /// <summary>
    /// Wraps the bought item in a one-element list for GUIGetRewardAnimation. It uses
    /// currItemData's count and id, and takes the icon and name from the item table.
    /// </summary>
    void showResult(shopType type)
    {
        GUIGetRewardAnimation.dataprefab da = new GUIGetRewardAnimation.dataprefab();
        // Reward type is ShopMain plus the shop index, so GUIGetRewardAnimation.ItemType must
        // list the four shop entries in shopType order starting at ShopMain.
        da.dataType = (GUIGetRewardAnimation.ItemType)(GUIGetRewardAnimation.ItemType.ShopMain + (int)type);
        da.dataNum = currItemData.num;
        da.dataId = currItemData.itemId;
        DicItem itemData = LocalConfigManager.Instance.GetDicItem(currItemData.itemId);
        da.iconName = itemData.icon + string.Empty; ;
        da.dataName = LocalConfigManager.Instance.GetWordByID(itemData.itemIndex);
        List<GUIGetRewardAnimation.dataprefab> getList = new List<GUIGetRewardAnimation.dataprefab>();
        getList.Add(da);
        GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(getList);
    }
    public override void Show(object data)
    {
        base.Show(data);

        // data is unboxed as an int from 0 to 3 to choose the tab. Assigning a toggle's value
        // fires its onChange, which loads that shop through setStatus.
        Tab1.value = ((int)data == 0) ? true : false;
        Tab2.value = ((int)data == 1) ? true : false;
        Tab3.value = ((int)data == 2) ? true : false;
        Tab4.value = ((int)data == 3) ? true : false;

        UITexture roleTexture = base.transform.FindChild("roler").GetComponent<UITexture>();
        // Chooses the NPC portrait by camp id. Ids 1 and 2 each have their own texture, and any
        // other id uses the third.
        if (PlayerData.Instance.playerRoleBase.campId == 1)
        {
            roleTexture.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("tishiNPC01");
        }
        else if (PlayerData.Instance.playerRoleBase.campId == 2)
        {
            roleTexture.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("tishiNPC03");
        }
        else
        {
            roleTexture.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("tishiNPC02");
        }
    }

    public override void Hide()
    {
        base.Hide();
    }
}
