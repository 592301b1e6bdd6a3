/*
 * Gift prop whose single constructor takes a DicItem and forwards it.
 */
using UnityEngine;
using rennotia;

public class DepotItemPropGift : DepotItemProp 
{
	public DepotItemPropGift( DicItem itemId, int num) : base(itemId, num) 
	{ 

	}
}
