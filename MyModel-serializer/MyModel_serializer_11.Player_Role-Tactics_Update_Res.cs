/*
 * Serializes and deserializes a family of message types in the protocol buffers wire format, with
 * one static Write and one static Read per type inside the partial TypeModel class. Each Write
 * checks that the runtime type matches exactly, emits the known fields in field-number order, and
 * then appends any unknown fields that were kept from an earlier read. Each Read loops over field
 * headers until the reader reports the end of the current message or sub-item, and creates the
 * target object lazily. Repeated message fields are written as length-prefixed sub-items, and the
 * Write and Read overloads for the element type handle each element. The type-specific methods
 * share no state; all position and nesting bookkeeping lives in the ProtoWriter or ProtoReader
 * passed in.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_11 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes all five limits on every call, even when they are zero, so a reader always sees
    /// fields 1 to 5 in that order. The value must be non-null, because GetType is called on it
    /// before anything else.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Player_Resource_Limit value, ProtoWriter writer) {
        // An exact type match is required: an instance of a subclass throws instead of being
        // written with only the base fields, so any derived type needs its own serializer entry.
        if (value.GetType() != typeof(global::rennotia.Player_Role.Player_Resource_Limit)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Resource_Limit), value.GetType());
        }
        // SignedVariant writes wire type 0 with zigzag encoding, so the header byte is 8, and
        // small negative numbers stay short. Worked number: -1 becomes 1 and 1 becomes 2, one byte
        // each. A value of 64 becomes 128, though, which takes two bytes where plain Variant would
        // take one.
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.troopsLimit, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.goldStorageLimit, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.ironStorageLimit, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.stoneStorageLimit, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.oilStorageLimit, writer);
        // Re-emits unknown fields that were stored on the object during an earlier Read, after the
        // known fields, so a round trip keeps fields this model does not list.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Merges into the instance passed in: only fields found on the wire are assigned, so a field
    /// that is absent keeps whatever value it already had. When null is passed, a new instance is
    /// built, and null is never returned.
    /// </summary>
    private static global::rennotia.Player_Role.Player_Resource_Limit Read(global::rennotia.Player_Role.Player_Resource_Limit value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
        // ends the loop. A positive value is the field number of the next field.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created only once a first field has arrived and is registered through
            // NoteObject before any field is assigned, so the reader's object tracking sees it in
            // creation order.
            if (value == null) {
                value = new global::rennotia.Player_Role.Player_Resource_Limit();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // The Hint is needed because Write used zigzag encoding. Without it a stored
                    // 1, which is 2 on the wire, would be read back as 2, and -1 would be read
                    // back as 1.
                    reader.Hint(WireType.SignedVariant);
                    value.troopsLimit = reader.ReadInt32();
                    break;
                }
                case 2: {
                    reader.Hint(WireType.SignedVariant);
                    value.goldStorageLimit = reader.ReadInt32();
                    break;
                }
                case 3: {
                    reader.Hint(WireType.SignedVariant);
                    value.ironStorageLimit = reader.ReadInt32();
                    break;
                }
                case 4: {
                    reader.Hint(WireType.SignedVariant);
                    value.stoneStorageLimit = reader.ReadInt32();
                    break;
                }
                case 5: {
                    reader.Hint(WireType.SignedVariant);
                    value.oilStorageLimit = reader.ReadInt32();
                    break;
                }
                // Any unknown field number goes into the object's extension data instead of being
                // skipped, which lets the Write above append it again later.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message, with no fields at all, still gives a fresh default instance, so a
        // caller can rely on a non-null result.
        if (value == null) {
            value = new global::rennotia.Player_Role.Player_Resource_Limit();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the three VIP fields unconditionally with zigzag encoding, with headers 8, 16 and 24.
    /// For example, a rechargeIngot of 300 becomes 600 on the wire and takes two varint bytes.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Player_Role_Vip value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Role.Player_Role_Vip)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Vip), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.vipDegree, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.rechargeIngot, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.nextLevelRequireIngot, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Mirrors the matching Write: each of fields 1 to 3 gets a SignedVariant hint before
    /// ReadInt32, so the zigzag values decode back to the original signed numbers.
    /// </summary>
    private static global::rennotia.Player_Role.Player_Role_Vip Read(global::rennotia.Player_Role.Player_Role_Vip value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Role.Player_Role_Vip();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // The hint applies only to the next read, which is why it is repeated in every
                    // case instead of being set once for the whole loop.
                    reader.Hint(WireType.SignedVariant);
                    value.vipDegree = reader.ReadInt32();
                    break;
                }
                case 2: {
                    reader.Hint(WireType.SignedVariant);
                    value.rechargeIngot = reader.ReadInt32();
                    break;
                }
                case 3: {
                    reader.Hint(WireType.SignedVariant);
                    value.nextLevelRequireIngot = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Role.Player_Role_Vip();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes rankLevel, rankExp and nextLevelExp as fields 1 to 3 with zigzag encoding. They are
    /// always present on the wire, even when the value is zero.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Player_Rank_Degree value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Role.Player_Rank_Degree)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Rank_Degree), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.rankLevel, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.rankExp, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.nextLevelExp, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the three rank fields and merges them into the given instance. A field that is
    /// repeated on the wire overwrites the earlier value, so the last one read wins.
    /// </summary>
    private static global::rennotia.Player_Role.Player_Rank_Degree Read(global::rennotia.Player_Role.Player_Rank_Degree value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Role.Player_Rank_Degree();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    reader.Hint(WireType.SignedVariant);
                    value.rankLevel = reader.ReadInt32();
                    break;
                }
                case 2: {
                    reader.Hint(WireType.SignedVariant);
                    value.rankExp = reader.ReadInt32();
                    break;
                }
                case 3: {
                    reader.Hint(WireType.SignedVariant);
                    value.nextLevelExp = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Role.Player_Rank_Degree();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes each element of productivityList as its own field 1 entry, not as a packed block.
    /// When the list is null or empty, nothing is written for field 1, and only extension data
    /// follows the type check.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Player_Resource_Productivity value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Role.Player_Resource_Productivity)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Resource_Productivity), value.GetType());
        }
        if (value.productivityList != null) {
            foreach (global::rennotia.Player_Role.Building_Resource_Productivity item in value.productivityList) {
                // Wire type String means length-delimited, so the header for field 1 is the single
                // byte 10, followed by the length and then the body of the element.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The token from StartSubItem must be handed back to EndSubItem after the body is
                // written, so the writer can fill in the length prefix. The nested Write call has
                // to sit between the two.
                SubItemToken token1 = ProtoWriter.StartSubItem(item, writer);
                // Overload resolution on the static type of item selects the
                // Building_Resource_Productivity writer further down. That writer also rejects
                // subclasses.
                Write(item, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a message whose only known field is a repeated sub-message. Element entries are
    /// collected inside the inner loop of case 1, and every other field number goes to extension
    /// data.
    /// </summary>
    private static global::rennotia.Player_Role.Player_Resource_Productivity Read(global::rennotia.Player_Role.Player_Resource_Productivity value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Role.Player_Resource_Productivity();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // Takes the object's existing list when there is one, so elements on the wire
                    // are appended after any elements already in it instead of replacing them.
                    System.Collections.Generic.List<global::rennotia.Player_Role.Building_Resource_Productivity> list = value.productivityList ?? new System.Collections.Generic.List<global::rennotia.Player_Role.Building_Resource_Productivity>();
                    // The field number is saved here because the do/while loop below consumes the
                    // next matching headers itself, and each of them has to be compared against
                    // this number.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing default creates a fresh element for each entry. Because of the
                        // Start/End token pair, the inner Read sees only the bytes of this one
                        // element.
                        global::rennotia.Player_Role.Building_Resource_Productivity item = Read(default(global::rennotia.Player_Role.Building_Resource_Productivity), reader);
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
            value = new global::rennotia.Player_Role.Player_Resource_Productivity();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes buildingID and Productivity as fields 1 and 2 with zigzag encoding. This overload is
    /// also the one the productivity list writer calls for each element.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Building_Resource_Productivity value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Role.Building_Resource_Productivity)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Building_Resource_Productivity), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.buildingID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.Productivity, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes one list element up to the end of its sub-item. An element with an empty body still
    /// yields an instance with both fields at 0.
    /// </summary>
    private static global::rennotia.Player_Role.Building_Resource_Productivity Read(global::rennotia.Player_Role.Building_Resource_Productivity value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Role.Building_Resource_Productivity();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    reader.Hint(WireType.SignedVariant);
                    value.buildingID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    reader.Hint(WireType.SignedVariant);
                    value.Productivity = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Role.Building_Resource_Productivity();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Fields here use plain Variant encoding with no zigzag. A negative itemId is therefore
    /// sign-extended and always takes ten bytes, while values from 0 to 127 take one byte.
    /// </summary>
    private static void Write(global::rennotia.Send_Unit_Pic_Get value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Send_Unit_Pic_Get)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Unit_Pic_Get), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.itemId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // A boolean is written as a varint of 0 or 1. A true isUnlock becomes the two bytes 16 and
        // 1, the header for field 2 followed by the value.
        ProtoWriter.WriteBoolean(value.isUnlock, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// There is no Hint before these reads because the writer used plain Variant. The decoding has
    /// to match the encoding per field, or the signed values come back changed.
    /// </summary>
    private static global::rennotia.Send_Unit_Pic_Get Read(global::rennotia.Send_Unit_Pic_Get value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Send_Unit_Pic_Get();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.itemId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.isUnlock = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Send_Unit_Pic_Get();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The request carries only index as field 1, always written, so a reader cannot tell an
    /// explicit index 0 from one that was never set.
    /// </summary>
    private static void Write(global::rennotia.Slot_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Slot_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Slot_Info_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.index, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads index into the given or newly created request. Every other field number is kept as
    /// extension data.
    /// </summary>
    private static global::rennotia.Slot_Info_Req Read(global::rennotia.Slot_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Slot_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.index = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Slot_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written, but index and limitTime are skipped when they are zero. A reply
    /// with errorCode 5 and no other values is therefore just the two bytes 8 and 5.
    /// </summary>
    private static void Write(global::rennotia.Slot_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Slot_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Slot_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        // Because zero is not written, a reader that merges into an existing object keeps its old
        // index when the sender's index was 0.
        if (value.index != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.index, writer);
        }
        // limitTime is a 64-bit varint. For example, 1000000000 takes five bytes, and a negative
        // value takes ten.
        if (value.limitTime != 0L) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.limitTime, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Field 3 is read with ReadInt64 to match the writer. Reading it as a 32-bit value would not
    /// reproduce values outside the int range.
    /// </summary>
    private static global::rennotia.Slot_Info_Res Read(global::rennotia.Slot_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Slot_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.index = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.limitTime = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Slot_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Same layout as the slot info request: a single index in field 1, always written as a plain
    /// varint.
    /// </summary>
    private static void Write(global::rennotia.Slot_Use_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Slot_Use_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Slot_Use_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.index, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the use request. Like every reader here, it returns a non-null instance even when the
    /// payload is empty.
    /// </summary>
    private static global::rennotia.Slot_Use_Req Read(global::rennotia.Slot_Use_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Slot_Use_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.index = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Slot_Use_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode always goes out as field 1, and reward goes out as field 2 only when it is
    /// non-zero.
    /// </summary>
    private static void Write(global::rennotia.Slot_Use_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Slot_Use_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Slot_Use_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        // With a reward of 0, the field is absent, and a reader that creates a new instance leaves
        // reward at its default of 0.
        if (value.reward != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.reward, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and reward, and stores any other field in extension data so a later Write
    /// can send it again.
    /// </summary>
    private static global::rennotia.Slot_Use_Res Read(global::rennotia.Slot_Use_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Slot_Use_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.reward = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Slot_Use_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleId first and then one length-delimited field 2 entry per element of
    /// strategicAdds, each with the header byte 18. The elements are serialized by the nested
    /// Player_Strategic_Add writer.
    /// </summary>
    private static void Write(global::rennotia.Strategic_Add_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strategic_Add_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strategic_Add_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        // A null list and an empty list produce identical output, only the roleId field and any
        // extension data, so a reader cannot tell them apart.
        if (value.strategicAdds != null) {
            foreach (global::rennotia.Strategic_Add_Req.Player_Strategic_Add item in value.strategicAdds) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                // The end token has to be the same one that StartSubItem returned for this
                // element, so the writer can close this element's length prefix.
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleId directly and collects field 2 elements through the sub-item loop, with unknown
    /// fields going to extension data.
    /// </summary>
    private static global::rennotia.Strategic_Add_Req Read(global::rennotia.Strategic_Add_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strategic_Add_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Reuses an existing strategicAdds list, if the object has one, so elements
                    // decoded here follow the elements that are already in it.
                    System.Collections.Generic.List<global::rennotia.Strategic_Add_Req.Player_Strategic_Add> list = value.strategicAdds ?? new System.Collections.Generic.List<global::rennotia.Strategic_Add_Req.Player_Strategic_Add>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Strategic_Add_Req.Player_Strategic_Add item = Read(default(global::rennotia.Strategic_Add_Req.Player_Strategic_Add), reader);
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
            value = new global::rennotia.Strategic_Add_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes strategicID and addLevel as plain varints in fields 1 and 2, always present. It is
    /// called once for each element of the strategicAdds list.
    /// </summary>
    private static void Write(global::rennotia.Strategic_Add_Req.Player_Strategic_Add value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strategic_Add_Req.Player_Strategic_Add)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strategic_Add_Req.Player_Strategic_Add), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.strategicID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.addLevel, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Each call decodes exactly one element, bounded by the sub-item that the list reader opened
    /// before calling it.
    /// </summary>
    private static global::rennotia.Strategic_Add_Req.Player_Strategic_Add Read(global::rennotia.Strategic_Add_Req.Player_Strategic_Add value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strategic_Add_Req.Player_Strategic_Add();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.strategicID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.addLevel = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Strategic_Add_Req.Player_Strategic_Add();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The response carries only errorCode. It is always written, so the smallest payload is two
    /// bytes, for example 8 and 0 for a code of 0.
    /// </summary>
    private static void Write(global::rennotia.Strategic_Add_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strategic_Add_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strategic_Add_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode. An empty payload yields an instance whose errorCode stays at its default.
    /// </summary>
    private static global::rennotia.Strategic_Add_Res Read(global::rennotia.Strategic_Add_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strategic_Add_Res();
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
            value = new global::rennotia.Strategic_Add_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Sends only roleId as field 1, written even when it is zero.
    /// </summary>
    private static void Write(global::rennotia.Strategic_Empty_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strategic_Empty_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strategic_Empty_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleId and places every other field number in extension data.
    /// </summary>
    private static global::rennotia.Strategic_Empty_Req Read(global::rennotia.Strategic_Empty_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strategic_Empty_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Strategic_Empty_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the single errorCode field unconditionally.
    /// </summary>
    private static void Write(global::rennotia.Strategic_Empty_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strategic_Empty_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strategic_Empty_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode back as a plain varint, with no zigzag hint, matching the Variant wire type
    /// used by the writer.
    /// </summary>
    private static global::rennotia.Strategic_Empty_Res Read(global::rennotia.Strategic_Empty_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strategic_Empty_Res();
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
            value = new global::rennotia.Strategic_Empty_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The list request identifies the role through roleId in field 1 and carries nothing else.
    /// </summary>
    private static void Write(global::rennotia.Strategic_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strategic_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strategic_List_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes roleId. Any other field is kept as extension data instead of being dropped.
    /// </summary>
    private static global::rennotia.Strategic_List_Req Read(global::rennotia.Strategic_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strategic_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Strategic_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode and then one field 2 sub-item per element of playerStrategic. When the list
    /// is null, the response consists of the error code and any extension data.
    /// </summary>
    private static void Write(global::rennotia.Strategic_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strategic_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strategic_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.playerStrategic != null) {
            foreach (global::rennotia.Strategic_List_Res.Player_Strategic_Mes item in value.playerStrategic) {
                // The header for field 2 with the length-delimited wire type is the byte 18. The
                // element body follows its length prefix.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and the repeated field 2 entries. Elements that arrive at different points
    /// in the payload all go through case 2 and are added to the same list.
    /// </summary>
    private static global::rennotia.Strategic_List_Res Read(global::rennotia.Strategic_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strategic_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Appends to the existing playerStrategic list when the object already has
                    // one, so decoding into a reused instance adds elements instead of clearing
                    // them.
                    System.Collections.Generic.List<global::rennotia.Strategic_List_Res.Player_Strategic_Mes> list = value.playerStrategic ?? new System.Collections.Generic.List<global::rennotia.Strategic_List_Res.Player_Strategic_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Strategic_List_Res.Player_Strategic_Mes item = Read(default(global::rennotia.Strategic_List_Res.Player_Strategic_Mes), reader);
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
            value = new global::rennotia.Strategic_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes one list entry with strategicID and strategicLevel as plain varints in fields 1 and
    /// 2, both always written.
    /// </summary>
    private static void Write(global::rennotia.Strategic_List_Res.Player_Strategic_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strategic_List_Res.Player_Strategic_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strategic_List_Res.Player_Strategic_Mes), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.strategicID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.strategicLevel, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a single element within the bounds that the enclosing sub-item set, returning a fresh
    /// instance because the caller passes default.
    /// </summary>
    private static global::rennotia.Strategic_List_Res.Player_Strategic_Mes Read(global::rennotia.Strategic_List_Res.Player_Strategic_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strategic_List_Res.Player_Strategic_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.strategicID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.strategicLevel = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Strategic_List_Res.Player_Strategic_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The type has no known fields, so the output is only extension data, which is an empty body
    /// unless an earlier read stored unknown fields.
    /// </summary>
    private static void Write(global::rennotia.Strength_Buy_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strength_Buy_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strength_Buy_Info_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field that arrives goes to the default branch and is stored as extension data, so this
    /// reader never assigns a member directly.
    /// </summary>
    private static global::rennotia.Strength_Buy_Info_Req Read(global::rennotia.Strength_Buy_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strength_Buy_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Strength_Buy_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written. buyCount and buyConsume are written as fields 2 and 3 only when
    /// they are non-zero.
    /// </summary>
    private static void Write(global::rennotia.Strength_Buy_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strength_Buy_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strength_Buy_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.buyCount != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.buyCount, writer);
        }
        if (value.buyConsume != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.buyConsume, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the three fields as plain varints. Fields omitted because they were zero stay at the
    /// value the instance already had.
    /// </summary>
    private static global::rennotia.Strength_Buy_Info_Res Read(global::rennotia.Strength_Buy_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strength_Buy_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.buyCount = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.buyConsume = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Strength_Buy_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Like the other field-less requests, this one writes nothing but any extension data held on
    /// the object.
    /// </summary>
    private static void Write(global::rennotia.Strength_Buy_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strength_Buy_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strength_Buy_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// With no known fields, the loop only collects extension data. An empty payload gives a
    /// default instance.
    /// </summary>
    private static global::rennotia.Strength_Buy_Req Read(global::rennotia.Strength_Buy_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strength_Buy_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Strength_Buy_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1, always present.
    /// </summary>
    private static void Write(global::rennotia.Strength_Buy_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strength_Buy_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strength_Buy_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and places every other field in extension data.
    /// </summary>
    private static global::rennotia.Strength_Buy_Res Read(global::rennotia.Strength_Buy_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strength_Buy_Res();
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
            value = new global::rennotia.Strength_Buy_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// No known fields, so only stored extension data is written, if there is any.
    /// </summary>
    private static void Write(global::rennotia.Strength_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strength_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strength_Info_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Any field that arrives is kept as extension data on the new or given instance.
    /// </summary>
    private static global::rennotia.Strength_Info_Req Read(global::rennotia.Strength_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strength_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Strength_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The member named value is read from the parameter also named value. It and highLimit are
    /// written only when they are non-zero, unlike errorCode.
    /// </summary>
    private static void Write(global::rennotia.Strength_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Strength_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Strength_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.value != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.value, writer);
        }
        if (value.highLimit != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.highLimit, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Case 2 assigns the member called value on the instance, not the parameter. A value of 0 on
    /// the sender side arrives as an absent field.
    /// </summary>
    private static global::rennotia.Strength_Info_Res Read(global::rennotia.Strength_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Strength_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.value = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.highLimit = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Strength_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleID as field 1 unconditionally.
    /// </summary>
    private static void Write(global::rennotia.Supplement_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Supplement_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Supplement_Info_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleID and sends every other field to extension data.
    /// </summary>
    private static global::rennotia.Supplement_Info_Req Read(global::rennotia.Supplement_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Supplement_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleID = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Supplement_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written, supplementAvailable only when it is non-zero, and then each
    /// damageList element as a field 3 sub-item with the header byte 26.
    /// </summary>
    private static void Write(global::rennotia.Supplement_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Supplement_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Supplement_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.supplementAvailable != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.supplementAvailable, writer);
        }
        if (value.damageList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.damageList) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                // The Battle_Unit_Start_Mes overload writes the body of each element, and the
                // token pair around it frames that body with its length.
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes the three known fields. Elements of damageList in field 3 are read with the overload
    /// for their type, one sub-item each.
    /// </summary>
    private static global::rennotia.Supplement_Info_Res Read(global::rennotia.Supplement_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Supplement_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.supplementAvailable = reader.ReadInt32();
                    break;
                }
                case 3: {
                    // Starts from the object's existing damageList when there is one, so decoded
                    // elements are appended after the elements already in it.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.damageList ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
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
            value = new global::rennotia.Supplement_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleId as field 1, always present.
    /// </summary>
    private static void Write(global::rennotia.Sync_PlayerRole_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Sync_PlayerRole_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sync_PlayerRole_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleId. Any other field is kept as extension data.
    /// </summary>
    private static global::rennotia.Sync_PlayerRole_Req Read(global::rennotia.Sync_PlayerRole_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Sync_PlayerRole_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Sync_PlayerRole_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// roleId is always written. tacticsID, tacticsLevel, tacticsOp and tacticsCost are written as
    /// fields 2 to 5 only when they are non-zero, so a request with only roleId 7 set is the bytes
    /// 8 and 7.
    /// </summary>
    private static void Write(global::rennotia.Tactics_Update_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Tactics_Update_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Tactics_Update_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        if (value.tacticsID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.tacticsID, writer);
        }
        if (value.tacticsLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.tacticsLevel, writer);
        }
        if (value.tacticsOp != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.tacticsOp, writer);
        }
        if (value.tacticsCost != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.tacticsCost, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads fields 1 to 5 as plain varints. Any field the sender omitted because it was zero keeps
    /// the value already present on the instance.
    /// </summary>
    private static global::rennotia.Tactics_Update_Req Read(global::rennotia.Tactics_Update_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Tactics_Update_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.tacticsID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.tacticsLevel = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.tacticsOp = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.tacticsCost = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Tactics_Update_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written. The tactics ids, the 64-bit start and end times and updateNum
    /// are written only when they are non-zero.
    /// </summary>
    private static void Write(global::rennotia.Tactics_Update_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Tactics_Update_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Tactics_Update_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.tacticsID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.tacticsID, writer);
        }
        if (value.tacticsLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.tacticsLevel, writer);
        }
        // startTime and endTime are 64-bit varints written with WriteInt64. A time of 0 is not
        // written at all, so it cannot be told apart from an unset time.
        if (value.startTime != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.startTime, writer);
        }
        if (value.endTime != 0L) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.endTime, writer);
        }
        if (value.updateNum != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.updateNum, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads fields 1 to 6. Fields 4 and 5 use ReadInt64 to match the writer, and the rest are
    /// 32-bit plain varints.
    /// </summary>
    private static global::rennotia.Tactics_Update_Res Read(global::rennotia.Tactics_Update_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Tactics_Update_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.tacticsID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.tacticsLevel = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.startTime = reader.ReadInt64();
                    break;
                }
                case 5: {
                    value.endTime = reader.ReadInt64();
                    break;
                }
                case 6: {
                    value.updateNum = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A payload with no fields still produces a default response object, consistent with every
        // other reader here.
        if (value == null) {
            value = new global::rennotia.Tactics_Update_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
