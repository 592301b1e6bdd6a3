public sealed partial class MyModel_serializer_4 : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Fills an Elite_Pic_Part_Convert_Req from the reader and returns it. The caller may pass an
/// existing instance to merge into, or null. When it is null, the instance is created only when the
/// first field header arrives. Fields 1 and 2 are plain Int32 values. Any other field number is
/// kept as extension data rather than dropped.
/// </summary>
private static rennotia.Elite_Pic_Part_Convert_Req Read(rennotia.Elite_Pic_Part_Convert_Req obj, ProtoBuf.ProtoReader reader)
{    int num;
    // ReadFieldHeader returns the next field number and returns 0 at the end of the message or of
    // the current sub-item, which ends the loop.
    while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {

                case 1:
                    // The null check is repeated in every case because any field, including an
                    // unknown one, may be the first on the wire. Whichever arrives first creates
                    // the object.
                    if (obj == null)
                    {
                        obj = new rennotia.Elite_Pic_Part_Convert_Req();
                        // The new instance is registered with the reader right after construction
                        // and before any field is assigned. The reader therefore knows about the
                        // object while it is still being filled.
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // If field 1 appears twice in the stream, the second ReadInt32 overwrites the
                    // first, so the last value wins.
                    obj.targetUnitId = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new rennotia.Elite_Pic_Part_Convert_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.targetPicNum = reader.ReadInt32();
                    continue;
                // Unknown field numbers are handed to AppendExtensionData on the object, so the
                // bytes survive a read followed by a write through the matching Write method.
                default:
                    if (obj == null)
                    {
                        obj = new rennotia.Elite_Pic_Part_Convert_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    // This break only leaves the switch, not the while. The loop goes on to the
                    // next header exactly as the continue statements do.
                    break;
            }
        }
        // A message with no fields at all never enters the switch, so this creates the instance
        // here. The method returns a new object rather than null for empty input.
        if (obj == null)
        {
            obj = new rennotia.Elite_Pic_Part_Convert_Req();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }    return obj;
}

/// <summary>
/// Serializes Elite_Pic_Part_Convert_Res. The exact-type comparison rejects subclasses, so only the
/// declared type itself can be written.
/// </summary>
private static void Write(rennotia.Elite_Pic_Part_Convert_Res obj, ProtoBuf.ProtoWriter writer)
{    if (obj.GetType() != typeof(rennotia.Elite_Pic_Part_Convert_Res))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Elite_Pic_Part_Convert_Res), obj.GetType());
    }
    // errorCode is written unconditionally. An errorCode of 0 still produces a field-1 header
    // followed by a varint 0, unlike the fields elsewhere that are skipped when zero.
    int num = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        // Extension data captured by the matching Read is emitted after the known fields, so
        // unknown fields are written back.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Same lazy-create and read loop as the request reader, with a single known field, errorCode (1).
/// Everything else goes to extension data.
/// </summary>
private static rennotia.Elite_Pic_Part_Convert_Res Read(rennotia.Elite_Pic_Part_Convert_Res obj, ProtoBuf.ProtoReader reader)
{    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {

                case 1:
                    if (obj == null)
                    {
                        obj = new rennotia.Elite_Pic_Part_Convert_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new rennotia.Elite_Pic_Part_Convert_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty body still yields a fresh Elite_Pic_Part_Convert_Res with its default
        // errorCode.
        if (obj == null)
        {
            obj = new rennotia.Elite_Pic_Part_Convert_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }    return obj;
}

/// <summary>
/// Serializes Enter_Game_Req. Both roleId (field 1) and deviceModel (field 2) are always written as
/// varints, even when they are 0.
/// </summary>
private static void Write(rennotia.Enter_Game_Req obj, ProtoBuf.ProtoWriter writer)
{    if (obj.GetType() != typeof(rennotia.Enter_Game_Req))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Enter_Game_Req), obj.GetType());
    }
    int num = obj.roleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int num2 = obj.deviceModel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // Unknown fields preserved from an earlier read follow the two known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads Enter_Game_Req. Fields 1 and 2 map to roleId and deviceModel. A field missing from the
