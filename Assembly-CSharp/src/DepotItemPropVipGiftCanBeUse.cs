/*
 * Vip gift that adds IUseDepotItemProp; its constructor only forwards.
 */
using UnityEngine;
using rennotia;

public class DepotItemPropVipGiftCanBeUse : DepotItemPropVipGift, IUseDepotItemProp
{
	public DepotItemPropVipGiftCanBeUse(DicItem itemId, int num) : base(itemId, num)
	{ 
	}
}
