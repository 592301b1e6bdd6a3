public sealed partial class pocketMagic_config_proto_serializer_0 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes all eighteen DicBattleUnitClassInfo fields as varints, in ascending field-number order,
  /// then appends any unknown fields kept on the object. No field is skipped, so a zero value still
  /// costs its tag plus one value byte. The caller must pass a non-null obj, because calling
  /// GetType on a null reference throws NullReferenceException before any byte is written.
  /// </summary>
  private static void Write(rennotia.DicBattleUnitClassInfo obj, ProtoBuf.ProtoWriter writer) {
    // The type test is an exact comparison, not an is-check. An instance of any class derived from
    // DicBattleUnitClassInfo is passed to ThrowUnexpectedSubtype along with both types, because
    // this method only knows how to write the eighteen members listed below.
    if(((object)obj).GetType() != typeof(rennotia.DicBattleUnitClassInfo)) {
      ThrowUnexpectedSubtype(typeof(rennotia.DicBattleUnitClassInfo), ((object)obj).GetType());
    }
    int num = obj.unitId;
    // A header is the varint of (field number << 3) | wire type. For field 1 with Variant (0),
    // that is the single byte 0x08, and a unitId of 300 then follows as 0xAC 0x02. Negative ints
    // are sign-extended to 64 bits, so -1 takes ten bytes.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int num2 = obj.starLevel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    int num3 = obj.addHealth;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
    int num4 = obj.addFrontArmor;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
    int num5 = obj.addSideArmor;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
    int num6 = obj.addAttack;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
    int num7 = obj.addMove;
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
    int num8 = obj.addRange;
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
    int num9 = obj.addHit;
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
    int num10 = obj.addEscape;
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
    int num11 = obj.addCrit;
    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
    // Field 12 here is needPart1, while the DicBattleUnitStarInfo writer uses 12 for fighting. The
    // two layouts agree only on fields 1 through 11, so StarInfo bytes read through this type's
    // Read would put their fighting value into needPart1.
    int num12 = obj.needPart1;
    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
    int num13 = obj.needPart2;
    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num13, writer);
    int num14 = obj.needPart3;
    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num14, writer);
    int num15 = obj.needPart4;
    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num15, writer);
    int num16 = obj.needPart5;
    // From field 16 on, the header no longer fits in seven bits. (16 << 3) | 0 = 128 encodes as
    // 0x80 0x01, so needPart5, needPart6 and fighting each carry a two-byte tag.
    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num16, writer);
    int num17 = obj.needPart6;
    ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num17, writer);
    int num18 = obj.fighting;
    ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num18, writer);
    // This runs after every known field, so unknown fields that an earlier Read stored on the
    // object are written out again at the end. They survive a read-modify-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Merges a DicBattleUnitClassInfo from the reader. obj may be an existing instance to update, or
  /// null to get a new one. The loop runs until ReadFieldHeader returns 0 at the end of the
  /// message. Each known field number is assigned to its member, and fields missing from the stream
  /// keep whatever obj already held, or whatever the constructor set for a new instance.
  /// </summary>
  private static rennotia.DicBattleUnitClassInfo Read(rennotia.DicBattleUnitClassInfo obj, ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    // Fields are matched by number, not by position, so any order is accepted. If a number appears
    // twice, the later value overwrites the earlier one: field 2 read as 3 and then as 5 leaves
    // starLevel at 5.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1: {
          // Creation waits until a field actually arrives and is repeated in every case, since any
          // case can come first. NoteObject hands the new instance to the reader right after it is
          // built, before any member is filled.
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          // ReadInt32 turns the varint back into a 32-bit value, so the ten-byte sign-extended
          // form of -1 written above comes back as -1.
          obj.unitId = reader.ReadInt32();
          break;
        }
        case 2: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.starLevel = reader.ReadInt32();
          break;
        }
        case 3: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.addHealth = reader.ReadInt32();
          break;
        }
        case 4: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.addFrontArmor = reader.ReadInt32();
          break;
        }
        case 5: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.addSideArmor = reader.ReadInt32();
          break;
        }
        case 6: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.addAttack = reader.ReadInt32();
          break;
        }
        case 7: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.addMove = reader.ReadInt32();
          break;
        }
        case 8: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.addRange = reader.ReadInt32();
          break;
        }
        case 9: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.addHit = reader.ReadInt32();
          break;
        }
        case 10: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.addEscape = reader.ReadInt32();
          break;
        }
        case 11: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.addCrit = reader.ReadInt32();
          break;
        }
        case 12: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.needPart1 = reader.ReadInt32();
          break;
        }
        case 13: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.needPart2 = reader.ReadInt32();
          break;
        }
        case 14: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.needPart3 = reader.ReadInt32();
          break;
        }
        case 15: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.needPart4 = reader.ReadInt32();
          break;
        }
        case 16: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.needPart5 = reader.ReadInt32();
          break;
        }
        case 17: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.needPart6 = reader.ReadInt32();
          break;
        }
        case 18: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          obj.fighting = reader.ReadInt32();
          break;
        }
        // A field number outside 1 to 18 is not discarded. AppendExtensionData stores the field on
        // the object, and the matching Write emits it again after field 18.
        default: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    // Reached only when obj came in null and the message had no fields at all. Creating the
    // instance here means Read never returns null, so an empty message yields an object with
    // constructor values.
    if(obj == null) {
      ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitClassInfo(), reader);
    }
    return obj;
  }
  /// <summary>
  /// Writes the seven DicBattleUnitElite fields, 1 through 7, as varints with one-byte headers from
  /// 0x08 up to 0x38, then any stored unknown fields. Every field is written even when zero, and
  /// obj must be non-null for the GetType check to run.
  /// </summary>
  private static void Write(rennotia.DicBattleUnitElite obj, ProtoBuf.ProtoWriter writer) {
    // This is the same exact-type rule as the class-info writer: a derived instance is reported
    // through ThrowUnexpectedSubtype instead of being written with only the base members.
    if(((object)obj).GetType() != typeof(rennotia.DicBattleUnitElite)) {
      ThrowUnexpectedSubtype(typeof(rennotia.DicBattleUnitElite), ((object)obj).GetType());
    }
    int num = obj.battleUnitID;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int num2 = obj.needItemId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    int num3 = obj.needNum;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
    int num4 = obj.unlockStar;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
    int num5 = obj.picToPart;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
    int num6 = obj.ownLimit;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
    int num7 = obj.convertNum;
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
    // The unknown fields kept on the object follow field 7, so the output is the known members in
    // order and then the stored extras.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Follows the same merge pattern over fields 1 to 7. A known number overwrites its member, a
  /// repeated number keeps the last value, an unknown number goes into extension data, and a null
  /// obj still gets a new instance even when the message is empty.
  /// </summary>
  private static rennotia.DicBattleUnitElite Read(rennotia.DicBattleUnitElite obj, ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitElite(), reader);
          }
          obj.battleUnitID = reader.ReadInt32();
          break;
        }
        case 2: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitElite(), reader);
          }
          obj.needItemId = reader.ReadInt32();
          break;
        }
        case 3: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitElite(), reader);
          }
          obj.needNum = reader.ReadInt32();
          break;
        }
        case 4: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitElite(), reader);
          }
          obj.unlockStar = reader.ReadInt32();
          break;
        }
        case 5: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitElite(), reader);
          }
          obj.picToPart = reader.ReadInt32();
          break;
        }
        case 6: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitElite(), reader);
          }
          obj.ownLimit = reader.ReadInt32();
          break;
        }
        case 7: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitElite(), reader);
          }
          obj.convertNum = reader.ReadInt32();
          break;
        }
        default: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitElite(), reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    // If no field header was read and no object was supplied, the instance is created here, so
    // callers always receive a non-null DicBattleUnitElite.
    if(obj == null) {
      ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitElite(), reader);
    }
    return obj;
  }
  /// <summary>
  /// Writes the five DicBattleUnitLSEffect fields in order. Four are varint ints; percent, at field
  /// 2, is the only float and uses a different wire type.
  /// </summary>
  private static void Write(rennotia.DicBattleUnitLSEffect obj, ProtoBuf.ProtoWriter writer) {
    if(((object)obj).GetType() != typeof(rennotia.DicBattleUnitLSEffect)) {
      ThrowUnexpectedSubtype(typeof(rennotia.DicBattleUnitLSEffect), ((object)obj).GetType());
    }
    int num = obj.level;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    float num2 = obj.percent;
    // Fixed32 stores the float as four little-endian IEEE bytes after the header (2 << 3) | 5 =
    // 21, which is 0x15. A percent of 0.5 therefore always takes five bytes, and 0 takes the same
    // five.
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(num2, writer);
    int num3 = obj.addHealth;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
    int num4 = obj.addArmor;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
    int num5 = obj.addAttack;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads DicBattleUnitLSEffect by field number. Members not present in the stream keep their
  /// previous or constructor values, and any number other than 1 to 5 is stored as extension data.
  /// </summary>
  private static rennotia.DicBattleUnitLSEffect Read(rennotia.DicBattleUnitLSEffect obj, ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitLSEffect(), reader);
          }
          obj.level = reader.ReadInt32();
          break;
        }
        case 2: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitLSEffect(), reader);
          }
          // ReadSingle pairs with the writer's WriteSingle on field 2, so the four float bytes are
          // restored exactly instead of being decoded as a varint.
          obj.percent = reader.ReadSingle();
          break;
        }
        case 3: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitLSEffect(), reader);
          }
          obj.addHealth = reader.ReadInt32();
          break;
        }
        case 4: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitLSEffect(), reader);
          }
          obj.addArmor = reader.ReadInt32();
          break;
        }
        case 5: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitLSEffect(), reader);
          }
          obj.addAttack = reader.ReadInt32();
          break;
        }
        default: {
          if(obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitLSEffect(), reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    // This covers an empty message with a null obj. The method still returns a new, registered
    // instance rather than null.
    if(obj == null) {
      ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicBattleUnitLSEffect(), reader);
    }
    return obj;
  }
  /// <summary>
  /// Writes the twenty-two DicBattleUnitStarInfo fields in ascending order. Most are varint ints,
  /// but skillValue (16) and skillAddition (18) go out as Fixed32 floats, and unknown fields kept
  /// on the object follow last. obj must be non-null and exactly this type.
  /// </summary>
  private static void Write(rennotia.DicBattleUnitStarInfo obj, ProtoBuf.ProtoWriter writer) {
    if(((object)obj).GetType() != typeof(rennotia.DicBattleUnitStarInfo)) {
      ThrowUnexpectedSubtype(typeof(rennotia.DicBattleUnitStarInfo), ((object)obj).GetType());
    }
    int num = obj.unitId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int num2 = obj.starLevel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    int num3 = obj.addHealth;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
    int num4 = obj.addFrontArmor;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
    int num5 = obj.addSideArmor;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
    int num6 = obj.addAttack;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
    int num7 = obj.addMove;
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
    int num8 = obj.addRange;
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
    int num9 = obj.addHit;
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
    int num10 = obj.addEscape;
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
    int num11 = obj.addCrit;
    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
    // Field 12 carries fighting here, whereas the class-info writer puts fighting at 18 and
    // needPart1 at 12. The field numbers, not the member names, fix the wire layout, so
    // renumbering any line changes how existing data is read back.
    int num12 = obj.fighting;
    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
    int num13 = obj.needItemId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num13, writer);
    int num14 = obj.needItemNum;
    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num14, writer);
    int num15 = obj.skillID;
    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num15, writer);
    float num16 = obj.skillValue;
    // Field 16 with Fixed32 has the header (16 << 3) | 5 = 133, written as 0x85 0x01 and followed
    // by four float bytes. skillValue therefore always costs six bytes, even when it is zero.
    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(num16, writer);
    int num17 = obj.skillType;
    ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num17, writer);
    float num18 = obj.skillAddition;
    // skillAddition uses the same float encoding. Its header is (18 << 3) | 5 = 149, written as
    // 0x95 0x01, so this field also takes six bytes.
    ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(num18, writer);
    int num19 = obj.skillConsume;
    ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num19, writer);
    int num20 = obj.skillDesc;
    ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num20, writer);
    int num21 = obj.defaultstar;
    ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num21, writer);
    int num22 = obj.ownLimit;
    // From field 16 onward every header is two bytes. ownLimit, at 22, uses (22 << 3) | 0 = 176,
    // written as 0xB0 0x01, before its varint value.
    ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num22, writer);
    // Unknown fields stored on the object are written after field 22. A reader that does not know
    // them still passes them through, because its own default branch keeps them as extension data.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
