/*
 * Box prop whose constructors forward to DepotItemProp and add nothing.
 */
using UnityEngine;
using rennotia;

public class DepotItemPropBox : DepotItemProp 
{
	public DepotItemPropBox(int itemId, int num) : base(itemId, num)
	{

	}

	public DepotItemPropBox(DicItem itemId, int num) : base(itemId, num)
	{

	}
}