/// stream leaves the value already on the object, or the default for a newly created one.
/// </summary>
private static rennotia.Enter_Game_Req Read(rennotia.Enter_Game_Req obj, ProtoBuf.ProtoReader reader)
{    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {

                case 1:
                    if (obj == null)
                    {
                        obj = new rennotia.Enter_Game_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.roleId = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new rennotia.Enter_Game_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.deviceModel = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new rennotia.Enter_Game_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new rennotia.Enter_Game_Req();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }    return obj;
}

/// <summary>
/// Serializes Enter_Game_Res. errorCode is always written, but the other three fields are omitted
/// when they hold their default: isFirst false, playerRole null, recommendCampId 0. The reader then
/// leaves those members untouched.
/// </summary>
private static void Write(rennotia.Enter_Game_Res obj, ProtoBuf.ProtoWriter writer)
{    if (obj.GetType() != typeof(rennotia.Enter_Game_Res))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Enter_Game_Res), obj.GetType());
    }
    int num = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    bool flag = obj.isFirst;
    // A false isFirst writes nothing. The matching Read sets isFirst only when field 2 is present,
    // so false is carried by absence.
    if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
    }
    rennotia.Player_Role playerRole = obj.playerRole;
    if (playerRole != null)
        {
            // The nested role uses the length-delimited wire type because it is written as an
            // embedded message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem must bracket the nested write with the same token. The
            // writer uses them to frame the embedded bytes with their length.
            var token = ProtoBuf.ProtoWriter.StartSubItem(playerRole, writer);
            // Overload resolution on the Player_Role argument routes this to the writer for that
            // type, not back into this method.
            Write(playerRole, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    int num2 = obj.recommendCampId;
    // default(int) is 0, so a recommendCampId of 0 produces no field 4 at all.
    if (num2 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads Enter_Game_Res. Fields 1, 2 and 4 are scalars. Field 3 is an embedded Player_Role read
/// inside its own sub-item, and unknown fields go to extension data.
/// </summary>
private static rennotia.Enter_Game_Res Read(rennotia.Enter_Game_Res obj, ProtoBuf.ProtoReader reader)
{    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {

                case 1:
                    if (obj == null)
                    {
                        obj = new rennotia.Enter_Game_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new rennotia.Enter_Game_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.isFirst = reader.ReadBoolean();
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new rennotia.Enter_Game_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // newObject is just another reference to obj. It is used to assign the nested
                    // result after the sub-item is closed.
                    rennotia.Enter_Game_Res newObject = obj;
                    // The current playerRole, possibly null, is passed into the nested Read. An
                    // existing role therefore has the incoming fields merged into it rather than
                    // being replaced outright.
                    rennotia.Player_Role playerRole = obj.playerRole;
                    // StartSubItem confines the reader to the length-prefixed nested bytes. The
                    // nested loop's ReadFieldHeader therefore returns 0 at the end of the role,
                    // not at the end of the outer message.
                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role readResult = Read(playerRole, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // playerRole is replaced only when the nested read returned something
                    // non-null. Otherwise the previous value stays.
                    if (readResult != null)
                    {
                        newObject.playerRole = readResult;
                    }
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new rennotia.Enter_Game_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.recommendCampId = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new rennotia.Enter_Game_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new rennotia.Enter_Game_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }    return obj;
}

/// <summary>
/// Writes a BattlBuffEnum as field 1 with varint wire type. The header is emitted before the value
/// is checked. Each of the twelve listed members is written as its own integer value.
/// </summary>
private static void Write(rennotia.BattlBuffEnum obj, ProtoBuf.ProtoWriter writer)
{    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    switch (obj)
    {
        case rennotia.BattlBuffEnum.MILITARY_HEALTH:
        ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.BattlBuffEnum.MILITARY_HEALTH, writer);
        break;
        case rennotia.BattlBuffEnum.MILITARY_ATTACK:
        ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.BattlBuffEnum.MILITARY_ATTACK, writer);
        break;
        case rennotia.BattlBuffEnum.MILITARY_ARMOR:
        ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.BattlBuffEnum.MILITARY_ARMOR, writer);
        break;
        case rennotia.BattlBuffEnum.CANNON_HEALTH:
        ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.BattlBuffEnum.CANNON_HEALTH, writer);
        break;
        case rennotia.BattlBuffEnum.CANNON_ATTACK:
        ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.BattlBuffEnum.CANNON_ATTACK, writer);
        break;
        case rennotia.BattlBuffEnum.CANNON_ARMOR:
        ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.BattlBuffEnum.CANNON_ARMOR, writer);
        break;
        case rennotia.BattlBuffEnum.TANK_HEALTH:
        ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.BattlBuffEnum.TANK_HEALTH, writer);
        break;
        case rennotia.BattlBuffEnum.TANK_ATTACK:
        ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.BattlBuffEnum.TANK_ATTACK, writer);
        break;
        case rennotia.BattlBuffEnum.TANK_ARMOR:
        ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.BattlBuffEnum.TANK_ARMOR, writer);
        break;
        case rennotia.BattlBuffEnum.ALL_HEALTH:
        ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.BattlBuffEnum.ALL_HEALTH, writer);
        break;
        case rennotia.BattlBuffEnum.ALL_ATTACK:
        ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.BattlBuffEnum.ALL_ATTACK, writer);
        break;
        case rennotia.BattlBuffEnum.ALL_ARMOR:
        ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.BattlBuffEnum.ALL_ARMOR, writer);
        break;
        default:
        // Any value outside the twelve listed members, for example one produced by casting an
        // arbitrary int to BattlBuffEnum, reaches ThrowEnumException instead of being written.
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
}

