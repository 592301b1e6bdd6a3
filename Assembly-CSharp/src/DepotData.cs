/*
 * Holds the player's depot: a map from item id to item object, rebuilt from each full ownership
 * response and changed in place by receive and consume calls. FactoryCreate builds the item
 * objects: it reads the item configuration and picks a class by type and usability. A snapshot of
 * the last seen response lets IsNewItem and IsAnyNewGot tell what has grown since then. lastCount
 * holds how many entries the last rebuild produced. Full rebuilds and receives notify
 * OnDepotOwnRes observers, but consumption does not.
 */
using System.Collections.Generic;

public class DepotData : GameData
{
	/// <summary>
	/// Values count up from Invalid = 0 to Resource = 24 in declaration order, so Equipment is 11.
	/// Strength and TimeItem are pinned, which leaves 26 unnamed. Casts to int are compared against
	/// the configuration typeId.
	/// </summary>
	public enum ItemType
	{
		Invalid,
		Gold,
		Stone,
		Oil,
		Iron,
		Diamond,
		Unit,
		Buff,
		RandomPartsBox,
		AssignParts,
		Rank,
		Equipment,
		EquipmentPart,
		Gift,
		Key,
		Raid_Token,
		Flag_Token,
		Honor_Token,
		Box,
		SuperTech,
		UnitParts,
		TreasureMap,
		UpgradeStarMat,
		DesignDrawing,
		Resource,
		Strength = 25,
		TimeItem = 27
	}

	public rennotia.Item_Player_Own_Res DepotDataRes;

	/// <summary>
	/// Keyed by item id. Replaced wholesale by OnItem_Player_Own_Res and edited in place by
	/// OnReceiveItem and ConsumeItem.
	/// </summary>
	private Dictionary<int, BaseDepotItem> dicDepotItem = new Dictionary<int, BaseDepotItem>();

	/// <summary>
	/// Snapshot of the item list from a full response, used as the baseline for "new" checks.
	/// </summary>
	private List<rennotia.Item> listLastOpen = new List<rennotia.Item>();

	private int lastCount;

	public DepotData()
	{
	}

	public void OnItem_Player_Own_Res(rennotia.Item_Player_Own_Res res)
	{
		DepotDataRes = res;

		bool flag = false;

		lastCount = 0;

		// On the first response the snapshot is taken before the rebuild, so nothing shows as new.
		// Later responses keep the old snapshot until the observers have been notified.
		if (listLastOpen.Count < 1)
		{
			LastOpenDepot(res);

			flag = true;
		}
		Dictionary<int, BaseDepotItem> dictionary = new Dictionary<int, BaseDepotItem>();

		foreach (rennotia.Item item in res.item)
		{
			// An existing object only gets its Num updated, so references handed out earlier by
			// GetDepotItem stay the same object.
			BaseDepotItem depotItem = GetDepotItem(item.itemId);
			if (depotItem != null)
			{
				depotItem.Num = item.num;
				lastCount++;
				// Dictionary.Add throws if res.item holds the same itemId twice.
				dictionary.Add(depotItem.ItemId, depotItem);
			}
			else
			{
				// Ids with no configuration entry come back null and are dropped, so lastCount
				// counts only the items that were kept.
				BaseDepotItem baseDepotItem = FactoryCreate(item);
				if (baseDepotItem != null)
				{
					lastCount++;
					dictionary.Add(item.itemId, baseDepotItem);
				}
			}
		}
		this.dicDepotItem.Clear();
		this.dicDepotItem = dictionary;
		ObserverManager.Instance.Notify(ObserverManager.EType.OnDepotOwnRes, new object[0]);

		// The snapshot is refreshed only after Notify, so observers can still compare against the
		// previous response during the notification.
		if (!flag)
		{
			LastOpenDepot(res);
		}
	}

	public void LastOpenDepot(rennotia.Item_Player_Own_Res res = null)
	{
		this.listLastOpen.Clear();

		if (res == null)
		{
			this.listLastOpen.AddRange(this.DepotDataRes.item);
		}
		else
		{
			this.listLastOpen.AddRange(res.item);
		}
	}

	public bool IsNewItem(rennotia.Item item)
	{
		return this.IsNewItem(item.itemId, item.num);
	}

