/*
 * Stone pack whose SelectStone multiplies the chosen pack count by ValueInfo from config; 3 packs
 * at 200 give 600.
 */
using rennotia;

/// <summary>
/// 石块礼包
/// </summary>
public class DepotItemResourceBagStone : DepotItemResourceBagBase, IDepotResource, IDepotResourceStone
{
    public DepotItemResourceBagStone(int itemId, int num = 0)
        : base(itemId, num)
    {
    }

    public DepotItemResourceBagStone(DicItem itemId, int num = 0)
        : base(itemId, num)
    {
    }

    public int SelectStone(int selectNum)
    {
        return selectNum * ValueInfo;
    }
}
