/*
 * Converts three config record types, DicUnactiveskill, DicUnlockResourceMine and DicVipInfo, to
 * and from the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each type
 * has a private static Write and Read overload, picked by parameter type, and the pair shares one
 * fixed map of field numbers to members and wire types. Write emits the known fields in ascending
 * field-number order and then replays any stored extension data. Read loops over field headers,
 * creates the target object on demand and registers it with the reader, and stores unknown fields
 * as extension data so that a read followed by a write keeps them. A change to a field's number or
 * wire type must be made in both methods of the pair, or the stored data will no longer decode
 * correctly.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021
using pb = global::ProtoBuf;
using pbm = global::ProtoBuf.Meta;
using sc = global::System.ComponentModel;
using st = global::System;
using scg = global::System.Collections.Generic;
using pbio = global::System.IO;

  public sealed partial class pocketMagic_config_proto_serializer_0 : pbm::TypeModel
  {
    /// <summary>
    /// Writes fields 1 to 31 with no gaps. Int32 members go out as Variant, float members as
    /// Fixed32, and strings as length-delimited String. Numeric fields are written even when they
    /// are zero, so every numeric member always takes bytes on the wire; only null strings are left
    /// out.
    /// </summary>
    private static void Write(rennotia.DicUnactiveskill obj, pb::ProtoWriter dest)
    {
      // Only the exact type is accepted. A subclass instance throws here instead of being written
      // as the base type, which would silently drop its extra members.
      if(obj.GetType() != typeof(rennotia.DicUnactiveskill)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicUnactiveskill), obj.GetType());
      {
        // Each field sits in its own brace block so that `val` can be declared again with a
        // different type. Worked example: ID = 150 gives header (1 << 3) | 0 = 8, written as 0x08,
        // followed by the varint 0x96 0x01. By the protobuf varint rules, a negative Int32 takes
        // ten bytes.
        int val = obj.ID;
        pb::ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        var val = obj.name;
        // A null name is left out entirely, so Read leaves the member at whatever value the object
        // already had. An empty string is not null: it is written as a header plus a zero length.
        if(val != null)
        {
        pb::ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        pb::ProtoWriter.WriteString(val, dest);
        }
      }
      {
        int val = obj.quality;
        pb::ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.skillType1;
        pb::ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.value1;
        pb::ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        // Fixed32 always takes four bytes whatever the value. The header for field 6 is (6 << 3) |
        // 5 = 53, written as 0x35.
        float val = obj.increase1;
        pb::ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        int val = obj.CD1;
        pb::ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.baseEffect1;
        pb::ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.skillType2;
        pb::ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.value2;
        pb::ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        float val = obj.increase2;
        pb::ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        int val = obj.CD2;
        pb::ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.baseEffect2;
        pb::ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        // Field numbers up to 15 fit a one-byte header. Field 14 as Variant is 14 << 3 = 112,
        // still one byte.
        int val = obj.skillType3;
        pb::ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.value3;
        pb::ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        // From field 16 on the header needs two bytes. Here (16 << 3) | 5 = 133 is written as the
        // varint 0x85 0x01.
        float val = obj.increase3;
        pb::ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        int val = obj.CD3;
        pb::ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.baseEffect3;
        pb::ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        // The three particle strings, fields 19 to 21, use the same null-skip rule as name. An
        // object with all three null writes none of them.
        var val = obj.skillCastParticle;
        if(val != null)
        {
        pb::ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
        pb::ProtoWriter.WriteString(val, dest);
        }
      }
      {
        var val = obj.skillFlyParticle;
        if(val != null)
        {
        pb::ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
        pb::ProtoWriter.WriteString(val, dest);
        }
      }
      {
        var val = obj.skillHitParticle;
        if(val != null)
        {
        pb::ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
        pb::ProtoWriter.WriteString(val, dest);
        }
      }
      {
        int val = obj.skillType4;
        pb::ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.value4;
        pb::ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        float val = obj.increase4;
        pb::ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        int val = obj.CD4;
        pb::ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        // baseEffect4 is a float sent as Fixed32, while baseEffect1, 2, 3 and 5 are Int32 Variant.
        // Read's case 26 uses ReadSingle to match, and the two must stay in step.
        float val = obj.baseEffect4;
        pb::ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        int val = obj.skillType5;
        pb::ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.value5;
        pb::ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        float val = obj.increase5;
        pb::ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        int val = obj.CD5;
        pb::ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.baseEffect5;
        pb::ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
    // Unknown fields that Read's default branch stored on the object are written back after the
    // known fields. Data carrying field numbers outside 1 to 31 therefore survives a read and
    // rewrite.
    pb::ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// obj may be null, in which case a new instance is made, or an existing instance that incoming
    /// fields are merged into. Fields missing from the stream keep their current values. If a field
    /// number appears twice, the later value wins because each case simply assigns.
    /// </summary>
    private static rennotia.DicUnactiveskill Read(rennotia.DicUnactiveskill obj, pb::ProtoReader source)
    {
      int fieldNumber;
      // The loop ends when ReadFieldHeader returns zero or less, which the loop treats as the end
      // of the message.
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        case 1:
          // Every case repeats the lazy creation, so the object exists before its first assignment
          // no matter which field number arrives first. NoteObject registers the new instance with
          // the reader.
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.ID = source.ReadInt32();
          break;
        case 2:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          {
            var val = source.ReadString();
            // The null guard means a null result from ReadString leaves the existing name
            // unchanged instead of clearing it.
            if(val != null) obj.name = val;
          }
          break;
        case 3:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.quality = source.ReadInt32();
          break;
        case 4:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.skillType1 = source.ReadInt32();
          break;
        case 5:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.value1 = source.ReadInt32();
          break;
        case 6:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          // ReadSingle pairs with the Fixed32 that Write uses for increase1. The same pairing
          // holds for fields 11, 16, 24, 26 and 29.
          obj.increase1 = source.ReadSingle();
          break;
        case 7:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.CD1 = source.ReadInt32();
          break;
        case 8:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.baseEffect1 = source.ReadInt32();
          break;
        case 9:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.skillType2 = source.ReadInt32();
          break;
        case 10:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.value2 = source.ReadInt32();
          break;
        case 11:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.increase2 = source.ReadSingle();
          break;
        case 12:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.CD2 = source.ReadInt32();
          break;
        case 13:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.baseEffect2 = source.ReadInt32();
          break;
        case 14:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.skillType3 = source.ReadInt32();
          break;
        case 15:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.value3 = source.ReadInt32();
          break;
        case 16:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.increase3 = source.ReadSingle();
          break;
        case 17:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.CD3 = source.ReadInt32();
          break;
        case 18:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.baseEffect3 = source.ReadInt32();
          break;
        case 19:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          {
            var val = source.ReadString();
            if(val != null) obj.skillCastParticle = val;
          }
          break;
        case 20:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          {
            var val = source.ReadString();
            if(val != null) obj.skillFlyParticle = val;
          }
          break;
        case 21:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          {
            var val = source.ReadString();
            if(val != null) obj.skillHitParticle = val;
          }
          break;
        case 22:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.skillType4 = source.ReadInt32();
          break;
        case 23:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.value4 = source.ReadInt32();
          break;
        case 24:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.increase4 = source.ReadSingle();
          break;
        case 25:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.CD4 = source.ReadInt32();
          break;
        case 26:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          // Field 26 is read as Single because baseEffect4 is written as Fixed32, unlike the other
          // baseEffect fields.
          obj.baseEffect4 = source.ReadSingle();
          break;
        case 27:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.skillType5 = source.ReadInt32();
          break;
        case 28:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.value5 = source.ReadInt32();
          break;
        case 29:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.increase5 = source.ReadSingle();
          break;
        case 30:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.CD5 = source.ReadInt32();
          break;
        case 31:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          obj.baseEffect5 = source.ReadInt32();
          break;
        // Any field number with no matching case is kept as extension data on obj instead of being
        // discarded. Write's AppendExtensionData then replays it.
        default:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
          source.AppendExtensionData(obj);
          break;
      }
      // With zero-length input the loop body never runs. If the caller passed null, a new default
      // instance is created and returned here, so the result is not null.
      if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnactiveskill(), source);
      return obj;
    }
    
    /// <summary>
    /// Writes three Int32 fields, 1 to 3, all as Variant with no null cases. For example,
    /// unlockConsumeGold = 300 gives header 0x18 followed by the varint 0xAC 0x02.
    /// </summary>
    private static void Write(rennotia.DicUnlockResourceMine obj, pb::ProtoWriter dest)
    {
      // The exact-type check works the same way as in the DicUnactiveskill writer: a subclass
      // throws instead of being written as this type.
      if(obj.GetType() != typeof(rennotia.DicUnlockResourceMine)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicUnlockResourceMine), obj.GetType());
      {
        int val = obj.resMineID;
        pb::ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.unlockResMineID;
        pb::ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.unlockConsumeGold;
        pb::ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
    // Extension data comes last, after field 3, so unknown fields read earlier are kept on
    // rewrite.
    pb::ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Merge semantics match the DicUnactiveskill reader: a null obj is created on the first field,
    /// an existing obj is updated in place, and absent fields are untouched.
    /// </summary>
    private static rennotia.DicUnlockResourceMine Read(rennotia.DicUnlockResourceMine obj, pb::ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        case 1:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnlockResourceMine(), source);
          obj.resMineID = source.ReadInt32();
          break;
        case 2:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnlockResourceMine(), source);
          obj.unlockResMineID = source.ReadInt32();
          break;
        case 3:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnlockResourceMine(), source);
          obj.unlockConsumeGold = source.ReadInt32();
          break;
        default:
          // Field numbers other than 1 to 3 are stored as extension data rather than skipped.
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnlockResourceMine(), source);
          source.AppendExtensionData(obj);
          break;
      }
      // Empty input with a null obj still produces a default instance.
      if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicUnlockResourceMine(), source);
      return obj;
    }
    
    /// <summary>
    /// Writes fields 1 to 18. Counts and times are Int32 Variant, and the production, discount and
    /// add members are float Fixed32. No members here are reference types, so every field is always
    /// written.
    /// </summary>
    private static void Write(rennotia.DicVipInfo obj, pb::ProtoWriter dest)
    {
      // Only the exact type is accepted; a subclass throws instead of being written as DicVipInfo.
      if(obj.GetType() != typeof(rennotia.DicVipInfo)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicVipInfo), obj.GetType());
      {
        int val = obj.vipDegree;
        pb::ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.requireDiamond;
        pb::ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.freeAccMinutes;
        pb::ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        // Fields 4 to 7 are floats, so each costs five bytes: a one-byte header plus four data
        // bytes. For goldProduce the header is (4 << 3) | 5 = 37, written as 0x25.
        float val = obj.goldProduce;
        pb::ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        float val = obj.stoneProduce;
        pb::ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        float val = obj.ironProduce;
        pb::ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        float val = obj.oilProduce;
        pb::ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        int val = obj.battleRefreshTimes;
        pb::ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        // partsDiscount is a float field between two Int32 fields. Its Fixed32 wire type must
        // match the ReadSingle in case 9.
        float val = obj.partsDiscount;
        pb::ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        float val = obj.lifeAdd;
        pb::ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        float val = obj.attackAdd;
        pb::ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        float val = obj.defenseAdd;
        pb::ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        float val = obj.rankAdd;
        pb::ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(val, dest);
      }
      {
        // Fields 14 and 15 still have one-byte headers, 112 and 120. workerNum at field 16 needs
        // the two-byte header 0x80 0x01.
        int val = obj.shipRefreshTimes;
        pb::ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.rankRefreshTimes;
        pb::ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.workerNum;
        pb::ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.fighting;
        pb::ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
      {
        int val = obj.buyStrength;
        pb::ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
        pb::ProtoWriter.WriteInt32(val, dest);
      }
    // Unknown fields captured by the matching Read are written after field 18.
    pb::ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Reads fields until the end of the message and merges them into obj, creating it on first
    /// need. Each case uses the reader call that matches the wire type Write used for that field
    /// number.
    /// </summary>
    private static rennotia.DicVipInfo Read(rennotia.DicVipInfo obj, pb::ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        case 1:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.vipDegree = source.ReadInt32();
          break;
        case 2:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.requireDiamond = source.ReadInt32();
          break;
        case 3:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.freeAccMinutes = source.ReadInt32();
          break;
        case 4:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          // Fields 4 to 7 and 9 to 13 use ReadSingle, matching the Fixed32 writes. Reading one of
          // them as Int32 would misread the data.
          obj.goldProduce = source.ReadSingle();
          break;
        case 5:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.stoneProduce = source.ReadSingle();
          break;
        case 6:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.ironProduce = source.ReadSingle();
          break;
        case 7:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.oilProduce = source.ReadSingle();
          break;
        case 8:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.battleRefreshTimes = source.ReadInt32();
          break;
        case 9:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.partsDiscount = source.ReadSingle();
          break;
        case 10:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.lifeAdd = source.ReadSingle();
          break;
        case 11:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.attackAdd = source.ReadSingle();
          break;
        case 12:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.defenseAdd = source.ReadSingle();
          break;
        case 13:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.rankAdd = source.ReadSingle();
          break;
        case 14:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.shipRefreshTimes = source.ReadInt32();
          break;
        case 15:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.rankRefreshTimes = source.ReadInt32();
          break;
        case 16:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.workerNum = source.ReadInt32();
          break;
        case 17:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.fighting = source.ReadInt32();
          break;
        case 18:
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          obj.buyStrength = source.ReadInt32();
          break;
        default:
          // Unrecognised field numbers are kept on obj as extension data, so a later Write emits
          // them again.
          if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
          source.AppendExtensionData(obj);
          break;
      }
      // If the stream had no fields and obj was null, a new default DicVipInfo is returned rather
      // than null.
      if(obj == null) pb::ProtoReader.NoteObject(obj = new rennotia.DicVipInfo(), source);
      return obj;
    }
  }

#pragma warning restore CS1591, CS0612, CS0618, CS3021
