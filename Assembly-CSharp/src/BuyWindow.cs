/*
 * Shows a purchase confirmation panel for one shop item. An init method fills in the icon, name,
 * description, price and pack size from the local item table, binds the buy and close listeners,
 * and asks the server how many of the item the player already owns. There are two entry points:
 * one for regular shop entries, which carry a price and a resource type, and one for faction shop
 * entries, which are priced in a fixed currency. Pressing buy only runs the callback given at
 * init. Closing hides the panel and unbinds all three listeners, so a later init must bind them
 * again.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class BuyWindow : MonoBehaviour
{
    /// <summary>
    /// Entry passed to initeData. IniteCorpsShop does not assign it.
    /// </summary>
    public Mall_Play_Item currData;
    public UISprite partborder;
    public UISprite partsIcon;
    public UILabel buypartsNum;
    public UILabel havepartsNum;
    public UILabel partsName;
    public UILabel needMoney;
    public UISprite moneyIcon;
    public UILabel content;
    /// <summary>
    /// 购买
    /// </summary>
    public UIEventListener buyBtn;
    /// <summary>
    /// 关闭
    /// </summary>
    public UIEventListener closeBg;
    public UIEventListener closeBtn;
    public GameObject isparts;
    /// <summary>
    /// Item table row for the item now on display. setHaveNum's server callback reads this field
    /// when the response arrives, so it matches against whichever item was initialised most
    /// recently.
    /// </summary>
    DicItem ditem;
    void Start()
    {
        // The panel starts hidden. GUIShop activates it before calling initeData.
        gameObject.SetActive(false);
    }
    /// <summary>
    /// Callback run by finishBuy. Each init call replaces it, and passing nothing sets it to null.
    /// </summary>
    System.Action mOnOK;
    /// <summary>
    /// 初始化数据
    /// </summary>
    /// <param name="itemData"></param>
    public void initeData(Mall_Play_Item itemData, System.Action onOK = null)
    {
        currData = itemData;
        mOnOK = onOK;

        ditem = LocalConfigManager.Instance.GetDicItem(itemData.itemId);

        // The isparts marker is shown only for item type id 20, the same test ShopItem uses on its
        // list row.
        isparts.SetActive(ditem.typeId == 20);
        UIAtlasData.Instance.AssemBleAtlas(partsIcon, ditem.icon);
        partsName.text = LocalConfigManager.Instance.GetWordByID(ditem.itemIndex);
        content.text = LocalConfigManager.Instance.GetWordByID(ditem.desc);
        // Appending string.Empty turns the number into label text; for example, a price of 150
        // shows "150".
        needMoney.text = itemData.price + string.Empty;
        // The currency sprite comes from setMoneyIcon, so the icon follows the entry's resource
        // type rather than the tab the shop is on.
        UIAtlasData.Instance.AssemBleAtlas(moneyIcon, setMoneyIcon(itemData.resource) + string.Empty);
        // Looks up the same item table row a second time to read its rarity, which selects the
        // frame sprite name.
        int rare = LocalConfigManager.Instance.GetDicItem(itemData.itemId).rare;
        UIAtlasData.Instance.AssemBleAtlas(partborder, PartsData.GetItemBGName(rare));
        buypartsNum.text = currData.num + string.Empty;
        // The listeners are assigned, not added, so each init replaces the previous handler. This
        // is needed because closePanel sets them to null.
        buyBtn.onClick = finishBuy;
        closeBg.onClick = closePanel;
        closeBtn.onClick = closePanel;
        setHaveNum();
    }

    /// <summary>
    /// 联军商店购买道具 // add for 0.8
    /// </summary>
    public void IniteCorpsShop(DicMallFactionItem itemData, System.Action onOK = null)
    {
        mOnOK = onOK;
        ditem = LocalConfigManager.Instance.GetDicItem(itemData.itemId);
        isparts.SetActive(ditem.typeId == 20);
        UIAtlasData.Instance.AssemBleAtlas(partsIcon, ditem.icon);
        partsName.text = LocalConfigManager.Instance.GetWordByID(ditem.itemIndex);
        content.text = LocalConfigManager.Instance.GetWordByID(ditem.desc);
        // Faction entries store their cost in consumNum and always use the "juntuan" currency
        // sprite, whatever their resource type.
        needMoney.text = itemData.consumNum + string.Empty;
        UIAtlasData.Instance.AssemBleAtlas(moneyIcon, "juntuan");
        UIAtlasData.Instance.AssemBleAtlas(partborder, PartsData.GetItemBGName(ditem.rare));
        buypartsNum.text = itemData.num + string.Empty;
        buyBtn.onClick = finishBuy;
        closeBg.onClick = closePanel;
        closeBtn.onClick = closePanel;
        setHaveNum();
    }


    void setHaveNum()
    {
        // The count reads 0 until the owned-items response arrives. It stays 0 if the reply has
        // another error code, a null or empty list, or no matching entry.
        havepartsNum.text = "0";
        NetSender.Instance.Item_Player_Own_Request(delegate(Packet p)
        {
            Item_Player_Own_Res res = p.data as Item_Player_Own_Res;
            // Only error code 10000 counts as success, the same test GUIShop's reply handlers use.
            if (res.errorCode == 10000)
            {
                List<rennotia.Item> itemList = res.item;
                if (itemList != null)
                {
                    if (itemList.Count > 0)
                    {
                        foreach (rennotia.Item item in itemList)
                        {
                            // The first entry with a matching itemId wins, and the break ignores
                            // any later duplicates.
                            if (item.itemId == ditem.itemId)
                            {
                                havepartsNum.text = item.num + string.Empty;
                                break;
                            }
                        }
                    }
                }

            }
        });
    }
    void closePanel(GameObject go)
    {
        // After the listeners are cleared, clicks on a closed panel do nothing until the next init
        // call binds them again.
        gameObject.SetActive(false);
        buyBtn.onClick = null;
        closeBg.onClick = null;
        closeBtn.onClick = null;
    }
    void finishBuy(GameObject go)
    {
        // mOnOK is optional in both init methods, so it is only called when a callback was
        // passed in.
        if (mOnOK != null)
            mOnOK();
    }

    /// <summary>
    /// Maps a resource type to a currency sprite name using localized script words with fallback
    /// text. Types with no case return an empty string.
    /// </summary>
    string setMoneyIcon(ResourceEnum type)
    {
        string moneyType = string.Empty;
        switch (type)
        {
            case ResourceEnum.GOLD:
                moneyType = LocalConfigManager.Instance.GetScriptWordByID(80000224, "金币 大"); //金币 大
                break;
            case ResourceEnum.DIAMOND://钻石
                moneyType = LocalConfigManager.Instance.GetScriptWordByID(80000228, "蓝钻 大"); //蓝钻 大
                break;
            case ResourceEnum.FLAG_TOKEN://皮浓-训练家token
                moneyType = LocalConfigManager.Instance.GetScriptWordByID(80000999, "PVP旗子1");//万牌指挥部 token
                break;
            case ResourceEnum.HONOR_TOKEN:   //大胡子-警司token
                // Honor uses a different icon name than ShopItem, and LADDER_TOKEN has no case here, so
                // arena prices get an empty icon name.
                moneyType = "Icon_duihuanbi";
                break;
            default:
                break;
        }
        return moneyType;
    }

}
