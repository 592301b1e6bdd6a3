/*
 * Usable box prop that also stores NeedKey, which each constructor computes once from ItemId after
 * the base has set it.
 */
using UnityEngine;
using rennotia;

public class DepotItemPropBoxCanBeUse : DepotItemProp, IDepotEntryToGetBoxKey, IUseDepotItemProp
{
	public DepotItemPropBoxCanBeUse(int itemId, int num) : base(itemId, num)
	{ 
		NeedKey = GetNeedKey();
	}

	public DepotItemPropBoxCanBeUse(DicItem itemId, int num) : base(itemId, num)
	{
		NeedKey = GetNeedKey();
	}

	public int NeedKey { get; set; }

	private int GetNeedKey()
	{
		// ItemIds 320130001 to 320130006 map to 320140001 to 320140006 (for example 320130004
		// gives 320140004). Any other id gives 320140001.
		switch(ItemId)
		{
		case 320130001:
			return 320140001;
		case 320130002:
			return 320140002;
		case 320130003:
			return 320140003;
		case 320130004:
			return 320140004;
		case 320130005:
			return 320140005;
		case 320130006:
			return 320140006;
		default:
			return 320140001;
		}
	}
}
