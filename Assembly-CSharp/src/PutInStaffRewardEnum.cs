/// <summary>
/// Airdrop reward kinds, numbered as Airdrop_Goods_Get_Res.goodsType: 1 diamond, 2 gold,
/// 3 stone, 4 iron, 5 oil, 6 white part, 7 green part.
/// </summary>
public enum PutInStaffRewardEnum
{
    Diamond = 1,
    Gold = 2,
    Stone = 3,
    Iron = 4,
    Oil = 5,
    PartWhite = 6,
    PartGreen = 7
}
