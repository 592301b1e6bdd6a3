/*
 * Adds a description and a usability flag on top of DepotItemResourceBag. Its own Init runs after
 * the base Init finishes and replaces Icon with the config row's icon field, so the icon picked by
 * the base type switch does not survive. Num is overridden so that every assignment also refreshes
 * CanBeUseByNum.
 */
using rennotia;
/// <summary>
/// 资源Item
/// </summary>
public class DepotItemResourceBagBase : DepotItemResourceBag,IDepotProp,IDepotUseDescString,IDepotGroupUse,IUseDepotItemProp
{
    /// <summary>
    /// Backing store for the Num override.
    /// </summary>
    private int _num;

    public DepotItemResourceBagBase(int itemId, int num = 0)
        : base(itemId, num)
    {
        Init(this.DicItem, num);
    }

    public DepotItemResourceBagBase(DicItem itemId, int num = 0)
        : base(itemId, num)
    {
        Init(this.DicItem, num);
    }


    /// <summary>
    /// 物品描述
    /// </summary>
    public string Desc
    {
        get;
        set;
    }

    /// <summary>
    /// 能否被选择的物品达到使用品质
    /// </summary>
    public bool CanBeUseByNum
    {
        get;
        set;
    }

    /// <summary>
    /// 背包中的数量
    /// </summary>
    public override int Num
    {
        get
        {
            return _num;
        }
        set
        {
            _num = value;
            // Each assignment recomputes the flag: 5 or more gives true, 4 gives false. Because
            // the base Init assigns Num during base construction, this also runs there.
            CanBeUseByNum = _num >= 5 ? true : false;
        }
    }

    private void Init(DicItem item, int num)
    {
        Desc = LocalConfigManager.Instance.GetWordByID(item.desc);
        BgIcon = GetIconByRare(item.rare);
        ColorForName = GetColorForName(item.rare);
        Num = num;
        ItemId = item.itemId;
        TypeId = item.typeId;
        Icon = item.icon;
        // Reads the inherited DicItem property rather than the item parameter; both constructors
        // pass that same property in.
        DepotName = ColorForName + LocalConfigManager.Instance.GetWordByID(DicItem.itemIndex);
        Atlas = GetAtalasNameByType();
        ValueInfo = item.valueInfo;
    }
}