	/// <summary>
	/// An item counts as new unless the snapshot has the same id with at least this count. For
	/// example, with snapshot id 5 num 3, (5, 3) returns false and (5, 4) returns true.
	/// </summary>
	public bool IsNewItem(int itemId, int num)
	{
		foreach (rennotia.Item item in this.listLastOpen)
		{
			if (item.itemId == itemId && num <= item.num)
			{
				return false;
			}
		}
		return true;
	}

	public bool IsAnyNewGot()
	{
		// The count differs from lastCount once OnReceiveItem adds an entry or ConsumeItem removes
		// one after the last rebuild.
		if (this.dicDepotItem.Count != this.lastCount)
		{
			return true;
		}
		// Compares every held item with every snapshot entry. Any item whose count grew makes this
		// true.
		foreach (BaseDepotItem baseDepotItem in this.dicDepotItem.Values)
		{
			foreach (rennotia.Item item in this.listLastOpen)
			{
				if (baseDepotItem.ItemId == item.itemId && baseDepotItem.Num > item.num)
				{
					return true;
				}
			}
		}
		return false;
	}

	public void ConsumeItem(int itemID, int consumeNum)
	{
		BaseDepotItem depotItem = GetDepotItem(itemID);
		if (depotItem != null)
		{
			// An unknown itemID is ignored. For example, Num 3 minus 3 is 0, so the entry is
			// removed.
			depotItem.Num -= consumeNum;
			if (depotItem.Num <= 0)
			{
				this.dicDepotItem.Remove(depotItem.ItemId);
			}
		}
	}

	public void OnReceiveItem(rennotia.Item_Recevie_Send res)
	{
		BaseDepotItem depotItem = GetDepotItem(res.item.itemId);
		
		if (depotItem != null)
		{
			depotItem.Num += res.item.num;
		}
		else
		{
			// The received id and count are copied into a fresh Item so the factory overload can
			// be reused. If the id has no configuration entry, nothing is added.
			rennotia.Item item = new rennotia.Item();
			item.itemId = res.item.itemId;
			item.num = res.item.num;
			BaseDepotItem baseDepotItem = FactoryCreate(item);
			if (baseDepotItem != null)
			{
				this.dicDepotItem.Add(item.itemId, baseDepotItem);
			}
		}
		ObserverManager.Instance.Notify(ObserverManager.EType.OnDepotOwnRes, new object[0]);
	}

	public BaseDepotItem GetDepotItem(int itemID)
	{
		BaseDepotItem result;
		if (dicDepotItem.TryGetValue(itemID, out result))
		{
			return result;
		}
		return null;
	}

	public List<BaseDepotItem> GetDepotItemList()
	{
		// Returns a new list in dictionary enumeration order, so callers can change it without
		// touching the depot.
		var depots = new List<BaseDepotItem>();
		foreach (var data in dicDepotItem.Values)
		{
			depots.Add(data);
		}
		return depots;
	}

	public List<BaseDepotItem> GetDepotItemList(ItemType depotItemType)
	{
		var id = (int)depotItemType;
		var depots = new List<BaseDepotItem>();
		foreach (var data in dicDepotItem.Values)
		{
			// Filters on the configuration typeId of each item.
			if (data.DicItem.typeId == id)
			{
				depots.Add(data);
			}
		}
		return depots;
	}

	public List<BaseDepotItem> GetListDepotItem4Target(int targetID)
	{
		var depots = new List<BaseDepotItem>();
		foreach (var data in dicDepotItem.Values)
		{
			if (data.DicItem.targetId == targetID)
			{
				depots.Add(data);
			}
		}
		return depots;
	}

	public BaseDepotItem GetDepotItem4Target(int targetID)
	{
		// Returns the first match the dictionary enumerates. When several items share a targetId,
		// the code does not fix which one is returned.
		foreach (var data in dicDepotItem.Values)
		{
			if (data.DicItem.targetId == targetID)
			{
				return data;
			}
		}
		return null;
	}