/// <summary>
/// Maps a raw integer to BattlBuffEnum. It reads only the Int32 and no field header, so the caller
/// must already have consumed the header. The obj argument is not consulted, and the result is
/// built from the number alone.
/// </summary>
private static rennotia.BattlBuffEnum Read(rennotia.BattlBuffEnum obj, ProtoBuf.ProtoReader reader)
{    rennotia.BattlBuffEnum newObject = default(rennotia.BattlBuffEnum);
        int num = reader.ReadInt32();
        // The wire numbers 1 to 12 select the members in order. For example, 7 gives TANK_HEALTH
        // and 12 gives ALL_ARMOR.
        switch (num)
        {

            case 1:
                newObject = rennotia.BattlBuffEnum.MILITARY_HEALTH;
                break;
            case 2:
                newObject = rennotia.BattlBuffEnum.MILITARY_ATTACK;
                break;
            case 3:
                newObject = rennotia.BattlBuffEnum.MILITARY_ARMOR;
                break;
            case 4:
                newObject = rennotia.BattlBuffEnum.CANNON_HEALTH;
                break;
            case 5:
                newObject = rennotia.BattlBuffEnum.CANNON_ATTACK;
                break;
            case 6:
                newObject = rennotia.BattlBuffEnum.CANNON_ARMOR;
                break;
            case 7:
                newObject = rennotia.BattlBuffEnum.TANK_HEALTH;
                break;
            case 8:
                newObject = rennotia.BattlBuffEnum.TANK_ATTACK;
                break;
            case 9:
                newObject = rennotia.BattlBuffEnum.TANK_ARMOR;
                break;
            case 10:
                newObject = rennotia.BattlBuffEnum.ALL_HEALTH;
                break;
            case 11:
                newObject = rennotia.BattlBuffEnum.ALL_ATTACK;
                break;
            case 12:
                newObject = rennotia.BattlBuffEnum.ALL_ARMOR;
                break;
            default:
                // Numbers outside 1 to 12, including 0, are passed to ThrowEnumException together
                // with the enum type.
                reader.ThrowEnumException(typeof(rennotia.BattlBuffEnum), num);
                break;
        }    return newObject;
}

/// <summary>
/// Serializes Equipment_Advanced_Unit_Req. unitId is always written as field 1, even when it is 0,
/// and is followed by any preserved extension data.
/// </summary>
private static void Write(rennotia.Equipment_Advanced_Unit_Req obj, ProtoBuf.ProtoWriter writer)
{    if (obj.GetType() != typeof(rennotia.Equipment_Advanced_Unit_Req))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Advanced_Unit_Req), obj.GetType());
    }
    int num = obj.unitId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads Equipment_Advanced_Unit_Req. Field 1 sets unitId and other fields are kept as extension
/// data. An empty message gives a new instance with the default unitId.
/// </summary>
private static rennotia.Equipment_Advanced_Unit_Req Read(rennotia.Equipment_Advanced_Unit_Req obj, ProtoBuf.ProtoReader reader)
{    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {

                case 1:
                    if (obj == null)
                    {
                        obj = new rennotia.Equipment_Advanced_Unit_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.unitId = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new rennotia.Equipment_Advanced_Unit_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new rennotia.Equipment_Advanced_Unit_Req();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }    return obj;
}

/// <summary>
/// Serializes Equipment_Advanced_Unit_Res. errorCode is written on every call, then the preserved
/// extension data.
/// </summary>
private static void Write(rennotia.Equipment_Advanced_Unit_Res obj, ProtoBuf.ProtoWriter writer)
{    if (obj.GetType() != typeof(rennotia.Equipment_Advanced_Unit_Res))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Advanced_Unit_Res), obj.GetType());
    }
    int num = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads Equipment_Advanced_Unit_Res. Only errorCode (1) is known. Repeated occurrences overwrite,
