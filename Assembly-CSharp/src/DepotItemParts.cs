/*
 * Parts entry in the depot. Each constructor gets a DicItem (by item id, passed in directly, or
 * chosen by part id and level) and passes it to Init. Init fills the display fields from the
 * level-1 parts table row, but only when the item's typeId is 9. The Num override keeps
 * CanBeUseByNum true exactly when the count is at least 5. The subclass adds only
 * IUseDepotItemProp.
 */
using UnityEngine;
using rennotia;


public class DepotItemParts : BaseDepotItem, IDepotProp, IDepotUseDescString , IDepotRare, IDepotGroupUse
{
	private int _num;
	public PartsData.PartsItemData partsData;
	public DepotItemParts(int itemId, int num) : base(itemId)
	{
		DicItem dicItem = LocalConfigManager.Instance.GetDicItem(itemId);
		Init(dicItem, num);
	}

	public DepotItemParts(DicItem itemDesc, int num) : base(itemDesc)
	{
		Init(itemDesc, num);
	}

	public DepotItemParts(Parts_Info Parts_Info, int num)
		:base(LocalConfigManager.Instance.GetDicItem4Target(Parts_Info.partsId, Parts_Info.partsLevel))
	{
		Init(DicItem, num);
	}

	private void Init(DicItem item, int num)
	{
		// For any other typeId nothing is assigned, so the entry keeps its defaults, such as Num
		// 0, an empty Icon and Atlas "IconAtlas".
		if(item.typeId == 9)
		{
			DicParts dicParts = LocalConfigManager.Instance.getDicPartsByLv(item.targetId, 1);
			partsData = PartsData.PartsItemData.FromBase(dicParts);
			Desc = LocalConfigManager.Instance.GetWordByID(partsData.desc);
			BgIcon = PartsData.GetItemBGName(partsData.rare);
			ColorForName = GetColorForName(partsData.rare);
			CanBeUseByNum = num >= 5 ? true : false;
			Icon = partsData.icon.ToString();
			Num = num;
			ItemId = item.itemId;
			DepotName = ColorForName + LocalConfigManager.Instance.GetWordByID(partsData.nameIndex);
			TypeId = item.typeId;
			Atlas = GetAtalasNameByType();
			ValueInfo = item.valueInfo;
			Rare = partsData.rare;
		}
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
}

//可使用的
public class DepotItemPartsCanBeUse : DepotItemParts, IUseDepotItemProp
{ 
	public DepotItemPartsCanBeUse(int itemId, int num) : base(itemId, num){}
	public DepotItemPartsCanBeUse(DicItem itemDesc, int num) : base(itemDesc, num){}
	public DepotItemPartsCanBeUse(Parts_Info Parts_Info, int num) : base(Parts_Info, num){}
}
