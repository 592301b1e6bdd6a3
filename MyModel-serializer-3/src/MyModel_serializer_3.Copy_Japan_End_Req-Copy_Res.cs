/*
 * Binary protobuf encoding and decoding for a set of request and response messages, written as
 * private static Read and Write overloads on a TypeModel subclass. Each Read loops over field
 * headers until the reader reports the end of the current message, creates its target object only
 * once there is data or the message ends, puts known field numbers into fields, and hands any
 * other field to the reader's extension-data store. Each Write first rejects subclasses, then
 * writes fields in ascending number order and finally appends any stored extension data, so
 * unknown fields survive a read-then-write round trip. Nested messages and list elements are
 * framed with StartSubItem and EndSubItem tokens around a call to the overload for the nested
 * type, which C# picks from the argument's static type.
 */
using System;
public sealed partial class MyModel_serializer_3 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// The caller may pass an existing instance to fill or null; with null, an object is created
	/// only when the first field header arrives, or after the loop if the message has no fields, so
	/// the result is never null.
	/// </summary>
	private static rennotia.Copy_Japan_End_Req Read(rennotia.Copy_Japan_End_Req instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader yields zero at the end of the current message or sub-item, which ends
		// the loop; inside a sub-item that limit comes from the StartSubItem call that framed it.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new rennotia.Copy_Japan_End_Req();
				// NoteObject registers the new object with the reader as soon as it exists, before
				// any of its fields are read.
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				// Each known case ends in continue, so only field numbers with no case reach
				// AppendExtensionData below.
				case 1:
					instance.battleId = source.ReadInt32();
					continue;
				case 2:
					instance.battleRes = source.ReadInt32();
					continue;
				case 3:
					{
						var damageList = instance.damageList;
						if (damageList == null) damageList = new System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes>();
						// The current field number is kept so the do-while takes every
						// back-to-back field-3 entry in one pass; TryReadFieldHeader only consumes
						// the next header if it carries that number. Example: entries 3, 3, 3, 4
						// give three list items here, and the outer loop then handles field 4.
						int lastFieldNumber = source.FieldNumber;
						do
						{
							// StartSubItem reads the length prefix and limits the reader to that
							// element; passing default to Read means each element is a new object,
							// and EndSubItem restores the enclosing message's bounds.
							var token = ProtoBuf.ProtoReader.StartSubItem(source);
							var newItem = Read(default(rennotia.Battle_Unit_Start_Mes), source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							damageList.Add(newItem);
						}
						while (source.TryReadFieldHeader(lastFieldNumber));
						continue;
					}
				case 4:
					instance.killMiliNum = source.ReadInt32();
					continue;
				case 5:
					instance.killCnoNum = source.ReadInt32();
					continue;
				case 6:
					instance.killTankNum = source.ReadInt32();
					continue;
			}
			// Unmatched fields are kept as extension data on the instance rather than being
			// dropped, so the matching Write can emit them again.
			source.AppendExtensionData(instance);
		}
		// An empty message, with no field headers at all, still produces a fresh object here with
		// all fields at their initial values.
		if (instance == null)
		{
			instance = new rennotia.Copy_Japan_End_Req();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Only the exact declared type is accepted; a subclass instance makes ThrowUnexpectedSubtype
	/// throw before any bytes are written.
	/// </summary>
	private static void Write(rennotia.Copy_Japan_End_Res instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Copy_Japan_End_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Copy_Japan_End_Res), instance.GetType());
		// errorCode is written on every call, even when it is zero, so the reader always receives
		// field 1 for this message.
		int errorCode = instance.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		// The field is named resouce and is used as it stands; a null value writes nothing for
		// field 2.
		rennotia.Resource_Mes resource = instance.resouce;
		if (resource != null)
		{
			// WireType.String marks a length-delimited field, which is how a nested message is
			// framed; the token ties the length to the bytes written between StartSubItem and
			// EndSubItem.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(resource, dest);
			Write(resource, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		System.Collections.Generic.List<rennotia.Item> items = instance.item;
		if (items != null)
		{
			// Each element becomes its own field-3 entry with its own header and length, so a null
			// list and an empty list both write nothing.
			foreach (rennotia.Item item in items)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Extension data collected by an earlier Read is written after all known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 is a plain int32; field 2 is one nested message; field 3 repeats, one Item per
	/// entry.
	/// </summary>
	private static rennotia.Copy_Japan_End_Res Read(rennotia.Copy_Japan_End_Res instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new rennotia.Copy_Japan_End_Res();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.errorCode = source.ReadInt32();
					continue;
				case 2:
					{
						rennotia.Copy_Japan_End_Res target = instance;
						// The current resouce value is passed into Read so it can be filled in
						// rather than replaced, and the field is only assigned when Read returns a
						// non-null object.
						rennotia.Resource_Mes existing = instance.resouce;
						var token = ProtoBuf.ProtoReader.StartSubItem(source);
						rennotia.Resource_Mes resource = Read(existing, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (resource != null)
						{
							target.resouce = resource;
						}
						continue;
					}
				case 3:
					{
						var items = instance.item;
						if (items == null) items = new System.Collections.Generic.List<rennotia.Item>();
						// Same grouping as for field 3 above: consecutive Item entries are read in
						// one do-while, each into a new object.
						int lastFieldNumber = source.FieldNumber;
						do
						{
							var token = ProtoBuf.ProtoReader.StartSubItem(source);
							var newItem = Read(default(rennotia.Item), source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							items.Add(newItem);
						}
						while (source.TryReadFieldHeader(lastFieldNumber));
						continue;
					}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new rennotia.Copy_Japan_End_Res();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// This message has no known fields, so the only output is whatever extension data the instance
	/// carries.
	/// </summary>
	private static void Write(rennotia.Copy_Japan_Info_Req instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Copy_Japan_Info_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Copy_Japan_Info_Req), instance.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static rennotia.Copy_Japan_Info_Req Read(rennotia.Copy_Japan_Info_Req instance, ProtoBuf.ProtoReader source)
	{
		// With no switch, every field header counts as unknown and is stored as extension data,
		// which keeps all incoming fields for a later Write.
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				instance = new rennotia.Copy_Japan_Info_Req();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new rennotia.Copy_Japan_Info_Req();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// All seven fields are written without default checks, so zero and false values still appear
	/// in the output.
	/// </summary>
	private static void Write(rennotia.Copy_Japan_Info_Res instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Copy_Japan_Info_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Copy_Japan_Info_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		int nowBattleId = instance.nowBattleId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(nowBattleId, dest);
		// The boolean travels as a varint, written by WriteBoolean.
		bool isFailure = instance.isFailure;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(isFailure, dest);
		// Fields 4 to 7 are 64-bit; the Read overload below uses ReadInt64 for them, so the two
		// sides agree on width.
		long killMiliNum = instance.killMiliNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(killMiliNum, dest);
		long killCnoNum = instance.killCnoNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(killCnoNum, dest);
		long killTankNum = instance.killTankNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(killTankNum, dest);
		long rankingNum = instance.rankingNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(rankingNum, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field numbers and read methods mirror the Write above: int32 for 1 and 2, boolean for 3,
	/// int64 for 4 to 7.
	/// </summary>
	private static rennotia.Copy_Japan_Info_Res Read(rennotia.Copy_Japan_Info_Res instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new rennotia.Copy_Japan_Info_Res();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.errorCode = source.ReadInt32();
					continue;
				case 2:
					instance.nowBattleId = source.ReadInt32();
					continue;
				case 3:
					instance.isFailure = source.ReadBoolean();
					continue;
				case 4:
					instance.killMiliNum = source.ReadInt64();
					continue;
				case 5:
					instance.killCnoNum = source.ReadInt64();
					continue;
				case 6:
					instance.killTankNum = source.ReadInt64();
					continue;
				case 7:
					instance.rankingNum = source.ReadInt64();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new rennotia.Copy_Japan_Info_Res();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// battleID is always written, while mineCastPower is skipped when zero and the list is written
	/// one element per field-3 entry.
	/// </summary>
	private static void Write(rennotia.Copy_Japan_Start_Req instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Copy_Japan_Start_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Copy_Japan_Start_Req), instance.GetType());
		int battleId = instance.battleID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(battleId, dest);
		int mineCastPower = instance.mineCastPower;
		// A zero mineCastPower produces no field 2, so after a read the field keeps whatever value
		// a newly built object has. Example: 0 writes nothing, 5 writes header 2 followed by
		// varint 5.
		if (mineCastPower != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(mineCastPower, dest);
		}
		System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes> battleUnitList = instance.battleUnitList;
		if (battleUnitList != null)
		{
			foreach (rennotia.Battle_Unit_Start_Mes unit in battleUnitList)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(unit, dest);
				Write(unit, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 3 entries are appended to a list one nested message at a time, in the same
	/// consecutive-entry loop used by the other repeated fields.
	/// </summary>
	private static rennotia.Copy_Japan_Start_Req Read(rennotia.Copy_Japan_Start_Req instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new rennotia.Copy_Japan_Start_Req();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.battleID = source.ReadInt32();
					continue;
				case 2:
					instance.mineCastPower = source.ReadInt32();
					continue;
				case 3:
					{
						var battleUnitList = instance.battleUnitList;
						if (battleUnitList == null) battleUnitList = new System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes>();
						// The captured field number lets TryReadFieldHeader stop at the first
						// header that is not 3, leaving that header for the outer switch.
						int lastFieldNumber = source.FieldNumber;
						do
						{
							var token = ProtoBuf.ProtoReader.StartSubItem(source);
							var newItem = Read(default(rennotia.Battle_Unit_Start_Mes), source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							battleUnitList.Add(newItem);
						}
						while (source.TryReadFieldHeader(lastFieldNumber));
						continue;
					}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new rennotia.Copy_Japan_Start_Req();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The only known field is errorCode, written on every call as field 1.
	/// </summary>
	private static void Write(rennotia.Copy_Japan_Start_Res instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Copy_Japan_Start_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Copy_Japan_Start_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// A message with no fields, or only unknown ones, returns an object whose errorCode keeps its
	/// initial value.
	/// </summary>
	private static rennotia.Copy_Japan_Start_Res Read(rennotia.Copy_Japan_Start_Res instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new rennotia.Copy_Japan_Start_Res();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.errorCode = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new rennotia.Copy_Japan_Start_Res();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Both role and battle identifiers are written on every call, as fields 1 and 2 in that order.
	/// </summary>
	private static void Write(rennotia.Copy_List_Req instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Copy_List_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Copy_List_Req), instance.GetType());
		int roleId = instance.roleID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(roleId, dest);
		int battleId = instance.battleID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(battleId, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fields arriving in any order are handled, because each header is matched by number in the
	/// switch.
	/// </summary>
	private static rennotia.Copy_List_Req Read(rennotia.Copy_List_Req instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new rennotia.Copy_List_Req();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.roleID = source.ReadInt32();
					continue;
				case 2:
					instance.battleID = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new rennotia.Copy_List_Req();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// copyID and isPassed are always written; every later field is skipped when it holds its
	/// default, so a typical message carries only the fields that were set.
	/// </summary>
	private static void Write(rennotia.Copy_Res instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Copy_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Copy_Res), instance.GetType());
		int copyId = instance.copyID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(copyId, dest);
		bool isPassed = instance.isPassed;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(isPassed, dest);
		int preCopyId = instance.preCopyID;
		// The int fields from here on use the same rule: zero is left out, and any other value
		// gets a varint header and payload.
		if (preCopyId != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(preCopyId, dest);
		}
		int copyName = instance.copyName;
		if (copyName != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(copyName, dest);
		}
		int copyDes = instance.copyDes;
		if (copyDes != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(copyDes, dest);
		}
		string copyThumbPic = instance.copyThumbPic;
		// Both a null and an empty string are skipped, so field 6 appears only for text with at
		// least one character.
		if (copyThumbPic != null && copyThumbPic != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(copyThumbPic, dest);
		}
		string mapScence = instance.mapScence;
		if (mapScence != null && mapScence != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(mapScence, dest);
		}
		int limitTime = instance.limitTime;
		if (limitTime != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(limitTime, dest);
		}
		int startAI = instance.startAI;
		if (startAI != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(startAI, dest);
		}
		int changeAI = instance.changeAI;
		if (changeAI != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(changeAI, dest);
		}
		int changeAITime = instance.changeAITime;
		if (changeAITime != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(changeAITime, dest);
		}
		int limitMaxTimes = instance.limitMaxTimes;
		if (limitMaxTimes != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(limitMaxTimes, dest);
		}
		int enterCostGold = instance.enterCostGold;
		if (enterCostGold != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(enterCostGold, dest);
		}
		int rewardGold = instance.rewardGold;
		if (rewardGold != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardGold, dest);
		}
		int rewardIron = instance.rewardIron;
		if (rewardIron != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardIron, dest);
		}
		int rewardStone = instance.rewardStone;
		if (rewardStone != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardStone, dest);
		}
		int rewardOil = instance.rewardOil;
		if (rewardOil != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardOil, dest);
		}
		int rewardHonor = instance.rewardHonor;
		if (rewardHonor != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardHonor, dest);
		}
		// Floats travel as Fixed32, four bytes each; because -0.0f == 0.0f in C#, negative zero is
		// skipped as well, while NaN compares unequal and is written.
		float rewardModulus = instance.rewardModulus;
		if (rewardModulus != 0.0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(rewardModulus, dest);
		}
		float difficultyModulus = instance.difficultyModulus;
		if (difficultyModulus != 0.0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(difficultyModulus, dest);
		}
		// Fields 21 to 24 follow the same null-or-empty rule as the other strings before them.
		string copyNPCInfo = instance.copyNPCInfo;
		if (copyNPCInfo != null && copyNPCInfo != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(copyNPCInfo, dest);
		}
		string trenchNPCInfo = instance.trenchNPCInfo;
		if (trenchNPCInfo != null && trenchNPCInfo != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(trenchNPCInfo, dest);
		}
		string blockHouseNPCInfo = instance.blockHouseNPCInfo;
		if (blockHouseNPCInfo != null && blockHouseNPCInfo != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(blockHouseNPCInfo, dest);
		}
		string availableTactics = instance.availableTactics;
		if (availableTactics != null && availableTactics != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(availableTactics, dest);
		}
		int passNum = instance.passNum;
		if (passNum != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(passNum, dest);
		}
		// partsInfo is a nested message framed as a length-delimited field 26 and written by the
		// Parts_Info overload; null writes nothing.
		rennotia.Parts_Info partsInfo = instance.partsInfo;
		if (partsInfo != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(partsInfo, dest);
			Write(partsInfo, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// maxStar is the highest-numbered known field, so it is written last before the extension
		// data.
		int maxStar = instance.maxStar;
		if (maxStar != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(maxStar, dest);
		}
		// Unknown fields from an earlier read come after field 27 in the output.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