/// so the last one wins.
/// </summary>
private static rennotia.Equipment_Advanced_Unit_Res Read(rennotia.Equipment_Advanced_Unit_Res obj, ProtoBuf.ProtoReader reader)
{    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {

                case 1:
                    if (obj == null)
                    {
                        obj = new rennotia.Equipment_Advanced_Unit_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new rennotia.Equipment_Advanced_Unit_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new rennotia.Equipment_Advanced_Unit_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }    return obj;
}

/// <summary>
/// Serializes Exchange_Code_Req. Each string is written only when it is non-null. An empty string
/// is not null, so it is still written as a zero-length field.
/// </summary>
private static void Write(rennotia.Exchange_Code_Req obj, ProtoBuf.ProtoWriter writer)
{    if (obj.GetType() != typeof(rennotia.Exchange_Code_Req))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Exchange_Code_Req), obj.GetType());
    }
    string exchangeCode = obj.exchangeCode;
    if (exchangeCode != null)
        {
            // Strings use the length-delimited wire type, and WriteString supplies the length
            // prefix and the text bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(exchangeCode, writer);
    }
    string channel = obj.channel;
    if (channel != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(channel, writer);
    }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads Exchange_Code_Req. Fields 1 and 2 are strings for exchangeCode and channel, and unknown
/// fields are kept as extension data.
/// </summary>
private static rennotia.Exchange_Code_Req Read(rennotia.Exchange_Code_Req obj, ProtoBuf.ProtoReader reader)
{    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {

                case 1:
                    if (obj == null)
                    {
                        obj = new rennotia.Exchange_Code_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    rennotia.Exchange_Code_Req newObject = obj;
                    // The read text is assigned only when it is non-null. When it is null, any
                    // exchangeCode already on a caller-supplied object is kept.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        newObject.exchangeCode = text;
                    }
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new rennotia.Exchange_Code_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    rennotia.Exchange_Code_Req newObject2 = obj;
                    // Same non-null guard for channel: a null result leaves the existing channel
                    // value in place.
                    string text2 = reader.ReadString();
                    if (text2 != null)
                    {
                        newObject2.channel = text2;
                    }
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new rennotia.Exchange_Code_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new rennotia.Exchange_Code_Req();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }    return obj;
}

/// <summary>
/// Serializes Exchange_Code_Res, with errorCode always written as field 1.
/// </summary>
private static void Write(rennotia.Exchange_Code_Res obj, ProtoBuf.ProtoWriter writer)
{    if (obj.GetType() != typeof(rennotia.Exchange_Code_Res))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Exchange_Code_Res), obj.GetType());
    }
    int num = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads Exchange_Code_Res. Field 1 is errorCode and everything else is extension data. The result
/// is never null.
/// </summary>
private static rennotia.Exchange_Code_Res Read(rennotia.Exchange_Code_Res obj, ProtoBuf.ProtoReader reader)
{    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {

                case 1:
                    if (obj == null)
                    {
                        obj = new rennotia.Exchange_Code_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new rennotia.Exchange_Code_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new rennotia.Exchange_Code_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }    return obj;
}

/// <summary>
/// Serializes FactionBattle_Battle_End_Req. battleRes is always written. otherRoleId is written
/// only when it is non-zero, and battleNormalEnd only when it is true. A request with battleRes 3,
/// otherRoleId 0 and battleNormalEnd false therefore carries just field 1.
/// </summary>
private static void Write(rennotia.FactionBattle_Battle_End_Req obj, ProtoBuf.ProtoWriter writer)
{    if (obj.GetType() != typeof(rennotia.FactionBattle_Battle_End_Req))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_Battle_End_Req), obj.GetType());
    }
    int num = obj.battleRes;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int num2 = obj.otherRoleId;
    if (num2 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }
    // A false battleNormalEnd is carried by the absence of field 3.
    bool flag = obj.battleNormalEnd;
    if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
    }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads FactionBattle_Battle_End_Req. Fields 1 to 3 map to battleRes, otherRoleId and
