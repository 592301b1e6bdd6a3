/*
 * Serializes and deserializes faction-battle messages with protobuf-net's ProtoReader and
 * ProtoWriter, one Write and one Read overload per message type. Each Write checks the exact
 * runtime type, emits known fields with their numbers and wire types, then appends any stored
 * extension data. Each Read loops over field headers, creates the instance only when it first
 * needs one, and sends unknown field numbers to extension data so they survive a round trip.
 * Nested messages (BattleRecord, City_Info_Mes, BI_FactionBattle_Mes) are length-delimited
 * sub-items, handled by the overload for their type inside a StartSubItem/EndSubItem token pair.
 * The field numbers and wire types in a type's Write must match the cases in its Read.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MyModel_serializer_4 : TypeModel
{
	/// <summary>
	/// Merges fields into value when the caller passes one, or builds a new instance otherwise. A
	/// later occurrence of a scalar field overwrites an earlier one, while entries of the repeated
	/// field 10 are added to the existing list.
	/// </summary>
	private static FactionBattle_Board_Res Read(FactionBattle_Board_Res value, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends
		// the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The object is created only once a field actually arrives, and NoteObject registers
			// the new instance with the reader before any field is assigned to it.
			if (value == null)
			{
				value = new FactionBattle_Board_Res();
				ProtoReader.NoteObject(value, reader);
			}
			switch (field)
			{
				case 1:
					value.errorCode = reader.ReadInt32();
					break;
				case 2:
					value.ownCampId = reader.ReadInt32();
					break;
				case 3:
					value.enemyCampId = reader.ReadInt32();
					break;
				case 4:
					value.ownCampRecord = reader.ReadInt32();
					break;
				case 5:
					value.enemyCampRecord = reader.ReadInt32();
					break;
				case 6:
					value.remainSecond = reader.ReadInt32();
					break;
				case 7:
					value.winNumber = reader.ReadInt32();
					break;
				case 8:
					value.ownRankId = reader.ReadInt32();
					break;
				case 9:
					value.ownRecord = reader.ReadInt32();
					break;
				case 10:
				{
					// If battleRecordList already holds a list, the new records are appended to
					// it, so earlier entries are kept.
					List<FactionBattle_Board_Res.BattleRecord> records = value.battleRecordList ?? new List<FactionBattle_Board_Res.BattleRecord>();
					// The current field number is captured so that TryReadFieldHeader consumes
					// only the consecutive headers with that number. For example, three
					// back-to-back field-10 records are read in one do/while pass. A different
					// header is not consumed and is left for the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						// StartSubItem reads the length prefix and limits the reader to that
						// record, and EndSubItem checks the boundary and restores the outer limit.
						// Passing null makes Read create a fresh BattleRecord for each element.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						FactionBattle_Board_Res.BattleRecord record = Read((FactionBattle_Board_Res.BattleRecord)null, reader);
						ProtoReader.EndSubItem(token, reader);
						records.Add(record);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					// Unrecognized fields are kept as extension data rather than skipped, so the
					// Write path can re-emit them.
					reader.AppendExtensionData(value);
					break;
			}
		}
		// A message with no fields at all still returns a non-null instance holding default
		// values.
		if (value == null)
		{
			value = new FactionBattle_Board_Res();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Subclasses are rejected by the exact GetType comparison, because only the fields listed here
	/// would be written. Fields equal to 0 or an empty or null string are omitted, so on read those
	/// members keep whatever a new instance holds.
	/// </summary>
	private static void Write(FactionBattle_Board_Res.BattleRecord value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(FactionBattle_Board_Res.BattleRecord))
		{
			ThrowUnexpectedSubtype(typeof(FactionBattle_Board_Res.BattleRecord), value.GetType());
		}
		int roleId = value.roleId;
		if (roleId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roleId, writer);
		}
		string roleName = value.roleName;
		if (!string.IsNullOrEmpty(roleName))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(roleName, writer);
		}
		int roleRecord = value.roleRecord;
		if (roleRecord != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roleRecord, writer);
		}
		// Extension data goes after the known fields, so unknown fields captured on read reappear
		// on write.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static FactionBattle_Board_Res.BattleRecord Read(FactionBattle_Board_Res.BattleRecord value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new FactionBattle_Board_Res.BattleRecord();
				ProtoReader.NoteObject(value, reader);
			}
			switch (field)
			{
				case 1:
					value.roleId = reader.ReadInt32();
					break;
				case 2:
				{
					// A null result does not replace the current roleName.
					string roleName = reader.ReadString();
					if (roleName != null)
					{
						value.roleName = roleName;
					}
					break;
				}
				case 3:
					value.roleRecord = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		if (value == null)
		{
			value = new FactionBattle_Board_Res.BattleRecord();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(FactionBattle_City_List_Req value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(FactionBattle_City_List_Req))
		{
			ThrowUnexpectedSubtype(typeof(FactionBattle_City_List_Req), value.GetType());
		}
		// Unlike BattleRecord, cityId is written even when it is 0, so the field is always on the
		// wire.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value.cityId, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Same loop pattern as above, with a single known field (1) and everything else sent to
	/// extension data.
	/// </summary>
	private static FactionBattle_City_List_Req Read(FactionBattle_City_List_Req value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new FactionBattle_City_List_Req();
				ProtoReader.NoteObject(value, reader);
			}
			if (field == 1)
			{
				value.cityId = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new FactionBattle_City_List_Req();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(FactionBattle_City_List_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(FactionBattle_City_List_Res))
		{
			ThrowUnexpectedSubtype(typeof(FactionBattle_City_List_Res), value.GetType());
		}
		// errorCode is always written. The list is written as one field-2 entry per city
		// (repeated, not packed), and a null or empty list writes nothing for field 2.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value.errorCode, writer);
		List<City_Info_Mes> cities = value.cityList;
		if (cities != null)
		{
			foreach (City_Info_Mes city in cities)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem reserves the length prefix, and EndSubItem fills it in after the
				// City_Info_Mes overload has written the body.
				SubItemToken token = ProtoWriter.StartSubItem(city, writer);
				Write(city, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static FactionBattle_City_List_Res Read(FactionBattle_City_List_Res value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new FactionBattle_City_List_Res();
				ProtoReader.NoteObject(value, reader);
			}
			switch (field)
			{
				case 1:
					value.errorCode = reader.ReadInt32();
					break;
				case 2:
				{
					// As with battle records, cities are appended to an existing cityList, and
					// each element is read into a fresh object because null is passed.
					List<City_Info_Mes> cities = value.cityList ?? new List<City_Info_Mes>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						City_Info_Mes city = Read((City_Info_Mes)null, reader);
						ProtoReader.EndSubItem(token, reader);
						cities.Add(city);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		if (value == null)
		{
			value = new FactionBattle_City_List_Res();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// This message has no known fields, so only the type check and any stored extension data are
	/// written.
	/// </summary>
	private static void Write(FactionBattle_Clear_Cd_Req value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(FactionBattle_Clear_Cd_Req))
		{
			ThrowUnexpectedSubtype(typeof(FactionBattle_Clear_Cd_Req), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static FactionBattle_Clear_Cd_Req Read(FactionBattle_Clear_Cd_Req value, ProtoReader reader)
	{
		// Every header goes to extension data, since no field number is mapped to a member.
		while (reader.ReadFieldHeader() > 0)
		{
			if (value == null)
			{
				value = new FactionBattle_Clear_Cd_Req();
				ProtoReader.NoteObject(value, reader);
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			value = new FactionBattle_Clear_Cd_Req();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(FactionBattle_Clear_Cd_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(FactionBattle_Clear_Cd_Res))
		{
			ThrowUnexpectedSubtype(typeof(FactionBattle_Clear_Cd_Res), value.GetType());
		}
		// errorCode is written unconditionally, so the reader always sees field 1 even when it is
		// 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value.errorCode, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static FactionBattle_Clear_Cd_Res Read(FactionBattle_Clear_Cd_Res value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new FactionBattle_Clear_Cd_Res();
				ProtoReader.NoteObject(value, reader);
			}
			if (field == 1)
			{
				value.errorCode = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new FactionBattle_Clear_Cd_Res();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(FactionBattle_Collect_Get_Req value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(FactionBattle_Collect_Get_Req))
		{
			ThrowUnexpectedSubtype(typeof(FactionBattle_Collect_Get_Req), value.GetType());
		}
		// The boolean is written only when it is true. A false value is omitted, and the reader
		// then leaves isCollectAll at its initial value.
		bool isCollectAll = value.isCollectAll;
		if (isCollectAll)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isCollectAll, writer);
		}
		// cityID 0 is skipped, the same as an absent field.
		int cityID = value.cityID;
		if (cityID != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cityID, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static FactionBattle_Collect_Get_Req Read(FactionBattle_Collect_Get_Req value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new FactionBattle_Collect_Get_Req();
				ProtoReader.NoteObject(value, reader);
			}
			switch (field)
			{
				case 1:
					// Field 1 is decoded as a varint boolean, matching the Variant wire type used
					// on write.
					value.isCollectAll = reader.ReadBoolean();
					break;
				case 2:
					value.cityID = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		if (value == null)
		{
			value = new FactionBattle_Collect_Get_Req();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(FactionBattle_Collect_Get_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(FactionBattle_Collect_Get_Res))
		{
			ThrowUnexpectedSubtype(typeof(FactionBattle_Collect_Get_Res), value.GetType());
		}
		// The only known field is errorCode, and it is always written.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value.errorCode, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static FactionBattle_Collect_Get_Res Read(FactionBattle_Collect_Get_Res value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new FactionBattle_Collect_Get_Res();
				ProtoReader.NoteObject(value, reader);
			}
			if (field == 1)
			{
				value.errorCode = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new FactionBattle_Collect_Get_Res();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(FactionBattle_Collect_Query_Req value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(FactionBattle_Collect_Query_Req))
		{
			ThrowUnexpectedSubtype(typeof(FactionBattle_Collect_Query_Req), value.GetType());
		}
		// There are no known fields, so only extension data and the exact type check apply.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static FactionBattle_Collect_Query_Req Read(FactionBattle_Collect_Query_Req value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (value == null)
			{
				value = new FactionBattle_Collect_Query_Req();
				ProtoReader.NoteObject(value, reader);
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			value = new FactionBattle_Collect_Query_Req();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(FactionBattle_Collect_Query_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(FactionBattle_Collect_Query_Res))
		{
			ThrowUnexpectedSubtype(typeof(FactionBattle_Collect_Query_Res), value.GetType());
		}
		// Same layout as the city list response: errorCode as field 1, then each city as its own
		// length-delimited field-2 entry.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value.errorCode, writer);
		List<City_Info_Mes> cities = value.cityList;
		if (cities != null)
		{
			foreach (City_Info_Mes city in cities)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(city, writer);
				Write(city, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static FactionBattle_Collect_Query_Res Read(FactionBattle_Collect_Query_Res value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new FactionBattle_Collect_Query_Res();
				ProtoReader.NoteObject(value, reader);
			}
			switch (field)
			{
				case 1:
					value.errorCode = reader.ReadInt32();
					break;
				case 2:
				{
					// Cities are appended to any existing list, with one StartSubItem/EndSubItem
					// pair per entry.
					List<City_Info_Mes> cities = value.cityList ?? new List<City_Info_Mes>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						City_Info_Mes city = Read((City_Info_Mes)null, reader);
						ProtoReader.EndSubItem(token, reader);
						cities.Add(city);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		if (value == null)
		{
			value = new FactionBattle_Collect_Query_Res();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(FactionBattle_Contend_Exit_Req value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(FactionBattle_Contend_Exit_Req))
		{
			ThrowUnexpectedSubtype(typeof(FactionBattle_Contend_Exit_Req), value.GetType());
		}
		// Only extension data is written, because the type has no mapped fields.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static FactionBattle_Contend_Exit_Req Read(FactionBattle_Contend_Exit_Req value, ProtoReader reader)
	{
		// Every incoming field is stored as extension data.
		while (reader.ReadFieldHeader() > 0)
		{
			if (value == null)
			{
				value = new FactionBattle_Contend_Exit_Req();
				ProtoReader.NoteObject(value, reader);
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			value = new FactionBattle_Contend_Exit_Req();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(FactionBattle_Contend_Exit_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(FactionBattle_Contend_Exit_Res))
		{
			ThrowUnexpectedSubtype(typeof(FactionBattle_Contend_Exit_Res), value.GetType());
		}
		// errorCode is always present, while battleRes (field 2) is written only when non-zero.
		// For example, errorCode 0 with battleRes 0 produces just the field-1 header and value.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value.errorCode, writer);
		int battleRes = value.battleRes;
		if (battleRes != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(battleRes, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static FactionBattle_Contend_Exit_Res Read(FactionBattle_Contend_Exit_Res value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new FactionBattle_Contend_Exit_Res();
				ProtoReader.NoteObject(value, reader);
			}
			switch (field)
			{
				case 1:
					value.errorCode = reader.ReadInt32();
					break;
				case 2:
					// A missing field 2 leaves battleRes unchanged, which pairs with the writer
					// skipping it when it is 0.
					value.battleRes = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		if (value == null)
		{
			value = new FactionBattle_Contend_Exit_Res();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	private static void Write(FactionBattle_Contend_Notify_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(FactionBattle_Contend_Notify_Res))
		{
			ThrowUnexpectedSubtype(typeof(FactionBattle_Contend_Notify_Res), value.GetType());
		}
		// errorCode is written unconditionally as field 1.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value.errorCode, writer);
		BI_FactionBattle_Mes battleInfo = value.battleInfo;
		// A null battleInfo omits field 2 entirely. Otherwise its body is written as a
		// length-delimited sub-item by the BI_FactionBattle_Mes overload.
		if (battleInfo != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(battleInfo, writer);
			Write(battleInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Extension data follows the nested message, so unknown fields come after all known ones.
		ProtoWriter.AppendExtensionData(value, writer);
	}
}