	/// <summary>
	/// Picks the item class from the configuration typeId. Most types split further on isUse into a
	/// usable and a plain variant. Returns null when the id has no configuration entry. Without num
	/// the item is made with count 0, as for an item the player does not own yet.
	/// </summary>
	public static BaseDepotItem FactoryCreate(int itemId, int num = 0)
	{
		var dicItem = LocalConfigManager.Instance.GetDicItem(itemId);
		if (dicItem == null)
		{
			return null;
		}

		switch ((ItemType)dicItem.typeId)
		{
			case ItemType.Gold:
				return new DepotItemResourceBagGold(dicItem, num);
			case ItemType.Stone:
				return new DepotItemResourceBagStone(dicItem, num);
			case ItemType.Oil:
				return new DepotItemResourceBagOil(dicItem, num);
			case ItemType.Iron:
				return new DepotItemResourceBagIron(dicItem, num);
			case ItemType.AssignParts:
				if (!dicItem.isUse)return new DepotItemParts(dicItem, num);
				if (dicItem.isUse)
				{
					return new DepotItemPartsCanBeUse(dicItem, num);
				}
				break;
			case ItemType.RandomPartsBox:
				if (dicItem.isUse)
				{
					return new DepotItemPropPartsrandomCanBeUse(dicItem, num);
				}
				return new DepotItemPropPartsRandom(dicItem, num);
			case ItemType.Rank:
				if (dicItem.isUse)
				{
					return new DepotItemPropRankCanBeUse(dicItem, num);
				}
				return new DepotItemPropRank(dicItem, num);
			case ItemType.Equipment:
				return new DepotItemEquip(dicItem, num);
			case ItemType.EquipmentPart:
				return new DepotItemEquipPart(dicItem, num);
			case ItemType.Gift:
				{
					// The display word is looked up by itemIndex. A name containing any of the
					// three casings of "vip" takes precedence over the fixed-id and mixed-package
					// checks.
					var word = LocalConfigManager.Instance.GetWordByID(dicItem.itemIndex);
					if (dicItem.isUse)
					{
						if (word.Contains("vip") || word.Contains("VIP") || word.Contains("Vip"))
						{
							return new DepotItemPropVipGiftCanBeUse(dicItem, num);
						}
						else if (dicItem.itemId == 320130074)
						{
							return new DepotItemPropRaidGiftCanBeUse(dicItem, num);
						}
						else if (dicItem.isMixedPackage)
						{
							return new DepotItemResourceMix(dicItem, num);
						}
						else
						{
							return new DepotItemPropGiftCanBeUse(dicItem, num);
						}
					}
					else
					{
						if (word.Contains("vip") || word.Contains("VIP") || word.Contains("Vip"))
						{
							return new DepotItemPropVipGift(dicItem, num);
						}
						else if (dicItem.itemId == 320130074)
						{
							return new DepotItemPropRaidGift(dicItem, num);
						}
						else
						{
							return new DepotItemPropGift(dicItem, num);
						}
					}
				}
			case ItemType.Box:
				if (dicItem.isUse)
				{
					return new DepotItemPropBoxCanBeUse(dicItem, num);
				}
				return new DepotItemPropBox(dicItem, num);
			case ItemType.Buff:
				return new DepotItemPropBuffer(dicItem, num);
			case ItemType.UnitParts:
				if (dicItem.isUse)
				{
					return new DepotItemPlanePartsCanBeUse(dicItem, num);
				}
				return new DepotItemPlaneParts(dicItem, num);
			case ItemType.DesignDrawing:
				if (dicItem.isUse)
				{
					return new DepotItemPlaneCanBeUse(dicItem, num);
				}
				return new DepotItemPlane(dicItem, num);
			case ItemType.Strength:
				if (dicItem.isUse)
				{
					return new DepotItemPropStrengthCanBeUse(dicItem, num);
				}
				return new DepotItemPropStrength(dicItem, num);
			default:
				if (dicItem.isUse)
				{
					return new DepotItemPropCanBeUse(dicItem, num);
				}
				return new DepotItemProp(dicItem, num);
		}

		return null;
	}

	public static BaseDepotItem FactoryCreate(rennotia.Item item)
	{
		return FactoryCreate(item.itemId, item.num);
	}

	public bool IsHaveItemType(ItemType itemType)
	{
		// Compares against the item's TypeId property, while the list filters above read
		// DicItem.typeId.
		int num = (int)itemType;
		foreach (BaseDepotItem baseDepotItem in this.dicDepotItem.Values)
		{
			if (baseDepotItem.TypeId == num)
			{
				return true;
			}
		}
		return false;
	}

	public BaseDepotItem GetDepotItemByType(ItemType itemType)
	{
		int num = (int)itemType;
		foreach (BaseDepotItem baseDepotItem in this.dicDepotItem.Values)
		{
			if (baseDepotItem.TypeId == num)
			{
				return baseDepotItem;
			}
		}
		return null;
	}
}
