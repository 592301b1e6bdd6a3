/*
 * Raid gift whose Num override sets CanBeUseByNum to count >= 5. DepotItemProp.Init assigns Num
 * through this override during construction.
 */
using UnityEngine;
using rennotia;

public class DepotItemPropRaidGift : DepotItemPropGift, IDepotGroupUse
{
	private int _num;
	public DepotItemPropRaidGift(DicItem itemId, int num) : base(itemId, num) 
	{ 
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
