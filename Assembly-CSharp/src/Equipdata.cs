/*
 * Tracks equipment for battle units: per-unit records whose star-change flags feed the
 * IsAny…StarChange checks, plus lists of equipment and equipment parts received as rewards. The
 * equipment a unit's class level needs comes from configuration and is paired with the player's
 * depot items, read through GameDataManager's depotData. The counts held there decide whether a
 * piece can be assembled. Drop sources are found through fall groups and filtered by the player's
 * camp. StarEffectUnit adds a class level's stat bonuses onto a unit record.
 */
using System.Collections.Generic;

public class Equipdata : GameData
{
	public class UnitEquipData
	{
		public rennotia.DicBattleUnit mDicBattleUnit;

		public rennotia.DicBattleUnitClassInfo mStarInfo;

		public List<ItemEquipData> mItemEquipData = new List<ItemEquipData>();

		private bool isAdvaceAble;

		private bool isAdmixAble;

		private bool isAssemAble;

		public UnitEquipData(rennotia.Equipment_Info unitEquip)
		{
			
		}

		/// <summary>
		/// True when any one of the three flags is set.
		/// </summary>
		public bool IsStarChange()
		{
			return this.isAdvaceAble || this.isAdmixAble || this.isAssemAble;
		}

		public void UpdateEquipStatus(rennotia.Equipment_Info unitEquip)
		{
			
		}

		public void UpdateEquipStatus()
		{
			
		}

		private void UpdateAssembed()
		{
			
		}
	}

	public class ItemEquipData
	{
		public rennotia.DicEquipment dicequip;

		public DepotItemEquip mDepot;

		public ItemEquipData(rennotia.DicEquipment equip, DepotItemEquip depot)
		{
			this.dicequip = equip;
			this.mDepot = depot;
		}

		public void EffectUnit(rennotia.DicBattleUnit db)
		{
			if (db != null && this.dicequip != null)
			{
				return;
			}
		}

		public bool IsAssemble()
		{
			// Assemblable when the depot count reaches the required count. For example, needNum 5
			// with Num 5 is true, and with Num 4 is false.
			return this.dicequip.needNum <= this.mDepot.Num;
		}
	}

	public rennotia.Equipment_Info selectUnitRes;

	public rennotia.DicBattleUnit selectUnit;

	public List<rennotia.Equipment_Info> playerEquip = new List<rennotia.Equipment_Info>();

	public List<rennotia.Equipment_Info> playerEquipParts = new List<rennotia.Equipment_Info>();

	private List<UnitEquipData> listUnitEquipData = new List<UnitEquipData>();

	public Equipdata()
	{
	}

	public UnitEquipData GetUnitEquipData(int unitid)
	{
		// Linear search that returns the first record whose battleUnitID matches, or null.
		for (int i = 0; i < this.listUnitEquipData.Count; i++)
		{
			if (this.listUnitEquipData[i].mDicBattleUnit.battleUnitID == unitid)
			{
				return this.listUnitEquipData[i];
			}
		}
		return null;
	}

	public bool IsAnyUnitStarChange()
	{
		for (int i = 0; i < this.listUnitEquipData.Count; i++)
		{
			if (this.listUnitEquipData[i].IsStarChange())
			{
				return true;
			}
		}
		return false;
	}

	public bool IsAnySoldierStarChange()
	{
		for (int i = 0; i < this.listUnitEquipData.Count; i++)
		{
			// Type 1 is treated as the soldier group in this and the next checks.
			if (this.listUnitEquipData[i].mDicBattleUnit.type == 1 && this.listUnitEquipData[i].IsStarChange())
			{
				return true;
			}
		}
		return false;
	}

	public bool IsAnyTankStarChange()
	{
		for (int i = 0; i < this.listUnitEquipData.Count; i++)
		{
			// Needs isAdmix to be exactly 0. Any other non-1 value is left out here, though the
			// out-parameter overload counts it as tank.
			if (this.listUnitEquipData[i].mDicBattleUnit.type != 1 && this.listUnitEquipData[i].mDicBattleUnit.isAdmix == 0 && this.listUnitEquipData[i].IsStarChange())
			{
				return true;
			}
		}
		return false;
	}

	public bool IsAnyEliteStarChange()
	{
		for (int i = 0; i < this.listUnitEquipData.Count; i++)
		{
			// A type 1 unit with isAdmix 1 counts here, but the out-parameter overload reports it
			// as soldier.
			if (this.listUnitEquipData[i].mDicBattleUnit.isAdmix == 1 && this.listUnitEquipData[i].IsStarChange())
			{
				return true;
			}
		}
		return false;
	}

