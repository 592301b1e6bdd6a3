using UnityEngine;
using rennotia;

/// <summary>
/// Adds batch use once at least 5 are held.
/// </summary>
public class DepotItemPlaneCanBeUse : DepotItemPlane, IDepotGroupUse
{
	private int _num;
	public DepotItemPlaneCanBeUse(DicItem itemId, int num) : base(itemId, num){}
	/// <summary>
	/// The num argument is passed on as the starting count, which defaults to 0.
	/// </summary>
	public DepotItemPlaneCanBeUse(int itemId, int num = 0) : base(itemId, num){}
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
