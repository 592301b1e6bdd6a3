/*
 * Warehouse entry for a resource pack sent down from the server, built from either an item id or a
 * config row. Both constructors pass the inherited DicItem to Init. Init looks the config up again
 * by itemId, sets the rare-based background and name colour, and names the item from its
 * word-table entry. It also stores the count unscaled and picks a type-specific icon.
 * DepotItemResourceBagBase runs this Init during base construction and then overwrites several of
 * these values.
 */
using rennotia;

/// <summary>
/// 服务器下发的资源类背包
/// </summary>
public class DepotItemResourceBag : BaseDepotItem,IDepotRare
{
    public DepotItemResourceBag(int itemId, int num = 0)
        : base(itemId)
    {
        // Init runs inside the constructor, so a subclass override of Num, as in
        // DepotItemResourceBagBase, is already invoked from here.
        Init(this.DicItem, num);
    }

    public DepotItemResourceBag(DicItem itemId, int num = 0)
        : base(itemId)
    {
        Init(this.DicItem, num);
    }

    /// <summary>
    /// 背景图片
    /// </summary>
    public string BgIcon
    {
        get;
        set;
    }
    /// <summary>
    /// 名字颜色 RGB
    /// </summary>
    public string ColorForName
    {
        get;
        set;
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="item"></param>
    /// <param name="num"></param>
    private void Init(DicItem item, int num)
    {
        // Only itemId is taken from the passed row; rare, typeId, itemIndex and valueInfo come
        // from this fresh lookup.
        DicItem dicItem = LocalConfigManager.Instance.GetDicItem(item.itemId);
        BgIcon = GetIconByRare(dicItem.rare);
        ColorForName = GetColorForName(dicItem.rare);
        // The name is the colour prefix followed by the word for itemIndex, rather than the fixed
        // per-type script words DepotItemResource uses.
        this.DepotName = ColorForName + LocalConfigManager.Instance.GetWordByID(dicItem.itemIndex);
        ItemId = item.itemId;
        TypeId = dicItem.typeId;
        // The count stays as given; the amount per pack lives in ValueInfo, which the Select
        // methods of the subclasses multiply by.
        Num = num;
        Atlas = GetAtalasNameByType();
        ValueInfo = dicItem.valueInfo;
        //根据itemType初始化不同属性         
        switch ((DepotData.ItemType)dicItem.typeId)
        {
            case DepotData.ItemType.Gold: //金钱
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000224, "金币 大");
                Atlas = GetAtalasNameByType();
                break;
            case DepotData.ItemType.Stone://石块
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000225, "石块 大");
                Atlas = GetAtalasNameByType();
                break;
            case DepotData.ItemType.Oil://石油
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000226, "石油 大");
                Atlas = GetAtalasNameByType();
                break;
            case DepotData.ItemType.Iron://钢材
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000227, "钢材 大");
                Atlas = GetAtalasNameByType();
                break;
            case DepotData.ItemType.Diamond://蓝钻
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000228, "蓝钻 大");
                Atlas = GetAtalasNameByType();
                break;
            case DepotData.ItemType.Rank://军功
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000393, "军功 大");
                Atlas = GetAtalasNameByType();
                break;
            default:
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000511, "叹号提示2");
                break;
        }
    }
    /// <summary>
    /// 资源类的Atlas设置为Common
    /// </summary>
    /// <returns></returns>
    protected override string GetAtalasNameByType()
    {
        // Fixed atlas name for every resource pack.
        return "Common";
    }
}
