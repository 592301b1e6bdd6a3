/*
 * Protocol-buffer serialization for several config record types, built on protobuf-net's
 * ProtoReader and ProtoWriter. Each Read loops over field headers, stores each known field number
 * in its member, and keeps unknown numbers as extension data. Each Read creates its instance
 * lazily and registers it with NoteObject, and it returns a fresh empty instance when the stream
 * holds no fields, so it never returns null. Each Write emits members in ascending field order
 * with a fixed wire type per member, then appends the stored extension data, and it rejects
 * subclasses. When a type has both a Read and a Write, their numbers and wire types must agree or
 * values will not survive a round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class pocketMagic_config_proto_serializer_0 : TypeModel
{
	/// <summary>
	/// Fills a DicBattleUnitStarInfo from fields 1 to 22. Fields 16 (skillValue) and 18
	/// (skillAddition) are read as floats, and the rest as int32. A non-null obj is updated in
	/// place, so members absent from the stream keep their values. For example, a stream holding
	/// only field 2 = 5 and field 21 = 1 sets starLevel to 5 and defaultstar to 1 and changes
	/// nothing else.
	/// </summary>
	private static DicBattleUnitStarInfo Read(DicBattleUnitStarInfo obj, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns zero when the message ends, which stops the loop. If a field
		// number appears twice, the later value overwrites the earlier one.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				// The instance is created on the first field it meets and registered with the
				// reader through NoteObject before any member is set. Every case repeats this
				// guard because any field may come first.
				if (obj == null)
				{
					var _res = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res, source);
					obj = _res;
				}

				obj.unitId = source.ReadInt32();
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					var _res2 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res2, source);
					obj = _res2;
				}

				obj.starLevel = source.ReadInt32();
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					var _res3 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res3, source);
					obj = _res3;
				}

				obj.addHealth = source.ReadInt32();
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					var _res4 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res4, source);
					obj = _res4;
				}

				obj.addFrontArmor = source.ReadInt32();
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					var _res5 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res5, source);
					obj = _res5;
				}

				obj.addSideArmor = source.ReadInt32();
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					var _res6 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res6, source);
					obj = _res6;
				}

				obj.addAttack = source.ReadInt32();
				break;
			}
			case 7:
			{
				if (obj == null)
				{
					var _res7 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res7, source);
					obj = _res7;
				}

				obj.addMove = source.ReadInt32();
				break;
			}
			case 8:
			{
				if (obj == null)
				{
					var _res8 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res8, source);
					obj = _res8;
				}

				obj.addRange = source.ReadInt32();
				break;
			}
			case 9:
			{
				if (obj == null)
				{
					var _res9 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res9, source);
					obj = _res9;
				}

				obj.addHit = source.ReadInt32();
				break;
			}
			case 10:
			{
				if (obj == null)
				{
					var _res10 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res10, source);
					obj = _res10;
				}

				obj.addEscape = source.ReadInt32();
				break;
			}
			case 11:
			{
				if (obj == null)
				{
					var _res11 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res11, source);
					obj = _res11;
				}

				obj.addCrit = source.ReadInt32();
				break;
			}
			case 12:
			{
				if (obj == null)
				{
					var _res12 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res12, source);
					obj = _res12;
				}

				obj.fighting = source.ReadInt32();
				break;
			}
			case 13:
			{
				if (obj == null)
				{
					var _res13 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res13, source);
					obj = _res13;
				}

				obj.needItemId = source.ReadInt32();
				break;
			}
			case 14:
			{
				if (obj == null)
				{
					var _res14 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res14, source);
					obj = _res14;
				}

				obj.needItemNum = source.ReadInt32();
				break;
			}
			case 15:
			{
				if (obj == null)
				{
					var _res15 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res15, source);
					obj = _res15;
				}

				obj.skillID = source.ReadInt32();
				break;
			}
			case 16:
			{
				if (obj == null)
				{
					var _res16 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res16, source);
					obj = _res16;
				}

				// ReadSingle reads a 32-bit float, matching the Fixed32 wire type that the Write
				// methods here use for float members.
				obj.skillValue = source.ReadSingle();
				break;
			}
			case 17:
			{
				if (obj == null)
				{
					var _res17 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res17, source);
					obj = _res17;
				}

				obj.skillType = source.ReadInt32();
				break;
			}
			case 18:
			{
				if (obj == null)
				{
					var _res18 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res18, source);
					obj = _res18;
				}

				obj.skillAddition = source.ReadSingle();
				break;
			}
			case 19:
			{
				if (obj == null)
				{
					var _res19 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res19, source);
					obj = _res19;
				}

				obj.skillConsume = source.ReadInt32();
				break;
			}
			case 20:
			{
				if (obj == null)
				{
					var _res20 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res20, source);
					obj = _res20;
				}

				obj.skillDesc = source.ReadInt32();
				break;
			}
			case 21:
			{
				if (obj == null)
				{
					var _res21 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res21, source);
					obj = _res21;
				}

				obj.defaultstar = source.ReadInt32();
				break;
			}
			case 22:
			{
				if (obj == null)
				{
					var _res22 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res22, source);
					obj = _res22;
				}

				obj.ownLimit = source.ReadInt32();
				break;
			}
			// An unrecognised field number, such as 23, goes into obj's extension data instead of
			// being dropped. This needs an instance to exist, which is why the null guard runs
			// first here too.
			default:
			{
				if (obj == null)
				{
					var _res23 = new DicBattleUnitStarInfo();
					ProtoReader.NoteObject(_res23, source);
					obj = _res23;
				}

				source.AppendExtensionData(obj);
				break;
			}
			}
		}
		// This handles an empty message, where the loop never runs and obj is still null. A
		// default instance is created and registered so that callers always get an object back.
		if (obj == null)
		{
			var _res24 = new DicBattleUnitStarInfo();
			ProtoReader.NoteObject(_res24, source);
			obj = _res24;
		}

		return obj;
	}

	/// <summary>
	/// Writes DicBattleUnitStarNeed as four varint int32 fields numbered 1 to 4, matching its Read
	/// below. Each field is written even when its value is zero, so a record with level 3 and the
	/// other members at 0 still puts all four headers on the wire.
	/// </summary>
	private static void Write(DicBattleUnitStarNeed obj, ProtoWriter dest)
	{
		// Only the exact type is accepted, because this method knows no fields a subclass might
		// add. A derived instance falls through to ThrowUnexpectedSubtype instead of being written
		// in part.
		if (object.ReferenceEquals(obj.GetType(), typeof(DicBattleUnitStarNeed)))
		{
			int num = obj.level;
			// Each value must follow its own field header. The header carries the number and wire
			// type that the reader switches on.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			int num2 = obj.unitType;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
			int num3 = obj.itemId;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
			int num4 = obj.needNum;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
			// Unknown fields captured by Read's default branch are written after the known ones.
			// This lets a read-then-write pass keep data this code does not understand.
			ProtoWriter.AppendExtensionData(obj, dest);

		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DicBattleUnitStarNeed), obj.GetType());
		}
	}

	/// <summary>
	/// Mirrors the Write above: fields 1 to 4 become level, unitType, itemId and needNum, and any
	/// other number goes to extension data. When obj is passed in, the values merge into it.
	/// </summary>
	private static DicBattleUnitStarNeed Read(DicBattleUnitStarNeed obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					var _res = new DicBattleUnitStarNeed();
					ProtoReader.NoteObject(_res, source);
					obj = _res;
				}

				obj.level = source.ReadInt32();
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					var _res2 = new DicBattleUnitStarNeed();
					ProtoReader.NoteObject(_res2, source);
					obj = _res2;
				}

				obj.unitType = source.ReadInt32();
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					var _res3 = new DicBattleUnitStarNeed();
					ProtoReader.NoteObject(_res3, source);
					obj = _res3;
				}

				obj.itemId = source.ReadInt32();
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					var _res4 = new DicBattleUnitStarNeed();
					ProtoReader.NoteObject(_res4, source);
					obj = _res4;
				}

				obj.needNum = source.ReadInt32();
				break;
			}
			default:
			{
				if (obj == null)
				{
					var _res5 = new DicBattleUnitStarNeed();
					ProtoReader.NoteObject(_res5, source);
					obj = _res5;
				}

				source.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			var _res6 = new DicBattleUnitStarNeed();
			ProtoReader.NoteObject(_res6, source);
			obj = _res6;
		}

		return obj;
	}

	/// <summary>
	/// Writes DicBattleUnitUIParam: model as string field 1, then cameraY and cameraDistance as
	/// Fixed32 floats in fields 2 and 3. The two floats are always written.
	/// </summary>
	private static void Write(DicBattleUnitUIParam obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(DicBattleUnitUIParam)))
		{
			string result = obj.model;
			// A null model writes no header at all. When the data is read back, model is not
			// assigned, so it keeps the instance's existing value.
			if (result != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(result, dest);
			}

			float num = obj.cameraY;
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num, dest);
			float num2 = obj.cameraDistance;
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num2, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
			// The early return keeps ThrowUnexpectedSubtype for the subclass case only.
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(DicBattleUnitUIParam), obj.GetType());
	}

	/// <summary>
	/// Reads DicBattleUnitUIParam with the same numbering as its Write. Floats in fields 2 and 3
	/// use ReadSingle, and unknown numbers are kept as extension data.
	/// </summary>
	private static DicBattleUnitUIParam Read(DicBattleUnitUIParam obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					var _res = new DicBattleUnitUIParam();
					ProtoReader.NoteObject(_res, source);
					obj = _res;
				}

				DicBattleUnitUIParam dicBattleUnitUIParam = obj;
				string result = source.ReadString();
				// The string is assigned only when ReadString returns non-null, so a null result
				// leaves the existing model unchanged.
				if (result != null)
				{
					dicBattleUnitUIParam.model = result;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					var _res2 = new DicBattleUnitUIParam();
					ProtoReader.NoteObject(_res2, source);
					obj = _res2;
				}

				obj.cameraY = source.ReadSingle();
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					var _res3 = new DicBattleUnitUIParam();
					ProtoReader.NoteObject(_res3, source);
					obj = _res3;
				}

				obj.cameraDistance = source.ReadSingle();
				break;
			}
			default:
			{
				if (obj == null)
				{
					var _res4 = new DicBattleUnitUIParam();
					ProtoReader.NoteObject(_res4, source);
					obj = _res4;
				}

				source.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			var _res5 = new DicBattleUnitUIParam();
			ProtoReader.NoteObject(_res5, source);
			obj = _res5;
		}

		return obj;
	}

	/// <summary>
	/// Writes DicBlackEquipmentParts: itemId as varint field 1 every time, then nameIndex, icon and
	/// tip as string fields 2 to 4. Each string is written only when it is non-null.
	/// </summary>
	private static void Write(DicBlackEquipmentParts obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(DicBlackEquipmentParts)))
		{
			int num = obj.itemId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			string text = obj.nameIndex;
			// Skipping a null string leaves a gap in the field numbers. For example, with
			// nameIndex null and icon set, the stream goes from field 1 straight to field 3, and
			// Read handles this because it switches on each number as it arrives.
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}

			string text2 = obj.icon;
			if (text2 != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(text2, dest);
			}

			string text3 = obj.tip;
			if (text3 != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(text3, dest);
			}

			ProtoWriter.AppendExtensionData(obj, dest);

		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DicBlackEquipmentParts), obj.GetType());
		}
	}

	/// <summary>
	/// Reads DicBlackEquipmentParts in step with its Write. The three string fields share one rule:
	/// a non-null result overwrites the member, and any other outcome leaves it unchanged.
	/// </summary>
	private static DicBlackEquipmentParts Read(DicBlackEquipmentParts obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					var _res = new DicBlackEquipmentParts();
					ProtoReader.NoteObject(_res, source);
					obj = _res;
				}

				obj.itemId = source.ReadInt32();
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					var _res2 = new DicBlackEquipmentParts();
					ProtoReader.NoteObject(_res2, source);
					obj = _res2;
				}

				// The instance is held in a local before the string is read, and the member is
				// assigned only if the read returns a value.
				DicBlackEquipmentParts dicBlackEquipmentParts = obj;
				string result = source.ReadString();
				if (result != null)
				{
					dicBlackEquipmentParts.nameIndex = result;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					var _res3 = new DicBlackEquipmentParts();
					ProtoReader.NoteObject(_res3, source);
					obj = _res3;
				}

				DicBlackEquipmentParts dicBlackEquipmentParts2 = obj;
				string result2 = source.ReadString();
				if (result2 != null)
				{
					dicBlackEquipmentParts2.icon = result2;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					var _res4 = new DicBlackEquipmentParts();
					ProtoReader.NoteObject(_res4, source);
					obj = _res4;
				}

				DicBlackEquipmentParts dicBlackEquipmentParts3 = obj;
				string result3 = source.ReadString();
				if (result3 != null)
				{
					dicBlackEquipmentParts3.tip = result3;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					var _res5 = new DicBlackEquipmentParts();
					ProtoReader.NoteObject(_res5, source);
					obj = _res5;
				}

				source.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			var _res6 = new DicBlackEquipmentParts();
			ProtoReader.NoteObject(_res6, source);
			obj = _res6;
		}

		return obj;
	}

	/// <summary>
	/// Writes DicBlackNpc as 39 fields in ascending order. The 15 int32 members use Variant, the 17
	/// float members in fields 17 to 33 use Fixed32, and the 7 string members are written only when
	/// non-null. Int and float fields are written even at zero.
	/// </summary>
	private static void Write(DicBlackNpc obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(DicBlackNpc)))
		{
			int num = obj.technologyId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			int num2 = obj.unitLevel;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
			int num3 = obj.campID;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
			int num4 = obj.type;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
			int num5 = obj.subType;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
			int num6 = obj.cannonType;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num6, dest);
			int num7 = obj.modelAmount;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num7, dest);
			int num8 = obj.effectID;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num8, dest);
			int num9 = obj.nameInCh;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num9, dest);
			int num10 = obj.nameInEn;
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num10, dest);
			// Fields 11 and 12 are skipped when null, so the wire can go from field 10 straight to
			// 13.
			string model = obj.model;
			if (model != null)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
				ProtoWriter.WriteString(model, dest);
			}

			string icon = obj.icon;
			if (icon != null)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
				ProtoWriter.WriteString(icon, dest);
			}

			int num11 = obj.health;
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num11, dest);
			int num12 = obj.attackDamage;
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num12, dest);
			int num13 = obj.frontArmor;
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num13, dest);
			int num14 = obj.sideArmor;
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num14, dest);
			// A Fixed32 float always takes four bytes after its header, whatever its value, unlike
			// the variable-length Variant ints before it.
			float num15 = obj.attackFrequency;
			ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num15, dest);
			float num16 = obj.attackRange;
			ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num16, dest);
			float num17 = obj.disAttackRange;
			ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num17, dest);
			float num18 = obj.sightRange;
			ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num18, dest);
			float num19 = obj.speedOnGrass;
			ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num19, dest);
			float num20 = obj.speedOnHill;
			ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num20, dest);
			float num21 = obj.speedOnSand;
			ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num21, dest);
			float num22 = obj.speedOnSnow;
			ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num22, dest);
			float num23 = obj.speedOnRoad;
			ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num23, dest);
			float num24 = obj.rotationSpeed;
			ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num24, dest);
			float num25 = obj.accurateRate;
			ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num25, dest);
			float num26 = obj.dodgeRate;
			ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num26, dest);
			float num27 = obj.critRate;
			ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num27, dest);
			float num28 = obj.innerRange;
			ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num28, dest);
			float num29 = obj.innerDamageRate;
			ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num29, dest);
			float num30 = obj.outerRange;
			ProtoWriter.WriteFieldHeader(32, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num30, dest);
			float num31 = obj.outerDamageRate;
			ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num31, dest);
			// Fields 34 to 36 are optional strings, written only when non-null, like model and
			// icon.
			string speedForView = obj.speedForView;
			if (speedForView != null)
			{
				ProtoWriter.WriteFieldHeader(34, WireType.String, dest);
				ProtoWriter.WriteString(speedForView, dest);
			}

			string enginePowerForView = obj.enginePowerForView;
			if (enginePowerForView != null)
			{
				ProtoWriter.WriteFieldHeader(35, WireType.String, dest);
				ProtoWriter.WriteString(enginePowerForView, dest);
			}

			string weightForView = obj.weightForView;
			if (weightForView != null)
			{
				ProtoWriter.WriteFieldHeader(36, WireType.String, dest);
				ProtoWriter.WriteString(weightForView, dest);
			}

			// rewardPower is an int32 placed between the string fields. Its number, 37, must stay
			// fixed so that readers keyed on field numbers still place it correctly.
			int num32 = obj.rewardPower;
			ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num32, dest);
			string deathParticle = obj.deathParticle;
			if (deathParticle != null)
			{
				ProtoWriter.WriteFieldHeader(38, WireType.String, dest);
				ProtoWriter.WriteString(deathParticle, dest);
			}

			string deathAction = obj.deathAction;
			if (deathAction != null)
			{
				ProtoWriter.WriteFieldHeader(39, WireType.String, dest);
				ProtoWriter.WriteString(deathAction, dest);
			}

			// Extension data goes last, after field 39, so any unknown fields held on the object
			// are written out again.
			ProtoWriter.AppendExtensionData(obj, dest);

		}
		else
		{
			// A DicBlackNpc subclass is rejected here rather than serialized without its extra
			// members.
			TypeModel.ThrowUnexpectedSubtype(typeof(DicBlackNpc), obj.GetType());
		}
	}
}
