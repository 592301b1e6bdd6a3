/*
 * Binary protobuf encoding and decoding for the game's message and data types, built as a
 * protobuf-net TypeModel with a hand-written Write and Read overload for each type. To serialize,
 * protobuf-net first asks GetKeyImpl for a type's index in the knownTypes array, then calls
 * Serialize with that key, which casts the object and calls the matching Write overload. Each
 * Write overload rejects subclasses, emits its known fields as numbered protobuf fields, and then
 * appends any stored extension data. Each Read overload loops over field headers until the current
 * message or sub-item ends, creating the target object the first time it is needed. Nested objects
 * and lists are wrapped in StartSubItem/EndSubItem pairs so that each child is read from, or
 * written into, its own length-delimited block.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public sealed partial class MyModel_serializer_4 : TypeModel
{
	/// <summary>
	/// Merges fields 1 to 3 into value, or into a new instance if value is null, and returns the
	/// result. A field that is absent keeps its current value, so a stream holding only field 2 =
	/// 50 sets rankExp to 50 and leaves rankLevel and nextLevelExp unchanged.
	/// </summary>
	private static Player_Role.Player_Rank_Degree Read(Player_Role.Player_Rank_Degree value, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Each header is read once here, and the case below must consume that field's
		// payload.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// The object is created only when the first field arrives. NoteObject registers it
				// with the reader right after construction, before any field is assigned.
				if (value == null)
				{
					Player_Role.Player_Rank_Degree player_Rank_Degree = new Player_Role.Player_Rank_Degree();
					ProtoReader.NoteObject(player_Rank_Degree, source);
					value = player_Rank_Degree;
				}
				// If field 1 appears more than once, each read overwrites the last, so the final
				// occurrence wins.
				value.rankLevel = source.ReadInt32();
				continue;
			case 2:
				if (value == null)
				{
					Player_Role.Player_Rank_Degree player_Rank_Degree2 = new Player_Role.Player_Rank_Degree();
					ProtoReader.NoteObject(player_Rank_Degree2, source);
					value = player_Rank_Degree2;
				}
				value.rankExp = source.ReadInt32();
				continue;
			case 3:
				if (value == null)
				{
					Player_Role.Player_Rank_Degree player_Rank_Degree3 = new Player_Role.Player_Rank_Degree();
					ProtoReader.NoteObject(player_Rank_Degree3, source);
					value = player_Rank_Degree3;
				}
				value.nextLevelExp = source.ReadInt32();
				continue;
			}
			// Only field numbers with no matching case reach this point, because each known case
			// ends in continue. AppendExtensionData stores the unknown field on the object instead
			// of dropping it.
			if (value == null)
			{
				Player_Role.Player_Rank_Degree player_Rank_Degree4 = new Player_Role.Player_Rank_Degree();
				ProtoReader.NoteObject(player_Rank_Degree4, source);
				value = player_Rank_Degree4;
			}
			source.AppendExtensionData(value);
		}
		// An empty stream with a null value still produces a fresh default instance, so callers
		// never get null back.
		if (value == null)
		{
			Player_Role.Player_Rank_Degree player_Rank_Degree5 = new Player_Role.Player_Rank_Degree();
			ProtoReader.NoteObject(player_Rank_Degree5, source);
			value = player_Rank_Degree5;
		}
		return value;
	}

	/// <summary>
	/// Encodes productivityList as repeated field 1, one length-delimited entry per element. A null
	/// list and an empty list both write nothing, so a reader cannot tell them apart.
	/// </summary>
	private static void Write(Player_Role.Player_Resource_Productivity value, ProtoWriter source)
	{
		// Only the exact type is accepted. A derived instance is reported through
		// ThrowUnexpectedSubtype rather than being written with this layout.
		if (value.GetType() != typeof(Player_Role.Player_Resource_Productivity))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Role.Player_Resource_Productivity), value.GetType());
		}
		List<Player_Role.Building_Resource_Productivity> productivityList = value.productivityList;
		if (productivityList != null)
		{
			List<Player_Role.Building_Resource_Productivity> items = productivityList;
			using (List<Player_Role.Building_Resource_Productivity>.Enumerator enumerator = items.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Player_Role.Building_Resource_Productivity current = enumerator.Current;
					// Wire type 2 marks a length-delimited payload. The order must be header,
					// StartSubItem, element write, EndSubItem, so that the token can close the
					// nested block and fix its length. A list of three elements produces three
					// separate field-1 entries.
					ProtoWriter.WriteFieldHeader(1, (WireType)2, source);
					SubItemToken token = ProtoWriter.StartSubItem(current, source);
					// Overload resolution picks the Building_Resource_Productivity writer, which
					// emits buildingID and Productivity inside this sub-item.
					Write(current, source);
					ProtoWriter.EndSubItem(token, source);
				}
			}
		}
		// Extension data goes after the known fields, so unknown fields captured during an earlier
		// read are written out again.
		ProtoWriter.AppendExtensionData(value, source);
	}

	/// <summary>
	/// Reads repeated field 1 into a list of Building_Resource_Productivity items, and sends any
	/// other field number to extension data. Empty input still returns a new instance.
	/// </summary>
	private static Player_Role.Player_Resource_Productivity Read(Player_Role.Player_Resource_Productivity value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					Player_Role.Player_Resource_Productivity player_Resource_Productivity = new Player_Role.Player_Resource_Productivity();
					ProtoReader.NoteObject(player_Resource_Productivity, source);
					value = player_Resource_Productivity;
				}
				List<Player_Role.Building_Resource_Productivity> list = value.productivityList;
				if (list == null)
				{
					list = new List<Player_Role.Building_Resource_Productivity>();
				}
				// The current field number is saved so that TryReadFieldHeader can consume any
				// immediately following entries with the same number in this do-loop. When a
				// different number follows, that header stays for the outer while loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Player_Role.Building_Resource_Productivity> target = list;
					// StartSubItem limits the reader to this element's length prefix, so the
					// nested Read stops at the element's end instead of running into the parent's
					// next fields.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing default, which is null, makes the element reader build a new object
					// for each entry. Three consecutive field-1 entries therefore give three
					// distinct items, added in stream order.
					Player_Role.Building_Resource_Productivity item = Read(default(Player_Role.Building_Resource_Productivity), source);
					ProtoReader.EndSubItem(token, source);
					target.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// The break returns to the outer while, which reads the next header or finishes
				// the message.
				break;
			}
			// Any field number other than 1 is kept as extension data on the object.
			default:
				if (value == null)
				{
					Player_Role.Player_Resource_Productivity player_Resource_Productivity3 = new Player_Role.Player_Resource_Productivity();
					ProtoReader.NoteObject(player_Resource_Productivity3, source);
					value = player_Resource_Productivity3;
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			Player_Role.Player_Resource_Productivity player_Resource_Productivity5 = new Player_Role.Player_Resource_Productivity();
			ProtoReader.NoteObject(player_Resource_Productivity5, source);
			value = player_Resource_Productivity5;
		}
		return value;
	}

	/// <summary>
	/// Writes up to 13 fields, skipping each one that holds its type's default: false for isFlat, 0
	/// for the integers, and null or "" for the strings. For example, winRoleId 0 writes nothing,
	/// while winRoleId 7 writes field 2 as a varint holding 7.
	/// </summary>
	private static void Write(BI_FactionBattle_Mes.BattlePublish value, ProtoWriter source)
	{
		if (value.GetType() != typeof(BI_FactionBattle_Mes.BattlePublish))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(BI_FactionBattle_Mes.BattlePublish), value.GetType());
		}
		bool isFlat = value.isFlat;
		if (isFlat)
		{
			// Wire type 0 is the varint encoding, used here for the boolean and for all the int
			// fields below.
			ProtoWriter.WriteFieldHeader(1, (WireType)0, source);
			ProtoWriter.WriteBoolean(isFlat, source);
		}
		int winRoleId = value.winRoleId;
		if (winRoleId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, (WireType)0, source);
			ProtoWriter.WriteInt32(winRoleId, source);
		}
		string winRoleName = value.winRoleName;
		// Both null and the empty string are skipped, so on reading either one the field keeps
		// whatever value the object was built with.
		if (winRoleName != null && winRoleName != "")
		{
			ProtoWriter.WriteFieldHeader(3, (WireType)2, source);
			ProtoWriter.WriteString(winRoleName, source);
		}
		int winCampId = value.winCampId;
		if (winCampId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, (WireType)0, source);
			ProtoWriter.WriteInt32(winCampId, source);
		}
		int winUnitId = value.winUnitId;
		if (winUnitId != 0)
		{
			ProtoWriter.WriteFieldHeader(5, (WireType)0, source);
			ProtoWriter.WriteInt32(winUnitId, source);
		}
		int failRoleId = value.failRoleId;
		if (failRoleId != 0)
		{
			ProtoWriter.WriteFieldHeader(6, (WireType)0, source);
			ProtoWriter.WriteInt32(failRoleId, source);
		}
		int failCampId = value.failCampId;
		if (failCampId != 0)
		{
			ProtoWriter.WriteFieldHeader(7, (WireType)0, source);
			ProtoWriter.WriteInt32(failCampId, source);
		}
		string failRoleName = value.failRoleName;
		if (failRoleName != null && failRoleName != "")
		{
			ProtoWriter.WriteFieldHeader(8, (WireType)2, source);
			ProtoWriter.WriteString(failRoleName, source);
		}
		int failUnitId = value.failUnitId;
		if (failUnitId != 0)
		{
			ProtoWriter.WriteFieldHeader(9, (WireType)0, source);
			ProtoWriter.WriteInt32(failUnitId, source);
		}
		int winNumber = value.winNumber;
		if (winNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(10, (WireType)0, source);
			ProtoWriter.WriteInt32(winNumber, source);
		}
		int winRecord = value.winRecord;
		if (winRecord != 0)
		{
			ProtoWriter.WriteFieldHeader(11, (WireType)0, source);
			ProtoWriter.WriteInt32(winRecord, source);
		}
		int endWinNumber = value.endWinNumber;
		if (endWinNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(12, (WireType)0, source);
			ProtoWriter.WriteInt32(endWinNumber, source);
		}
		int endWinRecord = value.endWinRecord;
		if (endWinRecord != 0)
		{
			ProtoWriter.WriteFieldHeader(13, (WireType)0, source);
			ProtoWriter.WriteInt32(endWinRecord, source);
		}
		ProtoWriter.AppendExtensionData(value, source);
	}

	/// <summary>
	/// Decodes fields 1 to 13 onto value, creating it on the first field if it is null. Fields
	/// missing from the stream keep their existing values, which matches the writer leaving out
	/// default values.
	/// </summary>
	private static BI_FactionBattle_Mes.BattlePublish Read(BI_FactionBattle_Mes.BattlePublish value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			// text is declared outside the switch so that the two string cases, 3 and 8, can share
			// it.
			string text;
			switch (field)
			{
			case 1:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish, source);
					value = battlePublish;
				}
				// Duplicate occurrences of a scalar field overwrite one another, so the last one
				// read wins.
				value.isFlat = source.ReadBoolean();
				continue;
			case 2:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish2 = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish2, source);
					value = battlePublish2;
				}
				value.winRoleId = source.ReadInt32();
				continue;
			case 3:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish3 = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish3, source);
					value = battlePublish3;
				}
				// The name is assigned only when ReadString returns non-null. Otherwise the
				// earlier value of winRoleName stays.
				text = source.ReadString();
				if (text != null)
				{
					value.winRoleName = text;
				}
				continue;
			case 4:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish4 = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish4, source);
					value = battlePublish4;
				}
				value.winCampId = source.ReadInt32();
				continue;
			case 5:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish5 = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish5, source);
					value = battlePublish5;
				}
				value.winUnitId = source.ReadInt32();
				continue;
			case 6:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish6 = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish6, source);
					value = battlePublish6;
				}
				value.failRoleId = source.ReadInt32();
				continue;
			case 7:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish7 = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish7, source);
					value = battlePublish7;
				}
				value.failCampId = source.ReadInt32();
				continue;
			case 8:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish8 = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish8, source);
					value = battlePublish8;
				}
				// This follows the same null check as field 3, applied to failRoleName.
				text = source.ReadString();
				if (text != null)
				{
					value.failRoleName = text;
				}
				continue;
			case 9:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish9 = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish9, source);
					value = battlePublish9;
				}
				value.failUnitId = source.ReadInt32();
				continue;
			case 10:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish10 = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish10, source);
					value = battlePublish10;
				}
				value.winNumber = source.ReadInt32();
				continue;
			case 11:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish11 = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish11, source);
					value = battlePublish11;
				}
				value.winRecord = source.ReadInt32();
				continue;
			case 12:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish12 = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish12, source);
					value = battlePublish12;
				}
				value.endWinNumber = source.ReadInt32();
				continue;
			case 13:
				if (value == null)
				{
					BI_FactionBattle_Mes.BattlePublish battlePublish13 = new BI_FactionBattle_Mes.BattlePublish();
					ProtoReader.NoteObject(battlePublish13, source);
					value = battlePublish13;
				}
				value.endWinRecord = source.ReadInt32();
				continue;
			}
			// Field numbers outside 1 to 13 are stored as extension data rather than discarded.
			if (value == null)
			{
				BI_FactionBattle_Mes.BattlePublish battlePublish14 = new BI_FactionBattle_Mes.BattlePublish();
				ProtoReader.NoteObject(battlePublish14, source);
				value = battlePublish14;
			}
			source.AppendExtensionData(value);
		}
		// A message with no fields, or one made only of unknown fields, still returns an instance,
		// never null.
		if (value == null)
		{
			BI_FactionBattle_Mes.BattlePublish battlePublish15 = new BI_FactionBattle_Mes.BattlePublish();
			ProtoReader.NoteObject(battlePublish15, source);
			value = battlePublish15;
		}
		return value;
	}

	/// <summary>
	/// Unlike BattlePublish, both fields are written every time, even when they are zero. A skill
	/// of 0 at level 0 still produces two headers, each followed by a varint 0.
	/// </summary>
	private static void Write(Battle_Unit.Skill value, ProtoWriter source)
	{
		if (value.GetType() != typeof(Battle_Unit.Skill))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battle_Unit.Skill), value.GetType());
		}
		int skill = value.skill;
		ProtoWriter.WriteFieldHeader(1, (WireType)0, source);
		ProtoWriter.WriteInt32(skill, source);
		int level = value.level;
		ProtoWriter.WriteFieldHeader(2, (WireType)0, source);
		ProtoWriter.WriteInt32(level, source);
		ProtoWriter.AppendExtensionData(value, source);
	}

	/// <summary>
	/// Reads skill from field 1 and level from field 2. Any other field goes to extension data, and
	/// an empty stream yields a new default Skill.
	/// </summary>
	private static Battle_Unit.Skill Read(Battle_Unit.Skill value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					Battle_Unit.Skill skill = new Battle_Unit.Skill();
					ProtoReader.NoteObject(skill, source);
					value = skill;
				}
				value.skill = source.ReadInt32();
				continue;
			case 2:
				if (value == null)
				{
					Battle_Unit.Skill skill2 = new Battle_Unit.Skill();
					ProtoReader.NoteObject(skill2, source);
					value = skill2;
				}
				value.level = source.ReadInt32();
				continue;
			}
			if (value == null)
			{
				Battle_Unit.Skill skill3 = new Battle_Unit.Skill();
				ProtoReader.NoteObject(skill3, source);
				value = skill3;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			Battle_Unit.Skill skill4 = new Battle_Unit.Skill();
			ProtoReader.NoteObject(skill4, source);
			value = skill4;
		}
		return value;
	}

	/// <summary>
	/// Both fields are written every time, including zeros: buildingID as field 1 and the
	/// Productivity member as field 2, each as a varint.
	/// </summary>
	private static void Write(Player_Role.Building_Resource_Productivity value, ProtoWriter source)
	{
		if (value.GetType() != typeof(Player_Role.Building_Resource_Productivity))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Role.Building_Resource_Productivity), value.GetType());
		}
		int buildingID = value.buildingID;
		ProtoWriter.WriteFieldHeader(1, (WireType)0, source);
		ProtoWriter.WriteInt32(buildingID, source);
		// This reads the capitalised Productivity member, which the Read overload also assigns, so
		// both directions use the same member.
		int productivity = value.Productivity;
		ProtoWriter.WriteFieldHeader(2, (WireType)0, source);
		ProtoWriter.WriteInt32(productivity, source);
		ProtoWriter.AppendExtensionData(value, source);
	}

	/// <summary>
	/// This reader is called once per element from the Player_Resource_Productivity reader, inside
	/// a sub-item, so its loop ends at the element's length boundary.
	/// </summary>
	private static Player_Role.Building_Resource_Productivity Read(Player_Role.Building_Resource_Productivity value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					Player_Role.Building_Resource_Productivity building_Resource_Productivity = new Player_Role.Building_Resource_Productivity();
					ProtoReader.NoteObject(building_Resource_Productivity, source);
					value = building_Resource_Productivity;
				}
				value.buildingID = source.ReadInt32();
				continue;
			case 2:
				if (value == null)
				{
					Player_Role.Building_Resource_Productivity building_Resource_Productivity2 = new Player_Role.Building_Resource_Productivity();
					ProtoReader.NoteObject(building_Resource_Productivity2, source);
					value = building_Resource_Productivity2;
				}
				// Field 2 is assigned to Productivity, the member the writer reads for field 2.
				value.Productivity = source.ReadInt32();
				continue;
			}
			if (value == null)
			{
				Player_Role.Building_Resource_Productivity building_Resource_Productivity3 = new Player_Role.Building_Resource_Productivity();
				ProtoReader.NoteObject(building_Resource_Productivity3, source);
				value = building_Resource_Productivity3;
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			Player_Role.Building_Resource_Productivity building_Resource_Productivity4 = new Player_Role.Building_Resource_Productivity();
			ProtoReader.NoteObject(building_Resource_Productivity4, source);
			value = building_Resource_Productivity4;
		}
		return value;
	}

	/// <summary>
	/// Returns the type's position in knownTypes, or -1 when the exact Type object is not found.
	/// Serialize uses the same position as its key, so the order of knownTypes must match the case
	/// numbers below.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		return Array.IndexOf(knownTypes, type);
	}

	/// <summary>
	/// Dispatches on the key from GetKeyImpl, casts value to the type registered at that index, and
	/// calls the matching Write overload. A key with no case, such as -1, falls through the switch
	/// and writes nothing. A value that does not fit the cast throws at the cast.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter writer)
	{
		// Each case number equals the type's index in knownTypes. For example, key 90 is cast to
		// Battle_Unit.Skill and written as its two fields.
		switch (key)
		{
		case 0:
			Write((Daily_Exchange_Interface_Res)value, writer);
			break;
		case 1:
			Write((Daily_Exchange_Interface_Res.Exchange_Mes)value, writer);
			break;
		case 2:
			Write((Daily_Exchange_Refresh_Info_Req)value, writer);
			break;
		case 3:
			Write((Daily_Exchange_Refresh_Info_Res)value, writer);
			break;
		case 4:
			Write((Daily_Exchange_Refresh_Req)value, writer);
			break;
		case 5:
			Write((Daily_Exchange_Refresh_Res)value, writer);
			break;
		case 6:
			Write((Daily_Exchange_Reward_Req)value, writer);
			break;
		case 7:
			Write((Daily_Exchange_Reward_Res)value, writer);
			break;
		case 8:
			Write((Daily_Exchange_Type_Req)value, writer);
			break;
		case 9:
			Write((Daily_Exchange_Type_Res)value, writer);
			break;
		case 10:
			Write((Daily_Sign_List_Req)value, writer);
			break;
		case 11:
			Write((Daily_Sign_List_Res)value, writer);
			break;
		case 12:
			Write((Daily_Sign_List_Res.Award_Mes)value, writer);
			break;
		case 13:
			Write((Daily_Sign_Reward_Req)value, writer);
			break;
		case 14:
			Write((Daily_Sign_Reward_Res)value, writer);
			break;
		case 15:
			Write((Death_Unit_Req)value, writer);
			break;
		case 16:
			Write((Death_Unit_Res)value, writer);
			break;
		case 17:
			Write((Delete_Blacklist_Req)value, writer);
			break;
		case 18:
			Write((Delete_Blacklist_Res)value, writer);
			break;
		case 19:
			Write((Delete_Friend_Req)value, writer);
			break;
		case 20:
			Write((Delete_Friend_Res)value, writer);
			break;
		case 21:
			Write((Diamond_Exc_Resource_Req)value, writer);
			break;
		case 22:
			Write((Diamond_Exc_Resource_Res)value, writer);
			break;
		case 23:
			Write((Elite_Pic_Part_Convert_Req)value, writer);
			break;
		case 24:
			Write((Elite_Pic_Part_Convert_Res)value, writer);
			break;
		case 25:
			Write((Enter_Game_Req)value, writer);
			break;
		case 26:
			Write((Enter_Game_Res)value, writer);
			break;
		case 27:
			Write((BattlBuffEnum)value, writer);
			break;
		case 28:
			Write((Equipment_Advanced_Unit_Req)value, writer);
			break;
		case 29:
			Write((Equipment_Advanced_Unit_Res)value, writer);
			break;
		case 30:
			Write((Exchange_Code_Req)value, writer);
			break;
		case 31:
			Write((Exchange_Code_Res)value, writer);
			break;
		case 32:
			Write((FactionBattle_Battle_End_Req)value, writer);
			break;
		case 33:
			Write((FactionBattle_Battle_End_Res)value, writer);
			break;
		case 34:
			Write((FactionBattle_Board_Req)value, writer);
			break;
		case 35:
			Write((FactionBattle_Board_Res)value, writer);
			break;
		case 36:
			Write((FactionBattle_Board_Res.BattleRecord)value, writer);
			break;
		case 37:
			Write((FactionBattle_City_List_Req)value, writer);
			break;
		case 38:
			Write((FactionBattle_City_List_Res)value, writer);
			break;
		case 39:
			Write((FactionBattle_Clear_Cd_Req)value, writer);
			break;
		case 40:
			Write((FactionBattle_Clear_Cd_Res)value, writer);
			break;
		case 41:
			Write((FactionBattle_Collect_Get_Req)value, writer);
			break;
		case 42:
			Write((FactionBattle_Collect_Get_Res)value, writer);
			break;
		case 43:
			Write((FactionBattle_Collect_Query_Req)value, writer);
			break;
		case 44:
			Write((FactionBattle_Collect_Query_Res)value, writer);
			break;
		case 45:
			Write((FactionBattle_Contend_Exit_Req)value, writer);
			break;
		case 46:
			Write((FactionBattle_Contend_Exit_Res)value, writer);
			break;
		case 47:
			Write((FactionBattle_Contend_Notify_Res)value, writer);
			break;
		case 48:
			Write((FactionBattle_Contend_Reward_Notify_Res)value, writer);
			break;
		case 49:
			Write((FactionBattle_Contend_Start_Notify_Res)value, writer);
			break;
		case 50:
			Write((FactionBattle_Enemy_Req)value, writer);
			break;
		case 51:
			Write((City_Battle_Info)value, writer);
			break;
		case 52:
			Write((FactionBattle_Enemy_Res)value, writer);
			break;
		case 53:
			Write((FactionBattle_Enter_Req)value, writer);
			break;
		case 54:
			Write((FactionBattle_Enter_Res)value, writer);
			break;
		case 55:
			Write((FactionBattle_Exit_Req)value, writer);
			break;
		case 56:
			Write((FactionBattle_Exit_Res)value, writer);
			break;
		case 57:
			Write((FactionBattle_Get_Contend_Reward_Req)value, writer);
			break;
		case 58:
			Write((FactionBattle_Get_Contend_Reward_Res)value, writer);
			break;
		case 59:
			Write((FactionBattle_Invest_Query_Req)value, writer);
			break;
		case 60:
			Write((FactionBattle_Invest_Query_Res)value, writer);
			break;
		case 61:
			Write((FactionBattle_Invest_Req)value, writer);
			break;
		case 62:
			Write((FactionBattle_Invest_Res)value, writer);
			break;
		case 63:
			Write((FactionBattle_IsBegin_Req)value, writer);
			break;
		case 64:
			Write((FactionBattle_IsBegin_Res)value, writer);
			break;
		case 65:
			Write((FactionBattle_Lineup_Info_Req)value, writer);
			break;
		case 66:
			Write((FactionBattle_Lineup_Info_Res)value, writer);
			break;
		case 67:
			Write((FactionBattle_Lineup_Req)value, writer);
			break;
		case 68:
			Write((FactionBattle_Lineup_Res)value, writer);
			break;
		case 69:
			Write((FactionBattle_Open_Notify_Res)value, writer);
			break;
		case 70:
			Write((FactionBattle_Receive_Reward_Req)value, writer);
			break;
		case 71:
			Write((Vip_Refresh)value, writer);
			break;
		case 72:
			Write((Battle_Unit_Start_Mes)value, writer);
			break;
		case 73:
			Write((Player_Role)value, writer);
			break;
		case 74:
			Write((City_Info_Mes)value, writer);
			break;
		case 75:
			Write((BI_FactionBattle_Mes)value, writer);
			break;
		case 76:
			Write((BI_FactionBattle_Reward_Mes)value, writer);
			break;
		case 77:
			Write((City_Invest_Mes)value, writer);
			break;
		case 78:
			Write((Battle_Unit_Position)value, writer);
			break;
		case 79:
			Write((Battle_Unit)value, writer);
			break;
		case 80:
			Write((ResourceEnum)value, writer);
			break;
		case 81:
			Write((Player_Role.Player_Role_Base)value, writer);
			break;
		case 82:
			Write((Player_Role.Player_Role_Wealth)value, writer);
			break;
		case 83:
			Write((Player_Role.Player_Role_Degree)value, writer);
			break;
		case 84:
			Write((Player_Role.Player_Role_Building)value, writer);
			break;
		case 85:
			Write((Player_Role.Player_Resource_Limit)value, writer);
			break;
		case 86:
			Write((Player_Role.Player_Role_Vip)value, writer);
			break;
		case 87:
			// Keys 87 to 91 route to overloads that take nested types. Writing a list item this
			// way does not add the field header and sub-item wrapping that the parent writer adds
			// when it serializes the same item inside its list.
			Write((Player_Role.Player_Rank_Degree)value, writer);
			break;
		case 88:
			Write((Player_Role.Player_Resource_Productivity)value, writer);
			break;
		case 89:
			Write((BI_FactionBattle_Mes.BattlePublish)value, writer);
			break;
		case 90:
			Write((Battle_Unit.Skill)value, writer);
			break;
		case 91:
			Write((Player_Role.Building_Resource_Productivity)value, writer);
			break;
		}
	}
}
