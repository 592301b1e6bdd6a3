/*
 * Converts a set of message classes to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, with a static Read and Write overload per message type. Each Read
 * loops over field headers until the reader reports 0, creates its target instance when the first
 * field arrives, assigns known fields by number and keeps unknown ones as extension data. Each
 * Write first checks the exact runtime type, emits fields in ascending number order, then appends
 * any stored extension data. Nested and repeated messages are framed with StartSubItem/EndSubItem
 * tokens and passed to the Read or Write overload for the element type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class MyModel_serializer_4 : TypeModel {
    /// <summary>
    /// Merges fields into obj when one is passed in. When obj is null, the instance is created on
    /// the first field, or after the loop for an empty message, so the result is never null. Fields
    /// 1, 3, 4 and 5 are Int32 varints; field 2 is a repeated Award_Mes sub-message.
    /// </summary>
    private static rennotia.Daily_Sign_List_Res Read(rennotia.Daily_Sign_List_Res obj, ProtoReader reader) {
        int num;
        // ReadFieldHeader yields the next field number and returns 0 at the end of the current
        // message or sub-item, which ends the loop. A scalar field that appears twice in the
        // stream simply overwrites the earlier value.
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new rennotia.Daily_Sign_List_Res();
                        // NoteObject registers the new instance with the reader before any member
                        // is read, so the reader knows the parent object before it reaches any
                        // children.
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        obj = new rennotia.Daily_Sign_List_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Elements go into the list already held by obj.awardList when there is one,
                    // so existing items stay and new ones follow them.
                    List<rennotia.Daily_Sign_List_Res.Award_Mes> list2 = obj.awardList;
                    if (list2 == null) {
                        list2 = new List<rennotia.Daily_Sign_List_Res.Award_Mes>();
                    }
                    // The current field number is saved so the loop below can keep consuming
                    // consecutive occurrences of this same repeated field.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        List<rennotia.Daily_Sign_List_Res.Award_Mes> list = list2;
                        // Each element is a length-prefixed sub-message. The token bounds the
                        // nested Read, so its ReadFieldHeader returns 0 at the element's end
                        // instead of running into the parent's fields. EndSubItem must follow with
                        // the same token.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing default (null) makes the nested Read build a fresh Award_Mes for
                        // every element rather than merging into a shared one.
                        rennotia.Daily_Sign_List_Res.Award_Mes instance = Read(default(rennotia.Daily_Sign_List_Res.Award_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The element is added only after EndSubItem returns, so only elements
                        // that were fully read are appended.
                        list.Add(instance);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 3: {
                    if (obj == null) {
                        obj = new rennotia.Daily_Sign_List_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.fillCost = reader.ReadInt32();
                    continue;
                }
                case 4: {
                    if (obj == null) {
                        obj = new rennotia.Daily_Sign_List_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.signType = reader.ReadInt32();
                    continue;
                }
                case 5: {
                    if (obj == null) {
                        obj = new rennotia.Daily_Sign_List_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.signNum = reader.ReadInt32();
                    continue;
                }
            }
            // Any field number not matched above lands here. The instance is still created so the
            // unknown field has an object to be stored on.
            if (obj == null) {
                obj = new rennotia.Daily_Sign_List_Res();
                ProtoReader.NoteObject(obj, reader);
            }
            // AppendExtensionData keeps the unknown field's raw data on obj, so a later Write can
            // emit it again through ProtoWriter.AppendExtensionData.
            reader.AppendExtensionData(obj);
            continue;
        }
        // Reached when the stream held no fields at all, so an empty payload still deserializes to
        // a new default instance rather than null.
        if (obj == null) {
            obj = new rennotia.Daily_Sign_List_Res();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes itemId as field 1 and num as field 2 unconditionally, so zeros are still sent. obj
    /// must be non-null, because GetType is called on it first.
    /// </summary>
    private static void Write(rennotia.Daily_Sign_List_Res.Award_Mes obj, ProtoWriter writer) {
        // The exact type comparison rejects derived classes. This writer only knows the declared
        // fields, so without the throw a subclass would silently lose its extra members.
        if ((object)((object)obj).GetType() != (object)typeof(rennotia.Daily_Sign_List_Res.Award_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Daily_Sign_List_Res.Award_Mes), ((object)obj).GetType());
        }
        int itemId = obj.itemId;
        // Field 1 with the Variant wire type produces the key byte (1 << 3) | 0 = 8, followed by
        // the Int32 as a varint. A negative value takes ten bytes on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemId, writer);
        int num = obj.num;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        // Extension data is written after the known fields, so unknown fields captured by the
        // matching Read are echoed back.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads itemId (field 1) and num (field 2). It is also called with a null obj for each element
    /// of Daily_Sign_List_Res field 2, where the sub-item token limits it to that element's bytes.
    /// </summary>
    private static rennotia.Daily_Sign_List_Res.Award_Mes Read(rennotia.Daily_Sign_List_Res.Award_Mes obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new rennotia.Daily_Sign_List_Res.Award_Mes();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.itemId = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        obj = new rennotia.Daily_Sign_List_Res.Award_Mes();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.num = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null) {
                obj = new rennotia.Daily_Sign_List_Res.Award_Mes();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
        if (obj == null) {
            obj = new rennotia.Daily_Sign_List_Res.Award_Mes();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Both roleId and option are always written, even when zero.
    /// </summary>
    private static void Write(rennotia.Daily_Sign_Reward_Req obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(rennotia.Daily_Sign_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Daily_Sign_Reward_Req), ((object)obj).GetType());
        }
        int roleId = obj.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleId, writer);
        int option = obj.option;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(option, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Uses the same create-on-first-field loop as the other Read overloads to fill roleId and
    /// option; unknown numbers go to extension data.
    /// </summary>
    private static rennotia.Daily_Sign_Reward_Req Read(rennotia.Daily_Sign_Reward_Req obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new rennotia.Daily_Sign_Reward_Req();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.roleId = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        obj = new rennotia.Daily_Sign_Reward_Req();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.option = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null) {
                obj = new rennotia.Daily_Sign_Reward_Req();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
        // A message with no fields comes back as a new instance holding the type's default values.
        if (obj == null) {
            obj = new rennotia.Daily_Sign_Reward_Req();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// errorCode is always written, but partId and partLevel are skipped when 0. With partId = 0
    /// and partLevel = 5, the output contains field 1 and then field 3 only.
    /// </summary>
    private static void Write(rennotia.Daily_Sign_Reward_Res obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(rennotia.Daily_Sign_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Daily_Sign_Reward_Res), ((object)obj).GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int partId = obj.partId;
        // Because a zero is skipped, the matching Read never sees field 2 and leaves partId as the
        // instance already had it. So a zero round-trips to whatever the constructor or the
        // passed-in obj holds.
        if (partId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(partId, writer);
        }
        int partLevel = obj.partLevel;
        if (partLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(partLevel, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads errorCode, partId and partLevel by number. Fields may arrive in any order, since each
    /// case just assigns its value.
    /// </summary>
    private static rennotia.Daily_Sign_Reward_Res Read(rennotia.Daily_Sign_Reward_Res obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new rennotia.Daily_Sign_Reward_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        obj = new rennotia.Daily_Sign_Reward_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.partId = reader.ReadInt32();
                    continue;
                }
                case 3: {
                    if (obj == null) {
                        obj = new rennotia.Daily_Sign_Reward_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.partLevel = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null) {
                obj = new rennotia.Daily_Sign_Reward_Res();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
        // Covers the empty-payload case, so callers never receive null from this overload.
        if (obj == null) {
            obj = new rennotia.Daily_Sign_Reward_Res();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes each damageList element as a length-delimited field 1. A null list writes nothing,
    /// and so does an empty list, so both read back the same way.
    /// </summary>
    private static void Write(rennotia.Death_Unit_Req obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(rennotia.Death_Unit_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Death_Unit_Req), ((object)obj).GetType());
        }
        List<rennotia.Battle_Unit_Start_Mes> damageList = obj.damageList;
        if (damageList != null) {
            List<rennotia.Battle_Unit_Start_Mes> list = damageList;
            // Repeated elements are emitted with one header each rather than as a packed block,
            // which matches the per-element loop in the Read overload.
            using (List<rennotia.Battle_Unit_Start_Mes>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    rennotia.Battle_Unit_Start_Mes current = enumerator.Current;
                    // WireType.String is the length-delimited wire type; for field 1 it gives the
                    // key byte (1 << 3) | 2 = 10.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem reserves the length prefix for current, and EndSubItem fills it
                    // in after the nested Write. The two calls must stay paired around that Write.
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    // Overload resolution sends this call to the Write for Battle_Unit_Start_Mes.
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 is consumed as a run of Battle_Unit_Start_Mes sub-messages, using the same
    /// saved-field-number loop as awardList above.
    /// </summary>
    private static rennotia.Death_Unit_Req Read(rennotia.Death_Unit_Req obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new rennotia.Death_Unit_Req();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    List<rennotia.Battle_Unit_Start_Mes> list2 = obj.damageList;
                    if (list2 == null) {
                        list2 = new List<rennotia.Battle_Unit_Start_Mes>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do {
                        List<rennotia.Battle_Unit_Start_Mes> list = list2;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element gets its own new instance because default is passed as obj.
                        rennotia.Battle_Unit_Start_Mes instance = Read(default(rennotia.Battle_Unit_Start_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(instance);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (obj == null) {
                obj = new rennotia.Death_Unit_Req();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
        if (obj == null) {
            obj = new rennotia.Death_Unit_Req();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// The only known field is errorCode, which is always written as field 1.
    /// </summary>
    private static void Write(rennotia.Death_Unit_Res obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(rennotia.Death_Unit_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Death_Unit_Res), ((object)obj).GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads errorCode from field 1; any other field number is kept as extension data.
    /// </summary>
    private static rennotia.Death_Unit_Res Read(rennotia.Death_Unit_Res obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new rennotia.Death_Unit_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null) {
                obj = new rennotia.Death_Unit_Res();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
        if (obj == null) {
            obj = new rennotia.Death_Unit_Res();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// roleName is left out when null, but an empty string is still written as a zero-length field
    /// 1.
    /// </summary>
    private static void Write(rennotia.Delete_Blacklist_Req obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(rennotia.Delete_Blacklist_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Delete_Blacklist_Req), ((object)obj).GetType());
        }
        string roleName = obj.roleName;
        if (roleName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(roleName, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static rennotia.Delete_Blacklist_Req Read(rennotia.Delete_Blacklist_Req obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new rennotia.Delete_Blacklist_Req();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The string is read into a local first and assigned only when non-null, so a
                    // null from the reader leaves the existing roleName untouched.
                    rennotia.Delete_Blacklist_Req obj2 = obj;
                    string roleName = reader.ReadString();
                    if (roleName != null) {
                        obj2.roleName = roleName;
                    }
                    continue;
                }
            }
            if (obj == null) {
                obj = new rennotia.Delete_Blacklist_Req();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
        if (obj == null) {
            obj = new rennotia.Delete_Blacklist_Req();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// errorCode is always written; roleId is written only when non-zero.
    /// </summary>
    private static void Write(rennotia.Delete_Blacklist_Res obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(rennotia.Delete_Blacklist_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Delete_Blacklist_Res), ((object)obj).GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int roleId = obj.roleId;
        if (roleId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roleId, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills errorCode (field 1) and roleId (field 2). If field 2 was skipped as zero on the
    /// sending side, roleId keeps its prior value.
    /// </summary>
    private static rennotia.Delete_Blacklist_Res Read(rennotia.Delete_Blacklist_Res obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new rennotia.Delete_Blacklist_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        obj = new rennotia.Delete_Blacklist_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.roleId = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null) {
                obj = new rennotia.Delete_Blacklist_Res();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
        if (obj == null) {
            obj = new rennotia.Delete_Blacklist_Res();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Same layout as Delete_Blacklist_Req: a single optional string in field 1, omitted when null.
    /// </summary>
    private static void Write(rennotia.Delete_Friend_Req obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(rennotia.Delete_Friend_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Delete_Friend_Req), ((object)obj).GetType());
        }
        string roleName = obj.roleName;
        if (roleName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(roleName, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static rennotia.Delete_Friend_Req Read(rennotia.Delete_Friend_Req obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new rennotia.Delete_Friend_Req();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    rennotia.Delete_Friend_Req obj2 = obj;
                    string roleName = reader.ReadString();
                    // Same null guard as Delete_Blacklist_Req: only a non-null string replaces
                    // roleName.
                    if (roleName != null) {
                        obj2.roleName = roleName;
                    }
                    continue;
                }
            }
            if (obj == null) {
                obj = new rennotia.Delete_Friend_Req();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
        if (obj == null) {
            obj = new rennotia.Delete_Friend_Req();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Unlike Delete_Blacklist_Res, roleId is written even when 0, so field 2 is always present in
    /// the output.
    /// </summary>
    private static void Write(rennotia.Delete_Friend_Res obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(rennotia.Delete_Friend_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Delete_Friend_Res), ((object)obj).GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int roleId = obj.roleId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads errorCode and roleId by field number; other numbers become extension data.
    /// </summary>
    private static rennotia.Delete_Friend_Res Read(rennotia.Delete_Friend_Res obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new rennotia.Delete_Friend_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        obj = new rennotia.Delete_Friend_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.roleId = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null) {
                obj = new rennotia.Delete_Friend_Res();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
        if (obj == null) {
            obj = new rennotia.Delete_Friend_Res();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// roleId and diamondNum are always written, while each resource count in fields 3 to 6 is
    /// skipped when 0. For example, with goldNum = 0, ironNum = 0, oilNum = 30 and stoneNum = 0,
    /// the output holds fields 1, 2 and 5.
    /// </summary>
    private static void Write(rennotia.Diamond_Exc_Resource_Req obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(rennotia.Diamond_Exc_Resource_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Diamond_Exc_Resource_Req), ((object)obj).GetType());
        }
        int roleId = obj.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleId, writer);
        int diamondNum = obj.diamondNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(diamondNum, writer);
        int goldNum = obj.goldNum;
        if (goldNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(goldNum, writer);
        }
        int ironNum = obj.ironNum;
        if (ironNum != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ironNum, writer);
        }
        int oilNum = obj.oilNum;
        if (oilNum != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(oilNum, writer);
        }
        int stoneNum = obj.stoneNum;
        if (stoneNum != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(stoneNum, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads all six Int32 fields by number. Any field absent from the stream keeps the value obj
    /// or the new instance already had, which matters for the four counts the writer omits when
    /// zero.
    /// </summary>
    private static rennotia.Diamond_Exc_Resource_Req Read(rennotia.Diamond_Exc_Resource_Req obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new rennotia.Diamond_Exc_Resource_Req();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.roleId = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        obj = new rennotia.Diamond_Exc_Resource_Req();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.diamondNum = reader.ReadInt32();
                    continue;
                }
                case 3: {
                    if (obj == null) {
                        obj = new rennotia.Diamond_Exc_Resource_Req();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.goldNum = reader.ReadInt32();
                    continue;
                }
                case 4: {
                    if (obj == null) {
                        obj = new rennotia.Diamond_Exc_Resource_Req();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.ironNum = reader.ReadInt32();
                    continue;
                }
                case 5: {
                    if (obj == null) {
                        obj = new rennotia.Diamond_Exc_Resource_Req();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.oilNum = reader.ReadInt32();
                    continue;
                }
                case 6: {
                    if (obj == null) {
                        obj = new rennotia.Diamond_Exc_Resource_Req();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.stoneNum = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null) {
                obj = new rennotia.Diamond_Exc_Resource_Req();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
        if (obj == null) {
            obj = new rennotia.Diamond_Exc_Resource_Req();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes errorCode as field 1, then any stored extension data.
    /// </summary>
    private static void Write(rennotia.Diamond_Exc_Resource_Res obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(rennotia.Diamond_Exc_Resource_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Diamond_Exc_Resource_Res), ((object)obj).GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads errorCode from field 1 and keeps anything else as extension data.
    /// </summary>
    private static rennotia.Diamond_Exc_Resource_Res Read(rennotia.Diamond_Exc_Resource_Res obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        obj = new rennotia.Diamond_Exc_Resource_Res();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null) {
                obj = new rennotia.Diamond_Exc_Resource_Res();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
        if (obj == null) {
            obj = new rennotia.Diamond_Exc_Resource_Res();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// After the exact-type check, writes targetUnitId as field 1 and targetPicNum as field 2, both
    /// even when 0, then appends extension data.
    /// </summary>
    private static void Write(rennotia.Elite_Pic_Part_Convert_Req obj, ProtoWriter writer) {
        if ((object)((object)obj).GetType() != (object)typeof(rennotia.Elite_Pic_Part_Convert_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Elite_Pic_Part_Convert_Req), ((object)obj).GetType());
        }
        int targetUnitId = obj.targetUnitId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(targetUnitId, writer);
        int targetPicNum = obj.targetPicNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(targetPicNum, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
