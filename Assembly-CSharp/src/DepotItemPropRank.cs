/*
 * Rank prop with the count-of-5 rule. The Num setter keeps CanBeUseByNum equal to count >= 5, so 6
 * gives true and 2 gives false, both at construction and after later changes.
 */
using UnityEngine;
using rennotia;

public class DepotItemPropRank : DepotItemProp, IDepotGroupUse, IUseDepotItemProp
{
	private int _num;
	public DepotItemPropRank(int itemId, int num = 0) : base(itemId, num) 
	{
		CanBeUseByNum = num >= 5 ? true : false;
	}

	public DepotItemPropRank(DicItem itemId, int num = 0) : base(itemId, num) 
	{ 
		CanBeUseByNum = num >= 5 ? true : false;
	}
	
	public bool CanBeUseByNum { get; set; } 
	public override int Num 
	{ 
		get
		{
			return _num;
		} 
		set 
		{
			_num = value;
			CanBeUseByNum = _num >= 5 ? true : false;
		}
	}
}
