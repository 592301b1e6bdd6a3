public sealed partial class MyModel_serializer_6 : ProtoBuf.Meta.TypeModel
{
  private readonly global::System.Type[] knownTypes;

  /// <summary>
  /// Writes a Faction_Modify_Res as protobuf fields: field 1 (errorCode), then any extension data
  /// the object carries. It is found by overload resolution on the first argument's static type, so
  /// each message type in this class has its own Write/Read pair.
  /// </summary>
  private static void Write(global::rennotia.Faction_Modify_Res a, ProtoBuf.ProtoWriter b)
  {
    // Only the exact type is accepted. A subclass instance would have members this layout does not
    // know, so it throws rather than silently dropping them.
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Modify_Res))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Modify_Res), ((object) a).GetType());
    // errorCode is written with no default check, so a value of 0 still goes on the wire. Field 1
    // as a varint has header byte 0x08, so errorCode 5 encodes as 08 05. A negative int32 is
    // sign-extended and takes ten varint bytes.
    int errorCode = a.errorCode;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(errorCode, b);
    // Unknown fields captured by the matching Read are written back after the known ones. This
    // lets a message pass through this code without losing fields it does not model.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Rebuilds a Faction_Modify_Res from the reader. If a is non-null, fields found in the stream
  /// overwrite its members and absent ones keep their values. If a is null, an instance is created
  /// on demand.
  /// </summary>
  private static global::rennotia.Faction_Modify_Res Read(
    global::rennotia.Faction_Modify_Res a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the stream or at the limit of the current sub-item.
    // That ends the loop without reading past this message.
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      // Any field number other than 1 is treated as unknown.
      if (fieldNumber != 1)
      {
        if (a == null)
        {
          global::rennotia.Faction_Modify_Res o = new global::rennotia.Faction_Modify_Res();
          // The new object is registered with the reader before any member is set. This keeps the
          // reader's object tracking consistent with the instance being filled.
          ProtoBuf.ProtoReader.NoteObject((object) o, b);
          a = o;
        }
        // Unknown fields are kept in the object's extension data rather than skipped. The matching
        // Write can then emit them again.
        b.AppendExtensionData((ProtoBuf.IExtensible) a);
      }
      else
      {
        if (a == null)
        {
          global::rennotia.Faction_Modify_Res o = new global::rennotia.Faction_Modify_Res();
          ProtoBuf.ProtoReader.NoteObject((object) o, b);
          a = o;
        }
        // If field 1 appears more than once, each read overwrites the last, so the final
        // occurrence wins.
        a.errorCode = b.ReadInt32();
      }
    }
    // An empty message (no fields at all) still yields a fresh, registered instance. Callers never
    // get null back from a null input.
    if (a == null)
    {
      global::rennotia.Faction_Modify_Res o = new global::rennotia.Faction_Modify_Res();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// Faction_Quit_Req has no known fields, so only extension data is written. An instance with none
  /// produces zero bytes.
  /// </summary>
  private static void Write(global::rennotia.Faction_Quit_Req a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Quit_Req))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Quit_Req), ((object) a).GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Every field of a Faction_Quit_Req is unknown to this layout. Each header read goes straight
  /// into extension data.
  /// </summary>
  private static global::rennotia.Faction_Quit_Req Read(
    global::rennotia.Faction_Quit_Req a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      if (a == null)
      {
        global::rennotia.Faction_Quit_Req o = new global::rennotia.Faction_Quit_Req();
        ProtoBuf.ProtoReader.NoteObject((object) o, b);
        a = o;
      }
      // Each call consumes the value of the field whose header was just read, so the loop moves to
      // the next header.
      b.AppendExtensionData((ProtoBuf.IExtensible) a);
    }
    if (a == null)
    {
      global::rennotia.Faction_Quit_Req o = new global::rennotia.Faction_Quit_Req();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// Same wire layout as Faction_Modify_Res: errorCode on field 1, written even when 0, followed by
  /// extension data.
  /// </summary>
  private static void Write(global::rennotia.Faction_Quit_Res a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Quit_Res))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Quit_Res), ((object) a).GetType());
    int errorCode = a.errorCode;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(errorCode, b);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Mirror of the Faction_Modify_Res reader, with field 1 mapped to errorCode and all other
  /// numbers kept as extension data.
  /// </summary>
  private static global::rennotia.Faction_Quit_Res Read(
    global::rennotia.Faction_Quit_Res a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (a == null)
        {
          global::rennotia.Faction_Quit_Res o = new global::rennotia.Faction_Quit_Res();
          ProtoBuf.ProtoReader.NoteObject((object) o, b);
          a = o;
        }
        b.AppendExtensionData((ProtoBuf.IExtensible) a);
      }
      else
      {
        if (a == null)
        {
          global::rennotia.Faction_Quit_Res o = new global::rennotia.Faction_Quit_Res();
          ProtoBuf.ProtoReader.NoteObject((object) o, b);
          a = o;
        }
        // A repeated field 1 overwrites the previous value.
        a.errorCode = b.ReadInt32();
      }
    }
    if (a == null)
    {
      global::rennotia.Faction_Quit_Res o = new global::rennotia.Faction_Quit_Res();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// techId goes on field 1 with no zero check, so a request for id 0 still carries the bytes 08
  /// 00.
  /// </summary>
  private static void Write(global::rennotia.Faction_Tech_Info_Req a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Tech_Info_Req))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Tech_Info_Req), ((object) a).GetType());
    int techId = a.techId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(techId, b);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Reads field 1 into techId and keeps every other field as extension data. A missing field 1
  /// leaves techId at the instance's default.
  /// </summary>
  private static global::rennotia.Faction_Tech_Info_Req Read(
    global::rennotia.Faction_Tech_Info_Req a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (a == null)
        {
          global::rennotia.Faction_Tech_Info_Req o = new global::rennotia.Faction_Tech_Info_Req();
          ProtoBuf.ProtoReader.NoteObject((object) o, b);
          a = o;
        }
        b.AppendExtensionData((ProtoBuf.IExtensible) a);
      }
      else
      {
        if (a == null)
        {
          global::rennotia.Faction_Tech_Info_Req o = new global::rennotia.Faction_Tech_Info_Req();
          ProtoBuf.ProtoReader.NoteObject((object) o, b);
          a = o;
        }
        a.techId = b.ReadInt32();
      }
    }
    if (a == null)
    {
      global::rennotia.Faction_Tech_Info_Req o = new global::rennotia.Faction_Tech_Info_Req();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// Field 1 is written unconditionally. Fields 2 to 5 are written only when they differ from false
  /// or 0, so a reader sees the default by absence. Field 6 is written as a repeated, unpacked
  /// list.
  /// </summary>
  private static void Write(global::rennotia.Faction_Tech_Info_Res a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Tech_Info_Res))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Tech_Info_Res), ((object) a).GetType());
    int errorCode = a.errorCode;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(errorCode, b);
    bool isProtection = a.isProtection;
    // false is omitted entirely; true is written as header 0x10 followed by 01.
    if (isProtection)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(isProtection, b);
    }
    // An exp of 0 produces no bytes. On read it is indistinguishable from a message that never set
    // it.
    int exp = a.exp;
    if (exp != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(exp, b);
    }
    int level = a.level;
    if (level != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(level, b);
    }
    // time is a 64-bit varint on field 5, header 0x28. A zero value is skipped like the int fields
    // above.
    long time = a.time;
    if (time != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt64(time, b);
    }
    // A null list and an empty list both produce no field 6 bytes, so the reader cannot tell them
    // apart.
    if (a.stage != null)
    {
      foreach (int num in (global::System.Collections.Generic.List<int>) a.stage)
      {
        // Each element gets its own header, the unpacked form. For example, stage [3, 7] encodes
        // as 30 03 30 07.
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Dispatches on field number so that fields may arrive in any order. Unknown numbers fall
  /// through to extension data.
  /// </summary>
  private static global::rennotia.Faction_Tech_Info_Res Read(
    global::rennotia.Faction_Tech_Info_Res a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (a == null)
          {
            global::rennotia.Faction_Tech_Info_Res o = new global::rennotia.Faction_Tech_Info_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          // Each case ends with continue, going back to read the next header. A field seen twice
          // keeps its last value.
          a.errorCode = b.ReadInt32();
          continue;
        case 2:
          if (a == null)
          {
            global::rennotia.Faction_Tech_Info_Res o = new global::rennotia.Faction_Tech_Info_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          // ReadBoolean reads a varint and treats any non-zero value as true.
          a.isProtection = b.ReadBoolean();
          continue;
        case 3:
          if (a == null)
          {
            global::rennotia.Faction_Tech_Info_Res o = new global::rennotia.Faction_Tech_Info_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          a.exp = b.ReadInt32();
          continue;
        case 4:
          if (a == null)
          {
            global::rennotia.Faction_Tech_Info_Res o = new global::rennotia.Faction_Tech_Info_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          a.level = b.ReadInt32();
          continue;
        case 5:
          if (a == null)
          {
            global::rennotia.Faction_Tech_Info_Res o = new global::rennotia.Faction_Tech_Info_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          // The 64-bit reader matches the WriteInt64 used for field 5. Values beyond int range
          // survive the round trip.
          a.time = b.ReadInt64();
          continue;
        case 6:
          if (a == null)
          {
            global::rennotia.Faction_Tech_Info_Res o = new global::rennotia.Faction_Tech_Info_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          global::System.Collections.Generic.List<int> stage = a.stage;
          if (stage == null)
            stage = new global::System.Collections.Generic.List<int>();
          // Field 6 is accepted in both protobuf list encodings. The wire type of the header just
          // read tells which one arrived; length-delimited means packed.
          if (b.WireType != ProtoBuf.WireType.String)
          {
            // The field number is captured so the loop can keep consuming consecutive headers for
            // the same field.
            int fieldNumber2 = b.FieldNumber;
            do
            {
              // Unpacked form: read one value, then TryReadFieldHeader takes the next header only
              // if it is field 6 again. For 30 03 30 07 this adds 3 and 7, then stops at the first
              // other field.
              stage.Add(b.ReadInt32());
            }
            while (b.TryReadFieldHeader(fieldNumber2));
            continue;
          }
          // Packed form: the values share one length-prefixed block. For 32 02 03 07, StartSubItem
          // limits reading to the two bytes 03 07.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
          // HasSubValue reports more values only while bytes remain inside the block, so both 3
          // and 7 are added and the loop stops at the block's end.
          while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
            stage.Add(b.ReadInt32());
          // EndSubItem closes the block with the token from StartSubItem, restoring the outer
          // message's limit. The two calls must pair.
          ProtoBuf.ProtoReader.EndSubItem(token, b);
          continue;
        default:
          if (a == null)
          {
            global::rennotia.Faction_Tech_Info_Res o = new global::rennotia.Faction_Tech_Info_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          // Any field number above 6, or one not listed, is preserved as extension data.
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          continue;
      }
    }
    // Guarantees a non-null result even for an empty message, matching the other readers.
    if (a == null)
    {
      global::rennotia.Faction_Tech_Info_Res o = new global::rennotia.Faction_Tech_Info_Res();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// Empty request type: only extension data is written.
  /// </summary>
  private static void Write(global::rennotia.Faction_Tech_List_Req a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Tech_List_Req))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Tech_List_Req), ((object) a).GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// No known fields, so every field read is stored as extension data.
  /// </summary>
  private static global::rennotia.Faction_Tech_List_Req Read(
    global::rennotia.Faction_Tech_List_Req a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      if (a == null)
      {
        global::rennotia.Faction_Tech_List_Req o = new global::rennotia.Faction_Tech_List_Req();
        ProtoBuf.ProtoReader.NoteObject((object) o, b);
        a = o;
      }
      b.AppendExtensionData((ProtoBuf.IExtensible) a);
    }
    if (a == null)
    {
      global::rennotia.Faction_Tech_List_Req o = new global::rennotia.Faction_Tech_List_Req();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// errorCode is written unconditionally. Each tech entry becomes a nested message on field 2.
  /// contribution and time are written only when non-zero.
  /// </summary>
  private static void Write(global::rennotia.Faction_Tech_List_Res a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Tech_List_Res))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Tech_List_Res), ((object) a).GetType());
    int errorCode = a.errorCode;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(errorCode, b);
    // A null tech list writes nothing for field 2, the same as an empty one.
    if (a.tech != null)
    {
      foreach (global::rennotia.Faction_Tech_List_Res.Faction_Tech instance in (global::System.Collections.Generic.List<global::rennotia.Faction_Tech_List_Res.Faction_Tech>) a.tech)
      {
        // Nested messages use the length-delimited wire type; field 2 with that type has header
        // byte 0x12.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
        // StartSubItem begins the length-prefixed region for this element. The token records where
        // it starts so the length can be set once the element is written.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) instance, b);
        // Overload resolution selects the Faction_Tech writer, which writes that element's own
        // fields inside the region.
        MyModel_serializer_6.Write(instance, b);
        // EndSubItem closes the region opened by the token. Writing other fields between the two
        // calls would place them inside the element.
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    // A contribution of 0 is omitted, so readers see the default by absence.
    int contribution = a.contribution;
    if (contribution != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(contribution, b);
    }
    long time = a.time;
    if (time != 0L)
    {
      // time uses field 4 here, not field 5 as in Faction_Tech_Info_Res. Each message type numbers
      // its own fields.
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt64(time, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Reads fields 1 to 4 in any order. Field 2 entries are nested messages decoded one at a time;
  /// other numbers go to extension data.
  /// </summary>
  private static global::rennotia.Faction_Tech_List_Res Read(
    global::rennotia.Faction_Tech_List_Res a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (a == null)
          {
            global::rennotia.Faction_Tech_List_Res o = new global::rennotia.Faction_Tech_List_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          a.errorCode = b.ReadInt32();
          continue;
        case 2:
          if (a == null)
          {
            global::rennotia.Faction_Tech_List_Res o = new global::rennotia.Faction_Tech_List_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          global::System.Collections.Generic.List<global::rennotia.Faction_Tech_List_Res.Faction_Tech> tech = a.tech;
          if (tech == null)
            tech = new global::System.Collections.Generic.List<global::rennotia.Faction_Tech_List_Res.Faction_Tech>();
          // Captured so that consecutive field 2 entries are read in one pass.
          int fieldNumber2 = b.FieldNumber;
          do
          {
            // Limits the reader to this element's length-prefixed bytes. ReadFieldHeader inside
            // the nested Read then returns 0 at the element's end.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
            // null is passed, so the nested Read creates a fresh Faction_Tech for each entry. An
            // empty element still yields an instance with default values.
            global::rennotia.Faction_Tech_List_Res.Faction_Tech item = MyModel_serializer_6.Read((global::rennotia.Faction_Tech_List_Res.Faction_Tech) null, b);
            // Checks the element was consumed up to its limit and restores the outer limit. This
            // must run before the next header is read.
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            // After each element, TryReadFieldHeader continues only while the next header is field
            // 2 again. Entries split by other fields are handled by later visits to this case.
            tech.Add(item);
          }
          while (b.TryReadFieldHeader(fieldNumber2));
          continue;
        case 3:
          if (a == null)
          {
            global::rennotia.Faction_Tech_List_Res o = new global::rennotia.Faction_Tech_List_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          a.contribution = b.ReadInt32();
          continue;
        case 4:
          if (a == null)
          {
            global::rennotia.Faction_Tech_List_Res o = new global::rennotia.Faction_Tech_List_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          a.time = b.ReadInt64();
          continue;
        default:
          if (a == null)
          {
            global::rennotia.Faction_Tech_List_Res o = new global::rennotia.Faction_Tech_List_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          continue;
      }
    }
    if (a == null)
    {
      global::rennotia.Faction_Tech_List_Res o = new global::rennotia.Faction_Tech_List_Res();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// Writes one tech entry. Both techId (field 1) and techLevel (field 2) are written with no zero
  /// check, so an entry of id 4 at level 0 encodes as 08 04 10 00.
  /// </summary>
  private static void Write(global::rennotia.Faction_Tech_List_Res.Faction_Tech a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Tech_List_Res.Faction_Tech))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Tech_List_Res.Faction_Tech), ((object) a).GetType());
    int techId = a.techId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(techId, b);
    int techLevel = a.techLevel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(techLevel, b);
    // Extension data ends up inside the entry's length-prefixed region because the caller's
    // StartSubItem/EndSubItem surround this method.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Reads one tech entry. When called from the list reader, the sub-item limit makes the loop stop
  /// at the entry's end, not the end of the outer message.
  /// </summary>
  private static global::rennotia.Faction_Tech_List_Res.Faction_Tech Read(
    global::rennotia.Faction_Tech_List_Res.Faction_Tech a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      // Nested ifs map field 1 to techId, field 2 to techLevel, and anything else to extension
      // data.
      if (fieldNumber != 1)
      {
        if (fieldNumber != 2)
        {
          if (a == null)
          {
            global::rennotia.Faction_Tech_List_Res.Faction_Tech o = new global::rennotia.Faction_Tech_List_Res.Faction_Tech();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
        }
        else
        {
          if (a == null)
          {
            global::rennotia.Faction_Tech_List_Res.Faction_Tech o = new global::rennotia.Faction_Tech_List_Res.Faction_Tech();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          a.techLevel = b.ReadInt32();
        }
      }
      else
      {
        if (a == null)
        {
          global::rennotia.Faction_Tech_List_Res.Faction_Tech o = new global::rennotia.Faction_Tech_List_Res.Faction_Tech();
          ProtoBuf.ProtoReader.NoteObject((object) o, b);
          a = o;
        }
        a.techId = b.ReadInt32();
      }
    }
    // An entry with no fields still returns a registered instance, so the list never receives
    // null.
    if (a == null)
    {
      global::rennotia.Faction_Tech_List_Res.Faction_Tech o = new global::rennotia.Faction_Tech_List_Res.Faction_Tech();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// Empty request type: only extension data is written.
  /// </summary>
  private static void Write(global::rennotia.Faction_Tech_Refresh_Req a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Tech_Refresh_Req))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Tech_Refresh_Req), ((object) a).GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// No known fields; each field read is kept as extension data.
  /// </summary>
  private static global::rennotia.Faction_Tech_Refresh_Req Read(
    global::rennotia.Faction_Tech_Refresh_Req a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      if (a == null)
      {
        global::rennotia.Faction_Tech_Refresh_Req o = new global::rennotia.Faction_Tech_Refresh_Req();
        ProtoBuf.ProtoReader.NoteObject((object) o, b);
        a = o;
      }
      b.AppendExtensionData((ProtoBuf.IExtensible) a);
    }
    if (a == null)
    {
      global::rennotia.Faction_Tech_Refresh_Req o = new global::rennotia.Faction_Tech_Refresh_Req();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// Same layout as the other single-errorCode responses: field 1 written even when 0.
  /// </summary>
  private static void Write(global::rennotia.Faction_Tech_Refresh_Res a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Tech_Refresh_Res))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Tech_Refresh_Res), ((object) a).GetType());
    int errorCode = a.errorCode;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(errorCode, b);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Field 1 goes to errorCode; all others are preserved as extension data.
  /// </summary>
  private static global::rennotia.Faction_Tech_Refresh_Res Read(
    global::rennotia.Faction_Tech_Refresh_Res a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (a == null)
        {
          global::rennotia.Faction_Tech_Refresh_Res o = new global::rennotia.Faction_Tech_Refresh_Res();
          ProtoBuf.ProtoReader.NoteObject((object) o, b);
          a = o;
        }
        b.AppendExtensionData((ProtoBuf.IExtensible) a);
      }
      else
      {
        if (a == null)
        {
          global::rennotia.Faction_Tech_Refresh_Res o = new global::rennotia.Faction_Tech_Refresh_Res();
          ProtoBuf.ProtoReader.NoteObject((object) o, b);
          a = o;
        }
        a.errorCode = b.ReadInt32();
      }
    }
    if (a == null)
    {
      global::rennotia.Faction_Tech_Refresh_Res o = new global::rennotia.Faction_Tech_Refresh_Res();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// Both fields are written unconditionally. techId 2 and stage 1 encode as 08 02 10 01.
  /// </summary>
  private static void Write(global::rennotia.Faction_Tech_Research_Req a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Tech_Research_Req))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Tech_Research_Req), ((object) a).GetType());
    int techId = a.techId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(techId, b);
    // This stage is a single int32 on field 2, unlike the repeated stage list on field 6 of
    // Faction_Tech_Info_Res.
    int stage = a.stage;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(stage, b);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Field 1 goes to techId and field 2 to stage; other numbers are kept as extension data.
  /// </summary>
  private static global::rennotia.Faction_Tech_Research_Req Read(
    global::rennotia.Faction_Tech_Research_Req a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (fieldNumber != 2)
        {
          if (a == null)
          {
            global::rennotia.Faction_Tech_Research_Req o = new global::rennotia.Faction_Tech_Research_Req();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
        }
        else
        {
          if (a == null)
          {
            global::rennotia.Faction_Tech_Research_Req o = new global::rennotia.Faction_Tech_Research_Req();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          // A repeated field 2 overwrites the earlier value rather than accumulating.
          a.stage = b.ReadInt32();
        }
      }
      else
      {
        if (a == null)
        {
          global::rennotia.Faction_Tech_Research_Req o = new global::rennotia.Faction_Tech_Research_Req();
          ProtoBuf.ProtoReader.NoteObject((object) o, b);
          a = o;
        }
        a.techId = b.ReadInt32();
      }
    }
    if (a == null)
    {
      global::rennotia.Faction_Tech_Research_Req o = new global::rennotia.Faction_Tech_Research_Req();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// Only errorCode on field 1, written even when 0, then extension data.
  /// </summary>
  private static void Write(global::rennotia.Faction_Tech_Research_Res a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Tech_Research_Res))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Tech_Research_Res), ((object) a).GetType());
    int errorCode = a.errorCode;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(errorCode, b);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Field 1 goes to errorCode; any other field is preserved as extension data.
  /// </summary>
  private static global::rennotia.Faction_Tech_Research_Res Read(
    global::rennotia.Faction_Tech_Research_Res a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (a == null)
        {
          global::rennotia.Faction_Tech_Research_Res o = new global::rennotia.Faction_Tech_Research_Res();
          ProtoBuf.ProtoReader.NoteObject((object) o, b);
          a = o;
        }
        b.AppendExtensionData((ProtoBuf.IExtensible) a);
      }
      else
      {
        if (a == null)
        {
          global::rennotia.Faction_Tech_Research_Res o = new global::rennotia.Faction_Tech_Research_Res();
          ProtoBuf.ProtoReader.NoteObject((object) o, b);
          a = o;
        }
        a.errorCode = b.ReadInt32();
      }
    }
    if (a == null)
    {
      global::rennotia.Faction_Tech_Research_Res o = new global::rennotia.Faction_Tech_Research_Res();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// Empty request type: only extension data is written.
  /// </summary>
  private static void Write(global::rennotia.Faction_Tips_Req a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Tips_Req))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Tips_Req), ((object) a).GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Every field is unknown here, so each header read is routed to extension data.
  /// </summary>
  private static global::rennotia.Faction_Tips_Req Read(
    global::rennotia.Faction_Tips_Req a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      if (a == null)
      {
        global::rennotia.Faction_Tips_Req o = new global::rennotia.Faction_Tips_Req();
        ProtoBuf.ProtoReader.NoteObject((object) o, b);
        a = o;
      }
      b.AppendExtensionData((ProtoBuf.IExtensible) a);
    }
    if (a == null)
    {
      global::rennotia.Faction_Tips_Req o = new global::rennotia.Faction_Tips_Req();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }

  /// <summary>
  /// errorCode is always written. applyNum and helpNum are written only when non-zero, and
  /// isBattleOpen only when true.
  /// </summary>
  private static void Write(global::rennotia.Faction_Tips_Res a, ProtoBuf.ProtoWriter b)
  {
    if ((object) ((object) a).GetType() != (object) typeof (global::rennotia.Faction_Tips_Res))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Faction_Tips_Res), ((object) a).GetType());
    int errorCode = a.errorCode;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(errorCode, b);
    // For example, applyNum 0 with helpNum 2 writes no field 2 and then 18 02 for field 3.
    int applyNum = a.applyNum;
    if (applyNum != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(applyNum, b);
    }
    int helpNum = a.helpNum;
    if (helpNum != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(helpNum, b);
    }
    // false is omitted; true encodes as 20 01 on field 4.
    bool isBattleOpen = a.isBattleOpen;
    if (isBattleOpen)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(isBattleOpen, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Switch-based reader for fields 1 to 4, with unknown numbers kept as extension data. Absent
  /// fields keep the instance's current values.
  /// </summary>
  private static global::rennotia.Faction_Tips_Res Read(
    global::rennotia.Faction_Tips_Res a,
    ProtoBuf.ProtoReader b)
  {
    int fieldNumber;
    while ((fieldNumber = b.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (a == null)
          {
            global::rennotia.Faction_Tips_Res o = new global::rennotia.Faction_Tips_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          a.errorCode = b.ReadInt32();
          continue;
        case 2:
          if (a == null)
          {
            global::rennotia.Faction_Tips_Res o = new global::rennotia.Faction_Tips_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          a.applyNum = b.ReadInt32();
          continue;
        case 3:
          if (a == null)
          {
            global::rennotia.Faction_Tips_Res o = new global::rennotia.Faction_Tips_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          a.helpNum = b.ReadInt32();
          continue;
        case 4:
          if (a == null)
          {
            global::rennotia.Faction_Tips_Res o = new global::rennotia.Faction_Tips_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          // Any non-zero varint on field 4 reads as true.
          a.isBattleOpen = b.ReadBoolean();
          continue;
        default:
          if (a == null)
          {
            global::rennotia.Faction_Tips_Res o = new global::rennotia.Faction_Tips_Res();
            ProtoBuf.ProtoReader.NoteObject((object) o, b);
            a = o;
          }
          // Field numbers above 4 are kept so the matching Write can emit them again.
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          continue;
      }
    }
    // Ensures a non-null, registered instance is returned even when the message has no fields.
    if (a == null)
    {
      global::rennotia.Faction_Tips_Res o = new global::rennotia.Faction_Tips_Res();
      ProtoBuf.ProtoReader.NoteObject((object) o, b);
      a = o;
    }
    return a;
  }
}
