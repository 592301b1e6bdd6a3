/*
 * Random-parts prop entry. Unlike DepotItemParts, Init fills every field from the DicItem itself
 * for any typeId, takes the background sprite from PartsData.GetItemBGName, and stores the item's
 * rare value in Rare. The Num override sets CanBeUseByNum to count >= 5 on each assignment, so a
 * count that drops from 5 to 3 turns it false. The subclass adds only IUseDepotItemProp.
 */
using UnityEngine;
using rennotia;

public class DepotItemPropPartsRandom : BaseDepotItem, IDepotProp, IDepotUseDescString , IDepotRare, IDepotGroupUse
{
	private int _num;
	public DepotItemPropPartsRandom(int itemId, int num) : base(itemId)
	{
		DicItem dicItem = LocalConfigManager.Instance.GetDicItem(itemId);
		Init(dicItem, num);
	}

	public DepotItemPropPartsRandom(DicItem itemDesc, int num) : base(itemDesc)
	{
		Init(itemDesc, num);
	}

	/// <summary>
	/// GetDicItem4Target picks the DicItem from the part's id and level, and Init then reads that
	/// item from the base field.
	/// </summary>
	public DepotItemPropPartsRandom(Parts_Info Parts_Info, int num)
		:base(LocalConfigManager.Instance.GetDicItem4Target(Parts_Info.partsId, Parts_Info.partsLevel))
	{
		Init(DicItem, num);
	}

	public string BgIcon { get; set; }
	public string ColorForName { get; set; }
	public string Desc { get; set; }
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

	private void Init(DicItem item, int num)
	{
		Desc = LocalConfigManager.Instance.GetWordByID(item.desc);
		BgIcon = PartsData.GetItemBGName(item.rare);
		ColorForName = GetColorForName(item.rare);
		CanBeUseByNum = num >= 5 ? true : false;
		Icon = item.icon.ToString();
		Num = num;
		ItemId = item.itemId;
		DepotName = ColorForName + LocalConfigManager.Instance.GetWordByID(item.itemIndex);
		TypeId = item.typeId;
		Atlas = GetAtalasNameByType();
		ValueInfo = item.valueInfo;
		Rare = item.rare;
	}
}

//集齐5个，打开礼包
public class DepotItemPropPartsrandomCanBeUse : DepotItemPropPartsRandom, IUseDepotItemProp
{ 
	public DepotItemPropPartsrandomCanBeUse(int itemId, int num) : base(itemId, num){}
	public DepotItemPropPartsrandomCanBeUse(DicItem itemDesc, int num) : base(itemDesc, num){}
	public DepotItemPropPartsrandomCanBeUse(Parts_Info Parts_Info, int num) : base(Parts_Info, num){}
}
