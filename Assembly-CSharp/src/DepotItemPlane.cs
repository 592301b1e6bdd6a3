/*
 * Plane entry. Init takes the description, rarity background and name colour from the DicItem's
 * own rare value, copies the id, type, icon, count and value, and resolves the atlas once TypeId
 * is set.
 */
using UnityEngine;
using rennotia;

/// <summary>
/// 飞机
/// </summary>
public class DepotItemPlane : BaseDepotItem, IDepotPlane, IDepotUseDescString, IDepotRare
{
	public DepotItemPlane(int itemId, int num = 0) : base(itemId)
	{
		Init(DicItem, num);
	}

	public DepotItemPlane(DicItem itemId, int num = 0) : base(itemId)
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
