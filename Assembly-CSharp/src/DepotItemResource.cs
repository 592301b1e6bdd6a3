/*
 * Builds a warehouse entry for a raw resource from its config row. The base constructor runs
 * first. This constructor then reads the config for the same item id and takes the background
 * sprite and name colour from its rare value. It stores the count scaled by valueInfo and picks
 * the icon and display name by the item's type. GetAtalasNameByType is overridden to return
 * "Common", and the class implements IDepotRare, which GUIDepotItem reads for the slot background.
 */
using rennotia;
/// <summary>
/// 资源类型Item
/// </summary>
public class DepotItemResource : BaseDepotItem, IDepotRare
{
    public DepotItemResource(int itemId, int num = 0)
        : base(itemId)
    {        
        DicItem item = LocalConfigManager.Instance.GetDicItem(itemId);
        BgIcon = this.GetIconByRare(item.rare);
        ColorForName = GetColorForName(item.rare);
        ItemId = itemId;
        TypeId = item.typeId;
        // The stored count is num times the config valueInfo, so 3 with valueInfo 1000 gives 3000;
        // the bag classes below keep num as given and use ValueInfo only when a number of packs is
        // selected.
        Num = num * item.valueInfo;
        Atlas = GetAtalasNameByType();
        ValueInfo = item.valueInfo;
        //根据itemType初始化不同属性         
        switch ((DepotData.ItemType)item.typeId)
        {
            case DepotData.ItemType.Gold: //金钱
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000224, "金币 大");
                Atlas = GetAtalasNameByType();
                DepotName = ColorForName + LocalConfigManager.Instance.GetScriptWordByID(80000018, "黄金");
                break;
            case DepotData.ItemType.Stone://石块
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000225, "石块 大");
                Atlas = GetAtalasNameByType();
                DepotName = ColorForName + LocalConfigManager.Instance.GetScriptWordByID(80000504, "矿石");//石矿
                break;
            case DepotData.ItemType.Oil://石油
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000226, "石油 大");
                Atlas = GetAtalasNameByType();
                DepotName = ColorForName + LocalConfigManager.Instance.GetScriptWordByID(80000021, "石油");
                break;
            case DepotData.ItemType.Iron://钢材
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000227, "钢材 大");
                DepotName = ColorForName + LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材");
                Atlas = GetAtalasNameByType();
                break;
            case DepotData.ItemType.Diamond://蓝钻
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000228, "蓝钻 大");
                Atlas = GetAtalasNameByType();
                DepotName = ColorForName + LocalConfigManager.Instance.GetScriptWordByID(80000508, "蓝钻");
                break;
            case DepotData.ItemType.Rank://军功
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000393, "军功 大");
                Atlas = GetAtalasNameByType();
                DepotName = ColorForName + LocalConfigManager.Instance.GetScriptWordByID(80000510, "军功");
                break;
            // Any other type gets a generic icon only, and DepotName is not set by this
            // constructor.
            default:
                Icon = LocalConfigManager.Instance.GetScriptWordByID(80000511, "叹号提示2");
                break;
        }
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
    /// 资源的Atlas设置为Common
    /// </summary>
    /// <returns></returns>
    protected override string GetAtalasNameByType()
    {
        // Fixed atlas name, whatever the item type.
        return "Common";
    }
}
