/*
 * Plane-part entry, built the same way as the plane entry. Init reads every display field from the
 * DicItem, puts the colour tag in front of the localized name, and resolves the atlas after TypeId
 * is set.
 */
using UnityEngine;
using rennotia;

public class DepotItemPlaneParts : BaseDepotItem, IDepotPlane, IDepotUseDescString, IDepotRare, IDepotPartsShow
{
	public DepotItemPlaneParts(int itemId, int num = 0) : base(itemId)
	{
		Init(DicItem, num);
	}

	public DepotItemPlaneParts(DicItem itemId, int num = 0) : base(itemId)
	{
		Init(DicItem, num);
	}

	public string Desc { get; set; }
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
