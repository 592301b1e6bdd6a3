/*
 * Raid gift that adds IUseDepotItemProp; its constructor only forwards.
 */
using UnityEngine;
using rennotia;

public class DepotItemPropRaidGiftCanBeUse : DepotItemPropRaidGift, IUseDepotItemProp 
{
	public DepotItemPropRaidGiftCanBeUse(DicItem itemId, int num) : base(itemId, num) 
	{ 
	}
}
