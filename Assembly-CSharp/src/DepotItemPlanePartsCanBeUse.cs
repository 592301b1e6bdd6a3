/*
 * Adds a usable-by-count flag: each assignment to Num sets CanBeUseByNum to count >= 5. The base
 * Init already goes through this override, so a num of 5 gives true and 4 gives false.
 */
using UnityEngine;
using rennotia;

public class DepotItemPlanePartsCanBeUse : DepotItemPlaneParts, IDepotGroupUse
{
	private int _num;
	public DepotItemPlanePartsCanBeUse(DicItem itemId, int num) : base(itemId, num){}
	/// <summary>
	/// The num argument is passed to the base.
	/// </summary>
	public DepotItemPlanePartsCanBeUse(int itemId, int num = 0) : base(itemId, num){}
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