/// battleNormalEnd. Absent fields keep whatever the object already held.
/// </summary>
private static rennotia.FactionBattle_Battle_End_Req Read(rennotia.FactionBattle_Battle_End_Req obj, ProtoBuf.ProtoReader reader)
{    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {

                case 1:
                    if (obj == null)
                    {
                        obj = new rennotia.FactionBattle_Battle_End_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.battleRes = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new rennotia.FactionBattle_Battle_End_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.otherRoleId = reader.ReadInt32();
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new rennotia.FactionBattle_Battle_End_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.battleNormalEnd = reader.ReadBoolean();
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new rennotia.FactionBattle_Battle_End_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new rennotia.FactionBattle_Battle_End_Req();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }    return obj;
}

/// <summary>
/// Serializes FactionBattle_Battle_End_Res. errorCode is always written, while battleRes is skipped
/// when it is 0. In the request, battleRes is written even when it is 0.
/// </summary>
private static void Write(rennotia.FactionBattle_Battle_End_Res obj, ProtoBuf.ProtoWriter writer)
{    if (obj.GetType() != typeof(rennotia.FactionBattle_Battle_End_Res))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_Battle_End_Res), obj.GetType());
    }
    int num = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int num2 = obj.battleRes;
    if (num2 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads FactionBattle_Battle_End_Res. A missing field 2 leaves battleRes at its existing or
/// default value, which matches how the writer omits a zero.
/// </summary>
private static rennotia.FactionBattle_Battle_End_Res Read(rennotia.FactionBattle_Battle_End_Res obj, ProtoBuf.ProtoReader reader)
{    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {

                case 1:
                    if (obj == null)
                    {
                        obj = new rennotia.FactionBattle_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new rennotia.FactionBattle_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.battleRes = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new rennotia.FactionBattle_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new rennotia.FactionBattle_Battle_End_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }    return obj;
}

/// <summary>
/// Serializes FactionBattle_Board_Req. A cityID of 0 is skipped, so such a request carries no known
/// fields, only any preserved extension data.
/// </summary>
private static void Write(rennotia.FactionBattle_Board_Req obj, ProtoBuf.ProtoWriter writer)
{    if (obj.GetType() != typeof(rennotia.FactionBattle_Board_Req))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_Board_Req), obj.GetType());
    }
    int num = obj.cityID;
    if (num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads FactionBattle_Board_Req. With an empty body the loop never runs, and a new instance with
/// the default cityID is returned.
/// </summary>
private static rennotia.FactionBattle_Board_Req Read(rennotia.FactionBattle_Board_Req obj, ProtoBuf.ProtoReader reader)
{    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {

                case 1:
                    if (obj == null)
                    {
                        obj = new rennotia.FactionBattle_Board_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.cityID = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new rennotia.FactionBattle_Board_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new rennotia.FactionBattle_Board_Req();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }    return obj;
}

/// <summary>
/// Serializes FactionBattle_Board_Res. errorCode is always written. Fields 2 to 9 are written only
/// when they are non-zero. Field 10 repeats once per battle record, each as its own embedded
/// message.
/// </summary>
private static void Write(rennotia.FactionBattle_Board_Res obj, ProtoBuf.ProtoWriter writer)
{    if (obj.GetType() != typeof(rennotia.FactionBattle_Board_Res))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_Board_Res), obj.GetType());
    }
    int num = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    // The same zero-skip pattern covers ownCampId through ownRecord. For example, remainSecond 0
    // and winNumber 5 produce only field 7 of that pair.
    int num2 = obj.ownCampId;
    if (num2 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }
    int num3 = obj.enemyCampId;
    if (num3 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
    }
    int num4 = obj.ownCampRecord;
    if (num4 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
    }
    int num5 = obj.enemyCampRecord;
    if (num5 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
    }
    int num6 = obj.remainSecond;
    if (num6 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
    }
    int num7 = obj.winNumber;
    if (num7 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
    }
    int num8 = obj.ownRankId;
    if (num8 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
    }
    int num9 = obj.ownRecord;
    if (num9 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
    }
    System.Collections.Generic.List<rennotia.FactionBattle_Board_Res.BattleRecord> battleRecordList = obj.battleRecordList;
    // A null list writes nothing. An empty list also writes nothing, because the loop body never
    // runs, so the two cases look the same on the wire.
    if (battleRecordList != null)
        {
            System.Collections.Generic.List<rennotia.FactionBattle_Board_Res.BattleRecord> list = (System.Collections.Generic.List<rennotia.FactionBattle_Board_Res.BattleRecord>)battleRecordList;
            // The using block disposes the list enumerator. A List<T> enumerator throws if the
            // list is modified while the records are being written.
            using (System.Collections.Generic.List<rennotia.FactionBattle_Board_Res.BattleRecord>.Enumerator enumerator = list.GetEnumerator())
            {
            while (enumerator.MoveNext())
            {
                rennotia.FactionBattle_Board_Res.BattleRecord current = enumerator.Current;
                // Each record gets its own field-10 header, so the list is written as repeated,
                // not packed, entries. Three records produce three headers, each followed by a
                // length-prefixed body.
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                // The token from StartSubItem has to be passed to the matching EndSubItem before
                // the next record starts. Each record's length frame is closed in that order.
                var token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                // Overload resolution on BattleRecord selects that type's writer for the nested
                // record body.
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            }
    }
        // Extension data for the outer message is appended after all records, so it comes after
        // field 10 in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

}