	public bool IsAnyUnitStarChange(out bool soldier, out bool tank, out bool elite)
	{
		soldier = false;
		tank = false;
		elite = false;
		for (int i = 0; i < this.listUnitEquipData.Count; i++)
		{
			// The else-if order sorts each unit into one group only: soldier first, then elite,
			// then tank for everything else.
			if (this.listUnitEquipData[i].mDicBattleUnit.type == 1 && this.listUnitEquipData[i].IsStarChange())
			{
				soldier = true;
			}
			else if (this.listUnitEquipData[i].mDicBattleUnit.isAdmix == 1 && this.listUnitEquipData[i].IsStarChange())
			{
				elite = true;
			}
			else if (this.listUnitEquipData[i].IsStarChange())
			{
				tank = true;
			}
		}
		return soldier || tank || elite;
	}

	public List<ItemEquipData> GetListItemEquip4Unit(int unitID, int calssLV)
	{
		List<rennotia.DicEquipment> list = new List<rennotia.DicEquipment>();
		list.AddRange(LocalConfigManager.Instance.GetDicEquipment4UnitClassUp(unitID, calssLV));
		List<ItemEquipData> list2 = new List<Equipdata.ItemEquipData>();
		foreach (rennotia.DicEquipment current in list)
		{
			BaseDepotItem depotItem = GameDataManager.Instance.depotData.GetDepotItem(current.equipmentId);
			// 11 is ItemType.Equipment. A missing or differently typed depot item is replaced by a
			// zero-count DepotItemEquip, so IsAssemble is then true only if needNum is 0 or less.
			if (depotItem != null && depotItem.TypeId == 11)
			{
				list2.Add(new ItemEquipData(current, (DepotItemEquip)depotItem));
			}
			else
			{
				list2.Add(new ItemEquipData(current, new DepotItemEquip(current.equipmentId, 0)));
			}
		}
		return list2;
	}

	public List<rennotia.DicCopy> GetListEquipDropCopys(ItemEquipData item)
	{
		int itemID = item.dicequip.equipmentId;
		return this.GetListEquipDropCopys(itemID);
	}

	public List<rennotia.DicCopy> GetListEquipDropCopys(int itemID)
	{
		List<rennotia.DicCopy> list = new List<rennotia.DicCopy>();
		List<rennotia.DicItemFallGroupInfo> listDicItemFallGroupInfo = LocalConfigManager.Instance.GetListDicItemFallGroupInfo(itemID);
		List<int> list2 = new List<int>();
		// list2 records the group ids already looked up. For example, fall groups 7, 7, 9 query
		// groups 7 and 9 once each. Copies that appear in both groups are still added twice.
		foreach (rennotia.DicItemFallGroupInfo current in listDicItemFallGroupInfo)
		{
			if (!list2.Contains(current.groupID))
			{
				// Copies are limited to the player's current camp.
				List<rennotia.DicCopy> listDicCopyDropGroup = LocalConfigManager.Instance.getListDicCopyDropGroup(current.groupID, (int)PlayerData.Instance.playerRoleBase.campId);
				list.AddRange(listDicCopyDropGroup);
				list2.Add(current.groupID);
			}
		}
		return list;
	}

	public void OnEquipment_Unit(rennotia.Equipment_Info p)
	{
		
	}

	public void OnEquipment_Player_Own(rennotia.Equipment_Info p)
	{
		
	}

	public void OnEquipment_Reward_Send(rennotia.Send_Equipment_Reward p)
	{
		if (p != null && p.equipment != null)
		{
			// Ids not ending in 0 are stored as parts. For example, 1203 goes to playerEquipParts
			// and 1200 goes to playerEquip.
			if (p.equipment.id % 10 != 0)
			{
				this.playerEquipParts.Add(p.equipment);
			}
			else
			{
				this.playerEquip.Add(p.equipment);
			}
		}
		// Observers are notified even when p or its equipment is null and nothing was stored.
		ObserverManager.Instance.Notify(ObserverManager.EType.EquipdataNotify, new object[0]);
	}

	public void OnEquipment_Advanced_Unit(rennotia.Equipment_Advanced_Unit_Res p)
	{
		
	}

	public void StarEffectUnit(rennotia.DicBattleUnitClassInfo info, rennotia.DicBattleUnit db)
	{
		// The bonuses are added to db in place, so applying the same info twice to one object
		// doubles them. Nothing happens if either argument is null.
		if (db != null && info != null)
		{
			db.attackDamage += info.addAttack;
			db.critRate += (int)info.addCrit;
			db.dodgeRate += (int)info.addEscape;
			db.frontArmor += info.addFrontArmor;
			db.health += info.addHealth;
			db.accurateRate += (int)info.addHit;
			db.speedOnRoad += (int)info.addMove;
			db.sideArmor += info.addSideArmor;
			db.attackRange += info.addRange;
		}
	}
}
