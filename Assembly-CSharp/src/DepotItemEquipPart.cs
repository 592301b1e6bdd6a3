/*
 * Equipment-part entry. Init copies the id, icon, type, value, localized name and description from
 * the DicItem that the base constructor set, then resolves the atlas from the type id.
 */
using UnityEngine;
using rennotia;


public class DepotItemEquipPart : BaseDepotItem, IDepotEuip, IDepotUseDescString, IDepotRare
{
	public DepotItemEquipPart(int itemId, int num) : base(itemId)
	{
		Init(DicItem, num);
	}

	public DepotItemEquipPart(DicItem itemId, int num) : base(itemId)
	{
		Init(itemId, num);
	}

	public string BgIcon { get; set; }
	public string ColorForName { get; set; }
	public string Desc { get; set; }

	private void Init(DicItem item, int num)
	{
		Num = num;
		ItemId = item.itemId;
		Icon = DicItem.icon;
		DepotName = ColorForName + LocalConfigManager.Instance.GetWordByID(DicItem.itemIndex);
		TypeId = DicItem.typeId;
		Atlas = GetAtalasNameByType();
		ValueInfo = DicItem.valueInfo;
		Desc = LocalConfigManager.Instance.GetWordByID(DicItem.desc);
	}
}
