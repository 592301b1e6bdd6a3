/*
 * Strength prop that carries IDepotNoShowReward. Its Num setter sets CanBeUseByNum to count >= 5,
 * so 5 gives true and 4 gives false.
 */
using UnityEngine;
using rennotia;

//兵力增长不显示获得奖励
public class DepotItemPropStrength : DepotItemProp, IDepotNoShowReward, IDepotGroupUse
{
	private int _num;
	public DepotItemPropStrength(DicItem itemId, int num) : base(itemId, num) 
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
