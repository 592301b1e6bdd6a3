/*
 * General prop entry, and the base of the box, buffer, rank and strength props. Init fills every
 * display field from the DicItem. Because it assigns Num through the virtual property, a
 * subclass's Num override already runs inside this constructor.
 */
using UnityEngine;
using rennotia;

public class DepotItemProp : BaseDepotItem, IDepotProp, IDepotUseDescString, IDepotRare
{
	public DepotItemProp(int itemId, int num = 0) : base(itemId)
	{
		Init(DicItem, num);
	}

	public DepotItemProp(DicItem itemId, int num = 0) : base(itemId)
	{
		Init(DicItem, num);
	}

	public string Desc { get; set;}
	public string BgIcon { get; set; }
	public string ColorForName { get; set; }

	private void Init(DicItem item, int num)
	{
		Desc = LocalConfigManager.Instance.GetWordByID(item.desc);
		BgIcon = GetIconByRare(item.rare);
		ColorForName = GetColorForName(item.rare);
		Num = num;
		ItemId = item.itemId;
		TypeId = item.typeId;
		Icon = item.icon;
		DepotName = ColorForName + LocalConfigManager.Instance.GetWordByID(DicItem.itemIndex);
		Atlas = GetAtalasNameByType();
		ValueInfo = item.valueInfo;
	}
}
