/*
 * Prop that adds the IDepotBuffer and IUseDepotItemProp interfaces; it is constructed exactly as
 * DepotItemProp.
 */
using UnityEngine;
using rennotia;

/// <summary>
/// 身上涂的buff的药
/// </summary>
public class DepotItemPropBuffer : DepotItemProp, IDepotBuffer, IUseDepotItemProp
{
	public DepotItemPropBuffer(int itemId, int num) : base(itemId, num)
	{

	}

	public DepotItemPropBuffer(DicItem item, int num) : base(item, num)
	{

	}
}
