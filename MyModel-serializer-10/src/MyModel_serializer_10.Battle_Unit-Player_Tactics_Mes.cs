/*
 * Encodes and decodes Battle_Unit and Player_Tactics_Mes in the protobuf wire format, as paired
 * Write/Read methods in a TypeModel partial class. Each Write emits members in ascending
 * field-number order, skips any member that holds its default value, and ends by re-emitting
 * extension data kept from an earlier read. Each Read loops over field headers until the reader
 * reports the end of the current message, creates the target object only when it first needs one,
 * and then dispatches on the field number. Nested messages are framed by StartSubItem/EndSubItem
 * tokens around a call to the matching Write or Read overload, so those calls must stay paired and
 * in that order. Unknown field numbers are kept: Read stores them as extension data and Write
 * appends them back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MyModel_serializer_10 : TypeModel
{
	/// <summary>
	/// Writes each non-default member of one Battle_Unit as fields 1 through 44 of the current
	/// message. A value of 0, 0f, false, null or "" produces no bytes, so after a round trip such a
	/// member keeps whatever value the reading object started with.
	/// </summary>
	private static void Write(Battle_Unit instance, ProtoWriter dest)
	{
		// Only the exact Battle_Unit type is accepted. A derived instance throws here, before any
		// byte is written, because this field layout has no place for subtype data.
		bool flag = instance.GetType() != typeof(Battle_Unit);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Battle_Unit), instance.GetType());
		}
		// Each int member is written as a varint after a header of (field << 3) | 0. For
		// battleUnitID = 5 that is the two bytes 0x08 0x05. A negative value is sign-extended to
		// 64 bits, so -1 takes ten bytes after its header.
		int num = instance.battleUnitID;
		bool flag2 = num != 0;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = instance.unitLevel;
		bool flag3 = num2 != 0;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = instance.storageNum;
		bool flag4 = num3 != 0;
		if (flag4)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = instance.campID;
		bool flag5 = num4 != 0;
		if (flag5)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		int num5 = instance.type;
		bool flag6 = num5 != 0;
		if (flag6)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		int num6 = instance.subType;
		bool flag7 = num6 != 0;
		if (flag7)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num6, dest);
		}
		int num7 = instance.cannonType;
		bool flag8 = num7 != 0;
		if (flag8)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num7, dest);
		}
		int num8 = instance.modelAmount;
		bool flag9 = num8 != 0;
		if (flag9)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num8, dest);
		}
		int num9 = instance.effectID;
		bool flag10 = num9 != 0;
		if (flag10)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num9, dest);
		}
		int num10 = instance.nameInCh;
		bool flag11 = num10 != 0;
		if (flag11)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num10, dest);
		}
		int num11 = instance.nameInEn;
		bool flag12 = num11 != 0;
		if (flag12)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num11, dest);
		}
		// Strings are length-prefixed (wire type 2). Field 12 has header (12 << 3) | 2 = 98
		// (0x62), so "ab" becomes 0x62 0x02 'a' 'b'. Null and the empty string are treated alike
		// and skipped.
		string text = instance.model;
		bool flag13 = text != null && text != "";
		if (flag13)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		string text2 = instance.icon;
		bool flag14 = text2 != null && text2 != "";
		if (flag14)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		int num12 = instance.health;
		bool flag15 = num12 != 0;
		if (flag15)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num12, dest);
		}
		int num13 = instance.attackDamage;
		bool flag16 = num13 != 0;
		if (flag16)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num13, dest);
		}
		int num14 = instance.frontArmor;
		bool flag17 = num14 != 0;
		if (flag17)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num14, dest);
		}
		int num15 = instance.sideArmor;
		bool flag18 = num15 != 0;
		if (flag18)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num15, dest);
		}
		// Floats use Fixed32: four little-endian bytes after the header. From field 16 on, a
		// header needs two varint bytes; field 18 gives (18 << 3) | 5 = 149, written 0x95 0x01.
		// The test is float equality, so -0f compares equal to 0f and is skipped, while NaN is not
		// equal to 0f and is written.
		float num16 = instance.attackFrequency;
		bool flag19 = num16 != 0f;
		if (flag19)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num16, dest);
		}
		float num17 = instance.attackRange;
		bool flag20 = num17 != 0f;
		if (flag20)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num17, dest);
		}
		float num18 = instance.disAttackRange;
		bool flag21 = num18 != 0f;
		if (flag21)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num18, dest);
		}
		float num19 = instance.sightRange;
		bool flag22 = num19 != 0f;
		if (flag22)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num19, dest);
		}
		float num20 = instance.speedOnGrass;
		bool flag23 = num20 != 0f;
		if (flag23)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num20, dest);
		}
		float num21 = instance.speedOnHill;
		bool flag24 = num21 != 0f;
		if (flag24)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num21, dest);
		}
		float num22 = instance.speedOnSand;
		bool flag25 = num22 != 0f;
		if (flag25)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num22, dest);
		}
		float num23 = instance.speedOnSnow;
		bool flag26 = num23 != 0f;
		if (flag26)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num23, dest);
		}
		float num24 = instance.speedOnRoad;
		bool flag27 = num24 != 0f;
		if (flag27)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num24, dest);
		}
		float num25 = instance.rotationSpeed;
		bool flag28 = num25 != 0f;
		if (flag28)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num25, dest);
		}
		float num26 = instance.accurateRate;
		bool flag29 = num26 != 0f;
		if (flag29)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num26, dest);
		}
		float num27 = instance.dodgeRate;
		bool flag30 = num27 != 0f;
		if (flag30)
		{
			ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num27, dest);
		}
		float num28 = instance.critRate;
		bool flag31 = num28 != 0f;
		if (flag31)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num28, dest);
		}
		float num29 = instance.innerRange;
		bool flag32 = num29 != 0f;
		if (flag32)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num29, dest);
		}
		float num30 = instance.innerDamageRate;
		bool flag33 = num30 != 0f;
		if (flag33)
		{
			ProtoWriter.WriteFieldHeader(32, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num30, dest);
		}
		float num31 = instance.outerRange;
		bool flag34 = num31 != 0f;
		if (flag34)
		{
			ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num31, dest);
		}
		float num32 = instance.outerDamageRate;
		bool flag35 = num32 != 0f;
		if (flag35)
		{
			ProtoWriter.WriteFieldHeader(34, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num32, dest);
		}
		// Fields 35 to 37 are strings placed between float and int fields. The order of these
		// blocks, not the order in which members are declared, decides the byte layout.
		string text3 = instance.speedForView;
		bool flag36 = text3 != null && text3 != "";
		if (flag36)
		{
			ProtoWriter.WriteFieldHeader(35, WireType.String, dest);
			ProtoWriter.WriteString(text3, dest);
		}
		string text4 = instance.enginePowerForView;
		bool flag37 = text4 != null && text4 != "";
		if (flag37)
		{
			ProtoWriter.WriteFieldHeader(36, WireType.String, dest);
			ProtoWriter.WriteString(text4, dest);
		}
		string text5 = instance.weightForView;
		bool flag38 = text5 != null && text5 != "";
		if (flag38)
		{
			ProtoWriter.WriteFieldHeader(37, WireType.String, dest);
			ProtoWriter.WriteString(text5, dest);
		}
		int num33 = instance.rewardPower;
		bool flag39 = num33 != 0;
		if (flag39)
		{
			ProtoWriter.WriteFieldHeader(38, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num33, dest);
		}
		string text6 = instance.deathParticle;
		bool flag40 = text6 != null && text6 != "";
		if (flag40)
		{
			ProtoWriter.WriteFieldHeader(39, WireType.String, dest);
			ProtoWriter.WriteString(text6, dest);
		}
		string text7 = instance.deathAction;
		bool flag41 = text7 != null && text7 != "";
		if (flag41)
		{
			ProtoWriter.WriteFieldHeader(40, WireType.String, dest);
			ProtoWriter.WriteString(text7, dest);
		}
		int num34 = instance.classLevel;
		bool flag42 = num34 != 0;
		if (flag42)
		{
			ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num34, dest);
		}
		int num35 = instance.starLevel;
		bool flag43 = num35 != 0;
		if (flag43)
		{
			ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num35, dest);
		}
		// isSpecial is written only when true: header 43 << 3 = 344 (0xD8 0x02), then the byte 1.
		// A false value leaves the field out entirely.
		bool flag44 = instance.isSpecial;
		bool flag45 = flag44;
		if (flag45)
		{
			ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag44, dest);
		}
		// Each skill becomes its own field-44 entry rather than one packed block. Each entry is
		// header (44 << 3) | 2 = 354 (0xE2 0x02) followed by a length-prefixed sub-message. A null
		// list and an empty list both emit nothing.
		List<Battle_Unit.Skill> skill = instance.skill;
		bool flag46 = skill != null;
		if (flag46)
		{
			List<Battle_Unit.Skill> list = skill;
			using (List<Battle_Unit.Skill>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Battle_Unit.Skill subItem = enumerator.Current;
					ProtoWriter.WriteFieldHeader(44, WireType.String, dest);
					// StartSubItem and EndSubItem bracket the nested Skill write so the writer can
					// produce the sub-message's length prefix. The token returned here must go to
					// the matching EndSubItem before the next skill's header is written.
					SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
					MyModel_serializer_10.Write(subItem, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// Extension data collected by Read's default branch is written last, after every known
		// field, so unknown fields survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads fields into instance, which may be null. In that case a new Battle_Unit is created
	/// when the first field arrives, or after the loop if none arrives. Passing an existing object
	/// merges into it: fields absent from the stream keep their current values.
	/// </summary>
	private static Battle_Unit Read(Battle_Unit instance, ProtoReader source)
	{
		for (;;)
		{
			// ReadFieldHeader returns the next field number, or 0 or less at the end of the
			// message or of the enclosing sub-item, which ends the loop.
			int num = source.ReadFieldHeader();
			bool flag = num <= 0;
			if (flag)
			{
				break;
			}
			int num2 = num;
			switch (num2)
			{
			case 1:
			{
				// Every case repeats the lazy creation so the object exists before its first
				// member is set. NoteObject registers the new object with the reader right after
				// construction, before any member or nested content is read.
				bool flag2 = instance == null;
				if (flag2)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.battleUnitID = source.ReadInt32();
				break;
			}
			case 2:
			{
				bool flag3 = instance == null;
				if (flag3)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.unitLevel = source.ReadInt32();
				break;
			}
			case 3:
			{
				bool flag4 = instance == null;
				if (flag4)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.storageNum = source.ReadInt32();
				break;
			}
			case 4:
			{
				bool flag5 = instance == null;
				if (flag5)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.campID = source.ReadInt32();
				break;
			}
			case 5:
			{
				bool flag6 = instance == null;
				if (flag6)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.type = source.ReadInt32();
				break;
			}
			case 6:
			{
				bool flag7 = instance == null;
				if (flag7)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.subType = source.ReadInt32();
				break;
			}
			case 7:
			{
				bool flag8 = instance == null;
				if (flag8)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.cannonType = source.ReadInt32();
				break;
			}
			case 8:
			{
				bool flag9 = instance == null;
				if (flag9)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.modelAmount = source.ReadInt32();
				break;
			}
			case 9:
			{
				bool flag10 = instance == null;
				if (flag10)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.effectID = source.ReadInt32();
				break;
			}
			case 10:
			{
				bool flag11 = instance == null;
				if (flag11)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.nameInCh = source.ReadInt32();
				break;
			}
			case 11:
			{
				bool flag12 = instance == null;
				if (flag12)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.nameInEn = source.ReadInt32();
				break;
			}
			case 12:
			{
				bool flag13 = instance == null;
				if (flag13)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				Battle_Unit target = instance;
				// The value from ReadString is assigned only when it is non-null, so a null leaves
				// the existing model text in place. An empty string on the wire, which this Write
				// never produces, would still be assigned.
				string text = source.ReadString();
				bool flag14 = text != null;
				if (flag14)
				{
					target.model = text;
				}
				break;
			}
			case 13:
			{
				bool flag15 = instance == null;
				if (flag15)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				Battle_Unit target2 = instance;
				string text2 = source.ReadString();
				bool flag16 = text2 != null;
				if (flag16)
				{
					target2.icon = text2;
				}
				break;
			}
			case 14:
			{
				bool flag17 = instance == null;
				if (flag17)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.health = source.ReadInt32();
				break;
			}
			case 15:
			{
				bool flag18 = instance == null;
				if (flag18)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.attackDamage = source.ReadInt32();
				break;
			}
			case 16:
			{
				bool flag19 = instance == null;
				if (flag19)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.frontArmor = source.ReadInt32();
				break;
			}
			case 17:
			{
				bool flag20 = instance == null;
				if (flag20)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.sideArmor = source.ReadInt32();
				break;
			}
			case 18:
			{
				bool flag21 = instance == null;
				if (flag21)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				// Fields 18 to 34 are read with ReadSingle to match the Fixed32 encoding that
				// Write uses for the float members.
				instance.attackFrequency = source.ReadSingle();
				break;
			}
			case 19:
			{
				bool flag22 = instance == null;
				if (flag22)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.attackRange = source.ReadSingle();
				break;
			}
			case 20:
			{
				bool flag23 = instance == null;
				if (flag23)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.disAttackRange = source.ReadSingle();
				break;
			}
			case 21:
			{
				bool flag24 = instance == null;
				if (flag24)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.sightRange = source.ReadSingle();
				break;
			}
			case 22:
			{
				bool flag25 = instance == null;
				if (flag25)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.speedOnGrass = source.ReadSingle();
				break;
			}
			case 23:
			{
				bool flag26 = instance == null;
				if (flag26)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.speedOnHill = source.ReadSingle();
				break;
			}
			case 24:
			{
				bool flag27 = instance == null;
				if (flag27)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.speedOnSand = source.ReadSingle();
				break;
			}
			case 25:
			{
				bool flag28 = instance == null;
				if (flag28)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.speedOnSnow = source.ReadSingle();
				break;
			}
			case 26:
			{
				bool flag29 = instance == null;
				if (flag29)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.speedOnRoad = source.ReadSingle();
				break;
			}
			case 27:
			{
				bool flag30 = instance == null;
				if (flag30)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.rotationSpeed = source.ReadSingle();
				break;
			}
			case 28:
			{
				bool flag31 = instance == null;
				if (flag31)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.accurateRate = source.ReadSingle();
				break;
			}
			case 29:
			{
				bool flag32 = instance == null;
				if (flag32)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.dodgeRate = source.ReadSingle();
				break;
			}
			case 30:
			{
				bool flag33 = instance == null;
				if (flag33)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.critRate = source.ReadSingle();
				break;
			}
			case 31:
			{
				bool flag34 = instance == null;
				if (flag34)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.innerRange = source.ReadSingle();
				break;
			}
			case 32:
			{
				bool flag35 = instance == null;
				if (flag35)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.innerDamageRate = source.ReadSingle();
				break;
			}
			case 33:
			{
				bool flag36 = instance == null;
				if (flag36)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.outerRange = source.ReadSingle();
				break;
			}
			case 34:
			{
				bool flag37 = instance == null;
				if (flag37)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.outerDamageRate = source.ReadSingle();
				break;
			}
			case 35:
			{
				bool flag38 = instance == null;
				if (flag38)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				Battle_Unit target3 = instance;
				string text3 = source.ReadString();
				bool flag39 = text3 != null;
				if (flag39)
				{
					target3.speedForView = text3;
				}
				break;
			}
			case 36:
			{
				bool flag40 = instance == null;
				if (flag40)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				Battle_Unit target4 = instance;
				string text4 = source.ReadString();
				bool flag41 = text4 != null;
				if (flag41)
				{
					target4.enginePowerForView = text4;
				}
				break;
			}
			case 37:
			{
				bool flag42 = instance == null;
				if (flag42)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				Battle_Unit target5 = instance;
				string text5 = source.ReadString();
				bool flag43 = text5 != null;
				if (flag43)
				{
					target5.weightForView = text5;
				}
				break;
			}
			case 38:
			{
				bool flag44 = instance == null;
				if (flag44)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.rewardPower = source.ReadInt32();
				break;
			}
			case 39:
			{
				bool flag45 = instance == null;
				if (flag45)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				Battle_Unit target6 = instance;
				string text6 = source.ReadString();
				bool flag46 = text6 != null;
				if (flag46)
				{
					target6.deathParticle = text6;
				}
				break;
			}
			case 40:
			{
				bool flag47 = instance == null;
				if (flag47)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				Battle_Unit target7 = instance;
				string text7 = source.ReadString();
				bool flag48 = text7 != null;
				if (flag48)
				{
					target7.deathAction = text7;
				}
				break;
			}
			case 41:
			{
				bool flag49 = instance == null;
				if (flag49)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.classLevel = source.ReadInt32();
				break;
			}
			case 42:
			{
				bool flag50 = instance == null;
				if (flag50)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				instance.starLevel = source.ReadInt32();
				break;
			}
			case 43:
			{
				bool flag51 = instance == null;
				if (flag51)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				// Write only emits this field when isSpecial is true. When the field is absent,
				// isSpecial keeps the value the object already had.
				instance.isSpecial = source.ReadBoolean();
				break;
			}
			case 44:
			{
				bool flag52 = instance == null;
				if (flag52)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				// Elements are added after any already in instance.skill, so reading into an
				// object that already holds skills appends to them rather than replacing them.
				List<Battle_Unit.Skill> list = instance.skill;
				bool flag53 = list == null;
				if (flag53)
				{
					list = new List<Battle_Unit.Skill>();
				}
				// FieldNumber is saved so the do-while can keep consuming consecutive field-44
				// entries. TryReadFieldHeader advances only when the next header has that same
				// number; any other header is left for the outer loop. Three skills in a row are
				// read in one pass through this case, and a skill that appears again later
				// re-enters the case.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Battle_Unit.Skill> skill = list;
					// Each element is a length-prefixed sub-message. StartSubItem limits the
					// reader to that element's bytes, and EndSubItem closes that limit. The nested
					// Read starts from null, so every element becomes a newly read Skill.
					SubItemToken token = ProtoReader.StartSubItem(source);
					Battle_Unit.Skill obj = MyModel_serializer_10.Read((Battle_Unit.Skill)null, source);
					ProtoReader.EndSubItem(token, source);
					skill.Add(obj);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
			{
				bool flag54 = instance == null;
				if (flag54)
				{
					instance = new Battle_Unit();
					ProtoReader.NoteObject(instance, source);
				}
				// Any unrecognised field number is stored on the instance as extension data
				// instead of being discarded. Write's final AppendExtensionData call is what emits
				// it again.
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		// This is reached when the message had no fields at all, for example a zero-length
		// sub-item. The caller still gets a non-null Battle_Unit holding its default member
		// values.
		bool flag55 = instance == null;
		if (flag55)
		{
			instance = new Battle_Unit();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Follows the same pattern for Player_Tactics_Mes: repeated field 1 holds Player_Tactics_Unit
	/// sub-messages, field 2 holds playerPower, and extension data comes last.
	/// </summary>
	private static void Write(Player_Tactics_Mes instance, ProtoWriter dest)
	{
		// As with Battle_Unit, a subclass instance is rejected before anything is written.
		bool flag = instance.GetType() != typeof(Player_Tactics_Mes);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Tactics_Mes), instance.GetType());
		}
		// The list is written before playerPower because field 1 precedes field 2. Each unit gets
		// its own header 0x0A ((1 << 3) | 2) and a length-prefixed body. A null or empty list
		// writes nothing.
		List<Player_Tactics_Unit> tacticsList = instance.tacticsList;
		bool flag2 = tacticsList != null;
		if (flag2)
		{
			List<Player_Tactics_Unit> list = tacticsList;
			using (List<Player_Tactics_Unit>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Player_Tactics_Unit subItem = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
					MyModel_serializer_10.Write(subItem, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// A playerPower of 0 is omitted, so on reading the member keeps whatever value the target
		// object already had.
		int num = instance.playerPower;
		bool flag11 = num != 0;
		if (flag11)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the Battle_Unit reader: it creates the message lazily, accepts tactics units and
	/// playerPower in any order, and keeps unknown fields as extension data.
	/// </summary>
	private static Player_Tactics_Mes Read(Player_Tactics_Mes instance, ProtoReader source)
	{
		for (;;)
		{
			int num = source.ReadFieldHeader();
			bool flag = num <= 0;
			if (flag)
			{
				break;
			}
			int num2 = num;
			switch (num2)
			{
			case 1:
			{
				bool flag2 = instance == null;
				if (flag2)
				{
					instance = new Player_Tactics_Mes();
					ProtoReader.NoteObject(instance, source);
				}
				List<Player_Tactics_Unit> list = instance.tacticsList;
				bool flag3 = list == null;
				if (flag3)
				{
					list = new List<Player_Tactics_Unit>();
				}
				// Consecutive field-1 entries are consumed together. Each one is read from null
				// into a new Player_Tactics_Unit inside its own sub-item bounds and added after
				// any entries already present.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Player_Tactics_Unit> tacticsList = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					Player_Tactics_Unit obj = MyModel_serializer_10.Read((Player_Tactics_Unit)null, source);
					ProtoReader.EndSubItem(token, source);
					tacticsList.Add(obj);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
			{
				bool flag4 = instance == null;
				if (flag4)
				{
					instance = new Player_Tactics_Mes();
					ProtoReader.NoteObject(instance, source);
				}
				// If field 2 appears more than once, the last value read is the one kept.
				instance.playerPower = source.ReadInt32();
				break;
			}
			default:
			{
				bool flag5 = instance == null;
				if (flag5)
				{
					instance = new Player_Tactics_Mes();
					ProtoReader.NoteObject(instance, source);
				}
				// Unknown fields are kept here so that Write's AppendExtensionData can re-emit
				// them.
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		// Even an empty input yields a new Player_Tactics_Mes, so this method never returns null.
		bool flag6 = instance == null;
		if (flag6)
		{
			instance = new Player_Tactics_Mes();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
