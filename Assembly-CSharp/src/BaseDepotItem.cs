/*
 * Base for depot entries: it holds the display fields that the item classes fill, and maps a type
 * id to an atlas name and a rarity to a background sprite or a colour tag. Each constructor only
 * stores a DicItem, either passed in or looked up by id through LocalConfigManager. The subclasses
 * then fill Icon, TypeId, Num and the rest in their own Init. Atlas has to be resolved after
 * TypeId is set, because GetAtalasNameByType reads it.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public abstract class BaseDepotItem 
{
	/// <summary>
	/// 图集的名字
	/// </summary>
	public string Atlas = "IconAtlas";
	/// <summary>
	/// 图标
	/// </summary>
	public string Icon = string.Empty;
	/// <summary>
	/// 物资id
	/// </summary>
	public int ItemId;
	/// <summary>
	/// 物资名字
	/// </summary>
	public string DepotName = string.Empty;
	/// <summary>
	/// 物资类型
	/// </summary>
	public int TypeId;
	/// <summary>
	/// 稀有度
	/// </summary>
	public int Rare;
	/// <summary>
	/// 价格
	/// </summary>
	public int ValueInfo;
	/// <summary>
	/// GetAtalasNameByType checks these type-id sets in order, and the first set that holds the id
	/// decides the atlas.
	/// </summary>
	private List<int> _icon1Collect = new List<int>()
	{
		9
	};
	private List<int> _icon2Collect = new List<int>()
	{
		1,2,3,4,5,8,10,11,12,13,14,18
	};
	private List<int> _iconCommon1Collect = new List<int>()
	{
		15,
	};
	private List<int> _iconCommon2Collect = new List<int>()
	{
		7
	};
	public DicItem DicItem;
	
	public BaseDepotItem(DicItem dicItem)
	{
		DicItem = dicItem;
	}

	public BaseDepotItem(int itemid)
	{
		DicItem = LocalConfigManager.Instance.GetDicItem(itemid);
	}

	/// <summary>
	/// 获取数量
	/// </summary>
	public virtual int Num {get ; set;}
	protected virtual string GetAtalasNameByType()
	{
		// Example: TypeId 9 gives "IconAtlas", 12 gives "Icon2Atlas", 15 gives "Common" and 7
		// gives "Common2". An id in no set, such as 6, gives an empty string, which replaces the
		// "IconAtlas" default once a subclass assigns it to Atlas.
		if (_icon1Collect.FindIndex((u) => u == TypeId) != -1)
		{
			return "IconAtlas";
		}
		if (_icon2Collect.FindIndex((u) => u == TypeId) != -1)
		{
			return "Icon2Atlas";
		}
		if (_iconCommon1Collect.FindIndex((u) => u == TypeId) != -1)
		{
			return "Common";
		}
		if (_iconCommon2Collect.FindIndex((u) => u == TypeId) != -1)
		{
			return "Common2";
		}
		return string.Empty;
	}
	
	/// <summary>
	/// 根据稀有程度获取icon
	/// </summary>
	/// <param name="rare"></param>
	/// <returns></returns>
	protected string GetIconByRare(int rare)
	{
		// Any value other than the five named cases falls back to the gray background.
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

	protected string GetColorForName(int rare)
	{
		// Subclasses put the returned bracketed hex tag in front of the localized name in
		// DepotName. Unknown values get the gray tag.
		switch((RareColor)rare)
		{
		case RareColor.Gray:
			return "[CDCDCD]";
		case RareColor.Green:
			return "[00FF00]";
		case RareColor.Blue:
			return "[38B0DE]";
		case RareColor.Purple:
			return "[A055FF]";
		case RareColor.Yellow:
			return "[FFC800]";
		default:
			return "[CDCDCD]";
		}
	}
}
