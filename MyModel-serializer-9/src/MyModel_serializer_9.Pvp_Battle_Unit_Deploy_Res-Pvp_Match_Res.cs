/*
 * Serialization routines for a set of PvP request, response and notify messages and two enums,
 * built on the protobuf-net reader and writer. Each Write overload first rejects any instance
 * whose runtime type is not exactly the declared type. It then emits fields in ascending
 * field-number order, skipping most zero, false, null or empty values, and finishes with any
 * stored extension data. Each Read overload loops over field headers, creating the target object
 * only when needed, and stores unknown field numbers as extension data so a later Write can emit
 * them again. Enums travel as the wire numbers 1 to 3, and any other value raises an enum
 * exception in both directions. The nested Pvp_Rank_Info is bracketed by sub-item tokens and
 * handled by its own Read and Write overloads.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_9 : TypeModel
{
    /// <summary>
    /// Merges a Pvp_Battle_Unit_Deploy_Res from the reader into instance, which may be null.
    /// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. Fields
    /// may arrive in any order, and a repeated field overwrites the earlier value. For example,
    /// bytes holding field 1 = 5 then field 1 = 7 leave errorCode at 7.
    /// </summary>
    private static rennotia.Pvp_Battle_Unit_Deploy_Res Read(rennotia.Pvp_Battle_Unit_Deploy_Res instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created lazily on the first field header, so a caller-supplied
            // instance is filled in place rather than replaced.
            if (instance == null)
            {
                instance = new rennotia.Pvp_Battle_Unit_Deploy_Res();
                // Registers the new object with the reader as soon as it exists, before any field
                // is read into it, so reference tracking sees it.
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    // Field 2 is a 4-byte Fixed32 float, matching the way clientTime is written
                    // elsewhere in this class.
                    instance.clientTime = reader.ReadSingle();
                    break;
                default:
                    // Unknown field numbers are kept with the instance instead of being dropped. A
                    // later Write calls AppendExtensionData, which emits them again.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty input, or one that ends straight away, never enters the loop body. This block
        // still guarantees that a non-null object is returned.
        if (instance == null)
        {
            instance = new rennotia.Pvp_Battle_Unit_Deploy_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Pvp_Deploy_Verify_Notify_Res, which has a single field. When battleRes is 0, only
    /// the extension data is written, so the message can be zero bytes long.
    /// </summary>
    private static void Write(rennotia.Pvp_Deploy_Verify_Notify_Res instance, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance would carry members that this method
        // does not know how to write, so ThrowUnexpectedSubtype is called instead.
        if (instance.GetType() != typeof(rennotia.Pvp_Deploy_Verify_Notify_Res))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Deploy_Verify_Notify_Res), instance.GetType());
        }
        int battleRes = instance.battleRes;
        // Zero is omitted. A reader that finds no field 1 leaves battleRes as the target object
        // already holds it.
        if (battleRes != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(battleRes, writer);
        }
        // Extension data always goes last, after all known fields, so previously unknown fields
        // come back out in the order they were stored.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Merges a Pvp_Deploy_Verify_Notify_Res, following the same lazy-create and extension-data
    /// pattern as the other readers in this class.
    /// </summary>
    private static rennotia.Pvp_Deploy_Verify_Notify_Res Read(rennotia.Pvp_Deploy_Verify_Notify_Res instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new rennotia.Pvp_Deploy_Verify_Notify_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.battleRes = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Pvp_Deploy_Verify_Notify_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Pvp_Disconnect_Res as up to four fields, numbered 1 to 4. Each integer is skipped
    /// when it is 0, and the name is skipped when it is null or empty.
    /// </summary>
    private static void Write(rennotia.Pvp_Disconnect_Res instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(rennotia.Pvp_Disconnect_Res))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Disconnect_Res), instance.GetType());
        }
        int matchRoleId = instance.matchRoleId;
        if (matchRoleId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(matchRoleId, writer);
        }
        string matchRoleName = instance.matchRoleName;
        // Null and empty strings are both omitted, so after a round trip a reader cannot tell them
        // apart. The target simply keeps its existing matchRoleName.
        if (!string.IsNullOrEmpty(matchRoleName))
        {
            // WireType.String means a length-prefixed field. The length is written before the
            // encoded characters.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(matchRoleName, writer);
        }
        int battleRes = instance.battleRes;
        if (battleRes != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(battleRes, writer);
        }
        int rewardHonor = instance.rewardHonor;
        if (rewardHonor != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardHonor, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a Pvp_Disconnect_Res. Field numbers 1 to 4 match the order used by the writer above.
    /// </summary>
    private static rennotia.Pvp_Disconnect_Res Read(rennotia.Pvp_Disconnect_Res instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new rennotia.Pvp_Disconnect_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.matchRoleId = reader.ReadInt32();
                    break;
                case 2:
                    {
                        string matchRoleName = reader.ReadString();
                        // Setting the field only when the value is non-null ensures a string
                        // already held by the instance is never replaced with null.
                        if (matchRoleName != null)
                        {
                            instance.matchRoleName = matchRoleName;
                        }
                        break;
                    }
                case 3:
                    instance.battleRes = reader.ReadInt32();
                    break;
                case 4:
                    instance.rewardHonor = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Pvp_Disconnect_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Pvp_Firend_Confirm_Req. friendRoleId and pvpOpcode are always written, even when
    /// they are zero. The map, time and reason fields are written only when they are set.
    /// </summary>
    private static void Write(rennotia.Pvp_Firend_Confirm_Req instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(rennotia.Pvp_Firend_Confirm_Req))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Firend_Confirm_Req), instance.GetType());
        }
        int friendRoleId = instance.friendRoleId;
        // There is no zero check here, so a friendRoleId of 0 still produces field 1 on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(friendRoleId, writer);
        rennotia.PvpFriendOpcodeEnum pvpOpcode = instance.pvpOpcode;
        // The header for field 2 is written before the value is checked. An unmapped enum value
        // therefore fails after this header is already in the output.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // Enum members are written as fixed wire numbers rather than their underlying values:
        // AGREE as 1, REFUSE as 2 and CANCLE as 3.
        switch (pvpOpcode)
        {
            case rennotia.PvpFriendOpcodeEnum.AGREE:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case rennotia.PvpFriendOpcodeEnum.REFUSE:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case rennotia.PvpFriendOpcodeEnum.CANCLE:
                ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                // Any value outside the three named members, including
                // default(PvpFriendOpcodeEnum) if it is not one of them, goes to
                // ThrowEnumException.
                ProtoWriter.ThrowEnumException(writer, pvpOpcode);
                break;
        }
        string pvpMap = instance.pvpMap;
        if (!string.IsNullOrEmpty(pvpMap))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(pvpMap, writer);
        }
        float clientTime = instance.clientTime;
        // The comparison with 0f also matches -0f, so negative zero is omitted. NaN compares
        // unequal to 0f, so it is written.
        if (clientTime != 0f)
        {
            // Fixed32 stores the float as exactly 4 bytes, whatever its value.
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(clientTime, writer);
        }
        string reasonStr = instance.reasonStr;
        if (!string.IsNullOrEmpty(reasonStr))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(reasonStr, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a Pvp_Firend_Confirm_Req. Field 2 is translated from its wire number back to the enum.
    /// All three string and float fields follow the usual merge rules.
    /// </summary>
    private static rennotia.Pvp_Firend_Confirm_Req Read(rennotia.Pvp_Firend_Confirm_Req instance, ProtoReader reader)
    {
        // The decoded enum is held in a local that starts at the default value. It is reassigned
        // each time field 2 appears, then copied onto the instance.
        rennotia.PvpFriendOpcodeEnum pvpOpcode = default(rennotia.PvpFriendOpcodeEnum);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new rennotia.Pvp_Firend_Confirm_Req();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.friendRoleId = reader.ReadInt32();
                    break;
                case 2:
                    {
                        // The raw number is mapped by value. For example, wire 2 becomes REFUSE,
                        // and wire 4 falls through to ThrowEnumException.
                        int value = reader.ReadInt32();
                        switch (value)
                        {
                            case 1:
                                pvpOpcode = rennotia.PvpFriendOpcodeEnum.AGREE;
                                break;
                            case 2:
                                pvpOpcode = rennotia.PvpFriendOpcodeEnum.REFUSE;
                                break;
                            case 3:
                                pvpOpcode = rennotia.PvpFriendOpcodeEnum.CANCLE;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(rennotia.PvpFriendOpcodeEnum), value);
                                break;
                        }
                        // This assignment runs only after a successful mapping, so pvpOpcode on
                        // the instance changes only when field 2 is present.
                        instance.pvpOpcode = pvpOpcode;
                        break;
                    }
                case 3:
                    {
                        string pvpMap = reader.ReadString();
                        if (pvpMap != null)
                        {
                            instance.pvpMap = pvpMap;
                        }
                        break;
                    }
                case 4:
                    instance.clientTime = reader.ReadSingle();
                    break;
                case 5:
                    {
                        string reasonStr = reader.ReadString();
                        if (reasonStr != null)
                        {
                            instance.reasonStr = reasonStr;
                        }
                        break;
                    }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Pvp_Firend_Confirm_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a bare PvpFriendOpcodeEnum as field 1, using the same numbers 1 to 3 as the message
    /// writer. Unlike the message writer's optional fields, every member is written here.
    /// </summary>
    private static void Write(rennotia.PvpFriendOpcodeEnum value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case rennotia.PvpFriendOpcodeEnum.AGREE:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case rennotia.PvpFriendOpcodeEnum.REFUSE:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case rennotia.PvpFriendOpcodeEnum.CANCLE:
                ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads the varint for a bare PvpFriendOpcodeEnum and maps 1, 2 and 3 back to AGREE, REFUSE
    /// and CANCLE. Any other number raises an enum exception.
    /// </summary>
    private static rennotia.PvpFriendOpcodeEnum Read(rennotia.PvpFriendOpcodeEnum value, ProtoReader reader)
    {
        rennotia.PvpFriendOpcodeEnum result = default(rennotia.PvpFriendOpcodeEnum);
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 1:
                result = rennotia.PvpFriendOpcodeEnum.AGREE;
                break;
            case 2:
                result = rennotia.PvpFriendOpcodeEnum.REFUSE;
                break;
            case 3:
                result = rennotia.PvpFriendOpcodeEnum.CANCLE;
                break;
            default:
                reader.ThrowEnumException(typeof(rennotia.PvpFriendOpcodeEnum), raw);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes a Pvp_Friend_Confirm_Res. errorCode is always written, so 0 still appears on the
    /// wire. matchSuccess is written only when true, and clientTime and matchTime only when
    /// nonzero.
    /// </summary>
    private static void Write(rennotia.Pvp_Friend_Confirm_Res instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(rennotia.Pvp_Friend_Confirm_Res))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Friend_Confirm_Res), instance.GetType());
        }
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        bool matchSuccess = instance.matchSuccess;
        // False is the omitted default. A reader that finds no field 2 leaves matchSuccess as it
        // was on the target.
        if (matchSuccess)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(matchSuccess, writer);
        }
        float clientTime = instance.clientTime;
        if (clientTime != 0f)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(clientTime, writer);
        }
        int matchTime = instance.matchTime;
        if (matchTime != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(matchTime, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a Pvp_Friend_Confirm_Res. Its field numbers and types are the same as those of
    /// Pvp_Match_Res.
    /// </summary>
    private static rennotia.Pvp_Friend_Confirm_Res Read(rennotia.Pvp_Friend_Confirm_Res instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new rennotia.Pvp_Friend_Confirm_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    instance.matchSuccess = reader.ReadBoolean();
                    break;
                case 3:
                    instance.clientTime = reader.ReadSingle();
                    break;
                case 4:
                    instance.matchTime = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Pvp_Friend_Confirm_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Pvp_Friend_Notify_Res as three fields: an enum, a nested rank message and a reason
    /// string.
    /// </summary>
    private static void Write(rennotia.Pvp_Friend_Notify_Res instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(rennotia.Pvp_Friend_Notify_Res))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Friend_Notify_Res), instance.GetType());
        }
        rennotia.PvpMessageEnum pvpMessage = instance.pvpMessage;
        // RECEIVE is treated as the default and never written. A reader that sees no field 1
        // keeps the instance's existing pvpMessage, so RECEIVE only survives a round trip if
        // that is what the receiving object already holds. Because of this check, the RECEIVE
        // case in the switch below is never reached.
        if (pvpMessage != rennotia.PvpMessageEnum.RECEIVE)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (pvpMessage)
            {
                case rennotia.PvpMessageEnum.RECEIVE:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case rennotia.PvpMessageEnum.REFUSE:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case rennotia.PvpMessageEnum.CANCLE:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, pvpMessage);
                    break;
            }
        }
        // The nested rank is written as a length-delimited sub-message, and only when it is
        // non-null.
        rennotia.Pvp_Rank_Info playerRoleRank = instance.playerRoleRank;
        if (playerRoleRank != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem opens the length-prefixed block, and the token it returns must be
            // passed to EndSubItem. Between the two calls, the Pvp_Rank_Info overload writes the
            // inner fields.
            SubItemToken token = ProtoWriter.StartSubItem(playerRoleRank, writer);
            Write(playerRoleRank, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        string reasonStr = instance.reasonStr;
        if (!string.IsNullOrEmpty(reasonStr))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(reasonStr, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a Pvp_Friend_Notify_Res. Field 1 is the enum, field 2 is a nested Pvp_Rank_Info and
    /// field 3 is the reason string.
    /// </summary>
    private static rennotia.Pvp_Friend_Notify_Res Read(rennotia.Pvp_Friend_Notify_Res instance, ProtoReader reader)
    {
        rennotia.PvpMessageEnum pvpMessage = default(rennotia.PvpMessageEnum);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new rennotia.Pvp_Friend_Notify_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    {
                        // Wire numbers 1, 2 and 3 map to RECEIVE, REFUSE and CANCLE. Any other
                        // number raises an enum exception before the instance is touched.
                        int value = reader.ReadInt32();
                        switch (value)
                        {
                            case 1:
                                pvpMessage = rennotia.PvpMessageEnum.RECEIVE;
                                break;
                            case 2:
                                pvpMessage = rennotia.PvpMessageEnum.REFUSE;
                                break;
                            case 3:
                                pvpMessage = rennotia.PvpMessageEnum.CANCLE;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(rennotia.PvpMessageEnum), value);
                                break;
                        }
                        instance.pvpMessage = pvpMessage;
                        break;
                    }
                case 2:
                    {
                        // The current rank is passed in so that the nested fields merge into the
                        // existing object. The Pvp_Rank_Info reader returns a new object only when
                        // existing is null.
                        rennotia.Pvp_Rank_Info existing = instance.playerRoleRank;
                        // The sub-item token limits the reader to the nested bytes. The inner
                        // Read's header loop stops at the end of the rank message, not at the end
                        // of the outer one.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        rennotia.Pvp_Rank_Info playerRoleRank = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // A null result leaves the current playerRoleRank in place.
                        if (playerRoleRank != null)
                        {
                            instance.playerRoleRank = playerRoleRank;
                        }
                        break;
                    }
                case 3:
                    {
                        string reasonStr = reader.ReadString();
                        if (reasonStr != null)
                        {
                            instance.reasonStr = reasonStr;
                        }
                        break;
                    }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Pvp_Friend_Notify_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(rennotia.PvpMessageEnum value, ProtoWriter writer)
    {
        // A standalone PvpMessageEnum is written as field 1 with the wire numbers 1 to 3. Unlike
        // the message writer, RECEIVE is written here.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case rennotia.PvpMessageEnum.RECEIVE:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case rennotia.PvpMessageEnum.REFUSE:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case rennotia.PvpMessageEnum.CANCLE:
                ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a bare PvpMessageEnum, mapping 1, 2 and 3 to RECEIVE, REFUSE and CANCLE. Any other
    /// number goes to ThrowEnumException.
    /// </summary>
    private static rennotia.PvpMessageEnum Read(rennotia.PvpMessageEnum value, ProtoReader reader)
    {
        rennotia.PvpMessageEnum result = default(rennotia.PvpMessageEnum);
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 1:
                result = rennotia.PvpMessageEnum.RECEIVE;
                break;
            case 2:
                result = rennotia.PvpMessageEnum.REFUSE;
                break;
            case 3:
                result = rennotia.PvpMessageEnum.CANCLE;
                break;
            default:
                reader.ThrowEnumException(typeof(rennotia.PvpMessageEnum), raw);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes a Pvp_Firend_Req. friendRoleId is always written, and clientTime is written only when
    /// it is not zero.
    /// </summary>
    private static void Write(rennotia.Pvp_Firend_Req instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(rennotia.Pvp_Firend_Req))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Firend_Req), instance.GetType());
        }
        int friendRoleId = instance.friendRoleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(friendRoleId, writer);
        float clientTime = instance.clientTime;
        if (clientTime != 0f)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(clientTime, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a Pvp_Firend_Req, using field 1 for the role id and field 2 for the Fixed32 client
    /// time.
    /// </summary>
    private static rennotia.Pvp_Firend_Req Read(rennotia.Pvp_Firend_Req instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new rennotia.Pvp_Firend_Req();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.friendRoleId = reader.ReadInt32();
                    break;
                case 2:
                    instance.clientTime = reader.ReadSingle();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Pvp_Firend_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Pvp_Friend_Res. errorCode is always emitted, even when it is 0, while a zero
    /// clientTime is left out.
    /// </summary>
    private static void Write(rennotia.Pvp_Friend_Res instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(rennotia.Pvp_Friend_Res))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Friend_Res), instance.GetType());
        }
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        float clientTime = instance.clientTime;
        if (clientTime != 0f)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(clientTime, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a Pvp_Friend_Res. It has the same two-field layout as Pvp_Battle_Unit_Deploy_Res.
    /// </summary>
    private static rennotia.Pvp_Friend_Res Read(rennotia.Pvp_Friend_Res instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new rennotia.Pvp_Friend_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    instance.clientTime = reader.ReadSingle();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Pvp_Friend_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Pvp_Match_Req. roleId and matchOpcode are both always written as varints. pvpMap is
    /// written only when non-empty, and clientTime only when nonzero.
    /// </summary>
    private static void Write(rennotia.Pvp_Match_Req instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(rennotia.Pvp_Match_Req))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Match_Req), instance.GetType());
        }
        int roleId = instance.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleId, writer);
        int matchOpcode = instance.matchOpcode;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // matchOpcode is a plain int here rather than an enum, so any value is written as is, with
        // no range check.
        ProtoWriter.WriteInt32(matchOpcode, writer);
        string pvpMap = instance.pvpMap;
        if (!string.IsNullOrEmpty(pvpMap))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(pvpMap, writer);
        }
        float clientTime = instance.clientTime;
        if (clientTime != 0f)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(clientTime, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a Pvp_Match_Req using fields 1 to 4, in the same order as the writer.
    /// </summary>
    private static rennotia.Pvp_Match_Req Read(rennotia.Pvp_Match_Req instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new rennotia.Pvp_Match_Req();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.roleId = reader.ReadInt32();
                    break;
                case 2:
                    instance.matchOpcode = reader.ReadInt32();
                    break;
                case 3:
                    // The string from ReadString is stored directly, without the null test used
                    // for the other string fields in this class.
                    instance.pvpMap = reader.ReadString();
                    break;
                case 4:
                    instance.clientTime = reader.ReadSingle();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Pvp_Match_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Pvp_Match_Res with the same layout as Pvp_Friend_Confirm_Res. Field 1 is always
    /// written, field 2 only when true, and fields 3 and 4 only when nonzero.
    /// </summary>
    private static void Write(rennotia.Pvp_Match_Res instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(rennotia.Pvp_Match_Res))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Match_Res), instance.GetType());
        }
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        bool matchSuccess = instance.matchSuccess;
        if (matchSuccess)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(matchSuccess, writer);
        }
        float clientTime = instance.clientTime;
        if (clientTime != 0f)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(clientTime, writer);
        }
        int matchTime = instance.matchTime;
        if (matchTime != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(matchTime, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a Pvp_Match_Res. An absent matchSuccess or matchTime leaves the target's existing
    /// value unchanged.
    /// </summary>
    private static rennotia.Pvp_Match_Res Read(rennotia.Pvp_Match_Res instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new rennotia.Pvp_Match_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    instance.matchSuccess = reader.ReadBoolean();
                    break;
                case 3:
                    instance.clientTime = reader.ReadSingle();
                    break;
                case 4:
                    instance.matchTime = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Pvp_Match_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
}
