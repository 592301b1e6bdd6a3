public sealed partial class MyModel_serializer_5 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Compares the runtime type to the declared type by reference. A derived instance then throws
    /// through ThrowUnexpectedSubtype instead of being written with only these fields and losing
    /// its own. Every Write overload below opens with the same guard.
    /// </summary>
    private static void Write(global::rennotia.Faction_Apply_Add_Res value, global::ProtoBuf.ProtoWriter writer) { if ((object)(value.GetType()) != (object)(typeof(global::rennotia.Faction_Apply_Add_Res))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Apply_Add_Res), value.GetType());
        // errorCode is written with no default check, so even 0 goes on the wire. For errorCode 5
        // the bytes are 08 05, where 08 is field 1 shifted left three bits with wire type 0. A
        // negative code is sign-extended and takes ten varint bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
        // Writes back any unknown fields that Read stored in the object's extension data, so a
        // message that is read and written again keeps fields this model does not declare. It runs
        // after the known fields, as in each Write here.
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(value), writer); }
    /// <summary>
    /// Fills the instance passed in, or a new one, until ReadFieldHeader returns 0 at the end of
    /// the message or the enclosing sub-item. Passing an existing value merges the stream into it
    /// rather than replacing it, and fields may arrive in any order.
    /// </summary>
    private static global::rennotia.Faction_Apply_Add_Res Read(global::rennotia.Faction_Apply_Add_Res value, global::ProtoBuf.ProtoReader reader) { int field; while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        // The instance is created on the first field and registered with NoteObject so the reader
        // can track it for reference handling. If field 1 appears twice, the later value wins.
        case 1: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Apply_Add_Res(), reader);value.errorCode = reader.ReadInt32(); break;
        // Field numbers this type does not declare are kept in the object's extension data instead
        // of being skipped, which is what lets Write put them back.
        default: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Apply_Add_Res(), reader); reader.AppendExtensionData((global::ProtoBuf.IExtensible)(value)); break;
    } if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Apply_Add_Res(), reader); return value; }
    /// <summary>
    /// Same exact-type guard, for Faction_Apply_Send.
    /// </summary>
    private static void Write(global::rennotia.Faction_Apply_Send value, global::ProtoBuf.ProtoWriter writer) { if ((object)(value.GetType()) != (object)(typeof(global::rennotia.Faction_Apply_Send))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Apply_Send), value.GetType());
        // A null factionName is omitted entirely. An empty string is still sent, as header 0A
        // followed by a zero length.
        if (value.factionName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(value.factionName, writer); }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(value), writer); }
    /// <summary>
    /// Same read loop as above. Only field 1 is mapped, and everything else goes to extension data.
    /// </summary>
    private static global::rennotia.Faction_Apply_Send Read(global::rennotia.Faction_Apply_Send value, global::ProtoBuf.ProtoReader reader) { int field; while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        // The string is assigned only when ReadString returns non-null, so factionName otherwise
        // keeps what it already held: either the value passed in or the constructor's default.
        case 1: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Apply_Send(), reader); { string text = reader.ReadString(); if (text != null) value.factionName = text; } break;
        // Unknown fields are kept for Write to re-emit.
        default: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Apply_Send(), reader); reader.AppendExtensionData((global::ProtoBuf.IExtensible)(value)); break;
    } if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Apply_Send(), reader); return value; }
    /// <summary>
    /// Same exact-type guard, for Faction_Buy_Icon_Req.
    /// </summary>
    private static void Write(global::rennotia.Faction_Buy_Icon_Req value, global::ProtoBuf.ProtoWriter writer) { if ((object)(value.GetType()) != (object)(typeof(global::rennotia.Faction_Buy_Icon_Req))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Buy_Icon_Req), value.GetType());
        // factionId is written unconditionally, including 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.factionId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(value), writer); }
    /// <summary>
    /// Same read loop. A stream with no fields still returns a new instance because of the check
    /// after the loop.
    /// </summary>
    private static global::rennotia.Faction_Buy_Icon_Req Read(global::rennotia.Faction_Buy_Icon_Req value, global::ProtoBuf.ProtoReader reader) { int field; while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        // A repeated field 1 overwrites the earlier factionId.
        case 1: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Buy_Icon_Req(), reader);value.factionId = reader.ReadInt32(); break;
        default: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Buy_Icon_Req(), reader); reader.AppendExtensionData((global::ProtoBuf.IExtensible)(value)); break;
    } if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Buy_Icon_Req(), reader); return value; }
    /// <summary>
    /// Writes an errorCode followed by the icon list, each with the same exact-type guard first.
    /// </summary>
    private static void Write(global::rennotia.Faction_Buy_Icon_Res value, global::ProtoBuf.ProtoWriter writer) { if ((object)(value.GetType()) != (object)(typeof(global::rennotia.Faction_Buy_Icon_Res))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Buy_Icon_Res), value.GetType());
        // errorCode is always written, as in the other responses.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
        // Each icon gets its own header, which is the unpacked form. For iconId [3, 7] the bytes
        // are 10 03 10 07, where 10 is field 2 with wire type 0. A null list and an empty list
        // both write nothing, so the two cannot be told apart on the wire.
        System.Collections.Generic.List<int> icons = value.iconId; if (icons != null) { foreach (int icon in icons) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(icon, writer); } }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(value), writer); }
    /// <summary>
    /// Same read loop, with field 2 accepting either list encoding.
    /// </summary>
    private static global::rennotia.Faction_Buy_Icon_Res Read(global::rennotia.Faction_Buy_Icon_Res value, global::ProtoBuf.ProtoReader reader) { int field; while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        // A later errorCode overwrites an earlier one.
        case 1: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Buy_Icon_Res(), reader);value.errorCode = reader.ReadInt32(); break;
        // The instance is created before the list is touched, so value.iconId can be read safely
        // on the next line.
        case 2: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Buy_Icon_Res(), reader);
            // If the wire type is not String, the values are unpacked. The do-while then keeps
            // reading while the next header repeats field 2, so a run of consecutive entries is
            // consumed in one pass. Otherwise the values are packed in one length-delimited block,
            // read until HasSubValue reports it exhausted; for example, 12 02 03 07 yields 3 and
            // 7. StartSubItem and EndSubItem must share the token so the reader resumes at the
            // right place.
            System.Collections.Generic.List<int> list = value.iconId; if (list == null) list = new System.Collections.Generic.List<int>();if (reader.WireType != global::ProtoBuf.WireType.String) { int fieldNumber = reader.FieldNumber; do { list.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNumber)); } else { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) { list.Add(reader.ReadInt32()); } global::ProtoBuf.ProtoReader.EndSubItem(token, reader); }break;
        // Unknown fields go to extension data, as elsewhere.
        default: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Buy_Icon_Res(), reader); reader.AppendExtensionData((global::ProtoBuf.IExtensible)(value)); break;
    } if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Buy_Icon_Res(), reader); return value; }
    /// <summary>
    /// Writes nine fields in number order under three default rules: some are always written, some
    /// are skipped when null, and two are skipped when zero or empty.
    /// </summary>
    private static void Write(global::rennotia.Faction_Chat_Notify_Send value, global::ProtoBuf.ProtoWriter writer) { if ((object)(value.GetType()) != (object)(typeof(global::rennotia.Faction_Chat_Notify_Send))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Chat_Notify_Send), value.GetType());
        // roleId is written unconditionally, as are campId, generalDegree and vipLevel below, so
        // zeros are sent for each.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.roleId, writer);
        // roleName is omitted only when null. An empty name is still sent.
        if (value.roleName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(value.roleName, writer); }
        // campId is always written, even when 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.campId, writer);
        // avatar follows the same null-only rule as roleName.
        if (value.avatar != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(value.avatar, writer); }
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.generalDegree, writer);
        // message is omitted only when null.
        if (value.message != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(value.message, writer); }
        // isFriend is left out when it is 0, so a receiver reading an absent field 7 keeps its own
        // constructor value for the member. Any non-zero value, negatives included, is written;
        // for 1 the bytes are 38 01.
        if (value.isFriend != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.isFriend, writer); }
        // Unlike the other strings here, chatTime is skipped when empty as well as when null. An
        // empty chatTime is therefore never sent by this writer, and the receiver keeps whatever
        // its constructor sets.
        if (value.chatTime != null && value.chatTime != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(value.chatTime, writer); }
        // vipLevel closes the known fields and is always written.
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.vipLevel, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(value), writer); }
    /// <summary>
    /// Fields are matched by number, not position, so a sender that orders them differently still
    /// decodes correctly.
    /// </summary>
    private static global::rennotia.Faction_Chat_Notify_Send Read(global::rennotia.Faction_Chat_Notify_Send value, global::ProtoBuf.ProtoReader reader) { int field; while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Notify_Send(), reader);value.roleId = reader.ReadInt32(); break;
        // Null results from ReadString leave roleName unchanged. The same rule holds for cases 4,
        // 6 and 8.
        case 2: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Notify_Send(), reader); { string text = reader.ReadString(); if (text != null) value.roleName = text; } break;
        case 3: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Notify_Send(), reader);value.campId = reader.ReadInt32(); break;
        case 4: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Notify_Send(), reader); { string text = reader.ReadString(); if (text != null) value.avatar = text; } break;
        case 5: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Notify_Send(), reader);value.generalDegree = reader.ReadInt32(); break;
        case 6: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Notify_Send(), reader); { string text = reader.ReadString(); if (text != null) value.message = text; } break;
        // An absent field 7 leaves isFriend at its existing value, which pairs with the zero-skip
        // in Write.
        case 7: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Notify_Send(), reader);value.isFriend = reader.ReadInt32(); break;
        // This writer never sends an empty chatTime, but another writer may, and an empty string
        // read here is assigned.
        case 8: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Notify_Send(), reader); { string text = reader.ReadString(); if (text != null) value.chatTime = text; } break;
        case 9: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Notify_Send(), reader);value.vipLevel = reader.ReadInt32(); break;
        // Unknown fields go to extension data.
        default: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Notify_Send(), reader); reader.AppendExtensionData((global::ProtoBuf.IExtensible)(value)); break;
    } if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Notify_Send(), reader); return value; }
    /// <summary>
    /// Writes five optional strings, each skipped only when null, so empty strings are still sent.
    /// </summary>
    private static void Write(global::rennotia.Faction_Chat_Req value, global::ProtoBuf.ProtoWriter writer) { if ((object)(value.GetType()) != (object)(typeof(global::rennotia.Faction_Chat_Req))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Chat_Req), value.GetType());
        // message is field 1, length-delimited, with header 0A.
        if (value.message != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(value.message, writer); }
        // zqId uses field 2, with header 12.
        if (value.zqId != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(value.zqId, writer); }
        if (value.mac != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(value.mac, writer); }
        if (value.idfa != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(value.idfa, writer); }
        // deviceUniqueId is the last known field, number 5.
        if (value.deviceUniqueId != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(value.deviceUniqueId, writer); }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(value), writer); }
    /// <summary>
    /// Same read loop. Every known field here is a string with the keep-if-null rule.
    /// </summary>
    private static global::rennotia.Faction_Chat_Req Read(global::rennotia.Faction_Chat_Req value, global::ProtoBuf.ProtoReader reader) { int field; while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Req(), reader); { string text = reader.ReadString(); if (text != null) value.message = text; } break;
        case 2: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Req(), reader); { string text = reader.ReadString(); if (text != null) value.zqId = text; } break;
        case 3: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Req(), reader); { string text = reader.ReadString(); if (text != null) value.mac = text; } break;
        case 4: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Req(), reader); { string text = reader.ReadString(); if (text != null) value.idfa = text; } break;
        // A repeated field 5 overwrites the earlier deviceUniqueId.
        case 5: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Req(), reader); { string text = reader.ReadString(); if (text != null) value.deviceUniqueId = text; } break;
        // Unknown fields go to extension data.
        default: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Req(), reader); reader.AppendExtensionData((global::ProtoBuf.IExtensible)(value)); break;
    } if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Req(), reader); return value; }
    /// <summary>
    /// Same exact-type guard, for Faction_Chat_Res.
    /// </summary>
    private static void Write(global::rennotia.Faction_Chat_Res value, global::ProtoBuf.ProtoWriter writer) { if ((object)(value.GetType()) != (object)(typeof(global::rennotia.Faction_Chat_Res))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Chat_Res), value.GetType());
        // errorCode is always written, including 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(value), writer); }
    /// <summary>
    /// Same read loop, mapping only field 1.
    /// </summary>
    private static global::rennotia.Faction_Chat_Res Read(global::rennotia.Faction_Chat_Res value, global::ProtoBuf.ProtoReader reader) { int field; while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Res(), reader);value.errorCode = reader.ReadInt32(); break;
        default: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Res(), reader); reader.AppendExtensionData((global::ProtoBuf.IExtensible)(value)); break;
    } if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Chat_Res(), reader); return value; }
    /// <summary>
    /// Writes one name, four integers and an optional bulletin, under the usual exact-type guard.
    /// </summary>
    private static void Write(global::rennotia.Faction_Create_Req value, global::ProtoBuf.ProtoWriter writer) { if ((object)(value.GetType()) != (object)(typeof(global::rennotia.Faction_Create_Req))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Create_Req), value.GetType());
        // factionName is skipped only when null.
        if (value.factionName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(value.factionName, writer); }
        // factionType, factionIconId, campIDLimit and cambatLimit are written unconditionally, so
        // zeros are sent.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.factionType, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.factionIconId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.campIDLimit, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.cambatLimit, writer);
        // factionBulletin is skipped when null or empty, so an empty bulletin never reaches the
        // receiver, which keeps its own default.
        if (value.factionBulletin != null && value.factionBulletin != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(value.factionBulletin, writer); }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(value), writer); }
    /// <summary>
    /// Same read loop, with six mapped fields.
    /// </summary>
    private static global::rennotia.Faction_Create_Req Read(global::rennotia.Faction_Create_Req value, global::ProtoBuf.ProtoReader reader) { int field; while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Create_Req(), reader); { string text = reader.ReadString(); if (text != null) value.factionName = text; } break;
        case 2: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Create_Req(), reader);value.factionType = reader.ReadInt32(); break;
        case 3: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Create_Req(), reader);value.factionIconId = reader.ReadInt32(); break;
        case 4: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Create_Req(), reader);value.campIDLimit = reader.ReadInt32(); break;
        case 5: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Create_Req(), reader);value.cambatLimit = reader.ReadInt32(); break;
        // An empty bulletin from another writer would be assigned here, since only null is
        // filtered.
        case 6: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Create_Req(), reader); { string text = reader.ReadString(); if (text != null) value.factionBulletin = text; } break;
        default: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Create_Req(), reader); reader.AppendExtensionData((global::ProtoBuf.IExtensible)(value)); break;
    } if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Create_Req(), reader); return value; }
    /// <summary>
    /// Writes an errorCode and an optional nested Faction message.
    /// </summary>
    private static void Write(global::rennotia.Faction_Create_Res value, global::ProtoBuf.ProtoWriter writer) { if ((object)(value.GetType()) != (object)(typeof(global::rennotia.Faction_Create_Res))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Create_Res), value.GetType());
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
        // The nested faction is written as length-delimited field 2, with header 12. StartSubItem
        // opens the block, the Faction overload of Write fills it, and EndSubItem with the same
        // token closes it and settles its length. A null faction writes no header at all.
        global::rennotia.Faction faction = value.faction; if (faction != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(faction, writer); Write(faction, writer); ProtoBuf.ProtoWriter.EndSubItem(token, writer); }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(value), writer); }
    /// <summary>
    /// Same read loop. Field 2 descends into a nested Faction read.
    /// </summary>
    private static global::rennotia.Faction_Create_Res Read(global::rennotia.Faction_Create_Res value, global::ProtoBuf.ProtoReader reader) { int field; while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Create_Res(), reader);value.errorCode = reader.ReadInt32(); break;
        // The nested Read receives the current value.faction, so a repeated field 2 merges into
        // the same Faction rather than replacing it. The result is assigned back only when
        // non-null. The sub-item bounds stop the nested loop at the end of the Faction's bytes, so
        // it cannot consume the outer message's remaining fields.
        case 2: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Create_Res(), reader);
            { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::rennotia.Faction faction = Read(value.faction, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); if (faction != null) value.faction = faction; } break;
        default: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Create_Res(), reader); reader.AppendExtensionData((global::ProtoBuf.IExtensible)(value)); break;
    } if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Create_Res(), reader); return value; }
    /// <summary>
    /// Faction_Dismiss_Req declares no fields, so after the type guard only extension data is
    /// written. With none stored, the message is zero bytes long.
    /// </summary>
    private static void Write(global::rennotia.Faction_Dismiss_Req value, global::ProtoBuf.ProtoWriter writer) { if ((object)(value.GetType()) != (object)(typeof(global::rennotia.Faction_Dismiss_Req))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Dismiss_Req), value.GetType()); ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(value), writer); }
    /// <summary>
    /// Since the switch has only a default branch, every incoming field is stored as extension
    /// data.
    /// </summary>
    private static global::rennotia.Faction_Dismiss_Req Read(global::rennotia.Faction_Dismiss_Req value, global::ProtoBuf.ProtoReader reader) { int field; while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        // An empty stream never enters the switch, so the check after the loop is what returns a
        // new instance instead of null.
        default: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Dismiss_Req(), reader); reader.AppendExtensionData((global::ProtoBuf.IExtensible)(value)); break;
    } if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Dismiss_Req(), reader); return value; }
    /// <summary>
    /// Same exact-type guard, for Faction_Dismiss_Res.
    /// </summary>
    private static void Write(global::rennotia.Faction_Dismiss_Res value, global::ProtoBuf.ProtoWriter writer) { if ((object)(value.GetType()) != (object)(typeof(global::rennotia.Faction_Dismiss_Res))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Dismiss_Res), value.GetType());
        // errorCode is always written, including 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(value), writer); }
    /// <summary>
    /// Same read loop, mapping only field 1.
    /// </summary>
    private static global::rennotia.Faction_Dismiss_Res Read(global::rennotia.Faction_Dismiss_Res value, global::ProtoBuf.ProtoReader reader) { int field; while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        // A repeated field 1 overwrites the earlier errorCode.
        case 1: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Dismiss_Res(), reader);value.errorCode = reader.ReadInt32(); break;
        // Unknown fields go to extension data for Write to re-emit.
        default: if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Dismiss_Res(), reader); reader.AppendExtensionData((global::ProtoBuf.IExtensible)(value)); break;
    } if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::rennotia.Faction_Dismiss_Res(), reader); return value; }
}
