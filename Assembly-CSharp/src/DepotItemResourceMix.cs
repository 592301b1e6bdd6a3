/*
 * Gift item that holds several resources at once. The constructor parses the config row's
 * rewardItem JSON as a list of [id, count] pairs. For each pair whose id matches one of the four
 * ResourceType values, it keeps the count. The Select methods then multiply those counts by the
 * number of packs chosen, and the Num setter refreshes CanBeUseByNum the same way the
 * single-resource packs do.
 */
using rennotia;
using System;
using System.Collections.Generic;
using MiniJSON;

/// <summary>
/// 混合资源包背包道具
/// </summary>
public class DepotItemResourceMix : DepotItemPropGift, IDepotGroupUse, IDepotResource, IDepotResourceGold, IDepotResourceIron,IDepotResourceOil,IDepotResourceStone, IUseDepotItemProp
{
    private enum ResourceType
    {
        Gold = 888000001,
        Iron = 888000004,
        Oil = 888000003,
        Stone = 888000002
    }

    public DepotItemResourceMix(DicItem itemId, int num)
        : base(itemId, num)
    {
        // The counts start at zero, so a resource absent from the JSON makes its Select method
        // return 0.
        _goldNum = 0;
        _ironNum = 0;
        _oilNum = 0;
        _stoneNum = 0;

        // Example: "[[888000001,500],[888000004,200]]" leaves gold 500, iron 200, and oil and
        // stone 0, so SelectGold(3) returns 1500. Ids outside the enum fall to default and are
        // dropped, and a repeated id keeps its last count.
        List<object> rewardGiftList = Json.Deserialize(itemId.rewardItem) as List<object>;
        foreach (object rewardGift in rewardGiftList)
        {
            List<object> rewardItemInfo = rewardGift as List<object>;
            int rewardItemId = Convert.ToInt32(rewardItemInfo[0]);
            int rewardItemNum = Convert.ToInt32(rewardItemInfo[1]);
            switch ((ResourceType)rewardItemId)
            {
                case ResourceType.Gold:
                    _goldNum = rewardItemNum;
                    break;
                case ResourceType.Iron:
                    _ironNum = rewardItemNum;
                    break;
                case ResourceType.Oil:
                    _oilNum = rewardItemNum;
                    break;
                case ResourceType.Stone:
                    _stoneNum = rewardItemNum;
                    break;
                default:
                    break;
            }
        }
    }


    private int _goldNum;
    private int _ironNum;
    private int _oilNum;
    private int _stoneNum;

    public bool CanBeUseByNum
    {
        get;
        set;
    }

    private int _num;

    public override int Num
    {
        get
        {
            return _num;
        }
        set
        {
            _num = value;
            // Same threshold as DepotItemResourceBagBase: true from 5 upward.
            CanBeUseByNum = _num >= 5 ? true : false;
        }
    }

    public int SelectGold(int selectNum)
    {
        return _goldNum * selectNum;
    }

    public int SelectIron(int selectNum)
    {
        return _ironNum * selectNum;
    }

    public int SelectOil(int selectNum)
    {
        return _oilNum * selectNum;
    }

    public int SelectStone(int selectNum)
    {
        return _stoneNum * selectNum;
    }
}
