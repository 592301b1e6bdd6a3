/*
 * Steel pack whose SelectIron returns selectNum times ValueInfo, the per-pack amount from config;
 * 2 packs at 300 give 600.
 */
using rennotia;

/// <summary>
/// 钢材礼包
/// </summary>
public class DepotItemResourceBagIron : DepotItemResourceBagBase, IDepotResource, IDepotResourceIron
{
    public DepotItemResourceBagIron(int itemId, int num = 0)
        : base(itemId, num)
    {
    }

    public DepotItemResourceBagIron(DicItem itemId, int num = 0)
        : base(itemId, num)
    {
    }

    public  int SelectIron(int selectNum)
    {
        return selectNum*ValueInfo;
    }
}
