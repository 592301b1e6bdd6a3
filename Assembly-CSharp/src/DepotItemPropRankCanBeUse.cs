/*
 * Forwards to DepotItemPropRank unchanged; that class already implements IUseDepotItemProp.
 */
using UnityEngine;
using rennotia;

public class DepotItemPropRankCanBeUse : DepotItemPropRank, IUseDepotItemProp
{
	public DepotItemPropRankCanBeUse(int itemId, int num = 0) : base(itemId, num)
	{

	}

	public DepotItemPropRankCanBeUse(DicItem itemId, int num = 0) : base(itemId, num)
	{

	}
}
