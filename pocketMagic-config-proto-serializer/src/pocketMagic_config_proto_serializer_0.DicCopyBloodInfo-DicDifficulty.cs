/*
 * Converts several rennotia config record types to and from the protobuf wire format, with one
 * static Write and one Read per type on this partial TypeModel class. Each Write first rejects
 * subclasses. It then emits the fields in ascending field-number order and finally replays any
 * extension data kept on the instance. Each Read loops over field headers until the reader reports
 * the end of the message, and it accepts fields in any order. It creates the instance lazily and
 * registers it with the reader through NoteObject, so it never returns null. Field numbers it does
 * not know go into the instance's extension data, so a Read followed by a Write keeps them.
 * Neither side depends on state kept between calls; all per-message state lives in the ProtoReader
 * or ProtoWriter passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class pocketMagic_config_proto_serializer_0 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Fills a DicCopyBloodInfo from the reader. If the caller passes an existing instance, fields in
  /// the stream overwrite only the members they name, and all other members keep their values, so
  /// the call merges rather than replaces. If the caller passes null, a new object is built.
  /// </summary>
  private static rennotia.DicCopyBloodInfo Read(rennotia.DicCopyBloodInfo instance, ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    // ReadFieldHeader returns the next field number, or 0 once the current message or group ends,
    // so a value of 0 or below stops the loop.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
      case 1: {
        // Every case repeats this lazy creation because the first field to arrive can be any of
        // them. The object is built only when something is actually read.
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local0 = new rennotia.DicCopyBloodInfo();
          // NoteObject tells the reader about the new object before any of its members are filled,
          // so the reader's own object tracking can refer to it while it is still being populated.
          ProtoBuf.ProtoReader.NoteObject(_local0, reader);
          instance = _local0;
        }
        // Field 1 is a varint. For example, the bytes 08 96 01 are the tag (1 << 3 | 0 = 0x08)
        // followed by 150, so id becomes 150.
        instance.id = reader.ReadInt32();
      } break;
      case 2: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local1 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local1, reader);
          instance = _local1;
        }
        // Assignments simply overwrite the member, so if field 2 appears twice in the stream, the
        // later value wins.
        instance.camp = reader.ReadInt32();
      } break;
      case 3: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local2 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local2, reader);
          instance = _local2;
        }
        instance.boxNum = reader.ReadInt32();
      } break;
      case 4: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local3 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local3, reader);
          instance = _local3;
        }
        instance.battleLevel = reader.ReadInt32();
      } break;
      case 5: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local4 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local4, reader);
          instance = _local4;
        }
        // Fields 5 through 14 hold five pairs: each unitIDn is on an odd field number and the
        // matching unitNumn is on the next even one. For example, field 9 is unitID3 and field 10
        // is unitNum3.
        instance.unitID1 = reader.ReadInt32();
      } break;
      case 6: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local5 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local5, reader);
          instance = _local5;
        }
        instance.unitNum1 = reader.ReadInt32();
      } break;
      case 7: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local6 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local6, reader);
          instance = _local6;
        }
        instance.unitID2 = reader.ReadInt32();
      } break;
      case 8: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local7 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local7, reader);
          instance = _local7;
        }
        instance.unitNum2 = reader.ReadInt32();
      } break;
      case 9: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local8 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local8, reader);
          instance = _local8;
        }
        instance.unitID3 = reader.ReadInt32();
      } break;
      case 10: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local9 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local9, reader);
          instance = _local9;
        }
        instance.unitNum3 = reader.ReadInt32();
      } break;
      case 11: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local10 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local10, reader);
          instance = _local10;
        }
        instance.unitID4 = reader.ReadInt32();
      } break;
      case 12: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local11 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local11, reader);
          instance = _local11;
        }
        instance.unitNum4 = reader.ReadInt32();
      } break;
      case 13: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local12 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local12, reader);
          instance = _local12;
        }
        instance.unitID5 = reader.ReadInt32();
      } break;
      case 14: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local13 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local13, reader);
          instance = _local13;
        }
        instance.unitNum5 = reader.ReadInt32();
      } break;
      // Any field number other than 1–14 lands here, including one added to the record by a newer
      // writer.
      default: {
        if (instance == null) {
          rennotia.DicCopyBloodInfo _local14 = new rennotia.DicCopyBloodInfo();
          ProtoBuf.ProtoReader.NoteObject(_local14, reader);
          instance = _local14;
        }
        // AppendExtensionData reads the unrecognised field's payload and stores it on the
        // instance's extension object, so the reader stays aligned on the next header and the data
        // can be written back later.
        reader.AppendExtensionData(instance);
      } break;
      }
    // When the stream holds no fields at all, the loop body never runs. This block then still
    // produces an object, so callers never get null back, even for an empty message.
    if (instance == null) {
      rennotia.DicCopyBloodInfo _local15 = new rennotia.DicCopyBloodInfo();
      ProtoBuf.ProtoReader.NoteObject(_local15, reader);
      instance = _local15;
    }
    // The result must be taken from the return value, because a null argument is replaced by a new
    // object and the caller's variable does not see that change.
    return instance;
  }

  /// <summary>
  /// Writes a DicCopyBloodReward as four varint fields numbered 1 to 4, followed by its extension
  /// data. The instance must not be null, because GetType is called on it straight away.
  /// </summary>
  private static void Write(rennotia.DicCopyBloodReward instance, ProtoBuf.ProtoWriter writer) {
    // The type must match exactly. A subclass instance throws here, because this method knows only
    // the members of the base type and would silently drop the rest.
    if ((instance).GetType() != typeof(rennotia.DicCopyBloodReward))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicCopyBloodReward), (instance).GetType());
    // Each field is written as a header followed by the value. Field 1 with wire type Variant
    // gives the tag byte 0x08. Under the protobuf varint encoding a negative int32 takes ten
    // bytes, while small positive values take one or two.
    int value = instance.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value, writer);
    int value_1 = instance.type;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_1, writer);
    // Integer members are written even when they are zero, so a reader always receives all four
    // fields from this writer.
    int value_2 = instance.num;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_2, writer);
    int value_3 = instance.weight;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_3, writer);
    // Extension data read earlier by Read is appended after the known fields. The cast requires
    // the type to implement ProtoBuf.IExtensible.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
  }

  /// <summary>
  /// Reads a DicCopyBloodReward by the same pattern as the other Read methods: lazy creation,
  /// NoteObject, one case per known field, and unknown numbers kept as extension data.
  /// </summary>
  private static rennotia.DicCopyBloodReward Read(rennotia.DicCopyBloodReward instance, ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
      case 1: {
        if (instance == null) {
          rennotia.DicCopyBloodReward _local0 = new rennotia.DicCopyBloodReward();
          ProtoBuf.ProtoReader.NoteObject(_local0, reader);
          instance = _local0;
        }
        // The stream gives no ordering guarantee, so Write's ascending order is only one possible
        // layout. For example, a message holding field 3 before field 1 still sets num and id
        // correctly.
        instance.id = reader.ReadInt32();
      } break;
      case 2: {
        if (instance == null) {
          rennotia.DicCopyBloodReward _local1 = new rennotia.DicCopyBloodReward();
          ProtoBuf.ProtoReader.NoteObject(_local1, reader);
          instance = _local1;
        }
        instance.type = reader.ReadInt32();
      } break;
      case 3: {
        if (instance == null) {
          rennotia.DicCopyBloodReward _local2 = new rennotia.DicCopyBloodReward();
          ProtoBuf.ProtoReader.NoteObject(_local2, reader);
          instance = _local2;
        }
        instance.num = reader.ReadInt32();
      } break;
      case 4: {
        if (instance == null) {
          rennotia.DicCopyBloodReward _local3 = new rennotia.DicCopyBloodReward();
          ProtoBuf.ProtoReader.NoteObject(_local3, reader);
          instance = _local3;
        }
        instance.weight = reader.ReadInt32();
      } break;
      default: {
        if (instance == null) {
          rennotia.DicCopyBloodReward _local4 = new rennotia.DicCopyBloodReward();
          ProtoBuf.ProtoReader.NoteObject(_local4, reader);
          instance = _local4;
        }
        // The unknown field is kept on this instance. Write later emits it after fields 1 to 4, so
        // its position among the fields can change on a round trip.
        reader.AppendExtensionData(instance);
      } break;
      }
    // An empty message returns a DicCopyBloodReward whose members all keep their constructor
    // defaults.
    if (instance == null) {
      rennotia.DicCopyBloodReward _local5 = new rennotia.DicCopyBloodReward();
      ProtoBuf.ProtoReader.NoteObject(_local5, reader);
      instance = _local5;
    }
    return instance;
  }

  /// <summary>
  /// Writes a DicCopyBloodSettlement as three varint fields: id, rewardSand and rewardGnpwdr,
  /// numbered 1 to 3.
  /// </summary>
  private static void Write(rennotia.DicCopyBloodSettlement instance, ProtoBuf.ProtoWriter writer) {
    if ((instance).GetType() != typeof(rennotia.DicCopyBloodSettlement))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicCopyBloodSettlement), (instance).GetType());
    // Field 1 gets tag 0x08, field 2 gets 0x10 and field 3 gets 0x18, because each tag is the
    // field number shifted left by three with wire type 0 for Variant.
    int value = instance.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value, writer);
    int value_1 = instance.rewardSand;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_1, writer);
    int value_2 = instance.rewardGnpwdr;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_2, writer);
    // Writing extension data last keeps the known fields at the front of the message. Read does
    // not depend on that order.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
  }

  /// <summary>
  /// Reads a DicCopyBloodSettlement. The field numbers here must stay identical to those in the
  /// matching Write, or values would be stored in the wrong members on a round trip.
  /// </summary>
  private static rennotia.DicCopyBloodSettlement Read(rennotia.DicCopyBloodSettlement instance, ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
      case 1: {
        if (instance == null) {
          rennotia.DicCopyBloodSettlement _local0 = new rennotia.DicCopyBloodSettlement();
          ProtoBuf.ProtoReader.NoteObject(_local0, reader);
          instance = _local0;
        }
        instance.id = reader.ReadInt32();
      } break;
      case 2: {
        if (instance == null) {
          rennotia.DicCopyBloodSettlement _local1 = new rennotia.DicCopyBloodSettlement();
          ProtoBuf.ProtoReader.NoteObject(_local1, reader);
          instance = _local1;
        }
        // Field 2 fills rewardSand and field 3 fills rewardGnpwdr, in the same order Write emits
        // them.
        instance.rewardSand = reader.ReadInt32();
      } break;
      case 3: {
        if (instance == null) {
          rennotia.DicCopyBloodSettlement _local2 = new rennotia.DicCopyBloodSettlement();
          ProtoBuf.ProtoReader.NoteObject(_local2, reader);
          instance = _local2;
        }
        instance.rewardGnpwdr = reader.ReadInt32();
      } break;
      // Numbers other than 1 to 3 are not fatal. They are stored as extension data and the loop
      // continues.
      default: {
        if (instance == null) {
          rennotia.DicCopyBloodSettlement _local3 = new rennotia.DicCopyBloodSettlement();
          ProtoBuf.ProtoReader.NoteObject(_local3, reader);
          instance = _local3;
        }
        reader.AppendExtensionData(instance);
      } break;
      }
    if (instance == null) {
      rennotia.DicCopyBloodSettlement _local4 = new rennotia.DicCopyBloodSettlement();
      ProtoBuf.ProtoReader.NoteObject(_local4, reader);
      instance = _local4;
    }
    return instance;
  }

  /// <summary>
  /// Writes a DicCopyBloodUnit as four varint fields: id, camp, unitId and num.
  /// </summary>
  private static void Write(rennotia.DicCopyBloodUnit instance, ProtoBuf.ProtoWriter writer) {
    if ((instance).GetType() != typeof(rennotia.DicCopyBloodUnit))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicCopyBloodUnit), (instance).GetType());
    int value = instance.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value, writer);
    int value_1 = instance.camp;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_1, writer);
    // unitId is field 3, and the separate id member is field 1. The two are distinct members, each
    // with its own field number.
    int value_2 = instance.unitId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_2, writer);
    int value_3 = instance.num;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_3, writer);
    // Extension data on the instance follows field 4 in the output.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
  }

  /// <summary>
  /// Reads a DicCopyBloodUnit. Any member whose field is absent from the stream keeps the value it
  /// already had, or its default on a new object.
  /// </summary>
  private static rennotia.DicCopyBloodUnit Read(rennotia.DicCopyBloodUnit instance, ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
      case 1: {
        if (instance == null) {
          rennotia.DicCopyBloodUnit _local0 = new rennotia.DicCopyBloodUnit();
          ProtoBuf.ProtoReader.NoteObject(_local0, reader);
          instance = _local0;
        }
        instance.id = reader.ReadInt32();
      } break;
      case 2: {
        if (instance == null) {
          rennotia.DicCopyBloodUnit _local1 = new rennotia.DicCopyBloodUnit();
          ProtoBuf.ProtoReader.NoteObject(_local1, reader);
          instance = _local1;
        }
        instance.camp = reader.ReadInt32();
      } break;
      case 3: {
        if (instance == null) {
          rennotia.DicCopyBloodUnit _local2 = new rennotia.DicCopyBloodUnit();
          ProtoBuf.ProtoReader.NoteObject(_local2, reader);
          instance = _local2;
        }
        instance.unitId = reader.ReadInt32();
      } break;
      case 4: {
        if (instance == null) {
          rennotia.DicCopyBloodUnit _local3 = new rennotia.DicCopyBloodUnit();
          ProtoBuf.ProtoReader.NoteObject(_local3, reader);
          instance = _local3;
        }
        // Field 4 goes into num. A repeat of field 4 later in the stream replaces the value set
        // here.
        instance.num = reader.ReadInt32();
      } break;
      default: {
        if (instance == null) {
          rennotia.DicCopyBloodUnit _local4 = new rennotia.DicCopyBloodUnit();
          ProtoBuf.ProtoReader.NoteObject(_local4, reader);
          instance = _local4;
        }
        reader.AppendExtensionData(instance);
      } break;
      }
    if (instance == null) {
      rennotia.DicCopyBloodUnit _local5 = new rennotia.DicCopyBloodUnit();
      ProtoBuf.ProtoReader.NoteObject(_local5, reader);
      instance = _local5;
    }
    return instance;
  }

  /// <summary>
  /// Writes a DicCopyNPC. The int fields 1 and 5 are always written, but the three string fields 2
  /// to 4 are written only when they are not null.
  /// </summary>
  private static void Write(rennotia.DicCopyNPC instance, ProtoBuf.ProtoWriter writer) {
    if ((instance).GetType() != typeof(rennotia.DicCopyNPC))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicCopyNPC), (instance).GetType());
    int value = instance.copyID;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value, writer);
    string value_1 = instance.copyNPCInfo;
    // A null string produces no header at all, so the field is absent on the wire, and a later
    // Read leaves that member unchanged rather than setting it to null.
    if (value_1 != null) {
      // Strings use the length-delimited wire type. For field 2 the tag byte is (2 << 3) | 2 =
      // 0x12, followed by the length of the UTF-8 bytes and then the bytes themselves.
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(value_1, writer);
    }
    string value_2 = instance.trenchNPCInfo;
    if (value_2 != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(value_2, writer);
    }
    string value_3 = instance.blockHouseNPCInfo;
    if (value_3 != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(value_3, writer);
    }
    // npccostTroops is written after the strings because it is field 5, which keeps the output in
    // ascending field-number order.
    int value_4 = instance.npccostTroops;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_4, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
  }

  /// <summary>
  /// Reads a DicCopyNPC. String fields go through a local copy and a null check, while the int
  /// fields are assigned directly.
  /// </summary>
  private static rennotia.DicCopyNPC Read(rennotia.DicCopyNPC instance, ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
      case 1: {
        if (instance == null) {
          rennotia.DicCopyNPC _local0 = new rennotia.DicCopyNPC();
          ProtoBuf.ProtoReader.NoteObject(_local0, reader);
          instance = _local0;
        }
        instance.copyID = reader.ReadInt32();
      } break;
      case 2: {
        if (instance == null) {
          rennotia.DicCopyNPC _local1 = new rennotia.DicCopyNPC();
          ProtoBuf.ProtoReader.NoteObject(_local1, reader);
          instance = _local1;
        }
        // The instance is copied to a local before the read, and the member is assigned only when
        // ReadString gives a non-null value, so a null result leaves the existing copyNPCInfo in
        // place.
        rennotia.DicCopyNPC _local2 = instance;
        string _local3 = reader.ReadString();
        if(_local3 != null) _local2.copyNPCInfo = _local3;
      } break;
      case 3: {
        if (instance == null) {
          rennotia.DicCopyNPC _local4 = new rennotia.DicCopyNPC();
          ProtoBuf.ProtoReader.NoteObject(_local4, reader);
          instance = _local4;
        }
        rennotia.DicCopyNPC _local5 = instance;
        string _local6 = reader.ReadString();
        // trenchNPCInfo, field 3, follows the same null-guarded assignment as field 2.
        if(_local6 != null) _local5.trenchNPCInfo = _local6;
      } break;
      case 4: {
        if (instance == null) {
          rennotia.DicCopyNPC _local7 = new rennotia.DicCopyNPC();
          ProtoBuf.ProtoReader.NoteObject(_local7, reader);
          instance = _local7;
        }
        rennotia.DicCopyNPC _local8 = instance;
        string _local9 = reader.ReadString();
        // blockHouseNPCInfo is field 4. When the same string field appears twice, the second
        // non-null value replaces the first.
        if(_local9 != null) _local8.blockHouseNPCInfo = _local9;
      } break;
      case 5: {
        if (instance == null) {
          rennotia.DicCopyNPC _local10 = new rennotia.DicCopyNPC();
          ProtoBuf.ProtoReader.NoteObject(_local10, reader);
          instance = _local10;
        }
        // Field 5 is a plain varint and is assigned without a null check, since an int cannot be
        // null.
        instance.npccostTroops = reader.ReadInt32();
      } break;
      default: {
        if (instance == null) {
          rennotia.DicCopyNPC _local11 = new rennotia.DicCopyNPC();
          ProtoBuf.ProtoReader.NoteObject(_local11, reader);
          instance = _local11;
        }
        reader.AppendExtensionData(instance);
      } break;
      }
    if (instance == null) {
      rennotia.DicCopyNPC _local12 = new rennotia.DicCopyNPC();
      ProtoBuf.ProtoReader.NoteObject(_local12, reader);
      instance = _local12;
    }
    return instance;
  }

  /// <summary>
  /// Writes a DicCopyNPCDebug with the same field numbers as DicCopyNPC for fields 1 to 4, and no
  /// field 5, so these fields line up between the two records.
  /// </summary>
  private static void Write(rennotia.DicCopyNPCDebug instance, ProtoBuf.ProtoWriter writer) {
    if ((instance).GetType() != typeof(rennotia.DicCopyNPCDebug))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicCopyNPCDebug), (instance).GetType());
    int value = instance.copyID;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value, writer);
    string value_1 = instance.copyNPCInfo;
    if (value_1 != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(value_1, writer);
    }
    string value_2 = instance.trenchNPCInfo;
    if (value_2 != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(value_2, writer);
    }
    string value_3 = instance.blockHouseNPCInfo;
    if (value_3 != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(value_3, writer);
    }
    // Any field 5 that arrived while reading a DicCopyNPCDebug was stored as extension data, and
    // it is written back here.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
  }

  /// <summary>
  /// Reads a DicCopyNPCDebug. The null-guarded string handling matches DicCopyNPC's Read.
  /// </summary>
  private static rennotia.DicCopyNPCDebug Read(rennotia.DicCopyNPCDebug instance, ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
      case 1: {
        if (instance == null) {
          rennotia.DicCopyNPCDebug _local0 = new rennotia.DicCopyNPCDebug();
          ProtoBuf.ProtoReader.NoteObject(_local0, reader);
          instance = _local0;
        }
        instance.copyID = reader.ReadInt32();
      } break;
      case 2: {
        if (instance == null) {
          rennotia.DicCopyNPCDebug _local1 = new rennotia.DicCopyNPCDebug();
          ProtoBuf.ProtoReader.NoteObject(_local1, reader);
          instance = _local1;
        }
        rennotia.DicCopyNPCDebug _local2 = instance;
        string _local3 = reader.ReadString();
        if(_local3 != null) _local2.copyNPCInfo = _local3;
      } break;
      case 3: {
        if (instance == null) {
          rennotia.DicCopyNPCDebug _local4 = new rennotia.DicCopyNPCDebug();
          ProtoBuf.ProtoReader.NoteObject(_local4, reader);
          instance = _local4;
        }
        rennotia.DicCopyNPCDebug _local5 = instance;
        string _local6 = reader.ReadString();
        if(_local6 != null) _local5.trenchNPCInfo = _local6;
      } break;
      case 4: {
        if (instance == null) {
          rennotia.DicCopyNPCDebug _local7 = new rennotia.DicCopyNPCDebug();
          ProtoBuf.ProtoReader.NoteObject(_local7, reader);
          instance = _local7;
        }
        rennotia.DicCopyNPCDebug _local8 = instance;
        string _local9 = reader.ReadString();
        if(_local9 != null) _local8.blockHouseNPCInfo = _local9;
      } break;
      // Field numbers other than 1 to 4, such as 5, reach this case and are stored as extension
      // data instead of being dropped.
      default: {
        if (instance == null) {
          rennotia.DicCopyNPCDebug _local10 = new rennotia.DicCopyNPCDebug();
          ProtoBuf.ProtoReader.NoteObject(_local10, reader);
          instance = _local10;
        }
        reader.AppendExtensionData(instance);
      } break;
      }
    // An empty message returns a new DicCopyNPCDebug with its three strings at their constructor
    // defaults.
    if (instance == null) {
      rennotia.DicCopyNPCDebug _local11 = new rennotia.DicCopyNPCDebug();
      ProtoBuf.ProtoReader.NoteObject(_local11, reader);
      instance = _local11;
    }
    return instance;
  }

  /// <summary>
  /// Writes a DicCopyTimesRela: an int count as varint field 1 and two floats as fixed 32-bit
  /// fields 2 and 3.
  /// </summary>
  private static void Write(rennotia.DicCopyTimesRela instance, ProtoBuf.ProtoWriter writer) {
    if ((instance).GetType() != typeof(rennotia.DicCopyTimesRela))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicCopyTimesRela), (instance).GetType());
    int value = instance.passCopyTimes;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value, writer);
    float value_1 = instance.rewardModulus;
    // Floats use wire type Fixed32 and always take four bytes after the tag, whatever their value.
    // For example, 1.5f is written as tag 0x15 followed by 00 00 C0 3F in little-endian IEEE 754.
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(value_1, writer);
    float value_2 = instance.difficultyModulus;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
    // The tag for field 3 is (3 << 3) | 5 = 0x1D, and four value bytes follow it.
    ProtoBuf.ProtoWriter.WriteSingle(value_2, writer);
    // Extension data follows the two floats.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
  }

  /// <summary>
  /// Reads a DicCopyTimesRela, pairing ReadInt32 with field 1 and ReadSingle with fields 2 and 3 to
  /// match the wire types Write uses.
  /// </summary>
  private static rennotia.DicCopyTimesRela Read(rennotia.DicCopyTimesRela instance, ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
      case 1: {
        if (instance == null) {
          rennotia.DicCopyTimesRela _local0 = new rennotia.DicCopyTimesRela();
          ProtoBuf.ProtoReader.NoteObject(_local0, reader);
          instance = _local0;
        }
        instance.passCopyTimes = reader.ReadInt32();
      } break;
      case 2: {
        if (instance == null) {
          rennotia.DicCopyTimesRela _local1 = new rennotia.DicCopyTimesRela();
          ProtoBuf.ProtoReader.NoteObject(_local1, reader);
          instance = _local1;
        }
        // ReadSingle returns a float, so the value can be stored in rewardModulus without any
        // conversion.
        instance.rewardModulus = reader.ReadSingle();
      } break;
      case 3: {
        if (instance == null) {
          rennotia.DicCopyTimesRela _local2 = new rennotia.DicCopyTimesRela();
          ProtoBuf.ProtoReader.NoteObject(_local2, reader);
          instance = _local2;
        }
        // difficultyModulus is field 3 and uses the same float read as field 2.
        instance.difficultyModulus = reader.ReadSingle();
      } break;
      default: {
        if (instance == null) {
          rennotia.DicCopyTimesRela _local3 = new rennotia.DicCopyTimesRela();
          ProtoBuf.ProtoReader.NoteObject(_local3, reader);
          instance = _local3;
        }
        reader.AppendExtensionData(instance);
      } break;
      }
    if (instance == null) {
      rennotia.DicCopyTimesRela _local4 = new rennotia.DicCopyTimesRela();
      ProtoBuf.ProtoReader.NoteObject(_local4, reader);
      instance = _local4;
    }
    return instance;
  }

  /// <summary>
  /// Writes a DicDailySignReward as three varint fields. The member names are capitalised, unlike
  /// the other records in this file.
  /// </summary>
  private static void Write(rennotia.DicDailySignReward instance, ProtoBuf.ProtoWriter writer) {
    if ((instance).GetType() != typeof(rennotia.DicDailySignReward))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicDailySignReward), (instance).GetType());
    // Date is an int32 member and is written as a varint under field 1.
    int value = instance.Date;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value, writer);
    int value_1 = instance.ItemId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_1, writer);
    int value_2 = instance.Num;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_2, writer);
    // Unknown fields collected during a read of this record are written back after Num.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
  }

  /// <summary>
  /// Reads a DicDailySignReward. The field numbers must mirror Write: 1 is Date, 2 is ItemId and 3
  /// is Num.
  /// </summary>
  private static rennotia.DicDailySignReward Read(rennotia.DicDailySignReward instance, ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
      case 1: {
        if (instance == null) {
          rennotia.DicDailySignReward _local0 = new rennotia.DicDailySignReward();
          ProtoBuf.ProtoReader.NoteObject(_local0, reader);
          instance = _local0;
        }
        instance.Date = reader.ReadInt32();
      } break;
      case 2: {
        if (instance == null) {
          rennotia.DicDailySignReward _local1 = new rennotia.DicDailySignReward();
          ProtoBuf.ProtoReader.NoteObject(_local1, reader);
          instance = _local1;
        }
        instance.ItemId = reader.ReadInt32();
      } break;
      case 3: {
        if (instance == null) {
          rennotia.DicDailySignReward _local2 = new rennotia.DicDailySignReward();
          ProtoBuf.ProtoReader.NoteObject(_local2, reader);
          instance = _local2;
        }
        // Field 3 fills Num, and a repeated field 3 overwrites the earlier value.
        instance.Num = reader.ReadInt32();
      } break;
      default: {
        if (instance == null) {
          rennotia.DicDailySignReward _local3 = new rennotia.DicDailySignReward();
          ProtoBuf.ProtoReader.NoteObject(_local3, reader);
          instance = _local3;
        }
        reader.AppendExtensionData(instance);
      } break;
      }
    // An empty message still returns a new DicDailySignReward rather than null.
    if (instance == null) {
      rennotia.DicDailySignReward _local4 = new rennotia.DicDailySignReward();
      ProtoBuf.ProtoReader.NoteObject(_local4, reader);
      instance = _local4;
    }
    return instance;
  }

  /// <summary>
  /// Writes a DicDifficulty whose fields mix types: varints for fields 1, 2 and 5, and fixed 32-bit
  /// floats for fields 3 and 4.
  /// </summary>
  private static void Write(rennotia.DicDifficulty instance, ProtoBuf.ProtoWriter writer) {
    if ((instance).GetType() != typeof(rennotia.DicDifficulty))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicDifficulty), (instance).GetType());
    int value = instance.difficultyID;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value, writer);
    int value_1 = instance.difficultyType;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_1, writer);
    // enemyAddition is a float, so field 3 uses Fixed32 with tag 0x1D. A value of 0 still costs
    // four bytes, because this method always writes the field.
    float value_2 = instance.enemyAddition;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(value_2, writer);
    float value_3 = instance.rewardAddition;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(value_3, writer);
    // boxFactor goes back to a varint. Its tag is (5 << 3) | 0 = 0x28.
    int value_4 = instance.boxFactor;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value_4, writer);
    // Extension data comes after field 5, and Read on the other side places it into its default
    // case.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
  }

  /// <summary>
  /// Reads a DicDifficulty. Each case must call the reader method that matches the wire type Write
  /// uses for that field number: ReadInt32 for varints and ReadSingle for the two floats.
  /// </summary>
  private static rennotia.DicDifficulty Read(rennotia.DicDifficulty instance, ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
      case 1: {
        if (instance == null) {
          rennotia.DicDifficulty _local0 = new rennotia.DicDifficulty();
          ProtoBuf.ProtoReader.NoteObject(_local0, reader);
          instance = _local0;
        }
        instance.difficultyID = reader.ReadInt32();
      } break;
      case 2: {
        if (instance == null) {
          rennotia.DicDifficulty _local1 = new rennotia.DicDifficulty();
          ProtoBuf.ProtoReader.NoteObject(_local1, reader);
          instance = _local1;
        }
        instance.difficultyType = reader.ReadInt32();
      } break;
      case 3: {
        if (instance == null) {
          rennotia.DicDifficulty _local2 = new rennotia.DicDifficulty();
          ProtoBuf.ProtoReader.NoteObject(_local2, reader);
          instance = _local2;
        }
        // Field 3 is read with ReadSingle to match the Fixed32 encoding of enemyAddition.
        instance.enemyAddition = reader.ReadSingle();
      } break;
      case 4: {
        if (instance == null) {
          rennotia.DicDifficulty _local3 = new rennotia.DicDifficulty();
          ProtoBuf.ProtoReader.NoteObject(_local3, reader);
          instance = _local3;
        }
        // rewardAddition is field 4, also a four-byte float.
        instance.rewardAddition = reader.ReadSingle();
      } break;
      case 5: {
        if (instance == null) {
          rennotia.DicDifficulty _local4 = new rennotia.DicDifficulty();
          ProtoBuf.ProtoReader.NoteObject(_local4, reader);
          instance = _local4;
        }
        // Field 5 is read back as an int into boxFactor.
        instance.boxFactor = reader.ReadInt32();
      } break;
      default: {
        if (instance == null) {
          rennotia.DicDifficulty _local5 = new rennotia.DicDifficulty();
          ProtoBuf.ProtoReader.NoteObject(_local5, reader);
          instance = _local5;
        }
        reader.AppendExtensionData(instance);
      } break;
      }
    // When no field arrives, this block creates and registers the object, so every Read in this
    // class returns a non-null instance.
    if (instance == null) {
      rennotia.DicDifficulty _local6 = new rennotia.DicDifficulty();
      ProtoBuf.ProtoReader.NoteObject(_local6, reader);
      instance = _local6;
    }
    return instance;
  }
}
