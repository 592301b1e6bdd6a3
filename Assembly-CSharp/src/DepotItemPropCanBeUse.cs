/*
 * Prop that adds IUseDepotItemProp; both constructors only forward to DepotItemProp.
 */
using UnityEngine;
using rennotia;

public class DepotItemPropCanBeUse : DepotItemProp, IUseDepotItemProp
{
	public DepotItemPropCanBeUse(int itemId, int num) : base(itemId, num)
	{

	}

	public DepotItemPropCanBeUse(DicItem itemId, int num) : base(itemId, num)
	{

	}
}
