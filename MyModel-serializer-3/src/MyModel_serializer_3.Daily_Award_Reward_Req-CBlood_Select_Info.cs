/*
 * Converts a set of game message types to and from the protocol buffers wire format through paired
 * static Write and Read overloads on a TypeModel partial class. A message writer first rejects any
 * subclass instance, then emits each field as a field header followed by its value, and ends by
 * re-emitting extension data that an earlier read collected. A reader loops over field headers
 * until ReadFieldHeader returns zero or less, dispatches on the field number, creates the target
 * object lazily and registers it with NoteObject, and keeps unrecognised fields as extension data.
 * Nested messages are framed by StartSubItem and EndSubItem calls that must share one token, and
 * the static type of the nested value picks the overload that writes or reads it. Some writers
 * emit fields even when zero, while others omit zero numbers and null or empty strings, so the two
 * groups differ in whether a default value appears on the wire.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class MyModel_serializer_3 : TypeModel {
    /// <summary>
    /// Writes both fields with no default check, so a zero still costs bytes and a reader sees the
    /// field as present. For roleId 5 the output starts with header byte 8, which is field number 1
    /// shifted left three bits with wire type 0 for varint, followed by value byte 5.
    /// </summary>
    private static void Write(rennotia.Daily_Award_Reward_Req obj, ProtoWriter dest) {
        // The check compares exact runtime types, so an instance of a derived class is refused
        // through ThrowUnexpectedSubtype instead of being written as if it were the base type with
        // only the base fields.
        if (obj.GetType() != typeof(global::rennotia.Daily_Award_Reward_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Award_Reward_Req), obj.GetType());
        int tmp;
        tmp = obj.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        tmp = obj.typeId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        // Re-emits fields that an earlier Read stored on this object because their numbers were
        // not recognised, so a decode and encode round trip keeps them; they are placed after the
        // known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes into obj when the caller passes an existing instance, merging fields into it, or
    /// builds a new instance when obj is null. A field number seen twice ends with the last value
    /// read. The loop stops when ReadFieldHeader returns zero or less, which marks the end of the
    /// input or of the current sub-message.
    /// </summary>
    private static global::rennotia.Daily_Award_Reward_Req Read(rennotia.Daily_Award_Reward_Req obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // The instance is created only when the first field arrives, and this same
                    // guard is repeated in each case and in the fallback because any field may
                    // come first.
                    if (obj is null) {
                        global::rennotia.Daily_Award_Reward_Req tmp = new global::rennotia.Daily_Award_Reward_Req();
                        // NoteObject registers the fresh instance with the reader before any of
                        // its fields are set.
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.roleId = source.ReadInt32();
                    continue;
                case 2:
                    if (obj is null) {
                        global::rennotia.Daily_Award_Reward_Req tmp = new global::rennotia.Daily_Award_Reward_Req();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.typeId = source.ReadInt32();
                    continue;
            }
            // Field numbers without a case land here. AppendExtensionData reads the unknown
            // field's payload and stores it on obj, which moves the reader past it so the next
            // ReadFieldHeader starts at the following field.
            if (obj is null) {
                global::rennotia.Daily_Award_Reward_Req tmp = new global::rennotia.Daily_Award_Reward_Req();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
        }
        // An empty payload never enters the loop body, yet the method still returns a new,
        // default-valued instance instead of null when none was supplied.
        if (obj is null) {
            global::rennotia.Daily_Award_Reward_Req tmp = new global::rennotia.Daily_Award_Reward_Req();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// errorCode is written even when it is zero, so an error code of 0 produces the two bytes 8
    /// and 0 rather than nothing.
    /// </summary>
    private static void Write(rennotia.Daily_Award_Reward_Res obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(global::rennotia.Daily_Award_Reward_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Award_Reward_Res), obj.GetType());
        int tmp;
        tmp = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Same decoding pattern as the request reader above, with field 1 as the only known number;
    /// anything else goes to extension data.
    /// </summary>
    private static global::rennotia.Daily_Award_Reward_Res Read(rennotia.Daily_Award_Reward_Res obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj is null) {
                        global::rennotia.Daily_Award_Reward_Res tmp = new global::rennotia.Daily_Award_Reward_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.errorCode = source.ReadInt32();
                    continue;
            }
            if (obj is null) {
                global::rennotia.Daily_Award_Reward_Res tmp = new global::rennotia.Daily_Award_Reward_Res();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
        }
        if (obj is null) {
            global::rennotia.Daily_Award_Reward_Res tmp = new global::rennotia.Daily_Award_Reward_Res();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes the single roleId field as field 1 with no zero check.
    /// </summary>
    private static void Write(rennotia.Daily_Award_Type_Req obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(global::rennotia.Daily_Award_Type_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Award_Type_Req), obj.GetType());
        int tmp;
        tmp = obj.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Only field 1 is known here, so a payload carrying just a field 2 yields a new instance whose
    /// roleId stays at its default while the field 2 bytes are kept as extension data.
    /// </summary>
    private static global::rennotia.Daily_Award_Type_Req Read(rennotia.Daily_Award_Type_Req obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj is null) {
                        global::rennotia.Daily_Award_Type_Req tmp = new global::rennotia.Daily_Award_Type_Req();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.roleId = source.ReadInt32();
                    continue;
            }
            if (obj is null) {
                global::rennotia.Daily_Award_Type_Req tmp = new global::rennotia.Daily_Award_Type_Req();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
        }
        if (obj is null) {
            global::rennotia.Daily_Award_Type_Req tmp = new global::rennotia.Daily_Award_Type_Req();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// errorCode is always written but isReward only when true, so a false value never reaches the
    /// wire and the reader leaves the member as it was. With errorCode 3 and isReward false the
    /// output is bytes 8 and 3 alone; with isReward true, bytes 16 and 1 follow.
    /// </summary>
    private static void Write(rennotia.Daily_Award_Type_Res obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(global::rennotia.Daily_Award_Type_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Award_Type_Res), obj.GetType());
        int tmp;
        bool tmpB;
        tmp = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        tmpB = obj.isReward;
        if (tmpB) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmpB, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::rennotia.Daily_Award_Type_Res Read(rennotia.Daily_Award_Type_Res obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj is null) {
                        global::rennotia.Daily_Award_Type_Res tmp = new global::rennotia.Daily_Award_Type_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.errorCode = source.ReadInt32();
                    continue;
                case 2:
                    if (obj is null) {
                        global::rennotia.Daily_Award_Type_Res tmp = new global::rennotia.Daily_Award_Type_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // ReadBoolean decodes the varint, so the value 1 written above reads back as
                    // true.
                    obj.isReward = source.ReadBoolean();
                    continue;
            }
            if (obj is null) {
                global::rennotia.Daily_Award_Type_Res tmp = new global::rennotia.Daily_Award_Type_Res();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
        }
        if (obj is null) {
            global::rennotia.Daily_Award_Type_Res tmp = new global::rennotia.Daily_Award_Type_Res();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// The exchange request carries only roleId, written as field 1 even when zero.
    /// </summary>
    private static void Write(rennotia.Daily_Exchange_Interface_Req obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(global::rennotia.Daily_Exchange_Interface_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Exchange_Interface_Req), obj.GetType());
        int tmp;
        tmp = obj.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decoding follows the same lazy-create loop as the other readers, with roleId as field 1 and
    /// other numbers kept as extension data.
    /// </summary>
    private static global::rennotia.Daily_Exchange_Interface_Req Read(rennotia.Daily_Exchange_Interface_Req obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj is null) {
                        global::rennotia.Daily_Exchange_Interface_Req tmp = new global::rennotia.Daily_Exchange_Interface_Req();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.roleId = source.ReadInt32();
                    continue;
            }
            if (obj is null) {
                global::rennotia.Daily_Exchange_Interface_Req tmp = new global::rennotia.Daily_Exchange_Interface_Req();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
        }
        if (obj is null) {
            global::rennotia.Daily_Exchange_Interface_Req tmp = new global::rennotia.Daily_Exchange_Interface_Req();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Both fields are skipped when zero, so a message with handselType 0, handselValue 0 and no
    /// extension data encodes to zero bytes. Reading that back gives a new instance with
    /// constructor defaults, so zero and absent cannot be told apart.
    /// </summary>
    private static void Write(rennotia.BI_Pay_HandselResources_Mes obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(global::rennotia.BI_Pay_HandselResources_Mes)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.BI_Pay_HandselResources_Mes), obj.GetType());
        int tmp;
        tmp = obj.handselType;
        if (tmp != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);
        }
        tmp = obj.handselValue;
        if (tmp != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field order on the wire does not matter: a field 2 arriving before field 1 is assigned the
    /// same way, since each case sets one member on its own.
    /// </summary>
    private static global::rennotia.BI_Pay_HandselResources_Mes Read(rennotia.BI_Pay_HandselResources_Mes obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj is null) {
                        global::rennotia.BI_Pay_HandselResources_Mes tmp = new global::rennotia.BI_Pay_HandselResources_Mes();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.handselType = source.ReadInt32();
                    continue;
                case 2:
                    if (obj is null) {
                        global::rennotia.BI_Pay_HandselResources_Mes tmp = new global::rennotia.BI_Pay_HandselResources_Mes();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.handselValue = source.ReadInt32();
                    continue;
            }
            if (obj is null) {
                global::rennotia.BI_Pay_HandselResources_Mes tmp = new global::rennotia.BI_Pay_HandselResources_Mes();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
        }
        if (obj is null) {
            global::rennotia.BI_Pay_HandselResources_Mes tmp = new global::rennotia.BI_Pay_HandselResources_Mes();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Zero values are omitted. For itemId 0 and num 3 the output is only header byte 16, which is
    /// field 2 shifted left three bits, followed by value byte 3.
    /// </summary>
    private static void Write(rennotia.Item obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(global::rennotia.Item)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item), obj.GetType());
        int tmp;
        tmp = obj.itemId;
        if (tmp != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);
        }
        tmp = obj.num;
        if (tmp != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Because the writer omits zeros, a decoded Item with no field 1 keeps whatever itemId obj
    /// already had when passed in, or the constructor default when newly created.
    /// </summary>
    private static global::rennotia.Item Read(rennotia.Item obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj is null) {
                        global::rennotia.Item tmp = new global::rennotia.Item();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.itemId = source.ReadInt32();
                    continue;
                case 2:
                    if (obj is null) {
                        global::rennotia.Item tmp = new global::rennotia.Item();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.num = source.ReadInt32();
                    continue;
            }
            if (obj is null) {
                global::rennotia.Item tmp = new global::rennotia.Item();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
        }
        if (obj is null) {
            global::rennotia.Item tmp = new global::rennotia.Item();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// The switch decides only the value written after the header. A value outside the three named
    /// members, such as an integer cast to the enum type, reaches ThrowEnumException.
    /// </summary>
    private static void Write(rennotia.ChatTypeEnum obj, ProtoWriter dest)
    {
        // The enum is written as field 1 with a fixed mapping: WORLD is 1, FACTION is 2 and
        // FRIEND is 3. These are wire numbers set by this switch, not the enum's own underlying
        // values.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (obj)
        {
            case rennotia.ChatTypeEnum.WORLD: ProtoWriter.WriteInt32(1, dest); break;
            case rennotia.ChatTypeEnum.FACTION: ProtoWriter.WriteInt32(2, dest); break;
            case rennotia.ChatTypeEnum.FRIEND: ProtoWriter.WriteInt32(3, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Reads a bare varint without consuming a field header, so the reader must already sit at the
    /// value when this is called; the value parameter is not used. Wire number 2 maps back to
    /// FACTION, mirroring the writer's mapping.
    /// </summary>
    private static global::rennotia.ChatTypeEnum Read(rennotia.ChatTypeEnum value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
            case 1: return rennotia.ChatTypeEnum.WORLD;
            case 2: return rennotia.ChatTypeEnum.FACTION;
            case 3: return rennotia.ChatTypeEnum.FRIEND;
            // Any other number, for example 0 or 4, is reported through ThrowEnumException; the
            // default return only gives this branch a value of the enum type.
            default: source.ThrowEnumException(typeof(rennotia.ChatTypeEnum), num); return default(rennotia.ChatTypeEnum);
        }
    }
    /// <summary>
    /// Integer fields are skipped when zero and string fields when null or empty. A chat entry with
    /// roleId 7, message "hi" and all else default encodes as bytes 8 and 7, then 50 and 2 and the
    /// two UTF-8 bytes of the text, where 50 is field 6 shifted left three bits with wire type 2
    /// for length-delimited data.
    /// </summary>
    private static void Write(rennotia.Chat_Info obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(global::rennotia.Chat_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Chat_Info), obj.GetType());
        int tmp;
        string str;
        tmp = obj.roleId;
        if (tmp != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);
        }
        str = obj.roleName;
        // Null and the empty string are both left out, so after a round trip either one comes back
        // as whatever roleName holds on the reading side before decoding.
        if (!(str is null) && str != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        tmp = obj.campId;
        if (tmp != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);
        }
        str = obj.avatar;
        if (!(str is null) && str != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        tmp = obj.generalDegree;
        if (tmp != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);
        }
        str = obj.message;
        if (!(str is null) && str != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        // isFriend is an int, not a bool, so it is encoded like the other numeric fields and
        // omitted only when it is 0.
        tmp = obj.isFriend;
        if (tmp != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);
        }
        str = obj.chatTime;
        if (!(str is null) && str != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        tmp = obj.vipLevel;
        if (tmp != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Nine known fields, numbered 1 to 9 in the order the writer emits them; the four string
    /// fields are length-delimited and read with ReadString.
    /// </summary>
    private static global::rennotia.Chat_Info Read(rennotia.Chat_Info obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj is null) {
                        global::rennotia.Chat_Info tmp = new global::rennotia.Chat_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.roleId = source.ReadInt32();
                    continue;
                case 2:
                    if (obj is null) {
                        global::rennotia.Chat_Info tmp = new global::rennotia.Chat_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // The assignment is guarded so only a non-null result replaces roleName; the
                    // same guard is used for avatar, message and chatTime below.
                    string tmpB;
                    tmpB = source.ReadString();                   
                    if (!(tmpB is null)) obj.roleName = tmpB;
                    continue;
                case 3:
                    if (obj is null) {
                        global::rennotia.Chat_Info tmp = new global::rennotia.Chat_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.campId = source.ReadInt32();
                    continue;
                case 4:
                    if (obj is null) {
                        global::rennotia.Chat_Info tmp = new global::rennotia.Chat_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    string tmpC;
                    tmpC = source.ReadString();                   
                    if (!(tmpC is null)) obj.avatar = tmpC;
                    continue;
                case 5:
                    if (obj is null) {
                        global::rennotia.Chat_Info tmp = new global::rennotia.Chat_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.generalDegree = source.ReadInt32();
                    continue;
                case 6:
                    if (obj is null) {
                        global::rennotia.Chat_Info tmp = new global::rennotia.Chat_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    string tmpD;
                    tmpD = source.ReadString();                   
                    if (!(tmpD is null)) obj.message = tmpD;
                    continue;
                case 7:
                    if (obj is null) {
                        global::rennotia.Chat_Info tmp = new global::rennotia.Chat_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.isFriend = source.ReadInt32();
                    continue;
                case 8:
                    if (obj is null) {
                        global::rennotia.Chat_Info tmp = new global::rennotia.Chat_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    string tmpE;
                    tmpE = source.ReadString();                   
                    if (!(tmpE is null)) obj.chatTime = tmpE;
                    continue;
                case 9:
                    if (obj is null) {
                        global::rennotia.Chat_Info tmp = new global::rennotia.Chat_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.vipLevel = source.ReadInt32();
                    continue;
            }
            if (obj is null) {
                global::rennotia.Chat_Info tmp = new global::rennotia.Chat_Info();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
        }
        if (obj is null) {
            global::rennotia.Chat_Info tmp = new global::rennotia.Chat_Info();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// index is always written; unit is written only when set, as a length-delimited field 2 whose
    /// body comes from the CBlood_Unit_Info writer below.
    /// </summary>
    private static void Write(rennotia.CBlood_Cono_Info obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(global::rennotia.CBlood_Cono_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.CBlood_Cono_Info), obj.GetType());
        int tmp;
        tmp = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        global::rennotia.CBlood_Unit_Info tmpU;
        tmpU = obj.unit;
        if (!(tmpU is null)) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem opens the length-delimited frame and returns a token; EndSubItem must
            // receive that same token after the nested Write so the frame is closed with its
            // length.
            SubItemToken tmpT = ProtoWriter.StartSubItem(tmpU, dest);
            Write(tmpU, dest);
            ProtoWriter.EndSubItem(tmpT, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 2 holds a nested unit message; the other cases and the fallback follow the same
    /// lazy-create pattern as the flat readers.
    /// </summary>
    private static global::rennotia.CBlood_Cono_Info Read(rennotia.CBlood_Cono_Info obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj is null) {
                        global::rennotia.CBlood_Cono_Info tmp = new global::rennotia.CBlood_Cono_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.index = source.ReadInt32();
                    continue;
                case 2:
                    if (obj is null) {
                        global::rennotia.CBlood_Cono_Info tmp = new global::rennotia.CBlood_Cono_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // The current unit is handed to the nested Read, so a unit already on obj, or
                    // one built from an earlier field 2 in the same input, is merged into rather
                    // than replaced.
                    global::rennotia.CBlood_Unit_Info tmp2;
                    tmp2 = obj.unit;                    
                    // StartSubItem bounds the reader to the sub-message's length, which makes the
                    // nested loop's ReadFieldHeader return zero at the end of the unit; EndSubItem
                    // then returns the reader to the outer message.
                    SubItemToken tmp7 = ProtoReader.StartSubItem(source);                    
                    global::rennotia.CBlood_Unit_Info tmp6 = Read(tmp2, source);                    
                    ProtoReader.EndSubItem(tmp7, source);                    
                    // The CBlood_Unit_Info reader below returns a non-null instance on every path,
                    // so this guard lets its result through and obj.unit is set.
                    if (!(tmp6 is null)) obj.unit = tmp6;
                    continue;
            }
            if (obj is null) {
                global::rennotia.CBlood_Cono_Info tmp = new global::rennotia.CBlood_Cono_Info();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
        }
        if (obj is null) {
            global::rennotia.CBlood_Cono_Info tmp = new global::rennotia.CBlood_Cono_Info();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// All three fields are written unconditionally. For id 1, level 0 and num 2 the bytes are 8,
    /// 1, 16, 0, 24, 2, with 24 being field 3 shifted left three bits.
    /// </summary>
    private static void Write(rennotia.CBlood_Unit_Info obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(global::rennotia.CBlood_Unit_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.CBlood_Unit_Info), obj.GetType());
        int tmp;
        tmp = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        tmp = obj.level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        tmp = obj.num;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Used both at top level and from the CBlood_Cono_Info reader inside a sub-item, where the
    /// zero from ReadFieldHeader marks the end of the unit rather than of the whole input.
    /// </summary>
    private static global::rennotia.CBlood_Unit_Info Read(rennotia.CBlood_Unit_Info obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj is null) {
                        global::rennotia.CBlood_Unit_Info tmp = new global::rennotia.CBlood_Unit_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.id = source.ReadInt32();
                    continue;
                case 2:
                    if (obj is null) {
                        global::rennotia.CBlood_Unit_Info tmp = new global::rennotia.CBlood_Unit_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.level = source.ReadInt32();
                    continue;
                case 3:
                    if (obj is null) {
                        global::rennotia.CBlood_Unit_Info tmp = new global::rennotia.CBlood_Unit_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.num = source.ReadInt32();
                    continue;
            }
            if (obj is null) {
                global::rennotia.CBlood_Unit_Info tmp = new global::rennotia.CBlood_Unit_Info();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
        }
        if (obj is null) {
            global::rennotia.CBlood_Unit_Info tmp = new global::rennotia.CBlood_Unit_Info();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// rewardType, rewardNum and value are written as fields 1 to 3 with no zero check, so zero
    /// amounts still appear on the wire.
    /// </summary>
    private static void Write(rennotia.CBlood_Box_Info obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(global::rennotia.CBlood_Box_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.CBlood_Box_Info), obj.GetType());
        int tmp;
        tmp = obj.rewardType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        tmp = obj.rewardNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        tmp = obj.value;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// A payload carrying only field 3 yields value set while rewardType and rewardNum keep the
    /// defaults of the instance.
    /// </summary>
    private static global::rennotia.CBlood_Box_Info Read(rennotia.CBlood_Box_Info obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj is null) {
                        global::rennotia.CBlood_Box_Info tmp = new global::rennotia.CBlood_Box_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.rewardType = source.ReadInt32();
                    continue;
                case 2:
                    if (obj is null) {
                        global::rennotia.CBlood_Box_Info tmp = new global::rennotia.CBlood_Box_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.rewardNum = source.ReadInt32();
                    continue;
                case 3:
                    if (obj is null) {
                        global::rennotia.CBlood_Box_Info tmp = new global::rennotia.CBlood_Box_Info();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.value = source.ReadInt32();
                    continue;
            }
            if (obj is null) {
                global::rennotia.CBlood_Box_Info tmp = new global::rennotia.CBlood_Box_Info();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
        }
        if (obj is null) {
            global::rennotia.CBlood_Box_Info tmp = new global::rennotia.CBlood_Box_Info();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// index is always written. Each entry of sonList becomes its own field 2 entry in list order,
    /// framed by its own sub-item token, so a list of three entries yields three field-2 frames; a
    /// null or empty list writes nothing for field 2.
    /// </summary>
    private static void Write(rennotia.CBlood_Select_Info obj, ProtoWriter dest) {
        if (obj.GetType() != typeof(global::rennotia.CBlood_Select_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.CBlood_Select_Info), obj.GetType());
        int tmp;
        tmp = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        System.Collections.Generic.List<rennotia.CBlood_Select_Info.CBlood_Select_Son> tmpL;
        tmpL = obj.sonList;
        if (!(tmpL is null)) { foreach (global::rennotia.CBlood_Select_Info.CBlood_Select_Son tmpLi in tmpL) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken tmpT = ProtoWriter.StartSubItem(tmpLi, dest);
            // The element's static type selects the CBlood_Select_Son overload of Write for the
            // body of each frame.
            Write(tmpLi, dest);
            ProtoWriter.EndSubItem(tmpT, dest);
        } }
        // Extension data follows the list, after every known field has been written.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
