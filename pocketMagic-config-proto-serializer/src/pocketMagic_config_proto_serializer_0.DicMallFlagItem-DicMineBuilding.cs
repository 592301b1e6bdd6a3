/*
 * Converts several config record types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each Write first rejects any object whose runtime type is not
 * exactly the declared type. It then emits every field under a fixed field number: int32 values as
 * varints, floats as Fixed32, and strings only when they are not null. It finishes by re-emitting
 * any extension data the object holds. Each Read loops over field headers, creates the object on
 * the first field it meets, assigns fields by number and keeps unknown numbers as extension data.
 * A record only round-trips if the field numbers and wire types in its Write match those in its
 * Read.
 */
using ProtoBuf;
using ProtoBuf.Meta;

  public sealed partial class pocketMagic_config_proto_serializer_0 : TypeModel {
  private static void Write(rennotia.DicMallFlagItem obj, ProtoWriter writer) {
    // The check is for exact type equality, so a subclass throws instead of being written. Writing
    // it would silently drop any fields the subclass adds, because only the fields below are
    // emitted.
    if(obj.GetType() != typeof(rennotia.DicMallFlagItem)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicMallFlagItem), obj.GetType());
    // One scratch int carries each int32 field in turn. Every int is written even when it is zero,
    // so a zero id still costs two bytes on the wire.
    int field = default(int);
    field = obj.id;
    // The header is (fieldNumber << 3) | wireType. For id = 5 the bytes are 0x08 (field 1, varint
    // type 0) followed by 0x05. A negative int32 is encoded as a 10-byte varint.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.itemId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.num;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    string str = obj.name;
    // A null name writes nothing at all. On read, Read then never reaches case 4, so a freshly
    // created object keeps its default for name.
    if(str != null) {
      // Field 4 with the length-delimited type 2 gives the header byte (4 << 3) | 2 = 0x22. The
      // UTF-8 byte length follows it, and then the bytes.
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(str, writer);
    }
    // This re-emits fields that Read stored through AppendExtensionData because their numbers were
    // unknown. Those values therefore survive a read-then-write cycle.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// obj may be null or an existing instance. When it is non-null, fields found in the stream
  /// overwrite it in place and absent fields keep their current values, so this acts as a merge.
  /// </summary>
  private static rennotia.DicMallFlagItem Read(rennotia.DicMallFlagItem obj, ProtoReader reader) {
    // Serves only as an alias for obj inside case 4. Nothing reads it after the loop.
    rennotia.DicMallFlagItem instance = default(rennotia.DicMallFlagItem);
    int field=0;
    // ReadFieldHeader returns 0 or less at the end of the message, which ends the loop. Fields may
    // come in any order or repeat, and a repeated number simply overwrites the earlier value.
    while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
    case 1: {
      // The object is created lazily inside each case. If obj was passed in, no new instance is
      // made and the caller's object is the one filled.
      if(obj == null) {
        obj = new rennotia.DicMallFlagItem();
        // The reader registers the new object immediately, before any field is assigned to it.
        ProtoReader.NoteObject(obj, reader);
      }
      obj.id = reader.ReadInt32();
      continue;
    }
    case 2: {
      if(obj == null) {
        obj = new rennotia.DicMallFlagItem();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.itemId = reader.ReadInt32();
      continue;
    }
    case 3: {
      if(obj == null) {
        obj = new rennotia.DicMallFlagItem();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.num = reader.ReadInt32();
      continue;
    }
    case 4: {
      if(obj == null) {
        obj = new rennotia.DicMallFlagItem();
        ProtoReader.NoteObject(obj, reader);
      }
      instance = obj;
      string val = reader.ReadString();
      // A null result leaves the current name unchanged instead of clearing it.
      if(val != null) instance.name = val;
      continue;
    }
    // Unknown field numbers are kept rather than skipped, and Write appends them back.
    default: {
      if(obj == null) {
        obj = new rennotia.DicMallFlagItem();
        ProtoReader.NoteObject(obj, reader);
      }
      reader.AppendExtensionData(obj);
      continue;
    }
    }
    // An empty message, where the first header read is already 0, still produces a new default
    // instance here. Callers therefore get null only if object creation itself fails.
    if(obj == null) {
      obj = new rennotia.DicMallFlagItem();
      ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }
  /// <summary>
  /// Writes the same id, itemId and num trio under field numbers 1 to 3 as the flag item, but has
  /// no string field. A field 4 read from the stream becomes extension data.
  /// </summary>
  private static void Write(rennotia.DicMallLadderItem obj, ProtoWriter writer) {
    if(obj.GetType() != typeof(rennotia.DicMallLadderItem)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicMallLadderItem), obj.GetType());
    int field = default(int);
    field = obj.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.itemId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.num;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Follows the same lazy-create and merge pattern as the other Read methods. Any number other
  /// than 1 to 3 goes to the default branch.
  /// </summary>
  private static rennotia.DicMallLadderItem Read(rennotia.DicMallLadderItem obj, ProtoReader reader) {
    int field=0;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
    case 1: {
      if(obj == null) {
        obj = new rennotia.DicMallLadderItem();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.id = reader.ReadInt32();
      continue;
    }
    case 2: {
      if(obj == null) {
        obj = new rennotia.DicMallLadderItem();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.itemId = reader.ReadInt32();
      continue;
    }
    case 3: {
      if(obj == null) {
        obj = new rennotia.DicMallLadderItem();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.num = reader.ReadInt32();
      continue;
    }
    default: {
      if(obj == null) {
        obj = new rennotia.DicMallLadderItem();
        ProtoReader.NoteObject(obj, reader);
      }
      reader.AppendExtensionData(obj);
      continue;
    }
    }
    // If the stream holds no fields, a default instance is returned.
    if(obj == null) {
      obj = new rennotia.DicMallLadderItem();
      ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }
  /// <summary>
  /// Writes eighteen fields in ascending number order: nine int32 values under 1 to 9, three floats
  /// under 10 to 12 and six more int32 values under 13 to 18.
  /// </summary>
  private static void Write(rennotia.DicMallMedal obj, ProtoWriter writer) {
    if(obj.GetType() != typeof(rennotia.DicMallMedal)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicMallMedal), obj.GetType());
    int field = default(int);
    field = obj.level;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.goldStorage;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.stoneStorage;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.IronStorage;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.oilStorage;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.goldProduce;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.stoneProduce;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.ironProduce;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.oilProduce;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    // A float uses wire type 5, Fixed32, and always takes four bytes whatever its value. For field
    // 10 the header is (10 << 3) | 5 = 85 = 0x55.
    float fixedValue = obj.healthAdd;
    ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(fixedValue, writer);

    fixedValue = obj.attackAdd;
    ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(fixedValue, writer);

    fixedValue = obj.armorAdd;
    ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(fixedValue, writer);

    // Numbers from 16 upward need a two-byte header. For field 16 as a varint, (16 << 3) | 0 =
    // 128, which encodes as 0x80 0x01.
    field = obj.troopsAdd;
    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.tacticAdd;
    ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.strengthAdd;
    ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.needDiamond;
    ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.needKill;
    ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    // fighting is the last field number, 18, that Read below recognises for this type.
    field = obj.fighting;
    ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Each case number here must match the number used in Write. If a number were shifted, its value
  /// would land in the neighbouring member.
  /// </summary>
  private static rennotia.DicMallMedal Read(rennotia.DicMallMedal obj, ProtoReader reader) {
    int field=0;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
    case 1: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.level = reader.ReadInt32();
      continue;
    }
    case 2: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.goldStorage = reader.ReadInt32();
      continue;
    }
    case 3: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.stoneStorage = reader.ReadInt32();
      continue;
    }
    case 4: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.IronStorage = reader.ReadInt32();
      continue;
    }
    case 5: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.oilStorage = reader.ReadInt32();
      continue;
    }
    case 6: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.goldProduce = reader.ReadInt32();
      continue;
    }
    case 7: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.stoneProduce = reader.ReadInt32();
      continue;
    }
    case 8: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.ironProduce = reader.ReadInt32();
      continue;
    }
    case 9: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.oilProduce = reader.ReadInt32();
      continue;
    }
    case 10: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      // ReadSingle matches the Fixed32 wire type used by Write for fields 10 to 12. If either side
      // changed to a varint, the wire types would disagree.
      obj.healthAdd = reader.ReadSingle();
      continue;
    }
    case 11: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.attackAdd = reader.ReadSingle();
      continue;
    }
    case 12: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.armorAdd = reader.ReadSingle();
      continue;
    }
    case 13: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.troopsAdd = reader.ReadInt32();
      continue;
    }
    case 14: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.tacticAdd = reader.ReadInt32();
      continue;
    }
    case 15: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.strengthAdd = reader.ReadInt32();
      continue;
    }
    case 16: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.needDiamond = reader.ReadInt32();
      continue;
    }
    case 17: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.needKill = reader.ReadInt32();
      continue;
    }
    case 18: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.fighting = reader.ReadInt32();
      continue;
    }
    // Any field beyond 18 is stored as extension data on the object instead of being dropped.
    default: {
      if(obj == null) {
        obj = new rennotia.DicMallMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      reader.AppendExtensionData(obj);
      continue;
    }
    }
    if(obj == null) {
      obj = new rennotia.DicMallMedal();
      ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }
  /// <summary>
  /// Uses the same four fields with the same numbers and wire types as the flag item writer, so the
  /// two record types have identical wire layouts.
  /// </summary>
  private static void Write(rennotia.DicMallPvpItem obj, ProtoWriter writer) {
    if(obj.GetType() != typeof(rennotia.DicMallPvpItem)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicMallPvpItem), obj.GetType());
    int field = default(int);
    field = obj.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.itemId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.num;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    string str = obj.name;
    if(str != null) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(str, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// instance is used only as the target of the name assignment in case 4.
  /// </summary>
  private static rennotia.DicMallPvpItem Read(rennotia.DicMallPvpItem obj, ProtoReader reader) {
    rennotia.DicMallPvpItem instance = default(rennotia.DicMallPvpItem);
    int field=0;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
    case 1: {
      if(obj == null) {
        obj = new rennotia.DicMallPvpItem();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.id = reader.ReadInt32();
      continue;
    }
    case 2: {
      if(obj == null) {
        obj = new rennotia.DicMallPvpItem();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.itemId = reader.ReadInt32();
      continue;
    }
    case 3: {
      if(obj == null) {
        obj = new rennotia.DicMallPvpItem();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.num = reader.ReadInt32();
      continue;
    }
    case 4: {
      if(obj == null) {
        obj = new rennotia.DicMallPvpItem();
        ProtoReader.NoteObject(obj, reader);
      }
      instance = obj;
      string val = reader.ReadString();
      // As with the flag item, a null string read from the stream does not overwrite an existing
      // name.
      if(val != null) instance.name = val;
      continue;
    }
    default: {
      if(obj == null) {
        obj = new rennotia.DicMallPvpItem();
        ProtoReader.NoteObject(obj, reader);
      }
      reader.AppendExtensionData(obj);
      continue;
    }
    }
    if(obj == null) {
      obj = new rennotia.DicMallPvpItem();
      ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }
  /// <summary>
  /// Sixteen fields are written, all as int32 varints except field 12, which is a Fixed32 float.
  /// medalName and medalDesc also go out as int32 values, not strings.
  /// </summary>
  private static void Write(rennotia.DicMedal obj, ProtoWriter writer) {
    if(obj.GetType() != typeof(rennotia.DicMedal)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicMedal), obj.GetType());
    int field = default(int);
    field = obj.medalID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.campID;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.type;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.medalName;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.icon;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.medalDesc;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.effectID;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.effectValueType;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.effectValue;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.openRatings;
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.consumeIron;
    ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    // The float is written as four bytes under header (12 << 3) | 5 = 0x65, and Read decodes it
    // with ReadSingle.
    float fixedValue = obj.cancelReturnPercent;
    ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(fixedValue, writer);

    field = obj.consumeTime;
    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.rewardExp;
    ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.effectTime;
    ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    // fighting uses field 16 here, whereas DicMallMedal numbers its fighting field 18. The number
    // belongs to each type's own layout.
    field = obj.fighting;
    ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Case numbers 1 to 16 mirror the order of the Write above. Anything else falls through to the
  /// extension data branch.
  /// </summary>
  private static rennotia.DicMedal Read(rennotia.DicMedal obj, ProtoReader reader) {
    int field=0;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
    case 1: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.medalID = reader.ReadInt32();
      continue;
    }
    case 2: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.campID = reader.ReadInt32();
      continue;
    }
    case 3: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.type = reader.ReadInt32();
      continue;
    }
    case 4: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.medalName = reader.ReadInt32();
      continue;
    }
    case 5: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.icon = reader.ReadInt32();
      continue;
    }
    case 6: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.medalDesc = reader.ReadInt32();
      continue;
    }
    case 7: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.effectID = reader.ReadInt32();
      continue;
    }
    case 8: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.effectValueType = reader.ReadInt32();
      continue;
    }
    case 9: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.effectValue = reader.ReadInt32();
      continue;
    }
    case 10: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.openRatings = reader.ReadInt32();
      continue;
    }
    case 11: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.consumeIron = reader.ReadInt32();
      continue;
    }
    case 12: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      // This is the only float member in this record. It must stay in step with the Fixed32 header
      // in Write.
      obj.cancelReturnPercent = reader.ReadSingle();
      continue;
    }
    case 13: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.consumeTime = reader.ReadInt32();
      continue;
    }
    case 14: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.rewardExp = reader.ReadInt32();
      continue;
    }
    case 15: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.effectTime = reader.ReadInt32();
      continue;
    }
    case 16: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      obj.fighting = reader.ReadInt32();
      continue;
    }
    default: {
      if(obj == null) {
        obj = new rennotia.DicMedal();
        ProtoReader.NoteObject(obj, reader);
      }
      reader.AppendExtensionData(obj);
      continue;
    }
    }
    // A message with no fields still yields a fresh default DicMedal.
    if(obj == null) {
      obj = new rennotia.DicMedal();
      ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }
  /// <summary>
  /// Seven int32 varints go under fields 1 to 7 and then up to three strings under 8 to 10.
  /// buildingName is written as an int, not a string.
  /// </summary>
  private static void Write(rennotia.DicMineBuilding obj, ProtoWriter writer) {
    if(obj.GetType() != typeof(rennotia.DicMineBuilding)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicMineBuilding), obj.GetType());
    int field = default(int);
    field = obj.mineBuildingID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.mineBuildingLevel;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.health;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.produceResType;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.producePerHour;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.storageLimit;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    field = obj.buildingName;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt32(field, writer);

    // str is reused for each string member. Each one is skipped independently when it is null, so
    // a record with only die set writes field 10 and omits 8 and 9.
    string str = obj.buildingModel;
    if(str != null) {
      ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
      ProtoWriter.WriteString(str, writer);
    }
    str = obj.buildingIcon;
    if(str != null) {
      ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
      ProtoWriter.WriteString(str, writer);
    }
    str = obj.die;
    if(str != null) {
      ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
      ProtoWriter.WriteString(str, writer);
    }
    // Extension data comes after all known fields, so any unknown numbers always follow field 10
    // in the output.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  }
