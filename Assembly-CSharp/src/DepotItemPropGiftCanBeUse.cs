/*
 * Gift prop that adds IUseDepotItemProp and only forwards its arguments.
 */
using UnityEngine;
using rennotia;

public class DepotItemPropGiftCanBeUse : DepotItemPropGift, IUseDepotItemProp
{
	public DepotItemPropGiftCanBeUse(DicItem itemId, int num) : base(itemId, num)
	{ 
	}
}
