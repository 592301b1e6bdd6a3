using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_0 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes an ActivityID as field 1 and writes that header itself, so a caller must not write
    /// one first. Only two members can be encoded: ACTIVITY_ID_DUOBAO goes out as varint 22 and
    /// ACTIVITY_ID_LOGIN as varint 26. Any other value, including one made by casting an unlisted
    /// integer to the enum, goes to ThrowEnumException after the header is already in the output.
    /// The numbers come from the explicit cases, so renumbering the C# enum leaves the wire
    /// unchanged, and Read(ActivityID) has to use the same two numbers.
    /// </summary>
    private static void Write(global::rennotia.ActivityID value, ProtoWriter writer) {
        // Field 1 with the varint wire type; as one byte this header is 0x08, computed as (1 << 3)
        // | 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case global::rennotia.ActivityID.ACTIVITY_ID_DUOBAO:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case global::rennotia.ActivityID.ACTIVITY_ID_LOGIN:
                ProtoWriter.WriteInt32(26, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Reads one varint and maps it back, 22 to ACTIVITY_ID_DUOBAO and 26 to ACTIVITY_ID_LOGIN. It
    /// reads no header, so the reader must already sit on the value of a field whose header was
    /// consumed by the caller. Any other number, for example 0 or 23, goes to ThrowEnumException
    /// instead of being kept, so a value outside these two cases ends the whole read of the
    /// enclosing message.
    /// </summary>
    private static global::rennotia.ActivityID Read(global::rennotia.ActivityID value, ProtoReader reader) {
        global::rennotia.ActivityID result = default(global::rennotia.ActivityID);
        int wire = reader.ReadInt32();
        switch (wire) {
            case 22:
                result = global::rennotia.ActivityID.ACTIVITY_ID_DUOBAO;
                break;
            case 26:
                result = global::rennotia.ActivityID.ACTIVITY_ID_LOGIN;
                break;
            default:
                reader.ThrowEnumException(typeof(global::rennotia.ActivityID), wire);
                break;
        }
        return result;
    }
    /// <summary>
    /// This message has no known fields, so the only output is unknown data kept from an earlier
    /// read; a newly constructed instance encodes to zero bytes. The exact-type check still runs
    /// first, so a derived instance is refused rather than written as its base.
    /// </summary>
    private static void Write(global::rennotia.Activity_Active_List_Req value, ProtoWriter writer) {
        // GetType must equal the declared type exactly; a derived class is refused because this
        // method writes only the fields listed below and a reader would rebuild the declared type,
        // not the derived one.
        if (value.GetType() != typeof(global::rennotia.Activity_Active_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Active_List_Req), value.GetType());
        }
        // Writes back the fields an earlier Read could not match and stored on the object, so
        // unknown data survives a read-then-write round trip. It runs last, after every known
        // field.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads until ReadFieldHeader returns 0 at the end of the input or of the current
    /// length-limited sub-item. Every field number is unknown to this type, so each one goes to
    /// AppendExtensionData, which consumes its payload and keeps it on the object. When no field
    /// arrives at all, the block after the loop still creates an instance, so a zero-length message
    /// never yields null.
    /// </summary>
    private static global::rennotia.Activity_Active_List_Req Read(global::rennotia.Activity_Active_List_Req value, ProtoReader reader) {
        int field;
        // ReadFieldHeader consumes the next header and returns its field number, or 0 when the
        // current message or sub-item has no more bytes, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created lazily on the first field and only when the caller passed
            // null; a non-null value is filled in place, which lets a second occurrence of a
            // nested message merge into the first.
            if (value == null) {
                value = new global::rennotia.Activity_Active_List_Req();
                // NoteObject records the new instance with the reader as soon as it exists, before
                // any nested read that could run while this object is being filled.
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    // Consumes the whole payload of the unknown field whatever its wire type, so
                    // the loop is positioned on the next header afterwards.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Covers a message that carried no fields, such as the zero bytes the matching Write
        // produces, so the caller always gets an object back.
        if (value == null) {
            value = new global::rennotia.Activity_Active_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 on every call, even when it is 0, then each tasks element as its
    /// own field 2, each rewards element as its own field 3, then kept unknown data. A null list
    /// and an empty list both write nothing for that field, so a reader cannot tell the two apart.
    /// For example errorCode 0 with two tasks and no rewards gives the bytes 08 00 followed by two
    /// length-prefixed records that each start with header 0x12.
    /// </summary>
    private static void Write(global::rennotia.Activity_Active_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Active_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Active_List_Res), value.GetType());
        }
        // errorCode has no default check; a negative code such as -1 takes ten bytes, because an
        // int32 written as a plain varint is sign-extended to 64 bits.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.tasks != null) {
            // Each element gets its own header rather than one packed block, so elements appear on
            // the wire in the list's enumeration order and a reader adds them back in that order.
            foreach (global::rennotia.Activity_Active_List_Res.Task_Info item in value.tasks) {
                // Field 2 with the length-delimited wire type; the header byte is (2 << 3) | 2,
                // which is 0x12.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem opens a length-prefixed frame and returns a token; EndSubItem with
                // that same token closes the frame and settles its length. Frames must close in
                // the reverse order they opened, which the call nesting here keeps.
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks the Task_Info writer, which emits the element's own
                // fields inside the frame just opened.
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        if (value.rewards != null) {
            // The same framing as the tasks loop, under field 3, so a message with both lists
            // always writes every task before any reward.
            foreach (global::rennotia.Activity_Active_List_Res.Reward_Info item in value.rewards) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Field 1 is a scalar and is overwritten each time it appears, so the last occurrence wins.
    /// Fields 2 and 3 are lists of nested messages read in runs: one visit to a case reads every
    /// consecutive element with that field number, and if another field breaks the run the case is
    /// simply entered again when the number comes back. Unknown numbers, such as a field 4 from a
    /// peer with a larger schema, are kept through AppendExtensionData and written back by Write.
    /// </summary>
    private static global::rennotia.Activity_Active_List_Res Read(global::rennotia.Activity_Active_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Active_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<global::rennotia.Activity_Active_List_Res.Task_Info> list = value.tasks ?? new System.Collections.Generic.List<global::rennotia.Activity_Active_List_Res.Task_Info>();
                    // Captures the number of the element just announced so the loop below keeps
                    // consuming headers only while they repeat it.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        // Limits the reader to the element's length prefix, so the inner Read sees
                        // 0 from ReadFieldHeader at the element's end even though the outer
                        // message continues.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing default, which is null for a class, makes each element a fresh
                        // object instead of a merge into the previous element.
                        global::rennotia.Activity_Active_List_Res.Task_Info item = Read(default(global::rennotia.Activity_Active_List_Res.Task_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    System.Collections.Generic.List<global::rennotia.Activity_Active_List_Res.Reward_Info> list = value.rewards ?? new System.Collections.Generic.List<global::rennotia.Activity_Active_List_Res.Reward_Info>();
                    // Same run-reading scheme as case 2, here for Reward_Info elements under field
                    // 3.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Activity_Active_List_Res.Reward_Info item = Read(default(global::rennotia.Activity_Active_List_Res.Reward_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Active_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes taskId as field 1, finishNum as field 2 and isFinish as field 3, each
    /// unconditionally, so even an all-default element costs six bytes inside its frame: 08 00 10
    /// 00 18 00. isFinish goes out as the varint 1 for true and 0 for false, and the frame's length
    /// prefix counts these six bytes.
    /// </summary>
    private static void Write(global::rennotia.Activity_Active_List_Res.Task_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Active_List_Res.Task_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Active_List_Res.Task_Info), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.taskId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.finishNum, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.isFinish, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fills taskId, finishNum and isFinish from fields 1 to 3 in whatever order they arrive; the
    /// reader stops at the frame's end because the caller's StartSubItem set the limit. A field
    /// missing from the bytes leaves that member as the new object was constructed.
    /// </summary>
    private static global::rennotia.Activity_Active_List_Res.Task_Info Read(global::rennotia.Activity_Active_List_Res.Task_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Active_List_Res.Task_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.taskId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.finishNum = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.isFinish = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Active_List_Res.Task_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes step as field 1 and isReward as field 2, both unconditionally; an element with step 3
    /// and isReward true encodes as 08 03 10 01, and one with step 0 and false as 08 00 10 00.
    /// </summary>
    private static void Write(global::rennotia.Activity_Active_List_Res.Reward_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Active_List_Res.Reward_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Active_List_Res.Reward_Info), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.step, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.isReward, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads step and isReward from fields 1 and 2; any other field number in the element is kept
    /// as extension data on this element, not on the enclosing response.
    /// </summary>
    private static global::rennotia.Activity_Active_List_Res.Reward_Info Read(global::rennotia.Activity_Active_List_Res.Reward_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Active_List_Res.Reward_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.step = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.isReward = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Active_List_Res.Reward_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the single field step as field 1 with no default check, so step 5 gives 08 05 and
    /// step 0 still gives 08 00, meaning the receiver always sees an explicit value.
    /// </summary>
    private static void Write(global::rennotia.Activity_Active_Reward_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Active_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Active_Reward_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.step, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads step from field 1; if field 1 appears more than once the last value wins, and a
    /// message without it returns an object whose step is as the constructor left it.
    /// </summary>
    private static global::rennotia.Activity_Active_Reward_Req Read(global::rennotia.Activity_Active_Reward_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Active_Reward_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.step = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Active_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally, then parts as one nested message under field 2
    /// only when it is not null, framed like a list element but written once. With errorCode 0 and
    /// parts null the whole message is just 08 00.
    /// </summary>
    private static void Write(global::rennotia.Activity_Active_Reward_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Active_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Active_Reward_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.parts != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.parts, writer);
            Write(value.parts, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Field 2 passes the current parts object into the nested Read, so if field 2 appears twice
    /// the second occurrence updates the same object field by field instead of replacing it, in
    /// line with the protocol buffer rule that repeated occurrences of a singular message merge.
    /// </summary>
    private static global::rennotia.Activity_Active_Reward_Res Read(global::rennotia.Activity_Active_Reward_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Active_Reward_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // The frame limit set here is what lets the nested Read stop after parts and
                    // return control to this loop for any later field.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.parts = Read(value.parts, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Active_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Unlike most messages here, every field is optional on the wire: a member equal to 0 or false
    /// is skipped, so an all-default Parts_Info writes nothing except kept unknown data. The
    /// integer fields use the SignedVariant wire type, which is zigzag encoding: 0 becomes 0, -1
    /// becomes 1, 1 becomes 2, -2 becomes 3. For example partsLevel -3 becomes 5 and is written as
    /// 18 05, field 3 with the varint header type. The reader has to be told about the zigzag
    /// through Hint, because the header byte itself only says varint.
    /// </summary>
    private static void Write(global::rennotia.Parts_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Parts_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Parts_Info), value.GetType());
        }
        // pId is 64-bit; under zigzag 1L is written as 2 and -1L as 1, each a single byte, where a
        // plain varint -1 would take ten.
        if (value.pId != 0L) {
            // SignedVariant shares the varint wire type in the header, so field 1 still has header
            // byte 0x08; only the payload is zigzag mapped.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt64(value.pId, writer);
        }
        if (value.partsId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.partsId, writer);
        }
        if (value.partsLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.partsLevel, writer);
        }
        if (value.partsQuality != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.partsQuality, writer);
        }
        // isAssem uses the plain varint type, not zigzag, and is written only when true, as 28 01
        // for field 5; false is left out entirely.
        if (value.isAssem != false) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isAssem, writer);
        }
        // exp follows the same zigzag rule as the other integer fields; exp 10 is written as 30
        // 14, since zigzag of 10 is 20, which is 0x14.
        if (value.exp != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.exp, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the six Parts_Info fields in any order. Every zigzag field calls Hint(SignedVariant)
    /// just before its read so the reader undoes the mapping; without it a stored 5 would come back
    /// as 5 instead of -3. Field 5 has no hint because it was written as a plain varint. Fields
    /// left out by Write because they were 0 or false are simply absent, so those members keep the
    /// values the new object was built with.
    /// </summary>
    private static global::rennotia.Parts_Info Read(global::rennotia.Parts_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Parts_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // The hint only applies to this read; each zigzag case below has to repeat it,
                    // and a new zigzag field added to Write needs the same line here.
                    reader.Hint(WireType.SignedVariant);
                    value.pId = reader.ReadInt64();
                    break;
                }
                case 2: {
                    reader.Hint(WireType.SignedVariant);
                    value.partsId = reader.ReadInt32();
                    break;
                }
                case 3: {
                    reader.Hint(WireType.SignedVariant);
                    value.partsLevel = reader.ReadInt32();
                    break;
                }
                case 4: {
                    reader.Hint(WireType.SignedVariant);
                    value.partsQuality = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.isAssem = reader.ReadBoolean();
                    break;
                }
                case 6: {
                    reader.Hint(WireType.SignedVariant);
                    value.exp = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Parts_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// An empty message like Activity_Active_List_Req: only kept unknown data is written, after the
    /// exact-type check.
    /// </summary>
    private static void Write(global::rennotia.Activity_Building_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Building_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Building_List_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field is unknown here and goes to extension data; a message with no fields still
    /// returns a new instance.
    /// </summary>
    private static global::rennotia.Activity_Building_List_Req Read(global::rennotia.Activity_Building_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Building_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Building_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally, then each info element as its own framed field
    /// 2, then kept unknown data. An info list of three Building_Info elements produces three
    /// separate 0x12 headers, each followed by its element's length and bytes.
    /// </summary>
    private static void Write(global::rennotia.Activity_Building_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Building_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Building_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.info != null) {
            foreach (global::rennotia.Activity_Building_List_Res.Building_Info item in value.info) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode from field 1 and gathers field-2 Building_Info elements in runs of
    /// consecutive headers, each read inside its own frame as a new object.
    /// </summary>
    private static global::rennotia.Activity_Building_List_Res Read(global::rennotia.Activity_Building_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Building_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<global::rennotia.Activity_Building_List_Res.Building_Info> list = value.info ?? new System.Collections.Generic.List<global::rennotia.Activity_Building_List_Res.Building_Info>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Activity_Building_List_Res.Building_Info item = Read(default(global::rennotia.Activity_Building_List_Res.Building_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Building_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes type as field 1 through an inline switch that uses the same numbers as
    /// Write(Activity_Type_Enum): NO_FINISH 0, NO_REWARD 1, IS_REWARD 2; a change to that numbering
    /// has to be made here, there, and in Read(Activity_Type_Enum). An unlisted enum value goes to
    /// ThrowEnumException after the header has been written. level follows as field 2, always
    /// written, and items as repeated framed Activity_Item elements under field 3. Example:
    /// IS_REWARD at level 4 with no items gives 08 02 10 04.
    /// </summary>
    private static void Write(global::rennotia.Activity_Building_List_Res.Building_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Building_List_Res.Building_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Building_List_Res.Building_Info), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // NO_FINISH maps to 0, which is still written because this field has no default check.
        switch (value.type) {
            case global::rennotia.Activity_Type_Enum.NO_FINISH:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::rennotia.Activity_Type_Enum.NO_REWARD:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::rennotia.Activity_Type_Enum.IS_REWARD:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value.type);
                break;
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.level, writer);
        if (value.items != null) {
            foreach (global::rennotia.Activity_Item item in value.items) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Field 1 delegates to Read(Activity_Type_Enum), which reads only the varint because the
    /// header has already been consumed by this loop; a number other than 0, 1 or 2 is not kept as
    /// extension data but goes to ThrowEnumException. Field 2 is level, and field 3 collects
    /// Activity_Item elements in runs, each a new object in its own frame.
    /// </summary>
    private static global::rennotia.Activity_Building_List_Res.Building_Info Read(global::rennotia.Activity_Building_List_Res.Building_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Building_List_Res.Building_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.type = Read(value.type, reader);
                    break;
                }
                case 2: {
                    value.level = reader.ReadInt32();
                    break;
                }
                case 3: {
                    System.Collections.Generic.List<global::rennotia.Activity_Item> list = value.items ?? new System.Collections.Generic.List<global::rennotia.Activity_Item>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Activity_Item item = Read(default(global::rennotia.Activity_Item), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Building_List_Res.Building_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// A standalone form of the Activity_Type_Enum mapping that writes its own field-1 header
    /// before the value: NO_FINISH 0, NO_REWARD 1, IS_REWARD 2. Any other value reaches
    /// ThrowEnumException with the header already written.
    /// </summary>
    private static void Write(global::rennotia.Activity_Type_Enum value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case global::rennotia.Activity_Type_Enum.NO_FINISH:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::rennotia.Activity_Type_Enum.NO_REWARD:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::rennotia.Activity_Type_Enum.IS_REWARD:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Reads a bare varint and maps 0, 1 and 2 back to NO_FINISH, NO_REWARD and IS_REWARD; any
    /// other number goes to ThrowEnumException. It reads no header, so it is called only after the
    /// caller has matched field 1, as Building_Info's reader does.
    /// </summary>
    private static global::rennotia.Activity_Type_Enum Read(global::rennotia.Activity_Type_Enum value, ProtoReader reader) {
        global::rennotia.Activity_Type_Enum result = default(global::rennotia.Activity_Type_Enum);
        int wire = reader.ReadInt32();
        switch (wire) {
            case 0:
                result = global::rennotia.Activity_Type_Enum.NO_FINISH;
                break;
            case 1:
                result = global::rennotia.Activity_Type_Enum.NO_REWARD;
                break;
            case 2:
                result = global::rennotia.Activity_Type_Enum.IS_REWARD;
                break;
            default:
                reader.ThrowEnumException(typeof(global::rennotia.Activity_Type_Enum), wire);
                break;
        }
        return result;
    }
    /// <summary>
    /// itemId as field 1 and num as field 2 are each skipped when 0, so an item with itemId 0 and
    /// num 5 writes only 10 05, and an all-zero item writes nothing inside its frame, leaving an
    /// empty frame 1A 00 in Building_Info.
    /// </summary>
    private static void Write(global::rennotia.Activity_Item value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Item)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Item), value.GetType());
        }
        if (value.itemId != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.itemId, writer);
        }
        if (value.num != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.num, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads itemId and num; a member that Write skipped for being 0 is absent from the bytes and
    /// keeps whatever value the new object was built with.
    /// </summary>
    private static global::rennotia.Activity_Item Read(global::rennotia.Activity_Item value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Item();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.itemId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.num = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Item();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes level as field 1 unconditionally, then kept unknown data; level 0 still appears as 08
    /// 00.
    /// </summary>
    private static void Write(global::rennotia.Activity_Building_Reward_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Building_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Building_Reward_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.level, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads level from field 1, last occurrence winning; unknown fields go to extension data.
    /// </summary>
    private static global::rennotia.Activity_Building_Reward_Req Read(global::rennotia.Activity_Building_Reward_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Building_Reward_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.level = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Building_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally, then each Parts_Info in parts as its own framed
    /// field 2. Each element goes through Write(Parts_Info), so its zero members are skipped inside
    /// the frame and an all-default element becomes the empty frame 12 00, which still counts as
    /// one list element for a reader.
    /// </summary>
    private static void Write(global::rennotia.Activity_Building_Reward_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Building_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Building_Reward_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.parts != null) {
            foreach (global::rennotia.Parts_Info item in value.parts) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and gathers field-2 elements in runs; each element runs the full Parts_Info
    /// reader inside its frame, including the zigzag hints, and an empty frame yields a new
    /// Parts_Info with no fields set.
    /// </summary>
    private static global::rennotia.Activity_Building_Reward_Res Read(global::rennotia.Activity_Building_Reward_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Building_Reward_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<global::rennotia.Parts_Info> list = value.parts ?? new System.Collections.Generic.List<global::rennotia.Parts_Info>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Parts_Info item = Read(default(global::rennotia.Parts_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Building_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Another field-less message; the output is only kept unknown data.
    /// </summary>
    private static void Write(global::rennotia.Activity_Copy_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Copy_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Copy_List_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// All fields go to extension data; an empty input still yields a new instance.
    /// </summary>
    private static global::rennotia.Activity_Copy_List_Req Read(global::rennotia.Activity_Copy_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Copy_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Copy_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1, each info element as framed field 2, then startTime and endTime
    /// as fields 3 and 4. The two times are written unconditionally as plain 64-bit varints, so 0
    /// still costs two bytes each and any negative value ten bytes of payload. They follow the
    /// list, so on the wire the times come after every Copy_Info element.
    /// </summary>
    private static void Write(global::rennotia.Activity_Copy_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Copy_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Copy_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.info != null) {
            foreach (global::rennotia.Activity_Copy_List_Res.Copy_Info item in value.info) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.startTime, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.endTime, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode, a run-based list of Copy_Info elements under field 2, and the 64-bit
    /// startTime and endTime from fields 3 and 4, in whatever order the fields arrive.
    /// </summary>
    private static global::rennotia.Activity_Copy_List_Res Read(global::rennotia.Activity_Copy_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Copy_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<global::rennotia.Activity_Copy_List_Res.Copy_Info> list = value.info ?? new System.Collections.Generic.List<global::rennotia.Activity_Copy_List_Res.Copy_Info>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Activity_Copy_List_Res.Copy_Info item = Read(default(global::rennotia.Activity_Copy_List_Res.Copy_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    value.startTime = reader.ReadInt64();
                    break;
                }
                case 4: {
                    value.endTime = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Copy_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes four int32 members, type, copyId, itemId and num, as fields 1 to 4, all
    /// unconditionally. Values 1, 2, 3, 4 give 08 01 10 02 18 03 20 04, the header for field 4
    /// being (4 &lt;&lt; 3) | 0, which is 0x20.
    /// </summary>
    private static void Write(global::rennotia.Activity_Copy_List_Res.Copy_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Copy_List_Res.Copy_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Copy_List_Res.Copy_Info), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.type, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.copyId, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.itemId, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.num, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the four int32 members by field number; type here is an int field, not an enum, so any
    /// number is accepted without a range check.
    /// </summary>
    private static global::rennotia.Activity_Copy_List_Res.Copy_Info Read(global::rennotia.Activity_Copy_List_Res.Copy_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Copy_List_Res.Copy_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.type = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.copyId = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.itemId = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.num = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Copy_List_Res.Copy_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes copyId as field 1 with no default check, then kept unknown data.
    /// </summary>
    private static void Write(global::rennotia.Activity_Copy_Reward_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Copy_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Copy_Reward_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.copyId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads copyId from field 1; other numbers go to extension data.
    /// </summary>
    private static global::rennotia.Activity_Copy_Reward_Req Read(global::rennotia.Activity_Copy_Reward_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Copy_Reward_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.copyId = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Copy_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally; partId and partLevel, fields 2 and 3, are
    /// written only when nonzero, as plain varints rather than zigzag. So errorCode 0 with partId 7
    /// and partLevel 0 gives 08 00 10 07.
    /// </summary>
    private static void Write(global::rennotia.Activity_Copy_Reward_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Copy_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Copy_Reward_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.partId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.partId, writer);
        }
        if (value.partLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.partLevel, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode, partId and partLevel; a partId or partLevel that Write skipped for being 0
    /// is absent, so that member keeps the value the new object was built with.
    /// </summary>
    private static global::rennotia.Activity_Copy_Reward_Res Read(global::rennotia.Activity_Copy_Reward_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Copy_Reward_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.partId = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.partLevel = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Copy_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Field-less message; only kept unknown data is written.
    /// </summary>
    private static void Write(global::rennotia.Activity_Create_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Create_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Create_List_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field is kept as extension data; the post-loop block guarantees a non-null result.
    /// </summary>
    private static global::rennotia.Activity_Create_List_Req Read(global::rennotia.Activity_Create_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Create_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Create_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally, then each Day_Info in info as its own framed
    /// field 2, then kept unknown data.
    /// </summary>
    private static void Write(global::rennotia.Activity_Create_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Create_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Create_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.info != null) {
            foreach (global::rennotia.Activity_Create_List_Res.Day_Info item in value.info) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and collects Day_Info elements from field-2 runs, each element a new object
    /// read inside its own frame.
    /// </summary>
    private static global::rennotia.Activity_Create_List_Res Read(global::rennotia.Activity_Create_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Create_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<global::rennotia.Activity_Create_List_Res.Day_Info> list = value.info ?? new System.Collections.Generic.List<global::rennotia.Activity_Create_List_Res.Day_Info>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Activity_Create_List_Res.Day_Info item = Read(default(global::rennotia.Activity_Create_List_Res.Day_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Create_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes day, isReward, itemId, num and isCanReward as fields 1 to 5, all unconditionally; the
    /// two booleans, fields 2 and 5, go out as varint 1 or 0. An element with day 1, both flags
    /// false and zero item and count encodes as 08 01 10 00 18 00 20 00 28 00.
    /// </summary>
    private static void Write(global::rennotia.Activity_Create_List_Res.Day_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Create_List_Res.Day_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Create_List_Res.Day_Info), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.day, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.isReward, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.itemId, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.num, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.isCanReward, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the five Day_Info fields by number in any order; fields 2 and 5 go through ReadBoolean
    /// and the rest through ReadInt32.
    /// </summary>
    private static global::rennotia.Activity_Create_List_Res.Day_Info Read(global::rennotia.Activity_Create_List_Res.Day_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Create_List_Res.Day_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.day = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.isReward = reader.ReadBoolean();
                    break;
                }
                case 3: {
                    value.itemId = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.num = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.isCanReward = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Create_List_Res.Day_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes day as field 1 with no default check, so day 0 still sends 08 00.
    /// </summary>
    private static void Write(global::rennotia.Activity_Create_Reward_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Create_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Create_Reward_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.day, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads day from field 1, last occurrence winning; anything else is kept as extension data.
    /// </summary>
    private static global::rennotia.Activity_Create_Reward_Req Read(global::rennotia.Activity_Create_Reward_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Create_Reward_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.day = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Create_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Same layout as Activity_Copy_Reward_Res: errorCode always, then partId and partLevel only
    /// when nonzero, both as plain varints.
    /// </summary>
    private static void Write(global::rennotia.Activity_Create_Reward_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Create_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Create_Reward_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.partId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.partId, writer);
        }
        if (value.partLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.partLevel, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode, partId and partLevel; skipped zeros leave those members as the new object
    /// was built.
    /// </summary>
    private static global::rennotia.Activity_Create_Reward_Res Read(global::rennotia.Activity_Create_Reward_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Create_Reward_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.partId = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.partLevel = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Create_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Field-less message; only kept unknown data is written.
    /// </summary>
    private static void Write(global::rennotia.Activity_Limited_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Limited_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Limited_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field goes to extension data, and a fieldless input still returns a new instance.
    /// </summary>
    private static global::rennotia.Activity_Limited_Req Read(global::rennotia.Activity_Limited_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Limited_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Limited_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally, then three lists of framed nested messages,
    /// rankRewardInfo under field 2, rankingInfo under field 3 and scoreRewardInfo under field 4,
    /// then rankNum, score and limitTime as fields 5, 6 and 7, each skipped when 0. Because each
    /// list is written in one loop, a reader from this writer sees each list as a single run of
    /// identical headers. limitTime is a plain 64-bit varint.
    /// </summary>
    private static void Write(global::rennotia.Activity_Limited_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Limited_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Limited_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.rankRewardInfo != null) {
            foreach (global::rennotia.Activity_Limited_Res.Ranking_Reward_Info item in value.rankRewardInfo) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        if (value.rankingInfo != null) {
            foreach (global::rennotia.Activity_Limited_Res.Ranking_Info item in value.rankingInfo) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        if (value.scoreRewardInfo != null) {
            foreach (global::rennotia.Activity_Limited_Res.Score_Reward_Info item in value.scoreRewardInfo) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        // rankNum, score and limitTime are left out when 0, so a receiver sees 0 only through the
        // member's constructed value.
        if (value.rankNum != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rankNum, writer);
        }
        if (value.score != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.score, writer);
        }
        if (value.limitTime != 0L) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.limitTime, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode, three run-based lists of nested messages from fields 2, 3 and 4, and the
    /// scalars rankNum, score and limitTime from fields 5 to 7. Each list element is a new object
    /// read inside its own frame, and any other field number is kept as extension data.
    /// </summary>
    private static global::rennotia.Activity_Limited_Res Read(global::rennotia.Activity_Limited_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Limited_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<global::rennotia.Activity_Limited_Res.Ranking_Reward_Info> list = value.rankRewardInfo ?? new System.Collections.Generic.List<global::rennotia.Activity_Limited_Res.Ranking_Reward_Info>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Activity_Limited_Res.Ranking_Reward_Info item = Read(default(global::rennotia.Activity_Limited_Res.Ranking_Reward_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    System.Collections.Generic.List<global::rennotia.Activity_Limited_Res.Ranking_Info> list = value.rankingInfo ?? new System.Collections.Generic.List<global::rennotia.Activity_Limited_Res.Ranking_Info>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Activity_Limited_Res.Ranking_Info item = Read(default(global::rennotia.Activity_Limited_Res.Ranking_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4: {
                    System.Collections.Generic.List<global::rennotia.Activity_Limited_Res.Score_Reward_Info> list = value.scoreRewardInfo ?? new System.Collections.Generic.List<global::rennotia.Activity_Limited_Res.Score_Reward_Info>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Activity_Limited_Res.Score_Reward_Info item = Read(default(global::rennotia.Activity_Limited_Res.Score_Reward_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 5: {
                    value.rankNum = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.score = reader.ReadInt32();
                    break;
                }
                case 7: {
                    value.limitTime = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Limited_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes ranking as field 1 unconditionally and rewardItems as field 2 only when it is not
    /// null. An empty string is still written, as 12 00, because this member is tested only for
    /// null; other strings go out as a length prefix followed by their UTF-8 bytes.
    /// </summary>
    private static void Write(global::rennotia.Activity_Limited_Res.Ranking_Reward_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Limited_Res.Ranking_Reward_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Limited_Res.Ranking_Reward_Info), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.ranking, writer);
        if (value.rewardItems != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.rewardItems, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads ranking and rewardItems; a zero-length field 2 reads back as an empty string, so null
    /// and empty stay distinct for this member across a round trip.
    /// </summary>
    private static global::rennotia.Activity_Limited_Res.Ranking_Reward_Info Read(global::rennotia.Activity_Limited_Res.Ranking_Reward_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Limited_Res.Ranking_Reward_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.ranking = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.rewardItems = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Limited_Res.Ranking_Reward_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes rankNum as field 1, roleName as field 2 when not null, and score as field 3; the two
    /// integers are unconditional, so a null roleName leaves a message of 08 and 18 records only.
    /// </summary>
    private static void Write(global::rennotia.Activity_Limited_Res.Ranking_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Limited_Res.Ranking_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Limited_Res.Ranking_Info), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.rankNum, writer);
        if (value.roleName != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.roleName, writer);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.score, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads rankNum, roleName and score by field number; roleName keeps the constructed value when
    /// field 2 is absent.
    /// </summary>
    private static global::rennotia.Activity_Limited_Res.Ranking_Info Read(global::rennotia.Activity_Limited_Res.Ranking_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Limited_Res.Ranking_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.rankNum = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.roleName = reader.ReadString();
                    break;
                }
                case 3: {
                    value.score = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Limited_Res.Ranking_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes id and score as fields 1 and 2 unconditionally, rewardItems as field 3 when not null,
    /// and isReward as field 4 unconditionally as varint 1 or 0.
    /// </summary>
    private static void Write(global::rennotia.Activity_Limited_Res.Score_Reward_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Limited_Res.Score_Reward_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Limited_Res.Score_Reward_Info), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.score, writer);
        if (value.rewardItems != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.rewardItems, writer);
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.isReward, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads id, score, rewardItems and isReward from fields 1 to 4 in any order; other numbers are
    /// kept on this element as extension data.
    /// </summary>
    private static global::rennotia.Activity_Limited_Res.Score_Reward_Info Read(global::rennotia.Activity_Limited_Res.Score_Reward_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Limited_Res.Score_Reward_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.score = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.rewardItems = reader.ReadString();
                    break;
                }
                case 4: {
                    value.isReward = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Limited_Res.Score_Reward_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes id as field 1 with no default check, then kept unknown data.
    /// </summary>
    private static void Write(global::rennotia.Activity_Limited_Reward_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Limited_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Limited_Reward_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads id from field 1, last occurrence winning.
    /// </summary>
    private static global::rennotia.Activity_Limited_Reward_Req Read(global::rennotia.Activity_Limited_Reward_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Limited_Reward_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Limited_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes only errorCode as field 1, unconditionally, then kept unknown data; code 0 gives 08
    /// 00.
    /// </summary>
    private static void Write(global::rennotia.Activity_Limited_Reward_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Limited_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Limited_Reward_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode from field 1; every other field goes to extension data.
    /// </summary>
    private static global::rennotia.Activity_Limited_Reward_Res Read(global::rennotia.Activity_Limited_Reward_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Limited_Reward_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Limited_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Field-less message; only kept unknown data is written.
    /// </summary>
    private static void Write(global::rennotia.Activity_Login_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Login_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Login_Info_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// All fields go to extension data; an empty input still returns a new instance.
    /// </summary>
    private static global::rennotia.Activity_Login_Info_Req Read(global::rennotia.Activity_Login_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Login_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Login_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode and isShow as fields 1 and 2 unconditionally; loginCount is skipped when 0,
    /// end when 0L, and reward when null or empty. end is a plain 64-bit varint. With errorCode 0,
    /// isShow true and everything else default the message is 08 00 10 01.
    /// </summary>
    private static void Write(global::rennotia.Activity_Login_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Login_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Login_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.isShow, writer);
        if (value.loginCount != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.loginCount, writer);
        }
        if (value.end != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.end, writer);
        }
        // Both null and the empty string are left out, so a reader cannot tell them apart; after a
        // round trip an empty reward comes back as whatever the new object holds.
        if (value.reward != null && value.reward != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.reward, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the five fields by number; field 5 is read as a string, and any member whose field
    /// Write skipped stays as the new object was built.
    /// </summary>
    private static global::rennotia.Activity_Login_Info_Res Read(global::rennotia.Activity_Login_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Login_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.isShow = reader.ReadBoolean();
                    break;
                }
                case 3: {
                    value.loginCount = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.end = reader.ReadInt64();
                    break;
                }
                case 5: {
                    value.reward = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Login_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Field-less message; only kept unknown data is written.
    /// </summary>
    private static void Write(global::rennotia.Activity_Login_Reward_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Login_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Login_Reward_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field goes to extension data; the post-loop block guarantees a non-null result.
    /// </summary>
    private static global::rennotia.Activity_Login_Reward_Req Read(global::rennotia.Activity_Login_Reward_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Login_Reward_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Login_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes only errorCode as field 1, unconditionally, then kept unknown data.
    /// </summary>
    private static void Write(global::rennotia.Activity_Login_Reward_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Login_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Login_Reward_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode from field 1; other fields are kept as extension data.
    /// </summary>
    private static global::rennotia.Activity_Login_Reward_Res Read(global::rennotia.Activity_Login_Reward_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Login_Reward_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Login_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Field-less message; only kept unknown data is written.
    /// </summary>
    private static void Write(global::rennotia.Activity_Online_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Online_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Online_List_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// All fields go to extension data; an empty input still yields a new instance.
    /// </summary>
    private static global::rennotia.Activity_Online_List_Req Read(global::rennotia.Activity_Online_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Online_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Online_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally, then limitTime and allTime as 64-bit varints
    /// under fields 2 and 3 when nonzero, isReward as field 4 only when true, step as field 5 when
    /// nonzero, and items as one framed nested message under field 6 when not null. With every
    /// optional member at its default the message shrinks to 08 followed by the error code.
    /// </summary>
    private static void Write(global::rennotia.Activity_Online_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Online_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Online_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.limitTime != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.limitTime, writer);
        }
        if (value.allTime != 0L) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.allTime, writer);
        }
        if (value.isReward != false) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isReward, writer);
        }
        if (value.step != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.step, writer);
        }
        // items is a single nested message, not a list, so it gets one frame and one call to the
        // matching Write overload.
        if (value.items != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(value.items, writer);
            Write(value.items, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads fields 1 to 6 in any order. Field 6 passes the current items object into the nested
    /// Read, so a repeated field 6 merges into the same object instead of replacing it.
    /// </summary>
    private static global::rennotia.Activity_Online_List_Res Read(global::rennotia.Activity_Online_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Online_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.limitTime = reader.ReadInt64();
                    break;
                }
                case 3: {
                    value.allTime = reader.ReadInt64();
                    break;
                }
                case 4: {
                    value.isReward = reader.ReadBoolean();
                    break;
                }
                case 5: {
                    value.step = reader.ReadInt32();
                    break;
                }
                case 6: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.items = Read(value.items, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Online_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes step as field 1 with no default check, then kept unknown data.
    /// </summary>
    private static void Write(global::rennotia.Activity_Online_Reward_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Online_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Online_Reward_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.step, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads step from field 1, last occurrence winning.
    /// </summary>
    private static global::rennotia.Activity_Online_Reward_Req Read(global::rennotia.Activity_Online_Reward_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Online_Reward_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.step = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Online_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally and parts as a single framed nested message
    /// under field 2 when not null, the same layout as Activity_Active_Reward_Res.
    /// </summary>
    private static void Write(global::rennotia.Activity_Online_Reward_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Online_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Online_Reward_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.parts != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.parts, writer);
            Write(value.parts, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and, for field 2, merges into the existing parts object by passing it to the
    /// nested Read inside the frame.
    /// </summary>
    private static global::rennotia.Activity_Online_Reward_Res Read(global::rennotia.Activity_Online_Reward_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Online_Reward_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.parts = Read(value.parts, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Online_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Field-less message; only kept unknown data is written.
    /// </summary>
    private static void Write(global::rennotia.Activity_Operation_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Operation_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Operation_Info_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field goes to extension data; an empty input still returns a new instance.
    /// </summary>
    private static global::rennotia.Activity_Operation_Info_Req Read(global::rennotia.Activity_Operation_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Operation_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Operation_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally, then every int in activityId as its own field-2
    /// varint, the unpacked form. The list [5, 7] gives 10 05 10 07, where 0x10 is (2 &lt;&lt; 3) |
    /// 0. A null or empty list writes no field 2 at all.
    /// </summary>
    private static void Write(global::rennotia.Activity_Operation_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Operation_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Operation_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.activityId != null) {
            foreach (int item in value.activityId) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and the activityId ints. Field 2 is accepted in both the unpacked form Write
    /// produces and the packed form, chosen by the wire type of the header just read.
    /// </summary>
    private static global::rennotia.Activity_Operation_Info_Res Read(global::rennotia.Activity_Operation_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Operation_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<int> list = value.activityId ?? new System.Collections.Generic.List<int>();
                    // The length-delimited wire type means the packed form, where all values share
                    // one frame; the same [5, 7] arrives as 12 02 05 07. HasSubValue returns true
                    // while bytes remain in that frame, so every value inside it is read before
                    // the frame is closed.
                    if (reader.WireType == WireType.String) {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    } else {
                        // Otherwise each value has its own varint header: the loop reads the value
                        // whose header was already consumed, then keeps going while
                        // TryReadFieldHeader finds another field 2 right after it.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            list.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Operation_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Field-less message; only kept unknown data is written.
    /// </summary>
    private static void Write(global::rennotia.Activity_Strength_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Strength_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Strength_Info_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// All fields go to extension data, and a fieldless input still yields a new instance.
    /// </summary>
    private static global::rennotia.Activity_Strength_Info_Req Read(global::rennotia.Activity_Strength_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Strength_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Strength_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally, systemTime as a 64-bit varint under field 2
    /// when nonzero, dateStr under field 3 when neither null nor empty, and each info element as a
    /// framed field 4. Each info element's header byte is (4 &lt;&lt; 3) | 2, which is 0x22.
    /// </summary>
    private static void Write(global::rennotia.Activity_Strength_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Strength_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Strength_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.systemTime != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.systemTime, writer);
        }
        if (value.dateStr != null && value.dateStr != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.dateStr, writer);
        }
        if (value.info != null) {
            foreach (global::rennotia.Activity_Strength_Info_Res.Strength_Info item in value.info) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode, systemTime, dateStr, and field-4 Strength_Info elements in runs; a dateStr
    /// that Write skipped for being empty or null keeps the new object's value.
    /// </summary>
    private static global::rennotia.Activity_Strength_Info_Res Read(global::rennotia.Activity_Strength_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Strength_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.systemTime = reader.ReadInt64();
                    break;
                }
                case 3: {
                    value.dateStr = reader.ReadString();
                    break;
                }
                case 4: {
                    System.Collections.Generic.List<global::rennotia.Activity_Strength_Info_Res.Strength_Info> list = value.info ?? new System.Collections.Generic.List<global::rennotia.Activity_Strength_Info_Res.Strength_Info>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Activity_Strength_Info_Res.Strength_Info item = Read(default(global::rennotia.Activity_Strength_Info_Res.Strength_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Strength_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Every member is optional: startTime and endTime are strings written only when neither null
    /// nor empty, and isReward is written only when true. An all-default element therefore writes
    /// nothing and appears in the parent as the empty frame 22 00, which a reader still turns into
    /// one list element.
    /// </summary>
    private static void Write(global::rennotia.Activity_Strength_Info_Res.Strength_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Strength_Info_Res.Strength_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Strength_Info_Res.Strength_Info), value.GetType());
        }
        if (value.startTime != null && value.startTime != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.startTime, writer);
        }
        if (value.endTime != null && value.endTime != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.endTime, writer);
        }
        if (value.isReward != false) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isReward, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads startTime and endTime as strings and isReward as a boolean; members whose fields are
    /// absent keep the values the new element was built with.
    /// </summary>
    private static global::rennotia.Activity_Strength_Info_Res.Strength_Info Read(global::rennotia.Activity_Strength_Info_Res.Strength_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Strength_Info_Res.Strength_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.startTime = reader.ReadString();
                    break;
                }
                case 2: {
                    value.endTime = reader.ReadString();
                    break;
                }
                case 3: {
                    value.isReward = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Strength_Info_Res.Strength_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Field-less message; only kept unknown data is written.
    /// </summary>
    private static void Write(global::rennotia.Activity_Strength_Reward_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Strength_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Strength_Reward_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field goes to extension data; an empty input still returns a new instance.
    /// </summary>
    private static global::rennotia.Activity_Strength_Reward_Req Read(global::rennotia.Activity_Strength_Reward_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Strength_Reward_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Strength_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes only errorCode as field 1, unconditionally, then kept unknown data.
    /// </summary>
    private static void Write(global::rennotia.Activity_Strength_Reward_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Activity_Strength_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Activity_Strength_Reward_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode from field 1; anything else is kept as extension data.
    /// </summary>
    private static global::rennotia.Activity_Strength_Reward_Res Read(global::rennotia.Activity_Strength_Reward_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Activity_Strength_Reward_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Activity_Strength_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleName as field 1 only when not null; an empty string still goes out as 0A 00. A
    /// three-character ASCII name is written as 0A 03 followed by its three bytes, 0x0A being (1
    /// &lt;&lt; 3) | 2. With roleName null the message has no known fields at all.
    /// </summary>
    private static void Write(global::rennotia.Add_Blacklist_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Add_Blacklist_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Add_Blacklist_Req), value.GetType());
        }
        if (value.roleName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.roleName, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleName from field 1 as a string; with field 1 absent it keeps the new object's
    /// value.
    /// </summary>
    private static global::rennotia.Add_Blacklist_Req Read(global::rennotia.Add_Blacklist_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Add_Blacklist_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleName = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Add_Blacklist_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes only errorCode as field 1, unconditionally, then kept unknown data.
    /// </summary>
    private static void Write(global::rennotia.Add_Blacklist_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Add_Blacklist_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Add_Blacklist_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode from field 1; other numbers go to extension data.
    /// </summary>
    private static global::rennotia.Add_Blacklist_Res Read(global::rennotia.Add_Blacklist_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Add_Blacklist_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Add_Blacklist_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Same layout as Add_Blacklist_Req: roleName as field 1 when not null, with an empty string
    /// still written.
    /// </summary>
    private static void Write(global::rennotia.Add_Friend_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Add_Friend_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Add_Friend_Req), value.GetType());
        }
        if (value.roleName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.roleName, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleName from field 1; unknown fields are kept as extension data.
    /// </summary>
    private static global::rennotia.Add_Friend_Req Read(global::rennotia.Add_Friend_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Add_Friend_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleName = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Add_Friend_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes only errorCode as field 1, unconditionally.
    /// </summary>
    private static void Write(global::rennotia.Add_Friend_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Add_Friend_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Add_Friend_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode from field 1, last occurrence winning.
    /// </summary>
    private static global::rennotia.Add_Friend_Res Read(global::rennotia.Add_Friend_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Add_Friend_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Add_Friend_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Field-less message; only kept unknown data is written.
    /// </summary>
    private static void Write(global::rennotia.Airdrop_Goods_Get_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Airdrop_Goods_Get_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Airdrop_Goods_Get_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field goes to extension data; the post-loop block guarantees a non-null result.
    /// </summary>
    private static global::rennotia.Airdrop_Goods_Get_Req Read(global::rennotia.Airdrop_Goods_Get_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Airdrop_Goods_Get_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Airdrop_Goods_Get_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally, then partsId, goodsNum and goodsType as fields
    /// 2 to 4, each only when nonzero. These are plain varints, not the zigzag form Parts_Info uses
    /// for its partsId, so a negative value here takes ten bytes.
    /// </summary>
    private static void Write(global::rennotia.Airdrop_Goods_Get_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Airdrop_Goods_Get_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Airdrop_Goods_Get_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.partsId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.partsId, writer);
        }
        if (value.goodsNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.goodsNum, writer);
        }
        if (value.goodsType != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.goodsType, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode, partsId, goodsNum and goodsType by field number with plain ReadInt32 and no
    /// zigzag hint, matching how Write encoded them.
    /// </summary>
    private static global::rennotia.Airdrop_Goods_Get_Res Read(global::rennotia.Airdrop_Goods_Get_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Airdrop_Goods_Get_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.partsId = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.goodsNum = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.goodsType = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Airdrop_Goods_Get_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Field-less message; only kept unknown data is written.
    /// </summary>
    private static void Write(global::rennotia.Airdrop_Goods_Query_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Airdrop_Goods_Query_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Airdrop_Goods_Query_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// All fields go to extension data; an empty input still yields a new instance.
    /// </summary>
    private static global::rennotia.Airdrop_Goods_Query_Req Read(global::rennotia.Airdrop_Goods_Query_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Airdrop_Goods_Query_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Airdrop_Goods_Query_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally and goodsNum as field 2 only when nonzero, so a
    /// count of 0 is sent as an absent field.
    /// </summary>
    private static void Write(global::rennotia.Airdrop_Goods_Query_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Airdrop_Goods_Query_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Airdrop_Goods_Query_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.goodsNum != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.goodsNum, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and goodsNum; an absent field 2 leaves goodsNum as the new object was built.
    /// </summary>
    private static global::rennotia.Airdrop_Goods_Query_Res Read(global::rennotia.Airdrop_Goods_Query_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Airdrop_Goods_Query_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.goodsNum = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Airdrop_Goods_Query_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleId as field 1 unconditionally and avatar as field 2 only when not null; an empty
    /// avatar string is still written, as 12 00.
    /// </summary>
    private static void Write(global::rennotia.Avatar_Change_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Avatar_Change_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Avatar_Change_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        if (value.avatar != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.avatar, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleId and avatar by field number; a zero-length field 2 becomes an empty string,
    /// while an absent one leaves avatar as constructed.
    /// </summary>
    private static global::rennotia.Avatar_Change_Req Read(global::rennotia.Avatar_Change_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Avatar_Change_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.avatar = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Avatar_Change_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes only errorCode as field 1, unconditionally, then kept unknown data.
    /// </summary>
    private static void Write(global::rennotia.Avatar_Change_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Avatar_Change_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Avatar_Change_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode from field 1; any other field is kept as extension data and written back by
    /// the matching Write.
    /// </summary>
    private static global::rennotia.Avatar_Change_Res Read(global::rennotia.Avatar_Change_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Avatar_Change_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Avatar_Change_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
