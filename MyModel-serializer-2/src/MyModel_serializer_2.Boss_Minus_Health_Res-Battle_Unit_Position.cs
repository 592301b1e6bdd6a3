public sealed partial class MyModel_serializer_2 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a Boss_Minus_Health_Res from the reader's current message. The loop runs
    /// until ReadFieldHeader returns zero, which happens at the end of the message or sub-item. A
    /// passed-in obj is filled in place; with null, an instance is created only when the first
    /// field arrives. Later fields overwrite earlier values for the same number, so two field-1
    /// entries keep the second.
    /// </summary>
    private static global::rennotia.Boss_Minus_Health_Res Read(global::rennotia.Boss_Minus_Health_Res obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) {
                        global::rennotia.Boss_Minus_Health_Res newobj = new global::rennotia.Boss_Minus_Health_Res();
                        // NoteObject registers the new instance with the reader before any field
                        // is stored on it, so the reader's object tracking sees it as the object
                        // being read. Every creation branch in these Read methods repeats this
                        // pair of steps in the same order.
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    // Field 1 is decoded as a varint int32; if the sender omitted it, errorCode
                    // keeps whatever value the object already had, which is the constructor
                    // default for a freshly created one.
                    obj.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) {
                        global::rennotia.Boss_Minus_Health_Res newobj = new global::rennotia.Boss_Minus_Health_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    // Field 2 uses ReadInt64, so values beyond the int32 range decode intact;
                    // reading this field with ReadInt32 instead would fail or truncate for large
                    // totals.
                    obj.allDamange = reader.ReadInt64();
                    break;
                default:
                    if (obj == null) {
                        global::rennotia.Boss_Minus_Health_Res newobj = new global::rennotia.Boss_Minus_Health_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    // Any field number other than 1 or 2 is kept as extension data on obj instead
                    // of being dropped, so the matching Write can emit it again through
                    // AppendExtensionData.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message, such as a zero-length sub-item, never enters the loop; this fallback
        // still returns a new, registered instance, so callers never get null back.
        if (obj == null) {
            global::rennotia.Boss_Minus_Health_Res newobj = new global::rennotia.Boss_Minus_Health_Res();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        return obj;
    }

    /// <summary>
    /// Boss_Ranking_Info_Req has no declared fields here, so its encoded form is only whatever
    /// unknown fields were captured when it was read. A freshly built instance serialises to zero
    /// bytes.
    /// </summary>
    private static void Write(global::rennotia.Boss_Ranking_Info_Req obj, global::ProtoBuf.ProtoWriter writer) {
        // The serializer only knows the fields of this exact type, so a derived instance is
        // rejected by ThrowUnexpectedSubtype rather than written without its extra members. obj
        // must be non-null: calling GetType on null throws NullReferenceException before the check
        // runs.
        if (obj.GetType() != typeof(global::rennotia.Boss_Ranking_Info_Req)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Boss_Ranking_Info_Req), obj.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Because no field number is known for this type, there is no switch: every field read goes
    /// into extension data, and the object is created lazily on the first one or by the fallback
    /// after the loop.
    /// </summary>
    private static global::rennotia.Boss_Ranking_Info_Req Read(global::rennotia.Boss_Ranking_Info_Req obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                global::rennotia.Boss_Ranking_Info_Req newobj = new global::rennotia.Boss_Ranking_Info_Req();
                global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }

            // AppendExtensionData consumes the field's payload as well as storing it; without this
            // call the reader would sit before the field's value and the next ReadFieldHeader
            // would misread it.
            reader.AppendExtensionData(obj);
        }
        if (obj == null) {
            global::rennotia.Boss_Ranking_Info_Req newobj = new global::rennotia.Boss_Ranking_Info_Req();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }

        return obj;
    }

    /// <summary>
    /// Writes field 1 unconditionally, then the repeated list as field 2, then fields 3 and 4 only
    /// when non-zero, and finally any captured extension data. Field order on the wire follows this
    /// sequence.
    /// </summary>
    private static void Write(global::rennotia.Boss_Ranking_Info_Res obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::rennotia.Boss_Ranking_Info_Res)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Boss_Ranking_Info_Res), obj.GetType());
        }

        int num = obj.errorCode;
        // errorCode is written even when it is zero, so field 1 is always present, costing two
        // bytes for zero: header 8, which is (1 << 3) | 0 for a varint, then value 0.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        global::System.Collections.Generic.List<global::rennotia.Ranking_Value> list = obj.player;
        // A null list and an empty list both produce no field-2 entries, so after a round trip the
        // reader cannot tell which of the two the sender had.
        if (list != null) {
            using (global::System.Collections.Generic.List<global::rennotia.Ranking_Value>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    global::rennotia.Ranking_Value item = enumerator.Current;
                    // Each element gets its own header with wire type String, the length-delimited
                    // type, giving header byte 18 = (2 << 3) | 2. The list is therefore unpacked:
                    // three items produce three separate field-2 entries.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed section for the nested message, and
                    // EndSubItem with the returned token closes it once the item's bytes are
                    // known. The two calls must stay paired around the item write.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Overload resolution on the Ranking_Value static type picks the matching
                    // Write method, which emits the item's own fields inside the sub-item.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        int num2 = obj.rankNum;
        // rankNum and gradeValue are omitted when zero; the reader then leaves them at the
        // object's current value, so zero and absent read back the same for a new object.
        if (num2 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = obj.gradeValue;
        if (num3 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the ranking response. Fields 1, 3 and 4 are scalar assignments, while field 2 is read
    /// as a run of consecutive length-delimited Ranking_Value messages.
    /// </summary>
    private static global::rennotia.Boss_Ranking_Info_Res Read(global::rennotia.Boss_Ranking_Info_Res obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) {
                        global::rennotia.Boss_Ranking_Info_Res newobj = new global::rennotia.Boss_Ranking_Info_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) {
                        global::rennotia.Boss_Ranking_Info_Res newobj = new global::rennotia.Boss_Ranking_Info_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }

                    // The list starts from obj.player when it already has one, so reading into an
                    // existing object appends to its items rather than replacing them; otherwise a
                    // new empty list is made locally.
                    global::System.Collections.Generic.List<global::rennotia.Ranking_Value> list = obj.player;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::rennotia.Ranking_Value>();
                    }

                    // The current field number, 2, is remembered so the loop below can keep
                    // consuming entries only while the next header repeats that same number.
                    int fieldNumber0 = reader.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::rennotia.Ranking_Value> value = list;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested Read stops at the end of this one item instead of
                        // running into the next field.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The cast picks the Ranking_Value overload of Read, and passing null
                        // means no existing instance is supplied to merge into, so each element is
                        // read as its own object.
                        global::rennotia.Ranking_Value valueToAdd = Read((global::rennotia.Ranking_Value)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        value.Add(valueToAdd);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber0));
                    break;
                case 3:
                    if (obj == null) {
                        global::rennotia.Boss_Ranking_Info_Res newobj = new global::rennotia.Boss_Ranking_Info_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.rankNum = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) {
                        global::rennotia.Boss_Ranking_Info_Res newobj = new global::rennotia.Boss_Ranking_Info_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.gradeValue = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) {
                        global::rennotia.Boss_Ranking_Info_Res newobj = new global::rennotia.Boss_Ranking_Info_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            global::rennotia.Boss_Ranking_Info_Res newobj = new global::rennotia.Boss_Ranking_Info_Res();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }

        return obj;
    }

    /// <summary>
    /// As with the ranking request, Boss_View_Info_Req carries no declared fields, so only captured
    /// extension data is written after the subtype check.
    /// </summary>
    private static void Write(global::rennotia.Boss_View_Info_Req obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::rennotia.Boss_View_Info_Req)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Boss_View_Info_Req), obj.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every incoming field, whatever its number, is routed to extension data; the instance is
    /// created lazily on the first field or by the fallback when the message is empty.
    /// </summary>
    private static global::rennotia.Boss_View_Info_Req Read(global::rennotia.Boss_View_Info_Req obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                global::rennotia.Boss_View_Info_Req newobj = new global::rennotia.Boss_View_Info_Req();
                global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                obj = newobj;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) {
            global::rennotia.Boss_View_Info_Req newobj = new global::rennotia.Boss_View_Info_Req();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        return obj;
    }

    /// <summary>
    /// Field 1 is always written; cdTime, isAvailable and addtion are each skipped when they hold
    /// their zero value, then extension data follows.
    /// </summary>
    private static void Write(global::rennotia.Boss_View_Info_Res obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::rennotia.Boss_View_Info_Res)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Boss_View_Info_Res), obj.GetType());
        }

        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        long num2 = obj.cdTime;
        // cdTime is an int64 written as a varint; a value of 0 is omitted entirely, so a zero
        // cooldown costs no bytes on the wire.
        if (num2 != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        }
        bool flag = obj.isAvailable;
        // Only true is written. false is never emitted, so a reader filling a fresh object gets
        // false by default, but one filling an existing object with true keeps true.
        if (flag) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        }
        float num3 = obj.addtion;
        // The comparison uses IEEE equality, so -0f also equals 0f and is omitted, and reads back
        // as the default. NaN compares unequal to 0f and is therefore written.
        if (num3 != 0f) {
            // Floats use wire type Fixed32, always four bytes, giving header byte 37 = (4 << 3) |
            // 5; the reader must use ReadSingle for this field to match.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num3, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::rennotia.Boss_View_Info_Res Read(global::rennotia.Boss_View_Info_Res obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) {
                        global::rennotia.Boss_View_Info_Res newobj = new global::rennotia.Boss_View_Info_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) {
                        global::rennotia.Boss_View_Info_Res newobj = new global::rennotia.Boss_View_Info_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.cdTime = reader.ReadInt64();
                    break;
                case 3:
                    if (obj == null) {
                        global::rennotia.Boss_View_Info_Res newobj = new global::rennotia.Boss_View_Info_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    // ReadBoolean decodes the varint written for field 3; since the writer only
                    // emits true, this branch normally sets the flag to true.
                    obj.isAvailable = reader.ReadBoolean();
                    break;
                case 4:
                    if (obj == null) {
                        global::rennotia.Boss_View_Info_Res newobj = new global::rennotia.Boss_View_Info_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    // ReadSingle consumes the four fixed bytes written by WriteSingle; the value
                    // is taken as-is, including any special float values.
                    obj.addtion = reader.ReadSingle();
                    break;
                default:
                    if (obj == null) {
                        global::rennotia.Boss_View_Info_Res newobj = new global::rennotia.Boss_View_Info_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            global::rennotia.Boss_View_Info_Res newobj = new global::rennotia.Boss_View_Info_Res();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        return obj;
    }

    /// <summary>
    /// roleId is written even when zero, so field 1 is always present, while buildingID,
    /// buildingLevel, buildingOp and buildingCost are omitted when zero.
    /// </summary>
    private static void Write(global::rennotia.Building_Construct_Req obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::rennotia.Building_Construct_Req)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Building_Construct_Req), obj.GetType());
        }

        int num = obj.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // WriteInt32 emits a standard protobuf int32 varint: small non-negative values such as 5
        // take one byte, 300 takes two, and any negative value takes ten bytes.
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.buildingID;
        if (num2 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = obj.buildingLevel;
        if (num3 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        int num4 = obj.buildingOp;
        if (num4 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        int num5 = obj.buildingCost;
        if (num5 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each known field number from 1 to 5 maps to one int32 member; a repeated number overwrites
    /// the earlier value, and unknown numbers are kept as extension data.
    /// </summary>
    private static global::rennotia.Building_Construct_Req Read(global::rennotia.Building_Construct_Req obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Req newobj = new global::rennotia.Building_Construct_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.roleId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Req newobj = new global::rennotia.Building_Construct_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.buildingID = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Req newobj = new global::rennotia.Building_Construct_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.buildingLevel = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Req newobj = new global::rennotia.Building_Construct_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.buildingOp = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Req newobj = new global::rennotia.Building_Construct_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.buildingCost = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Req newobj = new global::rennotia.Building_Construct_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            global::rennotia.Building_Construct_Req newobj = new global::rennotia.Building_Construct_Req();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }

        return obj;
    }

    /// <summary>
    /// Writes errorCode unconditionally, then buildingID, buildingLevel, startTime, endTime and
    /// updateNum only when non-zero, and finally extension data.
    /// </summary>
    private static void Write(global::rennotia.Building_Construct_Res obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::rennotia.Building_Construct_Res)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Building_Construct_Res), obj.GetType());
        }

        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.buildingID;
        if (num2 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = obj.buildingLevel;
        if (num3 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        long num4 = obj.startTime;
        // startTime and endTime are int64 values, so they are compared with 0L and written with
        // WriteInt64; a zero time is omitted and reads back as the object's existing value.
        if (num4 != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(num4, writer);
        }
        long num5 = obj.endTime;
        if (num5 != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(num5, writer);
        }
        int num6 = obj.updateNum;
        if (num6 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields 4 and 5 must be read with ReadInt64 to match the writer's 64-bit encoding, while
    /// fields 1, 2, 3 and 6 use ReadInt32.
    /// </summary>
    private static global::rennotia.Building_Construct_Res Read(global::rennotia.Building_Construct_Res obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Res newobj = new global::rennotia.Building_Construct_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Res newobj = new global::rennotia.Building_Construct_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.buildingID = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Res newobj = new global::rennotia.Building_Construct_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.buildingLevel = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Res newobj = new global::rennotia.Building_Construct_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.startTime = reader.ReadInt64();
                    break;
                case 5:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Res newobj = new global::rennotia.Building_Construct_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.endTime = reader.ReadInt64();
                    break;
                case 6:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Res newobj = new global::rennotia.Building_Construct_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.updateNum = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) {
                        global::rennotia.Building_Construct_Res newobj = new global::rennotia.Building_Construct_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            global::rennotia.Building_Construct_Res newobj = new global::rennotia.Building_Construct_Res();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        return obj;
    }

    /// <summary>
    /// The message has one declared field, roleId, always written as field 1 even when zero,
    /// followed by any extension data.
    /// </summary>
    private static void Write(global::rennotia.C2GS_GM_KickOut_Player_Req obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::rennotia.C2GS_GM_KickOut_Player_Req)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.C2GS_GM_KickOut_Player_Req), obj.GetType());
        }

        int num = obj.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Only field 1 is recognised; any other field is kept as extension data. An empty message
    /// yields a new instance whose roleId is the constructor default.
    /// </summary>
    private static global::rennotia.C2GS_GM_KickOut_Player_Req Read(global::rennotia.C2GS_GM_KickOut_Player_Req obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) {
                        global::rennotia.C2GS_GM_KickOut_Player_Req newobj = new global::rennotia.C2GS_GM_KickOut_Player_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.roleId = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) {
                        global::rennotia.C2GS_GM_KickOut_Player_Req newobj = new global::rennotia.C2GS_GM_KickOut_Player_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            global::rennotia.C2GS_GM_KickOut_Player_Req newobj = new global::rennotia.C2GS_GM_KickOut_Player_Req();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        return obj;
    }

    private static void Write(global::rennotia.C2GS_GM_Notify_System_Send_Req obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::rennotia.C2GS_GM_Notify_System_Send_Req)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.C2GS_GM_Notify_System_Send_Req), obj.GetType());
        }

        // message is written whenever it is non-null, so an empty string still produces field 1
        // with length 0, header 10 then 0; only null omits the field.
        string str = obj.message;
        if (str != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::rennotia.C2GS_GM_Notify_System_Send_Req Read(global::rennotia.C2GS_GM_Notify_System_Send_Req obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) {
                        global::rennotia.C2GS_GM_Notify_System_Send_Req newobj = new global::rennotia.C2GS_GM_Notify_System_Send_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    // The object is captured in a local before ReadString so the assignment
                    // targets the same instance that was just created or passed in.
                    global::rennotia.C2GS_GM_Notify_System_Send_Req obj1 = obj;
                    string _value = reader.ReadString();
                    // A null result leaves message unchanged; for an empty string sent on the
                    // wire, the member is set to "" rather than left null.
                    if (_value != null) obj1.message = _value;
                    break;
                default:
                    if (obj == null) {
                        global::rennotia.C2GS_GM_Notify_System_Send_Req newobj = new global::rennotia.C2GS_GM_Notify_System_Send_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            global::rennotia.C2GS_GM_Notify_System_Send_Req newobj = new global::rennotia.C2GS_GM_Notify_System_Send_Req();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        return obj;
    }

    /// <summary>
    /// goodId, goodNumber and channel are always written, even when zero, so the receiver can count
    /// on fields 1 to 3 being present; remark is optional.
    /// </summary>
    private static void Write(global::rennotia.C2GS_Pay_Add_Order_Req obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::rennotia.C2GS_Pay_Add_Order_Req)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.C2GS_Pay_Add_Order_Req), obj.GetType());
        }

        long num = obj.goodId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // goodId is 64-bit and written with WriteInt64; the reader must use ReadInt64 for field 1
        // or large values would not decode correctly.
        global::ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        int num2 = obj.goodNumber;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.channel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        string str = obj.remark;
        if (str != null) {
            // Unlike message and orderId, remark is skipped when it is null or empty, so a reader
            // filling a fresh object gets its default for both cases.
            if (str != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::rennotia.C2GS_Pay_Add_Order_Req Read(global::rennotia.C2GS_Pay_Add_Order_Req obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) {
                        global::rennotia.C2GS_Pay_Add_Order_Req newobj = new global::rennotia.C2GS_Pay_Add_Order_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.goodId = reader.ReadInt64();
                    break;
                case 2:
                    if (obj == null) {
                        global::rennotia.C2GS_Pay_Add_Order_Req newobj = new global::rennotia.C2GS_Pay_Add_Order_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.goodNumber = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) {
                        global::rennotia.C2GS_Pay_Add_Order_Req newobj = new global::rennotia.C2GS_Pay_Add_Order_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    obj.channel = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) {
                        global::rennotia.C2GS_Pay_Add_Order_Req newobj = new global::rennotia.C2GS_Pay_Add_Order_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    global::rennotia.C2GS_Pay_Add_Order_Req obj2 = obj;
                    string _value = reader.ReadString();
                    // The remark is assigned only when ReadString returns non-null, so an existing
                    // remark is kept if the read produces null.
                    if (_value != null) obj2.remark = _value;
                    break;
                default:
                    if (obj == null) {
                        global::rennotia.C2GS_Pay_Add_Order_Req newobj = new global::rennotia.C2GS_Pay_Add_Order_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            global::rennotia.C2GS_Pay_Add_Order_Req newobj = new global::rennotia.C2GS_Pay_Add_Order_Req();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        return obj;
    }

    private static void Write(global::rennotia.C2GS_Pay_Confirm_Notify_Req obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::rennotia.C2GS_Pay_Confirm_Notify_Req)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.C2GS_Pay_Confirm_Notify_Req), obj.GetType());
        }

        // orderId follows the same rule as message: null is omitted, while an empty string is
        // written as a zero-length field 1.
        string str = obj.orderId;
        if (str != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::rennotia.C2GS_Pay_Confirm_Notify_Req Read(global::rennotia.C2GS_Pay_Confirm_Notify_Req obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) {
                        global::rennotia.C2GS_Pay_Confirm_Notify_Req newobj = new global::rennotia.C2GS_Pay_Confirm_Notify_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    // Uses the same local-capture step as the other string fields, storing the
                    // read value on the current instance only when it is non-null.
                    global::rennotia.C2GS_Pay_Confirm_Notify_Req obj1 = obj;
                    string _value = reader.ReadString();
                    if (_value != null) obj1.orderId = _value;
                    break;
                default:
                    if (obj == null) {
                        global::rennotia.C2GS_Pay_Confirm_Notify_Req newobj = new global::rennotia.C2GS_Pay_Confirm_Notify_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
                        obj = newobj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            global::rennotia.C2GS_Pay_Confirm_Notify_Req newobj = new global::rennotia.C2GS_Pay_Confirm_Notify_Req();
            global::ProtoBuf.ProtoReader.NoteObject(newobj, reader);
            obj = newobj;
        }
        return obj;
    }

    /// <summary>
    /// Every field here, including field 1, is written only when non-zero, so an instance with all
    /// six members at 0 serialises to nothing but its extension data.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Position obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::rennotia.Battle_Unit_Position)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.Battle_Unit_Position), obj.GetType());
        }

        int num = obj.battleUnitID;
        if (num != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        int num2 = obj.unitLevel;
        if (num2 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = obj.xPosition;
        // Positions can be negative; a negative xPosition or zPosition is still written as an
        // int32 varint and takes ten bytes, while 0 is omitted.
        if (num3 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        int num4 = obj.zPosition;
        if (num4 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        // battleUnitInstanceID is field 5 and health is field 6; these numbers fix the wire layout
        // and must match whatever reads the message.
        int num5 = obj.battleUnitInstanceID;
        if (num5 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        }
        int num6 = obj.health;
        if (num6 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
        }
        // Extension data is appended last, after all known fields, so unknown fields captured on
        // read are emitted again when the object is written.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
