/*
 * Fills one shop list row from a Mall_Play_Item: icon, pack size, localized name, price, currency
 * sprite, rarity frame, and a marker for item type id 20. GUIShop creates one row for each entry
 * not yet bought. It later reads itemData from the clicked row to check funds, start the purchase
 * and flag the entry as bought.
 */
using UnityEngine;
using rennotia;
/// <summary>
/// 商店道具
/// </summary>
public class ShopItem : MonoBehaviour
{
    /// <summary>
    /// 道具数据
    /// </summary>
    public Mall_Play_Item itemData;
    /// <summary>
    /// 道具框
    /// </summary>
    public UISprite partBg;
    /// <summary>
    /// 道具头像
    /// </summary>
    public UISprite partsIcon;
    /// <summary>
    /// 道具收个数
    /// </summary>
    public UILabel partsNum;
    /// <summary>
    /// 道具名字
    /// </summary>
    public UILabel partsName;
    /// <summary>
    /// 花费钱
    /// </summary>
    public UILabel needMoney;
    /// <summary>
    /// 道具名字
    /// </summary>
    public UISprite moneyIcon;

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="iData"></param>
    public void inite(Mall_Play_Item iData,GUIShop.shopType type)
    {
        // A null entry returns before anything is assigned, leaving itemData and the visuals
        // unchanged.
        if (iData == null)
        {
            return;
        }
        itemData = iData;
        // Looks up the item table row repeatedly with the same id, once each for the icon, name,
        // rarity and type.
        UIAtlasData.Instance.AssemBleAtlas(partsIcon, LocalConfigManager.Instance.GetDicItem(itemData.itemId).icon);
        partsNum.text = itemData.num + string.Empty;

        DicItem dyItem = LocalConfigManager.Instance.GetDicItem(itemData.itemId);
        partsName.text = LocalConfigManager.Instance.GetWordByID(dyItem.itemIndex);
        needMoney.text = itemData.price + string.Empty;
        UIAtlasData.Instance.AssemBleAtlas(moneyIcon, setMoneyIcon(itemData.resource) + string.Empty);
        int rare = LocalConfigManager.Instance.GetDicItem(itemData.itemId).rare;
        // The frame sprite name comes from the item's rarity through PartsData.
        UIAtlasData.Instance.AssemBleAtlas(partBg, PartsData.GetItemBGName(rare));


        // Requires a child named "isparts" under the row. The marker appears only for type id 20,
        // the same test BuyWindow uses.
        transform.FindChild("isparts").gameObject.SetActive(LocalConfigManager.Instance.GetDicItem(itemData.itemId).typeId==20);
    }
    /// <summary>
    /// Covers all five resource types. The honour and ladder sprite names are the same ones GUIShop
    /// uses for its total icon, so a row's price icon matches the token icon of its tab. Any other
    /// type returns an empty string.
    /// </summary>
    string setMoneyIcon(rennotia.ResourceEnum type)
    {
        string moneyType = string.Empty;
        switch (type)
        {
            case rennotia.ResourceEnum.GOLD:
                moneyType = LocalConfigManager.Instance.GetScriptWordByID(80000224, "金币 大"); //金币 大
                break;
            case rennotia.ResourceEnum.DIAMOND://钻石
                moneyType = LocalConfigManager.Instance.GetScriptWordByID(80000228, "蓝钻 大"); //蓝钻 大
                break;
            case rennotia.ResourceEnum.FLAG_TOKEN://皮浓-训练家token
                moneyType = LocalConfigManager.Instance.GetScriptWordByID(80000999, "PVP旗子1");//万牌指挥部 token
                break;
            case rennotia.ResourceEnum.HONOR_TOKEN:   //大胡子-警司token
                moneyType = "rongyu";
                break;
            case rennotia.ResourceEnum.LADDER_TOKEN://竞术学徒-竞技场币种
                moneyType = "jingji";
                break;

            default:
                break;
        }
        return moneyType;
    }
}
