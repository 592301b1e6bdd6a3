/*
 * Names a fixed set of item ids as enum members, whose values are the numeric ids.
 */
using UnityEngine;

public class Item
{
    public enum ID
    {
        Gold = 888000001,
        Stone = 888000002,
        Oil = 888000003,
        Iron = 888000004,
        Diamond = 888000005,
        FlagCoin = 888000006,
        HonorCoin = 888000007,
        JinjiCoin = 888000008,
        CorpsCoin = 888000009,
        Feat = 888000010,
    }        
}
