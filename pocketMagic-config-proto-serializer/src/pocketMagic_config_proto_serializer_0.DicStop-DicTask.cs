	public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Builds or fills a DicStop from the reader's current message, one field at a time, until
		/// ReadFieldHeader returns 0 at the end of the message. A non-null obj is merged into:
		/// fields missing from the stream keep their earlier values. If a field number appears
		/// twice, the later value overwrites the earlier one. All six known fields are read as
		/// Int32 varints.
		/// </summary>
		private static global::rennotia.DicStop Read(global::rennotia.DicStop obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// The field number, not the order in the stream, picks the member to set. Fields may
			// arrive in any order, for example 3, then 1, then 6.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					// The instance is created lazily on the first field seen, whatever its number.
					// Each case repeats this check so that whichever field comes first creates the
					// object.
					if (obj == null)
					{
						global::rennotia.DicStop obj2 = new global::rennotia.DicStop();
						// NoteObject registers the new instance with the reader right after
						// construction and before any value is read, so the reader's object
						// tracking refers to this same instance.
						global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					// ReadInt32 decodes a varint. Each Int32 case here must match the Variant wire
					// type used for the field on the writing side, or the value will not decode as
					// intended.
					obj.copyID = source.ReadInt32();
					break;
				case 2:
					if (obj == null)
					{
						global::rennotia.DicStop obj3 = new global::rennotia.DicStop();
						global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					obj.tpyeID = source.ReadInt32();
					break;
				case 3:
					if (obj == null)
					{
						global::rennotia.DicStop obj4 = new global::rennotia.DicStop();
						global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
						obj = obj4;
					}
					obj.battleUnitID = source.ReadInt32();
					break;
				case 4:
					if (obj == null)
					{
						global::rennotia.DicStop obj5 = new global::rennotia.DicStop();
						global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
						obj = obj5;
					}
					obj.availableTactics = source.ReadInt32();
					break;
				case 5:
					if (obj == null)
					{
						global::rennotia.DicStop obj6 = new global::rennotia.DicStop();
						global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
						obj = obj6;
					}
					obj.Introduction = source.ReadInt32();
					break;
				case 6:
					if (obj == null)
					{
						global::rennotia.DicStop obj7 = new global::rennotia.DicStop();
						global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
						obj = obj7;
					}
					obj.describe = source.ReadInt32();
					break;
				// Any field number other than 1 to 6 is not dropped. AppendExtensionData stores
				// the raw field on the object so a later Write can emit it again.
				default:
				{
					if (obj == null)
					{
						global::rennotia.DicStop obj8 = new global::rennotia.DicStop();
						global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
						obj = obj8;
					}
					// This lets data carrying newer field numbers pass through read and write
					// without losing those fields.
					source.AppendExtensionData(obj);
					break;
				}
				}
			}
			// An empty message, or a stream that ends at once, still yields a fresh, registered
			// DicStop. Read therefore never returns null.
			if (obj == null)
			{
				global::rennotia.DicStop obj9 = new global::rennotia.DicStop();
				global::ProtoBuf.ProtoReader.NoteObject(obj9, source);
				obj = obj9;
			}
			return obj;
		}
		/// <summary>
		/// Writes a DicStrategic as twelve numbered fields in ascending order, then any stored
		/// extension data. The field numbers here must stay equal to the case labels in the
		/// matching Read, or values will land in the wrong members.
		/// </summary>
		private static void Write(global::rennotia.DicStrategic obj, global::ProtoBuf.ProtoWriter dest)
		{
			// The comparison is on the exact runtime type. A subclass instance throws instead of
			// being written with only its base fields.
			if ((object)obj.GetType() != typeof(global::rennotia.DicStrategic))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicStrategic), obj.GetType());
			}
			int num = obj.strategicID;
			// The header packs the field number and wire type as (number << 3) | type. Field 1
			// with Variant (0) becomes the single byte 8.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Int fields are always written, even when 0. Reading back therefore always assigns
			// them rather than leaving constructor defaults.
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			string text = obj.name;
			// A null string is skipped entirely, so on read the member keeps whatever the
			// constructor set. An empty string is still written, as a zero-length field, and reads
			// back as empty.
			if (text != null)
			{
				// The String wire type (2) marks a length-prefixed payload. Field 2 gives the
				// header byte (2 << 3) | 2 = 18.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			text = obj.des;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			text = obj.icon;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			int num2 = obj.needRank;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			int num3 = obj.effectID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
			int num4 = obj.frontID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
			int num5 = obj.frontLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
			int num6 = obj.strategicLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
			int num7 = obj.effectValueType;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
			int num8 = obj.effectValue;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
			int num9 = obj.fighting;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
			// Unknown fields kept by Read via AppendExtensionData are emitted after the known
			// ones, so a read-then-write round trip preserves them.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Mirrors the DicStrategic Write. Fields 1 and 5 to 12 are Int32 varints and fields 2 to 4
		/// are strings. It follows the same lazy-creation, merge-into-existing and last-value-wins
		/// rules as the other Read methods.
		/// </summary>
		private static global::rennotia.DicStrategic Read(global::rennotia.DicStrategic obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (obj == null)
					{
						global::rennotia.DicStrategic obj2 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					obj.strategicID = source.ReadInt32();
					break;
				case 2:
					if (obj == null)
					{
						global::rennotia.DicStrategic obj3 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					{
						// The instance is copied to a local before the string read, and the
						// assignment goes through that local. The effect is the same as assigning
						// obj directly.
						global::rennotia.DicStrategic dicStrategic = obj;
						// ReadString consumes the length prefix and the UTF-8 bytes that follow.
						string text = source.ReadString();
						// Only a non-null result is assigned, so a member already holding text
						// keeps it if the reader yields null.
						if (text != null)
						{
							dicStrategic.name = text;
						}
						break;
					}
				case 3:
					if (obj == null)
					{
						global::rennotia.DicStrategic obj4 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
						obj = obj4;
					}
					{
						global::rennotia.DicStrategic dicStrategic2 = obj;
						string text = source.ReadString();
						if (text != null)
						{
							dicStrategic2.des = text;
						}
						break;
					}
				case 4:
					if (obj == null)
					{
						global::rennotia.DicStrategic obj5 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
						obj = obj5;
					}
					{
						global::rennotia.DicStrategic dicStrategic3 = obj;
						string text = source.ReadString();
						if (text != null)
						{
							dicStrategic3.icon = text;
						}
						break;
					}
				case 5:
					if (obj == null)
					{
						global::rennotia.DicStrategic obj6 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
						obj = obj6;
					}
					obj.needRank = source.ReadInt32();
					break;
				case 6:
					if (obj == null)
					{
						global::rennotia.DicStrategic obj7 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
						obj = obj7;
					}
					obj.effectID = source.ReadInt32();
					break;
				case 7:
					if (obj == null)
					{
						global::rennotia.DicStrategic obj8 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
						obj = obj8;
					}
					obj.frontID = source.ReadInt32();
					break;
				case 8:
					if (obj == null)
					{
						global::rennotia.DicStrategic obj9 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj9, source);
						obj = obj9;
					}
					obj.frontLevel = source.ReadInt32();
					break;
				case 9:
					if (obj == null)
					{
						global::rennotia.DicStrategic obj10 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj10, source);
						obj = obj10;
					}
					obj.strategicLevel = source.ReadInt32();
					break;
				case 10:
					if (obj == null)
					{
						global::rennotia.DicStrategic obj11 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj11, source);
						obj = obj11;
					}
					obj.effectValueType = source.ReadInt32();
					break;
				case 11:
					if (obj == null)
					{
						global::rennotia.DicStrategic obj12 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj12, source);
						obj = obj12;
					}
					obj.effectValue = source.ReadInt32();
					break;
				case 12:
					if (obj == null)
					{
						global::rennotia.DicStrategic obj13 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj13, source);
						obj = obj13;
					}
					obj.fighting = source.ReadInt32();
					break;
				default:
				{
					if (obj == null)
					{
						global::rennotia.DicStrategic obj14 = new global::rennotia.DicStrategic();
						global::ProtoBuf.ProtoReader.NoteObject(obj14, source);
						obj = obj14;
					}
					// Unrecognised field numbers are kept as extension data here as well, for the
					// DicStrategic Write to emit.
					source.AppendExtensionData(obj);
					break;
				}
				}
			}
			// Guarantees a non-null DicStrategic even when the message has no fields at all.
			if (obj == null)
			{
				global::rennotia.DicStrategic obj15 = new global::rennotia.DicStrategic();
				global::ProtoBuf.ProtoReader.NoteObject(obj15, source);
				obj = obj15;
			}
			return obj;
		}
		/// <summary>
		/// Writes the two Int32 fields of DicStrengthBuyConsume as varints, then any stored
		/// extension data. Both fields are always written, including 0.
		/// </summary>
		private static void Write(global::rennotia.DicStrengthBuyConsume obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)obj.GetType() != typeof(global::rennotia.DicStrengthBuyConsume))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicStrengthBuyConsume), obj.GetType());
			}
			int num = obj.count;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// A negative Int32 encodes as a 10-byte varint, because it is sign-extended to 64
			// bits. A value such as 300 takes two bytes.
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			int num2 = obj.consume;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads field 1 into count and field 2 into consume. Any other number becomes extension
		/// data. If a number repeats, the last occurrence wins.
		/// </summary>
		private static global::rennotia.DicStrengthBuyConsume Read(global::rennotia.DicStrengthBuyConsume obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (obj == null)
					{
						global::rennotia.DicStrengthBuyConsume obj2 = new global::rennotia.DicStrengthBuyConsume();
						global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					obj.count = source.ReadInt32();
					break;
				case 2:
					if (obj == null)
					{
						global::rennotia.DicStrengthBuyConsume obj3 = new global::rennotia.DicStrengthBuyConsume();
						global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					obj.consume = source.ReadInt32();
					break;
				default:
				{
					if (obj == null)
					{
						global::rennotia.DicStrengthBuyConsume obj4 = new global::rennotia.DicStrengthBuyConsume();
						global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
						obj = obj4;
					}
					// Storing unknown fields keeps them for the DicStrengthBuyConsume Write to
					// append again.
					source.AppendExtensionData(obj);
					break;
				}
				}
			}
			// Returns a new, registered instance when no field was present, so callers never see
			// null.
			if (obj == null)
			{
				global::rennotia.DicStrengthBuyConsume obj5 = new global::rennotia.DicStrengthBuyConsume();
				global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
				obj = obj5;
			}
			return obj;
		}
		/// <summary>
		/// Writes a DicTactics as 25 numbered fields in ascending order, then any stored extension
		/// data. Ints use Variant, floats use Fixed32, strings are length-prefixed and skipped when
		/// null, and the bool is a varint. The Read method must decode each number with the same
		/// wire type.
		/// </summary>
		private static void Write(global::rennotia.DicTactics obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)obj.GetType() != typeof(global::rennotia.DicTactics))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicTactics), obj.GetType());
			}
			int num = obj.tacticsID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			int num2 = obj.tacticsName;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			int num3 = obj.tacticsIcon;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
			int num4 = obj.campID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
			string text = obj.tacticsParticle;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			int num5 = obj.tacticsLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
			int num6 = obj.tacticsConsumeGold;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
			// Float members use the Fixed32 wire type, always 4 bytes. Field 8 gives the header (8
			// << 3) | 5 = 69.
			float num7 = obj.cancelReturnPercent;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, dest);
			// WriteSingle writes the IEEE 754 single-precision bits, so the value is stored
			// exactly, with no varint scaling.
			global::ProtoBuf.ProtoWriter.WriteSingle(num7, dest);
			int num8 = obj.tacticsConsumeTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
			int num9 = obj.getExp;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
			int num10 = obj.requrieTacticsCenterLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
			int num11 = obj.castCostPower;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
			int num12 = obj.recastCostPowerPlusValue;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
			int num13 = obj.tacticsEffectID1;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
			int num14 = obj.tacticsEffectValueType1;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
			float num15 = obj.tacticsEffectValue1;
			// Field numbers of 16 and above need a two-byte header. Field 16 with Fixed32 gives
			// (16 << 3) | 5 = 133, which needs more than 7 bits.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(num15, dest);
			int num16 = obj.tacticsEffectID2;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num16, dest);
			int num17 = obj.tacticsEffectValueType2;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num17, dest);
			// tacticsEffectValue2 is written as a varint Int32, unlike tacticsEffectValue1, which
			// is a float. The Read case for 19 uses ReadInt32 to match.
			int num18 = obj.tacticsEffectValue2;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num18, dest);
			// The string local is reused for the second string member. A null sound omits field
			// 20.
			text = obj.sound;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			int num19 = obj.tacticsDesc;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num19, dest);
			int num20 = obj.fighting;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num20, dest);
			float num21 = obj.CD;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(num21, dest);
			// WriteBoolean encodes true as varint 1 and false as 0. Read decodes it with
			// ReadBoolean.
			bool flag = obj.isCD;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			int num22 = obj.tacticsRange;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num22, dest);
			// Extension data kept from an earlier Read is written after field 25.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Decodes a DicTactics field by field and must agree with the Write above on every number
		/// and type. Fields 8, 16 and 23 are floats, 5 and 20 are strings, 24 is a bool, and the
		/// rest are Int32. It merges into a non-null obj, and the last occurrence of a field wins.
		/// </summary>
		private static global::rennotia.DicTactics Read(global::rennotia.DicTactics obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (obj == null)
					{
						global::rennotia.DicTactics obj2 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
						obj = obj2;
					}
					obj.tacticsID = source.ReadInt32();
					break;
				case 2:
					if (obj == null)
					{
						global::rennotia.DicTactics obj3 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
						obj = obj3;
					}
					obj.tacticsName = source.ReadInt32();
					break;
				case 3:
					if (obj == null)
					{
						global::rennotia.DicTactics obj4 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
						obj = obj4;
					}
					obj.tacticsIcon = source.ReadInt32();
					break;
				case 4:
					if (obj == null)
					{
						global::rennotia.DicTactics obj5 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
						obj = obj5;
					}
					obj.campID = source.ReadInt32();
					break;
				case 5:
					if (obj == null)
					{
						global::rennotia.DicTactics obj6 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
						obj = obj6;
					}
					{
						// The string goes to tacticsParticle through a local alias. Only a
						// non-null read result replaces the current value.
						global::rennotia.DicTactics dicTactics = obj;
						string text = source.ReadString();
						if (text != null)
						{
							dicTactics.tacticsParticle = text;
						}
						break;
					}
				case 6:
					if (obj == null)
					{
						global::rennotia.DicTactics obj7 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
						obj = obj7;
					}
					obj.tacticsLevel = source.ReadInt32();
					break;
				case 7:
					if (obj == null)
					{
						global::rennotia.DicTactics obj8 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
						obj = obj8;
					}
					obj.tacticsConsumeGold = source.ReadInt32();
					break;
				case 8:
					if (obj == null)
					{
						global::rennotia.DicTactics obj9 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj9, source);
						obj = obj9;
					}
					// ReadSingle expects the 4-byte Fixed32 encoding that WriteSingle produced for
					// field 8.
					obj.cancelReturnPercent = source.ReadSingle();
					break;
				case 9:
					if (obj == null)
					{
						global::rennotia.DicTactics obj10 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj10, source);
						obj = obj10;
					}
					obj.tacticsConsumeTime = source.ReadInt32();
					break;
				case 10:
					if (obj == null)
					{
						global::rennotia.DicTactics obj11 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj11, source);
						obj = obj11;
					}
					obj.getExp = source.ReadInt32();
					break;
				case 11:
					if (obj == null)
					{
						global::rennotia.DicTactics obj12 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj12, source);
						obj = obj12;
					}
					obj.requrieTacticsCenterLevel = source.ReadInt32();
					break;
				case 12:
					if (obj == null)
					{
						global::rennotia.DicTactics obj13 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj13, source);
						obj = obj13;
					}
					obj.castCostPower = source.ReadInt32();
					break;
				case 13:
					if (obj == null)
					{
						global::rennotia.DicTactics obj14 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj14, source);
						obj = obj14;
					}
					obj.recastCostPowerPlusValue = source.ReadInt32();
					break;
				case 14:
					if (obj == null)
					{
						global::rennotia.DicTactics obj15 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj15, source);
						obj = obj15;
					}
					obj.tacticsEffectID1 = source.ReadInt32();
					break;
				case 15:
					if (obj == null)
					{
						global::rennotia.DicTactics obj16 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj16, source);
						obj = obj16;
					}
					obj.tacticsEffectValueType1 = source.ReadInt32();
					break;
				case 16:
					if (obj == null)
					{
						global::rennotia.DicTactics obj17 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj17, source);
						obj = obj17;
					}
					// Field 16 is a float, while field 19, its counterpart for the second effect,
					// is read as an Int32 below.
					obj.tacticsEffectValue1 = source.ReadSingle();
					break;
				case 17:
					if (obj == null)
					{
						global::rennotia.DicTactics obj18 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj18, source);
						obj = obj18;
					}
					obj.tacticsEffectID2 = source.ReadInt32();
					break;
				case 18:
					if (obj == null)
					{
						global::rennotia.DicTactics obj19 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj19, source);
						obj = obj19;
					}
					obj.tacticsEffectValueType2 = source.ReadInt32();
					break;
				case 19:
					if (obj == null)
					{
						global::rennotia.DicTactics obj20 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj20, source);
						obj = obj20;
					}
					obj.tacticsEffectValue2 = source.ReadInt32();
					break;
				case 20:
					if (obj == null)
					{
						global::rennotia.DicTactics obj21 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj21, source);
						obj = obj21;
					}
					{
						// Same null-guarded string assignment as field 5, here for sound.
						global::rennotia.DicTactics dicTactics2 = obj;
						string text = source.ReadString();
						if (text != null)
						{
							dicTactics2.sound = text;
						}
						break;
					}
				case 21:
					if (obj == null)
					{
						global::rennotia.DicTactics obj22 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj22, source);
						obj = obj22;
					}
					obj.tacticsDesc = source.ReadInt32();
					break;
				case 22:
					if (obj == null)
					{
						global::rennotia.DicTactics obj23 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj23, source);
						obj = obj23;
					}
					obj.fighting = source.ReadInt32();
					break;
				case 23:
					if (obj == null)
					{
						global::rennotia.DicTactics obj24 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj24, source);
						obj = obj24;
					}
					// Field 23 is the third float field and is read as Fixed32 like fields 8 and
					// 16.
					obj.CD = source.ReadSingle();
					break;
				case 24:
					if (obj == null)
					{
						global::rennotia.DicTactics obj25 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj25, source);
						obj = obj25;
					}
					// ReadBoolean reads the varint written by WriteBoolean, where 1 means true and
					// 0 means false.
					obj.isCD = source.ReadBoolean();
					break;
				case 25:
					if (obj == null)
					{
						global::rennotia.DicTactics obj26 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj26, source);
						obj = obj26;
					}
					// Field 25 is the last known number. Anything higher falls through to the
					// default case.
					obj.tacticsRange = source.ReadInt32();
					break;
				default:
				{
					if (obj == null)
					{
						global::rennotia.DicTactics obj27 = new global::rennotia.DicTactics();
						global::ProtoBuf.ProtoReader.NoteObject(obj27, source);
						obj = obj27;
					}
					// Unknown field numbers are kept on the instance instead of being discarded,
					// for the DicTactics Write to emit again.
					source.AppendExtensionData(obj);
					break;
				}
				}
			}
			// Guarantees a non-null result even for a DicTactics message with no fields.
			if (obj == null)
			{
				global::rennotia.DicTactics obj28 = new global::rennotia.DicTactics();
				global::ProtoBuf.ProtoReader.NoteObject(obj28, source);
				obj = obj28;
			}
			return obj;
		}
		/// <summary>
		/// Writes a DicTask as 17 numbered fields in ascending order, then any stored extension
		/// data. Fields 1 to 4 and 8 to 17 are Int32 varints, always written, and fields 5 to 7 are
		/// strings. Field numbers must stay in step with whatever reader decodes this type.
		/// </summary>
		private static void Write(global::rennotia.DicTask obj, global::ProtoBuf.ProtoWriter dest)
		{
			// An exact type match is required. Passing a subclass throws before anything is
			// written.
			if ((object)obj.GetType() != typeof(global::rennotia.DicTask))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicTask), obj.GetType());
			}
			int num = obj.taskID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			int num2 = obj.stage;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			int num3 = obj.taskType;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
			int num4 = obj.smallType;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
			// A null name skips field 5 entirely. A reader then leaves that member at its existing
			// or constructor value.
			string text = obj.name;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			text = obj.description;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			// The single string local is reused for name, description and icon. Each is checked
			// for null separately, so skipping one does not affect the others.
			text = obj.icon;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			// Field 8 and the Int32 fields after it use Variant. A negative value, such as a
			// negative reward, is encoded in 10 bytes.
			int num5 = obj.needNum;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
			int num6 = obj.rewardDiamond;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
			int num7 = obj.rewardExp;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
			int num8 = obj.rewardGold;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
			int num9 = obj.rewardOil;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
			int num10 = obj.rewardStone;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
			int num11 = obj.rewardIron;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
			int num12 = obj.assignID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
			int num13 = obj.assignCamp;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
			int num14 = obj.order;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
			// Unknown fields stored on the object by an earlier read are appended after field 17,
			// so they survive a round trip.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
	}
