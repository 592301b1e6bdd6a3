/*
 * Encodes and decodes, field by field, the rennotia mail, mall, medal and mine battle messages,
 * plus the Item, Mall_Play_Item, Battle_Unit_Start_Mes and ResourceEnum values they embed. Each
 * Write rejects derived classes, emits fields in ascending field number, nests list elements as
 * length-delimited sub-items through the element type's own Write, and ends by replaying unknown
 * fields kept from an earlier read. Each Read loops over field headers until the current message
 * ends, creates its object on the first field, stores unknown field numbers as extension data and
 * never returns null. The writer and reader of a type must agree on every field's number and wire
 * type.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_8 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// mailId goes out as field 1 on every call, zero included. At 0 that costs two bytes: one for
    /// the header and one for the varint value.
    /// </summary>
    private static void Write(global::rennotia.Mail_Receive_Gift_Req value, ProtoWriter writer) {
        // The comparison is exact, so an object of a class derived from Mail_Receive_Gift_Req is
        // refused. The bytes carry no marker for a derived class, so they could only be read back
        // as the base type.
        if (value.GetType() != typeof(global::rennotia.Mail_Receive_Gift_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mail_Receive_Gift_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.mailId, writer);
        // Replays, after the known fields, any unknown fields that Read stored on this object
        // through AppendExtensionData. A message that is decoded and re-encoded therefore keeps
        // fields this model does not define.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Merges into value when the caller passes an instance and builds one otherwise. If field 1
    /// occurs twice, the second assignment overwrites the first, so the last mailId on the wire
    /// wins.
    /// </summary>
    private static global::rennotia.Mail_Receive_Gift_Req Read(global::rennotia.Mail_Receive_Gift_Req value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. A positive result is the field number, and the reader is then positioned
        // on that field's value.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created only once a field is actually present. NoteObject registers
            // it with the reader immediately, before any of its fields are assigned.
            if (value == null) {
                value = new global::rennotia.Mail_Receive_Gift_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.mailId = reader.ReadInt32();
                    break;
                }
                // Any other field number, for example a field 2 sent by a peer with a larger
                // schema, is kept as extension data on value instead of being discarded. Write's
                // AppendExtensionData later replays it.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty payload never enters the loop body, so this branch supplies the object. Read
        // therefore returns a non-null instance even for zero bytes of input.
        if (value == null) {
            value = new global::rennotia.Mail_Receive_Gift_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is field 1 and is always written, even when 0. A negative code costs ten bytes,
    /// because a negative int32 varint is sign-extended to 64 bits on the wire.
    /// </summary>
    private static void Write(global::rennotia.Mail_Receive_Gift_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mail_Receive_Gift_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mail_Receive_Gift_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the single-field shape its Write produces: field 1 fills errorCode, other numbers
    /// become extension data, and empty input still yields a fresh object.
    /// </summary>
    private static global::rennotia.Mail_Receive_Gift_Res Read(global::rennotia.Mail_Receive_Gift_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mail_Receive_Gift_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // ReadInt32 decodes the varint into errorCode; a ten-byte negative value from
                    // the writer comes back as the same negative int.
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mail_Receive_Gift_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// receiverId is always written. receiverName, subject and content are written only when they
    /// hold at least one character, so null and the empty string are both left out. Example:
    /// receiverId 7, an empty subject and content "Hi" produce fields 1 and 4 only.
    /// </summary>
    private static void Write(global::rennotia.Mail_Write_Content_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mail_Write_Content_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mail_Write_Content_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.receiverId, writer);
        // WireType.String is the length-delimited wire type: the header is followed by a varint
        // byte count and then the string's UTF-8 bytes.
        if (value.receiverName != null && value.receiverName != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.receiverName, writer);
        }
        if (value.subject != null && value.subject != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.subject, writer);
        }
        if (value.content != null && value.content != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.content, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fields may arrive in any order, and each case assigns its member independently. A field
    /// missing from the input leaves that member as the instance already holds it, so an omitted
    /// subject comes back as whatever a newly constructed instance contains.
    /// </summary>
    private static global::rennotia.Mail_Write_Content_Req Read(global::rennotia.Mail_Write_Content_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mail_Write_Content_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.receiverId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.receiverName = reader.ReadString();
                    break;
                }
                case 3: {
                    value.subject = reader.ReadString();
                    break;
                }
                case 4: {
                    value.content = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mail_Write_Content_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Encodes exactly like the other errorCode-only replies in this class. The bytes alone do not
    /// reveal which of them was sent, so the caller must know the message type before choosing this
    /// reader.
    /// </summary>
    private static void Write(global::rennotia.Mail_Write_Content_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mail_Write_Content_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mail_Write_Content_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// The reader accepts field 1 in any position and any number of times; the last occurrence sets
    /// errorCode.
    /// </summary>
    private static global::rennotia.Mail_Write_Content_Res Read(global::rennotia.Mail_Write_Content_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mail_Write_Content_Res();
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
            value = new global::rennotia.Mail_Write_Content_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// index is transmitted even when 0, so a request for index 0 still carries field 1 explicitly
    /// rather than an empty body.
    /// </summary>
    private static void Write(global::rennotia.Mall_City_Buy_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_City_Buy_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_City_Buy_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.index, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// If index arrives more than once, the last value is kept; other field numbers go to extension
    /// data.
    /// </summary>
    private static global::rennotia.Mall_City_Buy_Req Read(global::rennotia.Mall_City_Buy_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_City_Buy_Req();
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
            value = new global::rennotia.Mall_City_Buy_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Carries only errorCode in field 1, written on every call, followed by any stored extension
    /// data.
    /// </summary>
    private static void Write(global::rennotia.Mall_City_Buy_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_City_Buy_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_City_Buy_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes errorCode from field 1 and, like every reader here, returns a new object rather than
    /// null when the input is empty.
    /// </summary>
    private static global::rennotia.Mall_City_Buy_Res Read(global::rennotia.Mall_City_Buy_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_City_Buy_Res();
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
            value = new global::rennotia.Mall_City_Buy_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The request defines no fields, so a fresh instance writes nothing. Only extension data
    /// captured by an earlier Read can make the output non-empty.
    /// </summary>
    private static void Write(global::rennotia.Mall_City_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_City_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_City_List_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// With only a default branch, every field present is treated as unknown and stored on value as
    /// extension data. The loop still consumes the whole message.
    /// </summary>
    private static global::rennotia.Mall_City_List_Req Read(global::rennotia.Mall_City_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_City_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_City_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode always, then one length-delimited field 2 per Mall_Play_Item, then
    /// rfDiamond as field 3 only when non-zero. A null or empty item list writes no field 2 at all.
    /// </summary>
    private static void Write(global::rennotia.Mall_City_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_City_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_City_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.item != null) {
            // Each element gets its own field-2 header. StartSubItem reserves the length prefix,
            // and EndSubItem fills it once Mall_Play_Item's Write has emitted the element, so
            // every token must be closed before the next element starts. Elements must be
            // non-null, since that Write begins with value.GetType().
            foreach (global::rennotia.Mall_Play_Item item in value.item) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        // Zero is skipped. A reader that sees no field 3 leaves rfDiamond as the instance already
        // had it.
        if (value.rfDiamond != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rfDiamond, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Field 2 may appear many times. The do/while below gathers each uninterrupted run of it at
    /// once, and a later run after another field gets a new pass through case 2.
    /// </summary>
    private static global::rennotia.Mall_City_List_Res Read(global::rennotia.Mall_City_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_City_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // When value.item already holds a list, decoded elements are appended after
                    // its existing entries. Merging into a filled instance therefore extends the
                    // list rather than replacing it.
                    System.Collections.Generic.List<global::rennotia.Mall_Play_Item> list = value.item ?? new System.Collections.Generic.List<global::rennotia.Mall_Play_Item>();
                    // Captured before the loop so TryReadFieldHeader can test each following
                    // header against the same number.
                    int fieldNumber = reader.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it carries this field
                    // number; otherwise it leaves the header for the outer while. Example: headers
                    // 2, 2, 3 read two items in this loop, and field 3 is then read as rfDiamond
                    // by the next outer iteration.
                    do {
                        // StartSubItem limits the reader to the element's length, so
                        // Mall_Play_Item's Read sees a 0 header at the element's end. Passing
                        // default makes each element a new object, and EndSubItem returns the
                        // reader to the enclosing message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Mall_Play_Item item = Read(default(global::rennotia.Mall_Play_Item), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    value.rfDiamond = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_City_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// All six fields are written on every call, zero numbers and a false isBuy included, so an
    /// element is never shorter than 12 bytes. Those bytes are six one-byte headers, four one-byte
    /// zero varints, one byte for the resource code and one for the boolean.
    /// </summary>
    private static void Write(global::rennotia.Mall_Play_Item value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Play_Item)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Play_Item), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.index, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.itemId, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.num, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.price, writer);
        // The field-5 header is written before the value is checked. The switch then emits the
        // resource code using the same table as the stand-alone ResourceEnum writer, and the two
        // copies must stay identical for Read(ResourceEnum) to reverse them.
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        switch (value.resource) {
            // GOLD is sent as 1, and each following member here is one higher, up to LADDER_TOKEN
            // at 26.
            case global::rennotia.ResourceEnum.GOLD:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::rennotia.ResourceEnum.STONE:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::rennotia.ResourceEnum.OIL:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::rennotia.ResourceEnum.IRON:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::rennotia.ResourceEnum.DIAMOND:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::rennotia.ResourceEnum.UNIT:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::rennotia.ResourceEnum.BUFF:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::rennotia.ResourceEnum.PARTS:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::rennotia.ResourceEnum.PARTS_ASSIGN:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::rennotia.ResourceEnum.RANK:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::rennotia.ResourceEnum.EQUIPMENT:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::rennotia.ResourceEnum.EQUIPMENT_PART:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case global::rennotia.ResourceEnum.GIFT:
                ProtoWriter.WriteInt32(13, writer);
                break;
            case global::rennotia.ResourceEnum.KEY:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case global::rennotia.ResourceEnum.RAID_TOKEN:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case global::rennotia.ResourceEnum.FLAG_TOKEN:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case global::rennotia.ResourceEnum.HONOR_TOKEN:
                ProtoWriter.WriteInt32(17, writer);
                break;
            case global::rennotia.ResourceEnum.RANDOM_BOX:
                ProtoWriter.WriteInt32(18, writer);
                break;
            case global::rennotia.ResourceEnum.SIMPLE_ITEM:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case global::rennotia.ResourceEnum.UNIT_PIC_PART:
                ProtoWriter.WriteInt32(20, writer);
                break;
            case global::rennotia.ResourceEnum.TREASURE_MAP:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case global::rennotia.ResourceEnum.STAR_MATERIAL:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case global::rennotia.ResourceEnum.UNIT_PIC:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case global::rennotia.ResourceEnum.RESOURCE:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case global::rennotia.ResourceEnum.STRENGTH:
                ProtoWriter.WriteInt32(25, writer);
                break;
            case global::rennotia.ResourceEnum.LADDER_TOKEN:
                ProtoWriter.WriteInt32(26, writer);
                break;
            // ITEM is the only member outside 1 to 26: it is sent as 50, so the codes 27 to 49 are
            // never produced.
            case global::rennotia.ResourceEnum.ITEM:
                ProtoWriter.WriteInt32(50, writer);
                break;
            // A resource value with no case, such as an integer cast to ResourceEnum, ends the
            // write in ThrowEnumException after the field-5 header has already gone to the writer.
            default:
                ProtoWriter.ThrowEnumException(writer, value.resource);
                break;
        }
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        // isBuy is written even when false, unlike the conditional booleans of Mall_Gift_Info_Res.
        ProtoWriter.WriteBoolean(value.isBuy, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the six fields back into index, itemId, num, price, resource and isBuy. Field 5 goes
    /// through the ResourceEnum reader below rather than a plain integer read.
    /// </summary>
    private static global::rennotia.Mall_Play_Item Read(global::rennotia.Mall_Play_Item value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Play_Item();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.index = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.itemId = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.num = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.price = reader.ReadInt32();
                    break;
                }
                case 5: {
                    // The enum reader maps the varint back through its inverse table: wire 50
                    // becomes ITEM, while wire 27 or 0 fails with an enum exception.
                    value.resource = Read(value.resource, reader);
                    break;
                }
                case 6: {
                    value.isBuy = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Play_Item();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Stand-alone enum writer: it writes its own field-1 header and then the mapped code, so the
    /// enum is encoded as a one-field message rather than as a bare value.
    /// </summary>
    private static void Write(global::rennotia.ResourceEnum value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            // Same table as in the Mall_Play_Item writer: GOLD is 1, counting up to LADDER_TOKEN
            // at 26, and ITEM is 50.
            case global::rennotia.ResourceEnum.GOLD:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::rennotia.ResourceEnum.STONE:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::rennotia.ResourceEnum.OIL:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::rennotia.ResourceEnum.IRON:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::rennotia.ResourceEnum.DIAMOND:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::rennotia.ResourceEnum.UNIT:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::rennotia.ResourceEnum.BUFF:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::rennotia.ResourceEnum.PARTS:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::rennotia.ResourceEnum.PARTS_ASSIGN:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::rennotia.ResourceEnum.RANK:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::rennotia.ResourceEnum.EQUIPMENT:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::rennotia.ResourceEnum.EQUIPMENT_PART:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case global::rennotia.ResourceEnum.GIFT:
                ProtoWriter.WriteInt32(13, writer);
                break;
            case global::rennotia.ResourceEnum.KEY:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case global::rennotia.ResourceEnum.RAID_TOKEN:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case global::rennotia.ResourceEnum.FLAG_TOKEN:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case global::rennotia.ResourceEnum.HONOR_TOKEN:
                ProtoWriter.WriteInt32(17, writer);
                break;
            case global::rennotia.ResourceEnum.RANDOM_BOX:
                ProtoWriter.WriteInt32(18, writer);
                break;
            case global::rennotia.ResourceEnum.SIMPLE_ITEM:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case global::rennotia.ResourceEnum.UNIT_PIC_PART:
                ProtoWriter.WriteInt32(20, writer);
                break;
            case global::rennotia.ResourceEnum.TREASURE_MAP:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case global::rennotia.ResourceEnum.STAR_MATERIAL:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case global::rennotia.ResourceEnum.UNIT_PIC:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case global::rennotia.ResourceEnum.RESOURCE:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case global::rennotia.ResourceEnum.STRENGTH:
                ProtoWriter.WriteInt32(25, writer);
                break;
            case global::rennotia.ResourceEnum.LADDER_TOKEN:
                ProtoWriter.WriteInt32(26, writer);
                break;
            case global::rennotia.ResourceEnum.ITEM:
                ProtoWriter.WriteInt32(50, writer);
                break;
            // Unlisted values end in ThrowEnumException after the field-1 header has been written.
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Reads one varint and maps it back with the inverse of the writers' table. result starts at
    /// the enum's default and is overwritten by whichever case matches.
    /// </summary>
    private static global::rennotia.ResourceEnum Read(global::rennotia.ResourceEnum value, ProtoReader reader) {
        global::rennotia.ResourceEnum result = default(global::rennotia.ResourceEnum);
        // Read as a signed 32-bit varint, so a negative number lands in the default branch like
        // any other unmapped code.
        int wire = reader.ReadInt32();
        switch (wire) {
            // Codes 1 to 26 map in order from GOLD to LADDER_TOKEN. 0 is not listed, so a zero on
            // the wire also reaches the default branch.
            case 1:
                result = global::rennotia.ResourceEnum.GOLD;
                break;
            case 2:
                result = global::rennotia.ResourceEnum.STONE;
                break;
            case 3:
                result = global::rennotia.ResourceEnum.OIL;
                break;
            case 4:
                result = global::rennotia.ResourceEnum.IRON;
                break;
            case 5:
                result = global::rennotia.ResourceEnum.DIAMOND;
                break;
            case 6:
                result = global::rennotia.ResourceEnum.UNIT;
                break;
            case 7:
                result = global::rennotia.ResourceEnum.BUFF;
                break;
            case 8:
                result = global::rennotia.ResourceEnum.PARTS;
                break;
            case 9:
                result = global::rennotia.ResourceEnum.PARTS_ASSIGN;
                break;
            case 10:
                result = global::rennotia.ResourceEnum.RANK;
                break;
            case 11:
                result = global::rennotia.ResourceEnum.EQUIPMENT;
                break;
            case 12:
                result = global::rennotia.ResourceEnum.EQUIPMENT_PART;
                break;
            case 13:
                result = global::rennotia.ResourceEnum.GIFT;
                break;
            case 14:
                result = global::rennotia.ResourceEnum.KEY;
                break;
            case 15:
                result = global::rennotia.ResourceEnum.RAID_TOKEN;
                break;
            case 16:
                result = global::rennotia.ResourceEnum.FLAG_TOKEN;
                break;
            case 17:
                result = global::rennotia.ResourceEnum.HONOR_TOKEN;
                break;
            case 18:
                result = global::rennotia.ResourceEnum.RANDOM_BOX;
                break;
            case 19:
                result = global::rennotia.ResourceEnum.SIMPLE_ITEM;
                break;
            case 20:
                result = global::rennotia.ResourceEnum.UNIT_PIC_PART;
                break;
            case 21:
                result = global::rennotia.ResourceEnum.TREASURE_MAP;
                break;
            case 22:
                result = global::rennotia.ResourceEnum.STAR_MATERIAL;
                break;
            case 23:
                result = global::rennotia.ResourceEnum.UNIT_PIC;
                break;
            case 24:
                result = global::rennotia.ResourceEnum.RESOURCE;
                break;
            case 25:
                result = global::rennotia.ResourceEnum.STRENGTH;
                break;
            case 26:
                result = global::rennotia.ResourceEnum.LADDER_TOKEN;
                break;
            // 50 is the only accepted code above 26.
            case 50:
                result = global::rennotia.ResourceEnum.ITEM;
                break;
            // Unmapped codes, for example 27, are reported through ThrowEnumException together
            // with the enum type and the raw code.
            default:
                reader.ThrowEnumException(typeof(global::rennotia.ResourceEnum), wire);
                break;
        }
        return result;
    }
    /// <summary>
    /// Another request with no known fields; it serializes to nothing beyond replayed extension
    /// data.
    /// </summary>
    private static void Write(global::rennotia.Mall_City_Refresh_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_City_Refresh_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_City_Refresh_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Treats every field as unknown, like the Mall_City_List_Req reader, and still returns an
    /// object for empty input.
    /// </summary>
    private static global::rennotia.Mall_City_Refresh_Req Read(global::rennotia.Mall_City_Refresh_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_City_Refresh_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_City_Refresh_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode in field 1, written even when 0, then any stored extension data.
    /// </summary>
    private static void Write(global::rennotia.Mall_City_Refresh_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_City_Refresh_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_City_Refresh_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// A reply carrying only extension data still decodes: each field takes the default branch, and
    /// errorCode keeps its initial value.
    /// </summary>
    private static global::rennotia.Mall_City_Refresh_Res Read(global::rennotia.Mall_City_Refresh_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_City_Refresh_Res();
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
            value = new global::rennotia.Mall_City_Refresh_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Carries id rather than index as field 1, always written, zero included.
    /// </summary>
    private static void Write(global::rennotia.Mall_Faction_Buy_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Faction_Buy_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Faction_Buy_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads field 1 into id. With no input, the fallback object is returned, so id then holds
    /// whatever the constructor leaves in it.
    /// </summary>
    private static global::rennotia.Mall_Faction_Buy_Req Read(global::rennotia.Mall_Faction_Buy_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Faction_Buy_Req();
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
            value = new global::rennotia.Mall_Faction_Buy_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode-only reply: field 1 on every call, then extension data. Its bytes match
    /// Mall_Flag_Buy_Res for the same code.
    /// </summary>
    private static void Write(global::rennotia.Mall_Faction_Buy_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Faction_Buy_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Faction_Buy_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Same decode path as the other errorCode readers; nothing here depends on field order.
    /// </summary>
    private static global::rennotia.Mall_Faction_Buy_Res Read(global::rennotia.Mall_Faction_Buy_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Faction_Buy_Res();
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
            value = new global::rennotia.Mall_Faction_Buy_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Same shape as Mall_City_Buy_Req and Mall_Honor_Buy_Req: one always-written index in field 1.
    /// </summary>
    private static void Write(global::rennotia.Mall_Flag_Buy_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Flag_Buy_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Flag_Buy_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.index, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads index from field 1. Unknown fields are stored on the object, so passing it back
    /// through Write keeps them.
    /// </summary>
    private static global::rennotia.Mall_Flag_Buy_Req Read(global::rennotia.Mall_Flag_Buy_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Flag_Buy_Req();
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
            value = new global::rennotia.Mall_Flag_Buy_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Always writes errorCode as field 1, so a reply with code 0 is two bytes plus any extension
    /// data.
    /// </summary>
    private static void Write(global::rennotia.Mall_Flag_Buy_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Flag_Buy_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Flag_Buy_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Flag_Buy_Res Read(global::rennotia.Mall_Flag_Buy_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Flag_Buy_Res();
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
            value = new global::rennotia.Mall_Flag_Buy_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// No known fields: a fresh instance writes nothing, and only fields stored by an earlier Read
    /// are replayed.
    /// </summary>
    private static void Write(global::rennotia.Mall_Flag_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Flag_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Flag_List_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field number falls to the default branch and is stored as extension data, since the
    /// request defines none.
    /// </summary>
    private static global::rennotia.Mall_Flag_List_Req Read(global::rennotia.Mall_Flag_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Flag_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Flag_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Same layout as Mall_Honor_List_Res and Mall_Ladder_List_Res: errorCode, then field-2
    /// Mall_Play_Item elements, then tokenNum in field 3 and rfToken in field 4. The last two are
    /// written only when non-zero.
    /// </summary>
    private static void Write(global::rennotia.Mall_Flag_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Flag_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Flag_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        // A null list is skipped. Each element is wrapped in its own field-2 sub-item exactly as
        // in Mall_City_List_Res.
        if (value.item != null) {
            foreach (global::rennotia.Mall_Play_Item item in value.item) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        // tokenNum and rfToken are both omitted at 0, so a reply with neither set ends after the
        // last item.
        if (value.tokenNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.tokenNum, writer);
        }
        if (value.rfToken != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rfToken, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the layout written above; fields 3 and 4 may arrive before, after or between runs of
    /// field 2.
    /// </summary>
    private static global::rennotia.Mall_Flag_List_Res Read(global::rennotia.Mall_Flag_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Flag_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Appends to an existing value.item list, reading one sub-item at a time while
                    // the next header stays field 2.
                    System.Collections.Generic.List<global::rennotia.Mall_Play_Item> list = value.item ?? new System.Collections.Generic.List<global::rennotia.Mall_Play_Item>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Mall_Play_Item item = Read(default(global::rennotia.Mall_Play_Item), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    value.tokenNum = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.rfToken = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Flag_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Empty request type; its output consists only of replayed extension data, if any.
    /// </summary>
    private static void Write(global::rennotia.Mall_Flag_Refresh_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Flag_Refresh_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Flag_Refresh_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Accepts any fields and stores them all as extension data.
    /// </summary>
    private static global::rennotia.Mall_Flag_Refresh_Req Read(global::rennotia.Mall_Flag_Refresh_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Flag_Refresh_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Flag_Refresh_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode as field 1, sent even when 0.
    /// </summary>
    private static void Write(global::rennotia.Mall_Flag_Refresh_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Flag_Refresh_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Flag_Refresh_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads back errorCode and keeps any other fields as extension data.
    /// </summary>
    private static global::rennotia.Mall_Flag_Refresh_Res Read(global::rennotia.Mall_Flag_Refresh_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Flag_Refresh_Res();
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
            value = new global::rennotia.Mall_Flag_Refresh_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Empty request type: a new instance encodes to zero bytes.
    /// </summary>
    private static void Write(global::rennotia.Mall_Gift_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Gift_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Gift_Info_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Any fields that arrive are kept as extension data.
    /// </summary>
    private static global::rennotia.Mall_Gift_Info_Req Read(global::rennotia.Mall_Gift_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Gift_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Gift_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Only errorCode is unconditional. The Item list, the numbers, the strings, limitTime and both
    /// flags are each left out at their default of 0, 0L, null or empty, or false. Example:
    /// errorCode 0, itemID 5 and isShow true write fields 1, 3 and 12 only.
    /// </summary>
    private static void Write(global::rennotia.Mall_Gift_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Gift_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Gift_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.item != null) {
            // Items here are of type Item, not Mall_Play_Item, and are nested as field-2 sub-items
            // through Item's Write.
            foreach (global::rennotia.Item item in value.item) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        if (value.itemID != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.itemID, writer);
        }
        // itemIcon, itemDesc and name are skipped when null or empty, the same test used for every
        // string in this class.
        if (value.itemIcon != null && value.itemIcon != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.itemIcon, writer);
        }
        if (value.costPrice != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.costPrice, writer);
        }
        if (value.discountPrice != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.discountPrice, writer);
        }
        if (value.itemDesc != null && value.itemDesc != "") {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(value.itemDesc, writer);
        }
        if (value.amountType != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.amountType, writer);
        }
        // limitTime is a 64-bit value written with WriteInt64 and compared against 0L, so any
        // non-zero long is sent, including values beyond int range.
        if (value.limitTime != 0L) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.limitTime, writer);
        }
        if (value.name != null && value.name != "") {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(value.name, writer);
        }
        // isBuy and isShow are sent only when true. On read, a missing flag leaves the member
        // untouched, so false and absent decode the same way.
        if (value.isBuy != false) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isBuy, writer);
        }
        if (value.isShow != false) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isShow, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Field numbers 1 to 12 map one to one onto the members written above. Field 2 gathers Item
    /// sub-items, 9 is read as a 64-bit integer, and 11 and 12 as booleans.
    /// </summary>
    private static global::rennotia.Mall_Gift_Info_Res Read(global::rennotia.Mall_Gift_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Gift_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Item elements are appended to an existing value.item list, using the same
                    // do/while pattern as the Mall_Play_Item lists.
                    System.Collections.Generic.List<global::rennotia.Item> list = value.item ?? new System.Collections.Generic.List<global::rennotia.Item>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Item item = Read(default(global::rennotia.Item), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    value.itemID = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.itemIcon = reader.ReadString();
                    break;
                }
                case 5: {
                    value.costPrice = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.discountPrice = reader.ReadInt32();
                    break;
                }
                case 7: {
                    value.itemDesc = reader.ReadString();
                    break;
                }
                case 8: {
                    value.amountType = reader.ReadInt32();
                    break;
                }
                case 9: {
                    value.limitTime = reader.ReadInt64();
                    break;
                }
                case 10: {
                    value.name = reader.ReadString();
                    break;
                }
                case 11: {
                    value.isBuy = reader.ReadBoolean();
                    break;
                }
                case 12: {
                    value.isShow = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Gift_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Both fields are omitted when zero, so an Item with itemId 0 and num 0 writes no bytes, and
    /// its enclosing sub-item has length 0.
    /// </summary>
    private static void Write(global::rennotia.Item value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Item)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item), value.GetType());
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
    /// For a zero-length sub-item the loop ends at once and the fallback below creates the Item, so
    /// such an element still adds a non-null entry to the list.
    /// </summary>
    private static global::rennotia.Item Read(global::rennotia.Item value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Item();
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
            value = new global::rennotia.Item();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Carries index as field 1 on every call, producing the same bytes as a Mall_Flag_Buy_Req with
    /// that index.
    /// </summary>
    private static void Write(global::rennotia.Mall_Honor_Buy_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Honor_Buy_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Honor_Buy_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.index, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads index from field 1, with the last occurrence winning if it repeats.
    /// </summary>
    private static global::rennotia.Mall_Honor_Buy_Req Read(global::rennotia.Mall_Honor_Buy_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Honor_Buy_Req();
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
            value = new global::rennotia.Mall_Honor_Buy_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode in field 1, always present on the wire.
    /// </summary>
    private static void Write(global::rennotia.Mall_Honor_Buy_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Honor_Buy_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Honor_Buy_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Honor_Buy_Res Read(global::rennotia.Mall_Honor_Buy_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Honor_Buy_Res();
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
            value = new global::rennotia.Mall_Honor_Buy_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Fieldless request; only stored extension data is written.
    /// </summary>
    private static void Write(global::rennotia.Mall_Honor_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Honor_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Honor_List_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every incoming field is kept as extension data.
    /// </summary>
    private static global::rennotia.Mall_Honor_List_Req Read(global::rennotia.Mall_Honor_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Honor_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Honor_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Same field layout as Mall_Flag_List_Res; tokenNum and rfToken appear only when non-zero.
    /// </summary>
    private static void Write(global::rennotia.Mall_Honor_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Honor_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Honor_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        // Element writes reuse the Mall_Play_Item overload, so the resource table there governs
        // these items too.
        if (value.item != null) {
            foreach (global::rennotia.Mall_Play_Item item in value.item) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        if (value.tokenNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.tokenNum, writer);
        }
        if (value.rfToken != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rfToken, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes the same four fields as the Mall_Flag_List_Res reader.
    /// </summary>
    private static global::rennotia.Mall_Honor_List_Res Read(global::rennotia.Mall_Honor_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Honor_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Existing entries in value.item are kept, and new elements are added after
                    // them.
                    System.Collections.Generic.List<global::rennotia.Mall_Play_Item> list = value.item ?? new System.Collections.Generic.List<global::rennotia.Mall_Play_Item>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Mall_Play_Item item = Read(default(global::rennotia.Mall_Play_Item), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    value.tokenNum = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.rfToken = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Honor_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Fieldless request; a new instance encodes to nothing.
    /// </summary>
    private static void Write(global::rennotia.Mall_Honor_Refresh_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Honor_Refresh_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Honor_Refresh_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Honor_Refresh_Req Read(global::rennotia.Mall_Honor_Refresh_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Honor_Refresh_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Honor_Refresh_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode in field 1, written even when 0.
    /// </summary>
    private static void Write(global::rennotia.Mall_Honor_Refresh_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Honor_Refresh_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Honor_Refresh_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Honor_Refresh_Res Read(global::rennotia.Mall_Honor_Refresh_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Honor_Refresh_Res();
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
            value = new global::rennotia.Mall_Honor_Refresh_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// index as field 1, written unconditionally.
    /// </summary>
    private static void Write(global::rennotia.Mall_Ladder_Buy_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Ladder_Buy_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Ladder_Buy_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.index, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Field 1 fills index; everything else goes to extension data.
    /// </summary>
    private static global::rennotia.Mall_Ladder_Buy_Req Read(global::rennotia.Mall_Ladder_Buy_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Ladder_Buy_Req();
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
            value = new global::rennotia.Mall_Ladder_Buy_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode-only reply with the same bytes as the other such replies for an equal code.
    /// </summary>
    private static void Write(global::rennotia.Mall_Ladder_Buy_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Ladder_Buy_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Ladder_Buy_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Ladder_Buy_Res Read(global::rennotia.Mall_Ladder_Buy_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Ladder_Buy_Res();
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
            value = new global::rennotia.Mall_Ladder_Buy_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Fieldless request; output is only replayed extension data.
    /// </summary>
    private static void Write(global::rennotia.Mall_Ladder_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Ladder_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Ladder_List_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Ladder_List_Req Read(global::rennotia.Mall_Ladder_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Ladder_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Ladder_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Third list reply with this layout: errorCode always, items only from a non-null list, and
    /// tokenNum and rfToken only when non-zero.
    /// </summary>
    private static void Write(global::rennotia.Mall_Ladder_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Ladder_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Ladder_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.item != null) {
            foreach (global::rennotia.Mall_Play_Item item in value.item) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        if (value.tokenNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.tokenNum, writer);
        }
        if (value.rfToken != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rfToken, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Same reader shape as Mall_Flag_List_Res and Mall_Honor_List_Res.
    /// </summary>
    private static global::rennotia.Mall_Ladder_List_Res Read(global::rennotia.Mall_Ladder_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Ladder_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Appends to an existing value.item list, as in the sibling list replies.
                    System.Collections.Generic.List<global::rennotia.Mall_Play_Item> list = value.item ?? new System.Collections.Generic.List<global::rennotia.Mall_Play_Item>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Mall_Play_Item item = Read(default(global::rennotia.Mall_Play_Item), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    value.tokenNum = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.rfToken = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Ladder_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Fieldless request; encodes to zero bytes when fresh.
    /// </summary>
    private static void Write(global::rennotia.Mall_Ladder_Refresh_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Ladder_Refresh_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Ladder_Refresh_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Ladder_Refresh_Req Read(global::rennotia.Mall_Ladder_Refresh_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Ladder_Refresh_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Ladder_Refresh_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode in field 1, written on every call.
    /// </summary>
    private static void Write(global::rennotia.Mall_Ladder_Refresh_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Ladder_Refresh_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Ladder_Refresh_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Ladder_Refresh_Res Read(global::rennotia.Mall_Ladder_Refresh_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Ladder_Refresh_Res();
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
            value = new global::rennotia.Mall_Ladder_Refresh_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Fieldless request; writes only stored extension data.
    /// </summary>
    private static void Write(global::rennotia.Mall_Medal_Gather_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Medal_Gather_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Medal_Gather_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Medal_Gather_Req Read(global::rennotia.Mall_Medal_Gather_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Medal_Gather_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Medal_Gather_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode in field 1, written on every call.
    /// </summary>
    private static void Write(global::rennotia.Mall_Medal_Gather_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Medal_Gather_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Medal_Gather_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Medal_Gather_Res Read(global::rennotia.Mall_Medal_Gather_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Medal_Gather_Res();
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
            value = new global::rennotia.Mall_Medal_Gather_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Fieldless request; writes only stored extension data.
    /// </summary>
    private static void Write(global::rennotia.Mall_Medal_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Medal_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Medal_Info_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Medal_Info_Req Read(global::rennotia.Mall_Medal_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Medal_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Medal_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written. The other fourteen fields each appear only when non-default:
    /// two 64-bit times, ten int32 counts and amounts, the icon string and the isShow flag.
    /// Example: everything zero except level 3 encodes as fields 1 and 3, four bytes in all.
    /// </summary>
    private static void Write(global::rennotia.Mall_Medal_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Medal_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Medal_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        // buyLimitTime is field 2 and limitTime field 15; both are 64-bit and compared against 0L.
        if (value.buyLimitTime != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.buyLimitTime, writer);
        }
        if (value.level != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.level, writer);
        }
        if (value.killNum != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.killNum, writer);
        }
        // goldStorge, ironStorge, stoneStorge and oilStorge occupy fields 5 to 8 in that order.
        if (value.goldStorge != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.goldStorge, writer);
        }
        if (value.ironStorge != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ironStorge, writer);
        }
        if (value.stoneStorge != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.stoneStorge, writer);
        }
        if (value.oilStorge != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.oilStorge, writer);
        }
        if (value.goodId != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.goodId, writer);
        }
        if (value.amount != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.amount, writer);
        }
        if (value.rebeatAmount != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rebeatAmount, writer);
        }
        if (value.amountUnit != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.amountUnit, writer);
        }
        // icon follows the usual string rule: null and empty are both omitted.
        if (value.icon != null && value.icon != "") {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(value.icon, writer);
        }
        if (value.isShow != false) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isShow, writer);
        }
        if (value.limitTime != 0L) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.limitTime, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fields 1 to 15 decode in any order. Fields 2 and 15 are read as 64-bit values to match the
    /// writer's WriteInt64, 13 is read as a string, 14 as a boolean, and the rest as int32.
    /// </summary>
    private static global::rennotia.Mall_Medal_Info_Res Read(global::rennotia.Mall_Medal_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Medal_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.buyLimitTime = reader.ReadInt64();
                    break;
                }
                case 3: {
                    value.level = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.killNum = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.goldStorge = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.ironStorge = reader.ReadInt32();
                    break;
                }
                case 7: {
                    value.stoneStorge = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.oilStorge = reader.ReadInt32();
                    break;
                }
                case 9: {
                    value.goodId = reader.ReadInt32();
                    break;
                }
                case 10: {
                    value.amount = reader.ReadInt32();
                    break;
                }
                case 11: {
                    value.rebeatAmount = reader.ReadInt32();
                    break;
                }
                case 12: {
                    value.amountUnit = reader.ReadInt32();
                    break;
                }
                case 13: {
                    value.icon = reader.ReadString();
                    break;
                }
                case 14: {
                    value.isShow = reader.ReadBoolean();
                    break;
                }
                case 15: {
                    value.limitTime = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Medal_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Fieldless request; a fresh instance writes nothing.
    /// </summary>
    private static void Write(global::rennotia.Mall_Medal_Update_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Medal_Update_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Medal_Update_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Medal_Update_Req Read(global::rennotia.Mall_Medal_Update_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Medal_Update_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mall_Medal_Update_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode in field 1, always written.
    /// </summary>
    private static void Write(global::rennotia.Mall_Medal_Update_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mall_Medal_Update_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mall_Medal_Update_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Mall_Medal_Update_Res Read(global::rennotia.Mall_Medal_Update_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mall_Medal_Update_Res();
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
            value = new global::rennotia.Mall_Medal_Update_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode as field 1, always written, followed by extension data.
    /// </summary>
    private static void Write(global::rennotia.Manager_Kick_Out_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Manager_Kick_Out_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Manager_Kick_Out_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and stores any other field as extension data.
    /// </summary>
    private static global::rennotia.Manager_Kick_Out_Res Read(global::rennotia.Manager_Kick_Out_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Manager_Kick_Out_Res();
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
            value = new global::rennotia.Manager_Kick_Out_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// roleId is always written. medalID, opcode and costDiamond are each omitted at 0, so a
    /// request with only roleId set encodes as field 1 alone.
    /// </summary>
    private static void Write(global::rennotia.Medal_Construct_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Medal_Construct_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Medal_Construct_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        if (value.medalID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.medalID, writer);
        }
        if (value.opcode != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.opcode, writer);
        }
        if (value.costDiamond != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.costDiamond, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the four fields back; an absent medalID, opcode or costDiamond keeps the instance's
    /// existing value.
    /// </summary>
    private static global::rennotia.Medal_Construct_Req Read(global::rennotia.Medal_Construct_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Medal_Construct_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.medalID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.opcode = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.costDiamond = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Medal_Construct_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode always; medalID and the 64-bit startTime and endTime only when non-zero.
    /// </summary>
    private static void Write(global::rennotia.Medal_Construct_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Medal_Construct_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Medal_Construct_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.medalID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.medalID, writer);
        }
        if (value.startTime != 0L) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.startTime, writer);
        }
        if (value.endTime != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.endTime, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fields 3 and 4 are read with ReadInt64 to match the 64-bit times written above; an int32
    /// read could not hold values beyond int range.
    /// </summary>
    private static global::rennotia.Medal_Construct_Res Read(global::rennotia.Medal_Construct_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Medal_Construct_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.medalID = reader.ReadInt32();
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
            value = new global::rennotia.Medal_Construct_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Unlike Medal_Construct_Req, all four fields are written on every call, zero included:
    /// roleId, medalID, opCode and affectedBattleUnitID. The message is therefore at least eight
    /// bytes.
    /// </summary>
    private static void Write(global::rennotia.Medal_Grant_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Medal_Grant_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Medal_Grant_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.medalID, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.opCode, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.affectedBattleUnitID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the four fields into the same members; affectedBattleUnitID is field 4.
    /// </summary>
    private static global::rennotia.Medal_Grant_Req Read(global::rennotia.Medal_Grant_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Medal_Grant_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.medalID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.opCode = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.affectedBattleUnitID = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Medal_Grant_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode-only reply, written unconditionally.
    /// </summary>
    private static void Write(global::rennotia.Medal_Grant_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Medal_Grant_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Medal_Grant_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Medal_Grant_Res Read(global::rennotia.Medal_Grant_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Medal_Grant_Res();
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
            value = new global::rennotia.Medal_Grant_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// roleId only, always written as field 1.
    /// </summary>
    private static void Write(global::rennotia.Medal_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Medal_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Medal_List_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleId from field 1; other fields become extension data.
    /// </summary>
    private static global::rennotia.Medal_List_Req Read(global::rennotia.Medal_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Medal_List_Req();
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
            value = new global::rennotia.Medal_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode always, then three repeated groups: Medal_Granted_Mes in field 2, Medal_Stock_Mes
    /// in field 3 and Medal_Queue_Mes in field 4. Each element is a separate sub-item written by
    /// its own type's Write, and a null list writes nothing for its field.
    /// </summary>
    private static void Write(global::rennotia.Medal_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Medal_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Medal_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.medalGranted != null) {
            foreach (global::rennotia.Medal_List_Res.Medal_Granted_Mes item in value.medalGranted) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        // Groups are written in field order, with all granted entries before any stock entry. The
        // reader does not depend on this order and accepts the groups interleaved.
        if (value.stockMes != null) {
            foreach (global::rennotia.Medal_List_Res.Medal_Stock_Mes item in value.stockMes) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        if (value.queueMes != null) {
            foreach (global::rennotia.Medal_List_Res.Medal_Queue_Mes item in value.queueMes) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Each repeated field has its own case. Because each do/while stops at a different field
    /// number, interleaved groups such as 2, 3, 2 are split into separate passes, each adding to
    /// the matching list.
    /// </summary>
    private static global::rennotia.Medal_List_Res Read(global::rennotia.Medal_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Medal_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Granted entries are added after any already in value.medalGranted.
                    System.Collections.Generic.List<global::rennotia.Medal_List_Res.Medal_Granted_Mes> list = value.medalGranted ?? new System.Collections.Generic.List<global::rennotia.Medal_List_Res.Medal_Granted_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Medal_List_Res.Medal_Granted_Mes item = Read(default(global::rennotia.Medal_List_Res.Medal_Granted_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    // Stock entries are appended to an existing value.stockMes list.
                    System.Collections.Generic.List<global::rennotia.Medal_List_Res.Medal_Stock_Mes> list = value.stockMes ?? new System.Collections.Generic.List<global::rennotia.Medal_List_Res.Medal_Stock_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Medal_List_Res.Medal_Stock_Mes item = Read(default(global::rennotia.Medal_List_Res.Medal_Stock_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4: {
                    // Queue entries are appended to an existing value.queueMes list.
                    System.Collections.Generic.List<global::rennotia.Medal_List_Res.Medal_Queue_Mes> list = value.queueMes ?? new System.Collections.Generic.List<global::rennotia.Medal_List_Res.Medal_Queue_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Medal_List_Res.Medal_Queue_Mes item = Read(default(global::rennotia.Medal_List_Res.Medal_Queue_Mes), reader);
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
            value = new global::rennotia.Medal_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// All five fields are written every time: medalID and affectedBattleUnitID as int32, and
    /// effectiveTime, failureTime and leftTime as int64. An all-zero entry therefore still takes
    /// ten bytes.
    /// </summary>
    private static void Write(global::rennotia.Medal_List_Res.Medal_Granted_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Medal_List_Res.Medal_Granted_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Medal_List_Res.Medal_Granted_Mes), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.medalID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.affectedBattleUnitID, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.effectiveTime, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.failureTime, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.leftTime, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fields 3 to 5 are read as 64-bit values to match WriteInt64 in the writer.
    /// </summary>
    private static global::rennotia.Medal_List_Res.Medal_Granted_Mes Read(global::rennotia.Medal_List_Res.Medal_Granted_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Medal_List_Res.Medal_Granted_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.medalID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.affectedBattleUnitID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.effectiveTime = reader.ReadInt64();
                    break;
                }
                case 4: {
                    value.failureTime = reader.ReadInt64();
                    break;
                }
                case 5: {
                    value.leftTime = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Medal_List_Res.Medal_Granted_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// medalID and stockNum are both always written, so each stock entry is at least four bytes.
    /// </summary>
    private static void Write(global::rennotia.Medal_List_Res.Medal_Stock_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Medal_List_Res.Medal_Stock_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Medal_List_Res.Medal_Stock_Mes), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.medalID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.stockNum, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads medalID and stockNum from fields 1 and 2.
    /// </summary>
    private static global::rennotia.Medal_List_Res.Medal_Stock_Mes Read(global::rennotia.Medal_List_Res.Medal_Stock_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Medal_List_Res.Medal_Stock_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.medalID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.stockNum = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Medal_List_Res.Medal_Stock_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// medalID plus three int64 times, startTime, endTime and leftTime, all written
    /// unconditionally.
    /// </summary>
    private static void Write(global::rennotia.Medal_List_Res.Medal_Queue_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Medal_List_Res.Medal_Queue_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Medal_List_Res.Medal_Queue_Mes), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.medalID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.startTime, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.endTime, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.leftTime, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads startTime, endTime and leftTime as 64-bit values from fields 2 to 4.
    /// </summary>
    private static global::rennotia.Medal_List_Res.Medal_Queue_Mes Read(global::rennotia.Medal_List_Res.Medal_Queue_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Medal_List_Res.Medal_Queue_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.medalID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.startTime = reader.ReadInt64();
                    break;
                }
                case 3: {
                    value.endTime = reader.ReadInt64();
                    break;
                }
                case 4: {
                    value.leftTime = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Medal_List_Res.Medal_Queue_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// resMineInstanceID (int64) and battleRes are always written. totalList and damageList are
    /// both lists of Battle_Unit_Start_Mes and are told apart only by field numbers 3 and 4, so
    /// swapping those numbers in the writer or the reader would put units in the wrong list.
    /// </summary>
    private static void Write(global::rennotia.Mine_Battle_End_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Battle_End_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Battle_End_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.resMineInstanceID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.battleRes, writer);
        // Each totalList element becomes a field-3 sub-item.
        if (value.totalList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.totalList) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // damageList elements follow as field-4 sub-items, after all the field-3 ones.
        if (value.damageList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.damageList) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// resMineInstanceID is read with ReadInt64, matching the 64-bit write.
    /// </summary>
    private static global::rennotia.Mine_Battle_End_Req Read(global::rennotia.Mine_Battle_End_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Battle_End_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.resMineInstanceID = reader.ReadInt64();
                    break;
                }
                case 2: {
                    value.battleRes = reader.ReadInt32();
                    break;
                }
                case 3: {
                    // Field 3 entries go to totalList; an existing list is extended, not replaced.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.totalList ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4: {
                    // Field 4 entries go to damageList under the same append rule.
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
            value = new global::rennotia.Mine_Battle_End_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// All three fields are omitted at 0, so a unit with battleUnitID, unitLevel and unitNum all
    /// zero writes nothing, and its sub-item has length 0. Example: battleUnitID 12, unitLevel 0
    /// and unitNum 5 write fields 1 and 3 only, four bytes.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Start_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Start_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Start_Mes), value.GetType());
        }
        if (value.battleUnitID != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitID, writer);
        }
        if (value.unitLevel != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitLevel, writer);
        }
        if (value.unitNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitNum, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// An empty sub-item still produces a new instance through the fallback after the loop, so
    /// lists built from it never receive null.
    /// </summary>
    private static global::rennotia.Battle_Unit_Start_Mes Read(global::rennotia.Battle_Unit_Start_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Start_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleUnitID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.unitLevel = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.unitNum = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Start_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode always; gold, iron, oil, stone and honor in fields 2 to 6 only when non-zero.
    /// </summary>
    private static void Write(global::rennotia.Mine_Battle_End_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Battle_End_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Battle_End_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.gold != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.gold, writer);
        }
        if (value.iron != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.iron, writer);
        }
        if (value.oil != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.oil, writer);
        }
        if (value.stone != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.stone, writer);
        }
        if (value.honor != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.honor, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and the five amounts; a missing amount keeps the instance's value.
    /// </summary>
    private static global::rennotia.Mine_Battle_End_Res Read(global::rennotia.Mine_Battle_End_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Battle_End_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.gold = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.iron = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.oil = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.stone = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.honor = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Battle_End_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// No field is unconditional. All sixteen, including the two unit lists in fields 5 and 6, are
    /// skipped at their default, so a default instance encodes to zero bytes, and to an empty
    /// sub-item when nested in Mine_Battle_Log_Res.
    /// </summary>
    private static void Write(global::rennotia.Mine_Battle_Info_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Battle_Info_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Battle_Info_Mes), value.GetType());
        }
        // resMineInstanceID and battleTime are the 64-bit fields, numbers 1 and 4.
        if (value.resMineInstanceID != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.resMineInstanceID, writer);
        }
        if (value.resMineID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.resMineID, writer);
        }
        if (value.battleResult != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleResult, writer);
        }
        if (value.battleTime != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.battleTime, writer);
        }
        // attackerBattleUnit entries are field-5 sub-items written by the Battle_Unit_Start_Mes
        // overload, which adds a further level of nesting below this message.
        if (value.attackerBattleUnit != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.attackerBattleUnit) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        // damageBattleUnit uses field 6 with the same element type; only the field number
        // separates the two lists.
        if (value.damageBattleUnit != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.damageBattleUnit) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
        }
        if (value.attackerRoleId != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackerRoleId, writer);
        }
        // attackerRoleName and attackerAvatar, fields 8 and 10, follow the null-or-empty rule for
        // strings.
        if (value.attackerRoleName != null && value.attackerRoleName != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(value.attackerRoleName, writer);
        }
        if (value.attackerCampId != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackerCampId, writer);
        }
        if (value.attackerAvatar != null && value.attackerAvatar != "") {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(value.attackerAvatar, writer);
        }
        if (value.attackerGeneralDegree != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackerGeneralDegree, writer);
        }
        if (value.attackerRoleHonor != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackerRoleHonor, writer);
        }
        if (value.attackerRoleGrade != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackerRoleGrade, writer);
        }
        if (value.rewardHonor != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardHonor, writer);
        }
        // produceResType is written as a plain int32 in field 15, not through the ResourceEnum
        // table.
        if (value.produceResType != 0) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.produceResType, writer);
        }
        if (value.rewardResource != 0) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardResource, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads all sixteen fields back. Fields 5 and 6 collect Battle_Unit_Start_Mes sub-items, 1 and
    /// 4 are 64-bit, and 8 and 10 are strings.
    /// </summary>
    private static global::rennotia.Mine_Battle_Info_Mes Read(global::rennotia.Mine_Battle_Info_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Battle_Info_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.resMineInstanceID = reader.ReadInt64();
                    break;
                }
                case 2: {
                    value.resMineID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.battleResult = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.battleTime = reader.ReadInt64();
                    break;
                }
                case 5: {
                    // Field 5 appends to an existing attackerBattleUnit list.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.attackerBattleUnit ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 6: {
                    // Field 6 appends to an existing damageBattleUnit list.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.damageBattleUnit ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 7: {
                    value.attackerRoleId = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.attackerRoleName = reader.ReadString();
                    break;
                }
                case 9: {
                    value.attackerCampId = reader.ReadInt32();
                    break;
                }
                case 10: {
                    value.attackerAvatar = reader.ReadString();
                    break;
                }
                case 11: {
                    value.attackerGeneralDegree = reader.ReadInt32();
                    break;
                }
                case 12: {
                    value.attackerRoleHonor = reader.ReadInt32();
                    break;
                }
                case 13: {
                    value.attackerRoleGrade = reader.ReadInt32();
                    break;
                }
                case 14: {
                    value.rewardHonor = reader.ReadInt32();
                    break;
                }
                case 15: {
                    value.produceResType = reader.ReadInt32();
                    break;
                }
                case 16: {
                    value.rewardResource = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Battle_Info_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Fieldless request; writes only stored extension data.
    /// </summary>
    private static void Write(global::rennotia.Mine_Battle_Log_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Battle_Log_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Battle_Log_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field present is kept as extension data.
    /// </summary>
    private static global::rennotia.Mine_Battle_Log_Req Read(global::rennotia.Mine_Battle_Log_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Battle_Log_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Battle_Log_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode always, then each Mine_Battle_Info_Mes of attackedList as a field-2 sub-item. Each
    /// entry may in turn nest Battle_Unit_Start_Mes sub-items, so one reply carries three levels of
    /// length-delimited messages.
    /// </summary>
    private static void Write(global::rennotia.Mine_Battle_Log_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Battle_Log_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Battle_Log_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.attackedList != null) {
            // Nested lengths are resolved from the inside out: each token from StartSubItem is
            // closed by EndSubItem only after the inner message, with its own sub-items, has been
            // written completely.
            foreach (global::rennotia.Mine_Battle_Info_Mes item in value.attackedList) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Mirrors the writer: field 2 entries are read one sub-item at a time through the
    /// Mine_Battle_Info_Mes reader, which handles its own inner lists.
    /// </summary>
    private static global::rennotia.Mine_Battle_Log_Res Read(global::rennotia.Mine_Battle_Log_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Battle_Log_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Appends to an existing attackedList.
                    System.Collections.Generic.List<global::rennotia.Mine_Battle_Info_Mes> list = value.attackedList ?? new System.Collections.Generic.List<global::rennotia.Mine_Battle_Info_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        // The sub-item bounds keep the inner reader from running past one log
                        // entry; its loop ends at that entry's end, not at the end of the reply.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Mine_Battle_Info_Mes item = Read(default(global::rennotia.Mine_Battle_Info_Mes), reader);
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
            value = new global::rennotia.Mine_Battle_Log_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
