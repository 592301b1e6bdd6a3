/*
 * Equipment entry in the depot. Both constructors let the base set DicItem and then run Init,
 * which looks up the equipment table row for the item id. When a row exists, its rarity sets the
 * background sprite and the name colour, and DepotName gets the coloured localized name. When
 * there is no row, a fixed rarity of 1 is used and the description and name stay empty.
 */
using UnityEngine;
using rennotia;

public class DepotItemEquip : BaseDepotItem, IDepotEuip, IDepotUseDescString, IDepotRare 
{
	/// <summary>
	/// 装备表
	/// </summary>
	public DicEquipment dicEquipment;

	public DepotItemEquip(int itemId, int num = 0) : base(itemId)
	{
		// The base constructor sets DicItem before this body runs, so Init's item argument and the
		// DicItem field are the same object.
		Init(DicItem, num);
	}

	public DepotItemEquip(DicItem item, int num) : base(item)
	{
		Init(item, num);

	}

	public string Desc{ get; set;}
	public string BgIcon { get; set; }
	public string ColorForName { get; set; }
	public int AddHealth { get; set;}
	public int AddFrontArmor { get; set;}
	public int AddSideArmor { get; set;}
	public int AddAttack { get; set;}

	private void Init(DicItem item, int num)
	{
		dicEquipment = LocalConfigManager.Instance.GetDicEquipment(DicItem.itemId);
		if (dicEquipment == null)
		{
			Desc = string.Empty;
			BgIcon = GetIconByRare(1);
			ColorForName = GetColorForName(1);
			Icon = string.Empty;
			Num = num;
			ItemId = item.itemId;
			Icon = DicItem.icon;
			DepotName = string.Empty;
			TypeId = DicItem.typeId;
			Atlas = GetAtalasNameByType();
			ValueInfo = DicItem.valueInfo;
		}
		else
		{
			Desc = LocalConfigManager.Instance.GetWordByID(item.desc);
			BgIcon = GetIconByRare(dicEquipment.rare);
			ColorForName = GetColorForName(dicEquipment.rare);
			Icon = dicEquipment.icon;
			Num = num;
			ItemId = item.itemId;
			Icon = DicItem.icon;
			DepotName = ColorForName + LocalConfigManager.Instance.GetWordByID(DicItem.itemIndex);
			TypeId = DicItem.typeId;
			Atlas = GetAtalasNameByType();
			ValueInfo = DicItem.valueInfo;
		}
	}

	protected string GetIconByRare(int rare)
	{
		switch((RareColor)rare)
		{
		case RareColor.Gray:
			return "Icon_bg_huise";
		case RareColor.Green:
			return "Icon_bg_lvse";
		case RareColor.Blue:
			return "Icon_bg_lanse";
		case RareColor.Purple:
			return "Icon_bg_zise";
		case RareColor.Yellow:
			return "Icon_bg_huangse";
		default:
			return "Icon_bg_huise";
		}
	}
}
