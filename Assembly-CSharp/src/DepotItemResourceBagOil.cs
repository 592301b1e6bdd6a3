/*
 * Oil pack whose SelectOil multiplies the chosen pack count by ValueInfo; 5 packs at 100 give 500.
 */
using rennotia;
/// <summary>
/// 石油礼包
/// </summary>
public class DepotItemResourceBagOil : DepotItemResourceBagBase, IDepotResource, IDepotResourceOil
{
    public DepotItemResourceBagOil(int itemId, int num = 0)
        : base(itemId, num)
    {
    }

    public DepotItemResourceBagOil(DicItem itemId, int num = 0)
        : base(itemId, num)
    {
    }

    public int SelectOil(int selectNum)
    {
        return selectNum * ValueInfo;
    }
}
