/*
 * Gold pack whose selected value is selectNum times ValueInfo, the per-pack amount set in the base
 * Init; for example, 4 packs with ValueInfo 500 give 2000.
 */
using rennotia;

/// <summary>
/// 黄金礼包
/// </summary>
public class DepotItemResourceBagGold : DepotItemResourceBagBase, IDepotResource, IDepotResourceGold
{
    public DepotItemResourceBagGold(int itemId, int num = 0)
        : base(itemId, num)
    {
    }

    public DepotItemResourceBagGold(DicItem itemId, int num = 0)
        : base(itemId, num)
    {

    }


    public int SelectGold(int selectNum)
    {
        return selectNum*ValueInfo;
    }
}
