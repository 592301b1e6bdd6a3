/*
 * Converts five rennotia record types to and from the protocol buffers wire format through static
 * Write and Read pairs on a protobuf-net TypeModel, one pair per type. Each Write rejects
 * subclasses, writes fields in ascending field-number order, skips null strings and ends by
 * appending stored extension data. Each Read walks field headers until the reader reports none
 * left. It creates the target object the first time it needs one, assigns known numbers to members
 * and hands unknown numbers to extension data. The methods share no state; all context lives in
 * the writer or reader passed in.
 */
using System;
public sealed partial class pocketMagic_config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes the four known members of DicInvestmentBuy as fields 1 to 4. value must not be null,
	/// because GetType is called on it before anything is written.
	/// </summary>
	private static void Write(rennotia.DicInvestmentBuy value, ProtoBuf.ProtoWriter writer)
	{
		// The exact-type test sends any subclass instance to ThrowUnexpectedSubtype, so for this
		// type only the four members below are ever written.
		if (value.GetType() != typeof(rennotia.DicInvestmentBuy)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicInvestmentBuy), value.GetType()); }
		int num = value.stage;
		// The header for field 1 with varint wire type is the tag (1 << 3) | 0 = 0x08, so a stage
		// of 3 goes out as the two bytes 0x08 0x03.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Int members are written even when zero, so the field is always present in the output. A
		// negative value takes ten bytes as a varint.
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		int num2 = value.needLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		// A null string produces no header at all, so field 3 is then absent from the stream. A
		// non-null string goes out as tag (3 << 3) | 2 = 0x1A, then its byte length, then its
		// bytes.
		string str = value.rewardInfo;
		if (str != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(str, writer);
		}
		int num3 = value.rewardDiamond;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		// Appends any unknown fields that an earlier Read stored on this object, so data this
		// method has no case for survives a read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// Fills value from the reader, or a new instance when value is null, and returns it. Fields
	/// absent from the stream keep whatever value already held, so passing an existing object
	/// merges the stream into it.
	/// </summary>
	private static rennotia.DicInvestmentBuy Read(rennotia.DicInvestmentBuy value, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns the next field number, or 0 once the message or its
		// length-limited section is used up, which ends the loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						// The instance is created only when the first field arrives. NoteObject
						// then registers it with the reader before any member is assigned.
						if (value == null)
						{
							rennotia.DicInvestmentBuy obj2 = new rennotia.DicInvestmentBuy();
							ProtoBuf.ProtoReader.NoteObject(obj2, reader);
							value = obj2;
						}
						// A repeated field 1 simply overwrites stage, so the last occurrence in
						// the stream wins.
						value.stage = reader.ReadInt32();
						continue;
					}
				case 2:
					{
						if (value == null)
						{
							rennotia.DicInvestmentBuy obj3 = new rennotia.DicInvestmentBuy();
							ProtoBuf.ProtoReader.NoteObject(obj3, reader);
							value = obj3;
						}
						value.needLevel = reader.ReadInt32();
						continue;
					}
				case 3:
					{
						if (value == null)
						{
							rennotia.DicInvestmentBuy obj4 = new rennotia.DicInvestmentBuy();
							ProtoBuf.ProtoReader.NoteObject(obj4, reader);
							value = obj4;
						}
						rennotia.DicInvestmentBuy obj5 = value;
						// The null check on the result means a null from ReadString leaves
						// rewardInfo as it was rather than clearing it.
						string text = reader.ReadString();
						if (text != null)
						{
							obj5.rewardInfo = text;
						}

						continue;
					}
				case 4:
					{
						if (value == null)
						{
							rennotia.DicInvestmentBuy obj6 = new rennotia.DicInvestmentBuy();
							ProtoBuf.ProtoReader.NoteObject(obj6, reader);
							value = obj6;
						}
						value.rewardDiamond = reader.ReadInt32();
						continue;
					}
			}
			// Reached only for field numbers with no case above, because every known case ends in
			// continue and skips this block.
			if (value == null)
			{
				rennotia.DicInvestmentBuy obj7 = new rennotia.DicInvestmentBuy();
				ProtoBuf.ProtoReader.NoteObject(obj7, reader);
				value = obj7;
			}
			// Keeps the unknown field's raw bytes in the object's extension data instead of
			// dropping them, which lets Write append them again later.
			reader.AppendExtensionData(value);
		}
		// An empty message yields no headers, so value would still be null here. Creating the
		// instance guarantees a non-null result even when value was null on entry and the stream
		// held nothing.
		if (value == null)
		{
			rennotia.DicInvestmentBuy obj8 = new rennotia.DicInvestmentBuy();
			ProtoBuf.ProtoReader.NoteObject(obj8, reader);
			value = obj8;
		}
		return value;
	}
	/// <summary>
	/// Writes the 25 members of DicItem as fields 1 to 25, mixing int, bool and string encodings.
	/// The numbers in these header calls must match the case labels in the Read below, or values
	/// land in the wrong members.
	/// </summary>
	private static void Write(rennotia.DicItem value, ProtoBuf.ProtoWriter writer)
	{
		// As with the other types, a subclass instance throws here before any byte is written.
		if (value.GetType() != typeof(rennotia.DicItem)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicItem), value.GetType()); }
		int num = value.itemId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		int num2 = value.typeId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		int num3 = value.rare;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		int num4 = value.itemIndex;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
		string str = value.icon;
		if (str != null)
		{
			// Field 5 is length-delimited: tag (5 << 3) | 2 = 42 (0x2A), then the byte length,
			// then the bytes. It is written only when icon is not null.
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(str, writer);
		}
		int num5 = value.desc;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
		bool flag = value.isShow;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		// Bools use the varint wire type like ints and go out as a single 0 or 1 byte after the
		// tag. For field 7 with isShow true that is 0x38 0x01.
		ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
		bool flag2 = value.isStack;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(flag2, writer);
		bool flag3 = value.isUse;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(flag3, writer);
		int num6 = value.targetId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
		int num7 = value.valueInfo;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
		int num8 = value.stackNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
		int num9 = value.needVip;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
		int num10 = value.needRank;
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
		int num11 = value.needLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
		string str2 = value.needItem;
		if (str2 != null)
		{
			// From field 16 on, the tag needs two varint bytes: (16 << 3) | 2 = 130 is written as
			// 0x82 0x01.
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(str2, writer);
		}
		int num12 = value.needGold;
		ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
		int num13 = value.needDiamond;
		ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num13, writer);
		int num14 = value.originalDiamond;
		ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num14, writer);
		int num15 = value.needFlag;
		ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num15, writer);
		int num16 = value.needHToken;
		ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num16, writer);
		int num17 = value.needLToken;
		ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num17, writer);
		string str3 = value.rewardItem;
		// rewardItem and getWay below follow the same rule as the other strings: null means the
		// field is left out entirely.
		if (str3 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(str3, writer);
		}
		string str4 = value.getWay;
		if (str4 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(str4, writer);
		}
		bool flag4 = value.isMixedPackage;
		ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
		// Field 25 as a varint: tag (25 << 3) | 0 = 200 is encoded as 0xC8 0x01, followed by the 0
		// or 1 byte.
		ProtoBuf.ProtoWriter.WriteBoolean(flag4, writer);
		// Extension data goes after all 25 known fields, so unknown fields kept from a read follow
		// them in the output.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// Mirrors the Write above, so each case number maps to the member written under that number. A
	/// number outside 1 to 25 falls through the switch to the extension-data path.
	/// </summary>
	private static rennotia.DicItem Read(rennotia.DicItem value, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (value == null)
						{
							rennotia.DicItem obj2 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj2, reader);
							value = obj2;
						}
						value.itemId = reader.ReadInt32();
						continue;
					}
				case 2:
					{
						if (value == null)
						{
							rennotia.DicItem obj3 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj3, reader);
							value = obj3;
						}
						value.typeId = reader.ReadInt32();
						continue;
					}
				case 3:
					{
						if (value == null)
						{
							rennotia.DicItem obj4 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj4, reader);
							value = obj4;
						}
						value.rare = reader.ReadInt32();
						continue;
					}
				case 4:
					{
						if (value == null)
						{
							rennotia.DicItem obj5 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj5, reader);
							value = obj5;
						}
						value.itemIndex = reader.ReadInt32();
						continue;
					}
				case 5:
					{
						if (value == null)
						{
							rennotia.DicItem obj6 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj6, reader);
							value = obj6;
						}
						// The local alias and null check keep an existing icon when ReadString
						// yields null.
						rennotia.DicItem obj7 = value;
						string text = reader.ReadString();
						if (text != null)
						{
							obj7.icon = text;
						}

						continue;
					}
				case 6:
					{
						if (value == null)
						{
							rennotia.DicItem obj8 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj8, reader);
							value = obj8;
						}
						value.desc = reader.ReadInt32();
						continue;
					}
				case 7:
					{
						if (value == null)
						{
							rennotia.DicItem obj9 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj9, reader);
							value = obj9;
						}
						// ReadBoolean decodes the single varint that WriteBoolean produced for
						// field 7.
						value.isShow = reader.ReadBoolean();
						continue;
					}
				case 8:
					{
						if (value == null)
						{
							rennotia.DicItem obj10 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj10, reader);
							value = obj10;
						}
						value.isStack = reader.ReadBoolean();
						continue;
					}
				case 9:
					{
						if (value == null)
						{
							rennotia.DicItem obj11 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj11, reader);
							value = obj11;
						}
						value.isUse = reader.ReadBoolean();
						continue;
					}
				case 10:
					{
						if (value == null)
						{
							rennotia.DicItem obj12 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj12, reader);
							value = obj12;
						}
						value.targetId = reader.ReadInt32();
						continue;
					}
				case 11:
					{
						if (value == null)
						{
							rennotia.DicItem obj13 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj13, reader);
							value = obj13;
						}
						value.valueInfo = reader.ReadInt32();
						continue;
					}
				case 12:
					{
						if (value == null)
						{
							rennotia.DicItem obj14 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj14, reader);
							value = obj14;
						}
						value.stackNum = reader.ReadInt32();
						continue;
					}
				case 13:
					{
						if (value == null)
						{
							rennotia.DicItem obj15 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj15, reader);
							value = obj15;
						}
						value.needVip = reader.ReadInt32();
						continue;
					}
				case 14:
					{
						if (value == null)
						{
							rennotia.DicItem obj16 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj16, reader);
							value = obj16;
						}
						value.needRank = reader.ReadInt32();
						continue;
					}
				case 15:
					{
						if (value == null)
						{
							rennotia.DicItem obj17 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj17, reader);
							value = obj17;
						}
						value.needLevel = reader.ReadInt32();
						continue;
					}
				case 16:
					{
						if (value == null)
						{
							rennotia.DicItem obj18 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj18, reader);
							value = obj18;
						}
						// Same null guard as for icon: a null string result never replaces
						// needItem.
						rennotia.DicItem obj19 = value;
						string text2 = reader.ReadString();
						if (text2 != null)
						{
							obj19.needItem = text2;
						}

						continue;
					}
				case 17:
					{
						if (value == null)
						{
							rennotia.DicItem obj20 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj20, reader);
							value = obj20;
						}
						value.needGold = reader.ReadInt32();
						continue;
					}
				case 18:
					{
						if (value == null)
						{
							rennotia.DicItem obj21 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj21, reader);
							value = obj21;
						}
						value.needDiamond = reader.ReadInt32();
						continue;
					}
				case 19:
					{
						if (value == null)
						{
							rennotia.DicItem obj22 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj22, reader);
							value = obj22;
						}
						value.originalDiamond = reader.ReadInt32();
						continue;
					}
				case 20:
					{
						if (value == null)
						{
							rennotia.DicItem obj23 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj23, reader);
							value = obj23;
						}
						value.needFlag = reader.ReadInt32();
						continue;
					}
				case 21:
					{
						if (value == null)
						{
							rennotia.DicItem obj24 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj24, reader);
							value = obj24;
						}
						value.needHToken = reader.ReadInt32();
						continue;
					}
				case 22:
					{
						if (value == null)
						{
							rennotia.DicItem obj25 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj25, reader);
							value = obj25;
						}
						value.needLToken = reader.ReadInt32();
						continue;
					}
				case 23:
					{
						if (value == null)
						{
							rennotia.DicItem obj26 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj26, reader);
							value = obj26;
						}
						rennotia.DicItem obj27 = value;
						string text3 = reader.ReadString();
						if (text3 != null)
						{
							obj27.rewardItem = text3;
						}

						continue;
					}
				case 24:
					{
						if (value == null)
						{
							rennotia.DicItem obj28 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj28, reader);
							value = obj28;
						}
						rennotia.DicItem obj29 = value;
						string text4 = reader.ReadString();
						if (text4 != null)
						{
							obj29.getWay = text4;
						}

						continue;
					}
				case 25:
					{
						if (value == null)
						{
							rennotia.DicItem obj30 = new rennotia.DicItem();
							ProtoBuf.ProtoReader.NoteObject(obj30, reader);
							value = obj30;
						}
						// A stream without field 25 leaves isMixedPackage at whatever the instance
						// already held.
						value.isMixedPackage = reader.ReadBoolean();
						continue;
					}
			}
			// Unknown field numbers on a DicItem still force the instance into existence, so the
			// extension data has an object to attach to.
			if (value == null)
			{
				rennotia.DicItem obj31 = new rennotia.DicItem();
				ProtoBuf.ProtoReader.NoteObject(obj31, reader);
				value = obj31;
			}
			reader.AppendExtensionData(value);
		}
		// Without this block, an empty stream and a null argument would return null. The fresh
		// instance replaces that null.
		if (value == null)
		{
			rennotia.DicItem obj32 = new rennotia.DicItem();
			ProtoBuf.ProtoReader.NoteObject(obj32, reader);
			value = obj32;
		}
		return value;
	}
	/// <summary>
	/// DicItemFallGrop has no known fields. After the exact-type test, the only output is its
	/// extension data, so the output is empty unless extension data is stored on the object.
	/// </summary>
	private static void Write(rennotia.DicItemFallGrop value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.DicItemFallGrop)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicItemFallGrop), value.GetType()); }
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// There is no switch here, so every field header is treated as unknown and kept as extension
	/// data. A round trip through Read and Write therefore carries the bytes over without
	/// interpreting them.
	/// </summary>
	private static rennotia.DicItemFallGrop Read(rennotia.DicItemFallGrop value, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created on the first header so the extension data has a target
			// object.
			if (value == null)
			{
				rennotia.DicItemFallGrop obj2 = new rennotia.DicItemFallGrop();
				ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				value = obj2;
			}
			reader.AppendExtensionData(value);
		}
		// An empty stream with a null argument yields a fresh, empty DicItemFallGrop rather than
		// null.
		if (value == null)
		{
			rennotia.DicItemFallGrop obj3 = new rennotia.DicItemFallGrop();
			ProtoBuf.ProtoReader.NoteObject(obj3, reader);
			value = obj3;
		}
		return value;
	}
	/// <summary>
	/// Writes the five int members as varint fields 1 to 5. None of them can be skipped, so every
	/// output carries all five.
	/// </summary>
	private static void Write(rennotia.DicItemFallGroupInfo value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.DicItemFallGroupInfo)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicItemFallGroupInfo), value.GetType()); }
		int num = value.fallID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		int num2 = value.groupID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		int num3 = value.itemID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		int num4 = value.weight;
		// A weight of 300 is written as tag 0x20 followed by 0xAC 0x02, because 300 needs two
		// varint bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
		int num5 = value.fallNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// Decodes the five fields. A stream from the matching Write sets every member, while a shorter
	/// stream leaves the missing members as they were.
	/// </summary>
	private static rennotia.DicItemFallGroupInfo Read(rennotia.DicItemFallGroupInfo value, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (value == null)
						{
							rennotia.DicItemFallGroupInfo obj2 = new rennotia.DicItemFallGroupInfo();
							ProtoBuf.ProtoReader.NoteObject(obj2, reader);
							value = obj2;
						}
						// fallID, groupID, itemID, weight and fallNum are each read as one Int32,
						// matching the order and numbers used in Write.
						value.fallID = reader.ReadInt32();
						continue;
					}
				case 2:
					{
						if (value == null)
						{
							rennotia.DicItemFallGroupInfo obj3 = new rennotia.DicItemFallGroupInfo();
							ProtoBuf.ProtoReader.NoteObject(obj3, reader);
							value = obj3;
						}
						value.groupID = reader.ReadInt32();
						continue;
					}
				case 3:
					{
						if (value == null)
						{
							rennotia.DicItemFallGroupInfo obj4 = new rennotia.DicItemFallGroupInfo();
							ProtoBuf.ProtoReader.NoteObject(obj4, reader);
							value = obj4;
						}
						value.itemID = reader.ReadInt32();
						continue;
					}
				case 4:
					{
						if (value == null)
						{
							rennotia.DicItemFallGroupInfo obj5 = new rennotia.DicItemFallGroupInfo();
							ProtoBuf.ProtoReader.NoteObject(obj5, reader);
							value = obj5;
						}
						value.weight = reader.ReadInt32();
						continue;
					}
				case 5:
					{
						if (value == null)
						{
							rennotia.DicItemFallGroupInfo obj6 = new rennotia.DicItemFallGroupInfo();
							ProtoBuf.ProtoReader.NoteObject(obj6, reader);
							value = obj6;
						}
						value.fallNum = reader.ReadInt32();
						continue;
					}
			}
			// Any field number above 5 reaches here and is kept as extension data on the instance.
			if (value == null)
			{
				rennotia.DicItemFallGroupInfo obj7 = new rennotia.DicItemFallGroupInfo();
				ProtoBuf.ProtoReader.NoteObject(obj7, reader);
				value = obj7;
			}
			reader.AppendExtensionData(value);
		}
		// An empty stream with a null argument returns a new instance instead of null.
		if (value == null)
		{
			rennotia.DicItemFallGroupInfo obj8 = new rennotia.DicItemFallGroupInfo();
			ProtoBuf.ProtoReader.NoteObject(obj8, reader);
			value = obj8;
		}
		return value;
	}
	/// <summary>
	/// Writes the 14 members of DicItemMall as fields 1 to 14. Fields 4, 7, 12, 13 and 14 are
	/// strings and are left out when null; all the others are ints and are always written.
	/// </summary>
	private static void Write(rennotia.DicItemMall value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.DicItemMall)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicItemMall), value.GetType()); }
		int num = value.itemID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		int num2 = value.sheetID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		int num3 = value.rare;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		string str = value.itemIcon;
		if (str != null)
		{
			// itemIcon is written as tag (4 << 3) | 2 = 0x22, then its length and bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(str, writer);
		}
		int num4 = value.type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
		int num5 = value.effectValue;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
		string str2 = value.itemDesc;
		if (str2 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(str2, writer);
		}
		int num6 = value.effectTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
		int num7 = value.isShelves;
		// isShelves goes out through WriteInt32, not WriteBoolean, so whatever integer it holds is
		// kept, not only 0 and 1.
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
		int num8 = value.price;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
		int num9 = value.isEvent;
		// isEvent is likewise an int on the wire and is read back with ReadInt32 below.
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
		string str3 = value.eventPrice;
		if (str3 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(str3, writer);
		}
		// startTime and endTime are written as plain strings. No parsing or format check happens
		// in this method.
		string str4 = value.startTime;
		if (str4 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(str4, writer);
		}
		string str5 = value.endTime;
		if (str5 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(str5, writer);
		}
		// Unknown fields kept from an earlier read are appended after field 14.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// Decodes DicItemMall using the same field numbers as Write. String fields keep their old
	/// value when ReadString yields null, and int fields take the last occurrence in the stream.
	/// </summary>
	private static rennotia.DicItemMall Read(rennotia.DicItemMall value, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj2 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj2, reader);
							value = obj2;
						}
						value.itemID = reader.ReadInt32();
						continue;
					}
				case 2:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj3 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj3, reader);
							value = obj3;
						}
						value.sheetID = reader.ReadInt32();
						continue;
					}
				case 3:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj4 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj4, reader);
							value = obj4;
						}
						value.rare = reader.ReadInt32();
						continue;
					}
				case 4:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj5 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj5, reader);
							value = obj5;
						}
						// The alias obj6 is the same object as value; it exists only to receive
						// the non-null string.
						rennotia.DicItemMall obj6 = value;
						string text = reader.ReadString();
						if (text != null)
						{
							obj6.itemIcon = text;
						}

						continue;
					}
				case 5:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj7 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj7, reader);
							value = obj7;
						}
						value.type = reader.ReadInt32();
						continue;
					}
				case 6:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj8 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj8, reader);
							value = obj8;
						}
						value.effectValue = reader.ReadInt32();
						continue;
					}
				case 7:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj9 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj9, reader);
							value = obj9;
						}
						rennotia.DicItemMall obj10 = value;
						string text2 = reader.ReadString();
						if (text2 != null)
						{
							obj10.itemDesc = text2;
						}

						continue;
					}
				case 8:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj11 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj11, reader);
							value = obj11;
						}
						value.effectTime = reader.ReadInt32();
						continue;
					}
				case 9:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj12 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj12, reader);
							value = obj12;
						}
						// isShelves is read with ReadInt32 to match the int encoding chosen in
						// Write.
						value.isShelves = reader.ReadInt32();
						continue;
					}
				case 10:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj13 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj13, reader);
							value = obj13;
						}
						value.price = reader.ReadInt32();
						continue;
					}
				case 11:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj14 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj14, reader);
							value = obj14;
						}
						// isEvent is read as an Int32, so a value other than 0 or 1 written
						// earlier comes back unchanged.
						value.isEvent = reader.ReadInt32();
						continue;
					}
				case 12:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj15 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj15, reader);
							value = obj15;
						}
						rennotia.DicItemMall obj16 = value;
						// A null result leaves eventPrice as it was.
						string text3 = reader.ReadString();
						if (text3 != null)
						{
							obj16.eventPrice = text3;
						}

						continue;
					}
				case 13:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj17 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj17, reader);
							value = obj17;
						}
						rennotia.DicItemMall obj18 = value;
						string text4 = reader.ReadString();
						if (text4 != null)
						{
							obj18.startTime = text4;
						}

						continue;
					}
				case 14:
					{
						if (value == null)
						{
							rennotia.DicItemMall obj19 = new rennotia.DicItemMall();
							ProtoBuf.ProtoReader.NoteObject(obj19, reader);
							value = obj19;
						}
						rennotia.DicItemMall obj20 = value;
						// endTime follows the same null guard as startTime above.
						string text5 = reader.ReadString();
						if (text5 != null)
						{
							obj20.endTime = text5;
						}

						continue;
					}
			}
			// Field numbers above 14 land here and are stored as extension data.
			if (value == null)
			{
				rennotia.DicItemMall obj21 = new rennotia.DicItemMall();
				ProtoBuf.ProtoReader.NoteObject(obj21, reader);
				value = obj21;
			}
			reader.AppendExtensionData(value);
		}
		// An empty stream with a null argument yields a fresh DicItemMall, so callers never
		// receive null.
		if (value == null)
		{
			rennotia.DicItemMall obj22 = new rennotia.DicItemMall();
			ProtoBuf.ProtoReader.NoteObject(obj22, reader);
			value = obj22;
		}
		return value;
	}
}
