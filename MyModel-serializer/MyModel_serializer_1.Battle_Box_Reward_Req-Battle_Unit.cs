/*
 * Serializes and deserializes battle-related messages, and the nested types they carry, in the
 * protocol-buffer wire format for MyModel_serializer_1. Each type has a Write that emits its
 * fields in field-number order and a Read that loops over field headers until the end of the
 * current message. Read creates the instance lazily, assigns each known field and keeps unknown
 * ones as extension data. Nested messages and list elements are written as length-delimited
 * sub-items bracketed by StartSubItem and EndSubItem tokens, and the reader calls the matching
 * Read overload between the same pair. Two enum types are translated through explicit
 * member-to-number tables, and numbers outside a table throw in both directions.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_1 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// boxId is written unconditionally in field 1; for boxId 12 the body is 0x08 0x0C. The
    /// exact-type check rejects a derived instance rather than writing only part of it, and a null
    /// value throws a NullReferenceException at GetType.
    /// </summary>
    private static void Write(global::rennotia.Battle_Box_Reward_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Box_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Box_Reward_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.boxId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Merges into value when one is supplied. Otherwise the instance is created on the first
    /// field, or after the loop if the message was empty, so the result is never null.
    /// </summary>
    private static global::rennotia.Battle_Box_Reward_Req Read(global::rennotia.Battle_Box_Reward_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Box_Reward_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.boxId = reader.ReadInt32();
                    break;
                }
                default:
                    // Unrecognised field numbers are captured on the instance instead of being
                    // dropped, so Write can re-emit them.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Box_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode always goes out as field 1, even when 0. A negative code takes ten bytes after the
    /// header, because int32 varints are sign-extended to 64 bits.
    /// </summary>
    private static void Write(global::rennotia.Battle_Box_Reward_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Box_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Box_Reward_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Box_Reward_Res Read(global::rennotia.Battle_Box_Reward_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Box_Reward_Res();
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
            value = new global::rennotia.Battle_Box_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleId as field 1, then field 2 carries type through the BattlBuffEnum table.
    /// MILITARY_HEALTH through ALL_ARMOR map to 1 through 12 in the order the switch lists them.
    /// For roleId 4 and CANNON_ATTACK the body is 0x08 0x04 0x10 0x05. Both fields are written even
    /// when their numeric value is zero.
    /// </summary>
    private static void Write(global::rennotia.Battle_Buff_Expired_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Buff_Expired_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Buff_Expired_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        // The field 2 header is emitted before the switch. If type is not one of the twelve listed
        // members, ThrowEnumException aborts after that header is already in the output.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        switch (value.type) {
            case global::rennotia.BattlBuffEnum.MILITARY_HEALTH:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::rennotia.BattlBuffEnum.MILITARY_ATTACK:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::rennotia.BattlBuffEnum.MILITARY_ARMOR:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::rennotia.BattlBuffEnum.CANNON_HEALTH:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::rennotia.BattlBuffEnum.CANNON_ATTACK:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::rennotia.BattlBuffEnum.CANNON_ARMOR:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::rennotia.BattlBuffEnum.TANK_HEALTH:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::rennotia.BattlBuffEnum.TANK_ATTACK:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::rennotia.BattlBuffEnum.TANK_ARMOR:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::rennotia.BattlBuffEnum.ALL_HEALTH:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::rennotia.BattlBuffEnum.ALL_ATTACK:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::rennotia.BattlBuffEnum.ALL_ARMOR:
                ProtoWriter.WriteInt32(12, writer);
                break;
            // Any value outside the twelve named members, such as a number cast into the enum,
            // lands here.
            default:
                ProtoWriter.ThrowEnumException(writer, value.type);
                break;
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Field 2 is decoded by the Read(BattlBuffEnum) overload, which reads the raw varint and maps
    /// it back through the same 1 to 12 table.
    /// </summary>
    private static global::rennotia.Battle_Buff_Expired_Req Read(global::rennotia.Battle_Buff_Expired_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Buff_Expired_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // For wire value 9 this assigns TANK_ARMOR. A value such as 0 or 13 has no
                    // mapping, so the enum reader throws instead of storing it.
                    value.type = Read(value.type, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Buff_Expired_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a bare BattlBuffEnum as if it were a one-field message: the field 1 header, then the
    /// mapped number. The Battle_Buff_Expired_Req and Battle_Buff_Mes writers inline the same
    /// table, so all three must change together if a member is added or renumbered.
    /// </summary>
    private static void Write(global::rennotia.BattlBuffEnum value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case global::rennotia.BattlBuffEnum.MILITARY_HEALTH:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::rennotia.BattlBuffEnum.MILITARY_ATTACK:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::rennotia.BattlBuffEnum.MILITARY_ARMOR:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::rennotia.BattlBuffEnum.CANNON_HEALTH:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::rennotia.BattlBuffEnum.CANNON_ATTACK:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::rennotia.BattlBuffEnum.CANNON_ARMOR:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::rennotia.BattlBuffEnum.TANK_HEALTH:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::rennotia.BattlBuffEnum.TANK_ATTACK:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::rennotia.BattlBuffEnum.TANK_ARMOR:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::rennotia.BattlBuffEnum.ALL_HEALTH:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::rennotia.BattlBuffEnum.ALL_ATTACK:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::rennotia.BattlBuffEnum.ALL_ARMOR:
                ProtoWriter.WriteInt32(12, writer);
                break;
            // An unmapped member throws after the field 1 header has been written.
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Reads one varint from the current field and maps it to a member; only 1 to 12 are accepted,
    /// and 11 gives ALL_ATTACK. ThrowEnumException throws, so the default(BattlBuffEnum) starting
    /// value is never returned for an unknown number. A maintainer adding a member must add a case
    /// both here and in every writer switch.
    /// </summary>
    private static global::rennotia.BattlBuffEnum Read(global::rennotia.BattlBuffEnum value, ProtoReader reader) {
        global::rennotia.BattlBuffEnum result = default(global::rennotia.BattlBuffEnum);
        // ReadInt32 consumes the value of the field whose header the caller already read; this
        // method never reads a header itself.
        int wire = reader.ReadInt32();
        switch (wire) {
            case 1:
                result = global::rennotia.BattlBuffEnum.MILITARY_HEALTH;
                break;
            case 2:
                result = global::rennotia.BattlBuffEnum.MILITARY_ATTACK;
                break;
            case 3:
                result = global::rennotia.BattlBuffEnum.MILITARY_ARMOR;
                break;
            case 4:
                result = global::rennotia.BattlBuffEnum.CANNON_HEALTH;
                break;
            case 5:
                result = global::rennotia.BattlBuffEnum.CANNON_ATTACK;
                break;
            case 6:
                result = global::rennotia.BattlBuffEnum.CANNON_ARMOR;
                break;
            case 7:
                result = global::rennotia.BattlBuffEnum.TANK_HEALTH;
                break;
            case 8:
                result = global::rennotia.BattlBuffEnum.TANK_ATTACK;
                break;
            case 9:
                result = global::rennotia.BattlBuffEnum.TANK_ARMOR;
                break;
            case 10:
                result = global::rennotia.BattlBuffEnum.ALL_HEALTH;
                break;
            case 11:
                result = global::rennotia.BattlBuffEnum.ALL_ATTACK;
                break;
            case 12:
                result = global::rennotia.BattlBuffEnum.ALL_ARMOR;
                break;
            default:
                reader.ThrowEnumException(typeof(global::rennotia.BattlBuffEnum), wire);
                break;
        }
        return result;
    }
    /// <summary>
    /// The response to the buff-expiry request: a single errorCode in field 1, plus extension data.
    /// </summary>
    private static void Write(global::rennotia.Battle_Buff_Expired_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Buff_Expired_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Buff_Expired_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Buff_Expired_Res Read(global::rennotia.Battle_Buff_Expired_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Buff_Expired_Res();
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
            value = new global::rennotia.Battle_Buff_Expired_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// roleId is written unconditionally, so roleId 0 still yields the bytes 0x08 0x00.
    /// </summary>
    private static void Write(global::rennotia.Battle_Buff_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Buff_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Buff_List_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Buff_List_Req Read(global::rennotia.Battle_Buff_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Buff_List_Req();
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
            value = new global::rennotia.Battle_Buff_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, then zero or more Battle_Buff_Mes entries. Each entry is its own field 2
    /// record (header 0x12) with its own length prefix, not one packed block. A null or empty buff
    /// list adds no bytes, so the two look the same to a reader.
    /// </summary>
    private static void Write(global::rennotia.Battle_Buff_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Buff_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Buff_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.buff != null) {
            foreach (global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes item in value.buff) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem reserves the length prefix, and EndSubItem fills it in once the
                // nested Write is done. Each token must be closed on the same writer before the
                // next item starts, or later lengths would be wrong.
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// errorCode and the buff entries may interleave in any order on the wire. Each run of field 2
    /// records is handled by the case below, and errorCode can arrive before, between or after
    /// those runs.
    /// </summary>
    private static global::rennotia.Battle_Buff_List_Res Read(global::rennotia.Battle_Buff_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Buff_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // When buff already holds a list, decoded entries are added after its existing
                    // elements rather than replacing them.
                    System.Collections.Generic.List<global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes> list = value.buff ?? new System.Collections.Generic.List<global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes>();
                    // Stores the current field number so the loop below keeps consuming entries
                    // while the next header repeats it.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested Read stops at the end of this entry. EndSubItem
                        // then moves past it.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing default means a fresh Battle_Buff_Mes is built for every entry
                        // rather than one being reused.
                        global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes item = Read(default(global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes), reader);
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
            value = new global::rennotia.Battle_Buff_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes one buff entry: effectType in field 1 through the BattlBuffEnum table, effectPercent
    /// in field 2, and leftTime as a 64-bit varint in field 3. All three are written even when
    /// zero, so the smallest entry still has three headers. For ALL_HEALTH, 50 and 0 the body is
    /// 0x08 0x0A 0x10 0x32 0x18 0x00.
    /// </summary>
    private static void Write(global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value.effectType) {
            case global::rennotia.BattlBuffEnum.MILITARY_HEALTH:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::rennotia.BattlBuffEnum.MILITARY_ATTACK:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::rennotia.BattlBuffEnum.MILITARY_ARMOR:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::rennotia.BattlBuffEnum.CANNON_HEALTH:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::rennotia.BattlBuffEnum.CANNON_ATTACK:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::rennotia.BattlBuffEnum.CANNON_ARMOR:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::rennotia.BattlBuffEnum.TANK_HEALTH:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::rennotia.BattlBuffEnum.TANK_ATTACK:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::rennotia.BattlBuffEnum.TANK_ARMOR:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::rennotia.BattlBuffEnum.ALL_HEALTH:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::rennotia.BattlBuffEnum.ALL_ATTACK:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::rennotia.BattlBuffEnum.ALL_ARMOR:
                ProtoWriter.WriteInt32(12, writer);
                break;
            // An effectType outside the table aborts the whole enclosing list write after this
            // entry's field 1 header.
            default:
                ProtoWriter.ThrowEnumException(writer, value.effectType);
                break;
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.effectPercent, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.leftTime, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes one buff entry within the bounds set by the caller's StartSubItem. ReadFieldHeader
    /// returns 0 at the end of those bounds, which ends the loop without touching the next entry.
    /// Fields missing from the entry keep the values the new instance starts with.
    /// </summary>
    private static global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes Read(global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // Enum decoding goes through Read(BattlBuffEnum), which throws for numbers
                    // other than 1 to 12.
                    value.effectType = Read(value.effectType, reader);
                    break;
                }
                case 2: {
                    value.effectPercent = reader.ReadInt32();
                    break;
                }
                case 3: {
                    // leftTime is read as a 64-bit value, matching WriteInt64 on the writer side.
                    value.leftTime = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Buff_List_Res.Battle_Buff_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// battleId and battleRes are always written. damageList follows as repeated field 3 (header
    /// 0x1A), one length-prefixed Battle_Unit_Start_Mes per element. A null list writes nothing for
    /// field 3.
    /// </summary>
    private static void Write(global::rennotia.Battle_Elite_End_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Elite_End_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Elite_End_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.battleId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.battleRes, writer);
        if (value.damageList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.damageList) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Elite_End_Req Read(global::rennotia.Battle_Elite_End_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Elite_End_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.battleRes = reader.ReadInt32();
                    break;
                }
                case 3: {
                    // Existing damageList contents stay in place, and new entries are added after
                    // them.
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
            value = new global::rennotia.Battle_Elite_End_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// All three members are optional and each is omitted when zero. An entry whose values are all
    /// zero has an empty body and appears in its parent as just the header plus a zero length byte.
    /// For battleUnitID 101, unitLevel 2 and unitNum 0, the body is 0x08 0x65 0x10 0x02.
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
    /// Shared by every message here that carries Battle_Unit_Start_Mes lists. Members whose fields
    /// were omitted keep the values the new instance starts with.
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
    /// errorCode is always written. The six reward counters in fields 2 to 7 are written only when
    /// non-zero, and each Item becomes its own length-prefixed field 8 record (header 0x42). A
    /// response with errorCode 0 and no rewards is just 0x08 0x00.
    /// </summary>
    private static void Write(global::rennotia.Battle_Elite_End_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Elite_End_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Elite_End_Res), value.GetType());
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
        if (value.rankExp != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rankExp, writer);
        }
        // A null item list and an empty one both produce no field 8 bytes, so a reader cannot tell
        // them apart.
        if (value.item != null) {
            foreach (global::rennotia.Item item in value.item) {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token8 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token8, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fields 2 to 7 are plain Int32 assignments. Field 8 collects Item entries through the
    /// sub-item loop, and any field may appear in any order.
    /// </summary>
    private static global::rennotia.Battle_Elite_End_Res Read(global::rennotia.Battle_Elite_End_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Elite_End_Res();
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
                case 7: {
                    value.rankExp = reader.ReadInt32();
                    break;
                }
                case 8: {
                    // Items are added to a list already held in item, so reading into a populated
                    // object extends that list.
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
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Elite_End_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Both members are optional: itemId and num are skipped when zero. An Item with itemId 7 and
    /// num 3 serializes to 0x08 0x07 0x10 0x03, while an Item with both zero has an empty body.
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
    /// Used for every Item list in this file, with each call bounded by the caller's sub-item
    /// length.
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
    /// battleId and isLock are always written, so an unlocked entry still carries 0x10 0x00.
    /// passTime in field 3 is written only when non-zero. For battleId 2, isLock true and passTime
    /// 0, the body is 0x08 0x02 0x10 0x01.
    /// </summary>
    private static void Write(global::rennotia.Battle_Elite_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Elite_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Elite_Info), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.battleId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.isLock, writer);
        if (value.passTime != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.passTime, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Elite_Info Read(global::rennotia.Battle_Elite_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Elite_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // ReadBoolean pairs with WriteBoolean above, which writes 1 for true and 0 for
                    // false.
                    value.isLock = reader.ReadBoolean();
                    break;
                }
                case 3: {
                    value.passTime = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Elite_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The message has no fields of its own, so only retained extension data is written; an
    /// instance with none produces an empty body.
    /// </summary>
    private static void Write(global::rennotia.Battle_Elite_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Elite_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Elite_List_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// With no known fields the switch has only a default branch, so every incoming field is kept
    /// as extension data. The result is still never null: empty input yields a new instance.
    /// </summary>
    private static global::rennotia.Battle_Elite_List_Req Read(global::rennotia.Battle_Elite_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Elite_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Elite_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, then each Battle_Elite_Info as a separate field 2 record with its own
    /// length prefix.
    /// </summary>
    private static void Write(global::rennotia.Battle_Elite_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Elite_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Elite_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.eliteInfo != null) {
            foreach (global::rennotia.Battle_Elite_Info item in value.eliteInfo) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and the elite entries, adding entries to any list already held in eliteInfo.
    /// </summary>
    private static global::rennotia.Battle_Elite_List_Res Read(global::rennotia.Battle_Elite_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Elite_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<global::rennotia.Battle_Elite_Info> list = value.eliteInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Elite_Info>();
                    int fieldNumber = reader.FieldNumber;
                    // Each Battle_Elite_Info is decoded between its own StartSubItem and
                    // EndSubItem pair, so the nested Read stays within that entry's length.
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Elite_Info item = Read(default(global::rennotia.Battle_Elite_Info), reader);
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
            value = new global::rennotia.Battle_Elite_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// battleId is always written, mineCastPower only when non-zero, and each battleUnit element as
    /// a repeated field 3 sub-message. With battleId 5, mineCastPower 0 and one unit, the output is
    /// 0x08 0x05, then 0x1A, the unit's length and its body.
    /// </summary>
    private static void Write(global::rennotia.Battle_Elite_Start_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Elite_Start_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Elite_Start_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.battleId, writer);
        if (value.mineCastPower != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.mineCastPower, writer);
        }
        if (value.battleUnit != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.battleUnit) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Elite_Start_Req Read(global::rennotia.Battle_Elite_Start_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Elite_Start_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.mineCastPower = reader.ReadInt32();
                    break;
                }
                case 3: {
                    // Start-request units reuse the Battle_Unit_Start_Mes reader, and new entries
                    // follow any already in battleUnit.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.battleUnit ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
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
            value = new global::rennotia.Battle_Elite_Start_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// A single-errorCode response, with the same layout as the other responses here.
    /// </summary>
    private static void Write(global::rennotia.Battle_Elite_Start_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Elite_Start_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Elite_Start_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Elite_Start_Res Read(global::rennotia.Battle_Elite_Start_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Elite_Start_Res();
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
            value = new global::rennotia.Battle_Elite_Start_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Fields go out in number order: copyID and battleRes unconditionally, the damageList entries
    /// as repeated field 3, then difficult in field 4, written even when zero. The reader below
    /// does not depend on this order.
    /// </summary>
    private static void Write(global::rennotia.Battle_End_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_End_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_End_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.copyID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.battleRes, writer);
        if (value.damageList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.damageList) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.difficult, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Handles fields in whatever order they arrive, so difficult can even come before the damage
    /// entries.
    /// </summary>
    private static global::rennotia.Battle_End_Req Read(global::rennotia.Battle_End_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_End_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.copyID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.battleRes = reader.ReadInt32();
                    break;
                }
                case 3: {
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
                case 4: {
                    value.difficult = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_End_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written. Counters 2 to 5, rankExp in 7 and multiple in 9 are written
    /// when non-zero. partsInfo is a single sub-message in field 6 when non-null, and the Item list
    /// is repeated field 8. Field 6 sits between stone and rankExp so the output stays in number
    /// order.
    /// </summary>
    private static void Write(global::rennotia.Battle_End_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_End_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_End_Res), value.GetType());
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
        // A single nested message, not a list: one field 6 record (header 0x32) with a length
        // prefix, omitted entirely when partsInfo is null.
        if (value.partsInfo != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(value.partsInfo, writer);
            Write(value.partsInfo, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }
        if (value.rankExp != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rankExp, writer);
        }
        if (value.item != null) {
            foreach (global::rennotia.Item item in value.item) {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token8 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token8, writer);
            }
        }
        // multiple is written last as field 9 (header 0x48) and omitted when zero, so zero and
        // never-set look the same to a reader.
        if (value.multiple != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.multiple, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_End_Res Read(global::rennotia.Battle_End_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_End_Res();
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
                // Passes the current partsInfo to Read(Parts_Info). A second field 6 record, or an
                // object that already has partsInfo, is merged into that instance rather than
                // replaced.
                case 6: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.partsInfo = Read(value.partsInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 7: {
                    value.rankExp = reader.ReadInt32();
                    break;
                }
                case 8: {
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
                case 9: {
                    value.multiple = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_End_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Parts_Info uses zigzag (signed) varints for its numbers, so small negative values stay
    /// short: -3 is encoded as 5 and 3 as 6. pId is 64-bit and the others are 32-bit. Every field,
    /// including the boolean isAssem, is written only when it differs from zero or false.
    /// </summary>
    private static void Write(global::rennotia.Parts_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Parts_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Parts_Info), value.GetType());
        }
        if (value.pId != 0L) {
            // The header is written with the SignedVariant wire type. The writer puts it on the
            // wire as an ordinary varint header and uses it to select zigzag encoding for the
            // value that follows.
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
        // isAssem uses a plain varint, not zigzag, and is sent only when true, as the single byte
        // 0x01 after header 0x28.
        if (value.isAssem != false) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isAssem, writer);
        }
        if (value.exp != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.exp, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Each signed field calls Hint before reading, so the reader applies zigzag decoding to the
    /// plain varint on the wire. Without the hint, a stored 5 would come back as 5 instead of -3.
    /// Any new signed field must add both the SignedVariant header in Write and a Hint here.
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
                    // Hint applies only to the current field, so it must come right before the
                    // ReadInt64 for that same field.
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
                    // The boolean has no Hint because it was written as a plain varint.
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
    /// roleID and battleType are both unconditional, so the request is always at least four bytes.
    /// </summary>
    private static void Write(global::rennotia.Battle_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_List_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.battleType, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_List_Req Read(global::rennotia.Battle_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.battleType = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, the Battle_Res list as repeated field 2, then currentBattle in field 3
    /// when non-zero.
    /// </summary>
    private static void Write(global::rennotia.Battle_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.battleRes != null) {
            foreach (global::rennotia.Battle_Res item in value.battleRes) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        if (value.currentBattle != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.currentBattle, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_List_Res Read(global::rennotia.Battle_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Battle_Res entries are added after any already in battleRes.
                    System.Collections.Generic.List<global::rennotia.Battle_Res> list = value.battleRes ?? new System.Collections.Generic.List<global::rennotia.Battle_Res>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Res item = Read(default(global::rennotia.Battle_Res), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // currentBattle may arrive before or after the list entries; the last field 3
                // value read wins.
                case 3: {
                    value.currentBattle = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// battleID and requireRoleLevel are always written; battleName and battleDes are ints written
    /// only when non-zero. For battleID 1, requireRoleLevel 10 and the rest 0, the body is 0x08
    /// 0x01 0x10 0x0A.
    /// </summary>
    private static void Write(global::rennotia.Battle_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.battleID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.requireRoleLevel, writer);
        if (value.battleName != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleName, writer);
        }
        if (value.battleDes != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleDes, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Res Read(global::rennotia.Battle_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.requireRoleLevel = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.battleName = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.battleDes = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// copyID, difficult and time are all written unconditionally, so an all-zero request is
    /// exactly six bytes: 0x08 0x00 0x10 0x00 0x18 0x00.
    /// </summary>
    private static void Write(global::rennotia.Battle_Raid_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Raid_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Raid_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.copyID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.difficult, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.time, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Raid_Req Read(global::rennotia.Battle_Raid_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Raid_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.copyID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.difficult = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.time = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Raid_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, then each Battle_Reward as its own length-prefixed field 2 record.
    /// </summary>
    private static void Write(global::rennotia.Battle_Raid_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Raid_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Raid_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.reward != null) {
            foreach (global::rennotia.Battle_Reward item in value.reward) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Raid_Res Read(global::rennotia.Battle_Raid_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Raid_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Reward entries are added to an existing reward list rather than replacing
                    // it.
                    System.Collections.Generic.List<global::rennotia.Battle_Reward> list = value.reward ?? new System.Collections.Generic.List<global::rennotia.Battle_Reward>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Reward item = Read(default(global::rennotia.Battle_Reward), reader);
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
            value = new global::rennotia.Battle_Raid_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Every member is optional. Counters 1 to 4 and rankExp in 6 are written when non-zero,
    /// partsInfo as a nested field 5 message when non-null, and items as repeated field 7. A reward
    /// with nothing set has an empty body, so inside Battle_Raid_Res it appears as 0x12 0x00.
    /// </summary>
    private static void Write(global::rennotia.Battle_Reward value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Reward)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Reward), value.GetType());
        }
        if (value.gold != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.gold, writer);
        }
        if (value.iron != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.iron, writer);
        }
        if (value.oil != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.oil, writer);
        }
        if (value.stone != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.stone, writer);
        }
        // partsInfo reuses the zigzag-encoded Parts_Info writer, bracketed by its own sub-item
        // token.
        if (value.partsInfo != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(value.partsInfo, writer);
            Write(value.partsInfo, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }
        if (value.rankExp != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rankExp, writer);
        }
        if (value.item != null) {
            foreach (global::rennotia.Item item in value.item) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token7 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token7, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Reward Read(global::rennotia.Battle_Reward value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Reward();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.gold = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.iron = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.oil = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.stone = reader.ReadInt32();
                    break;
                }
                // When partsInfo already exists, field 5 data is merged into it through
                // Read(Parts_Info).
                case 5: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.partsInfo = Read(value.partsInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 6: {
                    value.rankExp = reader.ReadInt32();
                    break;
                }
                case 7: {
                    // Items here use field 7, not field 8 as in Battle_Elite_End_Res and
                    // Battle_End_Res. The loop compares against the number just read, so it
                    // follows whichever number this case was entered with.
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
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Reward();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// A refresh-info request with a single unconditional battleId.
    /// </summary>
    private static void Write(global::rennotia.Battle_Refresh_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Refresh_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Refresh_Info_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.battleId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Refresh_Info_Req Read(global::rennotia.Battle_Refresh_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Refresh_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleId = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Refresh_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, then info as an optional single Vip_Refresh sub-message in field 2,
    /// omitted when null.
    /// </summary>
    private static void Write(global::rennotia.Battle_Refresh_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Refresh_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Refresh_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.info != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.info, writer);
            Write(value.info, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Refresh_Info_Res Read(global::rennotia.Battle_Refresh_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Refresh_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // The nested Read receives the current info, so data is merged into an
                    // existing Vip_Refresh when one is present.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.info = Read(value.info, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Refresh_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// cost and num are written only when non-zero. resource goes through the ResourceEnum table
    /// but is skipped entirely when it equals GOLD, so GOLD never reaches the wire from this
    /// writer. For cost 20, num 1 and STONE, the body is 0x08 0x14 0x10 0x01 0x18 0x02.
    /// </summary>
    private static void Write(global::rennotia.Vip_Refresh value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Vip_Refresh)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Vip_Refresh), value.GetType());
        }
        if (value.cost != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.cost, writer);
        }
        if (value.num != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.num, writer);
        }
        if (value.resource != global::rennotia.ResourceEnum.GOLD) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // Members map to 1 to 26 in the order the switch lists them, and ITEM maps to 50.
            // Anything else throws after the field 3 header.
            switch (value.resource) {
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
                default:
                    ProtoWriter.ThrowEnumException(writer, value.resource);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Vip_Refresh Read(global::rennotia.Vip_Refresh value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Vip_Refresh();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.cost = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.num = reader.ReadInt32();
                    break;
                }
                case 3: {
                    // Decoded through Read(ResourceEnum). When field 3 is absent, resource keeps
                    // the value the instance already holds.
                    value.resource = Read(value.resource, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Vip_Refresh();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a bare ResourceEnum as a one-field message, using the same table as the Vip_Refresh
    /// writer; the two tables must stay in step.
    /// </summary>
    private static void Write(global::rennotia.ResourceEnum value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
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
            // ITEM is the only member outside the contiguous 1 to 26 range.
            case global::rennotia.ResourceEnum.ITEM:
                ProtoWriter.WriteInt32(50, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Maps a varint back to a ResourceEnum. Numbers 1 to 26 and 50 are accepted, so 24 gives
    /// RESOURCE. A value of 30 or 0 reaches ThrowEnumException, which throws rather than returning
    /// the default.
    /// </summary>
    private static global::rennotia.ResourceEnum Read(global::rennotia.ResourceEnum value, ProtoReader reader) {
        global::rennotia.ResourceEnum result = default(global::rennotia.ResourceEnum);
        int wire = reader.ReadInt32();
        switch (wire) {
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
            case 50:
                result = global::rennotia.ResourceEnum.ITEM;
                break;
            default:
                reader.ThrowEnumException(typeof(global::rennotia.ResourceEnum), wire);
                break;
        }
        return result;
    }
    /// <summary>
    /// A refresh request with a single unconditional battleId.
    /// </summary>
    private static void Write(global::rennotia.Battle_Refresh_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Refresh_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Refresh_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.battleId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Refresh_Req Read(global::rennotia.Battle_Refresh_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Refresh_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleId = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Refresh_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// A single-errorCode response.
    /// </summary>
    private static void Write(global::rennotia.Battle_Refresh_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Refresh_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Refresh_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Refresh_Res Read(global::rennotia.Battle_Refresh_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Refresh_Res();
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
            value = new global::rennotia.Battle_Refresh_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes copyID always, mineCastPower when non-zero, battleUnitList as repeated field 3, then
    /// difficult in field 4 unconditionally. The first three fields have the same layout as
    /// Battle_Elite_Start_Req.
    /// </summary>
    private static void Write(global::rennotia.Battle_Start_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Start_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Start_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.copyID, writer);
        if (value.mineCastPower != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.mineCastPower, writer);
        }
        if (value.battleUnitList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.battleUnitList) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.difficult, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Start_Req Read(global::rennotia.Battle_Start_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Start_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.copyID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.mineCastPower = reader.ReadInt32();
                    break;
                }
                case 3: {
                    // Unit entries are added to any existing battleUnitList.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.battleUnitList ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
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
                    value.difficult = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Start_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written and limitTime when non-zero. The four strings in fields 3 to 6
    /// are written only when neither null nor empty, and difficultyModulus goes out as a four-byte
    /// float in field 7 when not 0f.
    /// </summary>
    private static void Write(global::rennotia.Battle_Start_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Start_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Start_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.limitTime != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.limitTime, writer);
        }
        // Null and empty strings are treated alike and both omitted. A member that held an empty
        // string therefore comes back after a round trip with whatever the new instance holds.
        if (value.availableTactics != null && value.availableTactics != "") {
            // Strings are length-delimited: the header (3 << 3) | 2 = 0x1A, then a varint byte
            // count of the UTF-8 encoding, then the bytes.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.availableTactics, writer);
        }
        if (value.copyNPCInfo != null && value.copyNPCInfo != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.copyNPCInfo, writer);
        }
        if (value.trenchNPCInfo != null && value.trenchNPCInfo != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.trenchNPCInfo, writer);
        }
        if (value.blockHouseNPCInfo != null && value.blockHouseNPCInfo != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(value.blockHouseNPCInfo, writer);
        }
        // This is a float equality test, so -0f is omitted as well, while NaN is written. Fixed32
        // stores the value as four little-endian bytes: 1.5f becomes 0x3D followed by 00 00 C0 3F.
        if (value.difficultyModulus != 0f) {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.difficultyModulus, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Start_Res Read(global::rennotia.Battle_Start_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Start_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.limitTime = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.availableTactics = reader.ReadString();
                    break;
                }
                case 4: {
                    value.copyNPCInfo = reader.ReadString();
                    break;
                }
                case 5: {
                    value.trenchNPCInfo = reader.ReadString();
                    break;
                }
                case 6: {
                    value.blockHouseNPCInfo = reader.ReadString();
                    break;
                }
                case 7: {
                    // ReadSingle consumes exactly the four bytes written by WriteSingle.
                    value.difficultyModulus = reader.ReadSingle();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Start_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// roleId and index are both unconditional.
    /// </summary>
    private static void Write(global::rennotia.Battle_Support_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Support_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Support_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.index, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Support_Req Read(global::rennotia.Battle_Support_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Support_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.index = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Support_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(global::rennotia.Battle_Support_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Support_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Support_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Support_Res Read(global::rennotia.Battle_Support_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Support_Res();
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
            value = new global::rennotia.Battle_Support_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// roleId is always written; fields 2 to 7 only when non-zero. It shares its first five field
    /// numbers and member names with Battle_Unit_Update_Req and adds buildingID and num.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Construct_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Construct_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Construct_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        if (value.battleUnitID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitID, writer);
        }
        if (value.unitLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitLevel, writer);
        }
        if (value.unitOp != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitOp, writer);
        }
        if (value.unitCost != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitCost, writer);
        }
        if (value.buildingID != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.buildingID, writer);
        }
        if (value.num != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.num, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Unit_Construct_Req Read(global::rennotia.Battle_Unit_Construct_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Construct_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.battleUnitID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.unitLevel = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.unitOp = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.unitCost = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.buildingID = reader.ReadInt32();
                    break;
                }
                case 7: {
                    value.num = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Construct_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(global::rennotia.Battle_Unit_Construct_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Construct_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Construct_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Unit_Construct_Res Read(global::rennotia.Battle_Unit_Construct_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Construct_Res();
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
            value = new global::rennotia.Battle_Unit_Construct_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// All four fields are written even when zero, so the smallest body is eight bytes: four
    /// one-byte headers, each followed by 0x00.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Dispatch_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Dispatch_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Dispatch_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.unitId, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.unitLevel, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.unitNum, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Unit_Dispatch_Req Read(global::rennotia.Battle_Unit_Dispatch_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Dispatch_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.unitId = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.unitLevel = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.unitNum = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Dispatch_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(global::rennotia.Battle_Unit_Dispatch_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Dispatch_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Dispatch_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Unit_Dispatch_Res Read(global::rennotia.Battle_Unit_Dispatch_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Dispatch_Res();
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
            value = new global::rennotia.Battle_Unit_Dispatch_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// unitId and level are both unconditional.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Info_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.unitId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.level, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Unit_Info_Req Read(global::rennotia.Battle_Unit_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.unitId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.level = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, then unitInfo as an optional Battle_Unit sub-message in field 2.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.unitInfo != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.unitInfo, writer);
            Write(value.unitInfo, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Unit_Info_Res Read(global::rennotia.Battle_Unit_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Merges into an existing unitInfo when there is one, and stays within the
                    // sub-item's length.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.unitInfo = Read(value.unitInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the 44 Battle_Unit fields in number order, each type with its own omission rule. Ints
    /// are skipped when zero, strings when null or empty, floats when equal to 0f, and isSpecial
    /// unless true. Skill entries go out as repeated sub-messages. An instance whose members are
    /// all zero, null or false writes only its extension data.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit), value.GetType());
        }
        if (value.battleUnitID != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitID, writer);
        }
        if (value.unitLevel != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitLevel, writer);
        }
        if (value.storageNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.storageNum, writer);
        }
        if (value.campID != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.campID, writer);
        }
        if (value.type != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.type, writer);
        }
        if (value.subType != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.subType, writer);
        }
        if (value.cannonType != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.cannonType, writer);
        }
        if (value.modelAmount != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.modelAmount, writer);
        }
        if (value.effectID != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.effectID, writer);
        }
        if (value.nameInCh != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.nameInCh, writer);
        }
        if (value.nameInEn != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.nameInEn, writer);
        }
        // model and icon are length-delimited strings in fields 12 and 13, with headers 0x62 and
        // 0x6A.
        if (value.model != null && value.model != "") {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(value.model, writer);
        }
        if (value.icon != null && value.icon != "") {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(value.icon, writer);
        }
        if (value.health != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.health, writer);
        }
        if (value.attackDamage != 0) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackDamage, writer);
        }
        if (value.frontArmor != 0) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.frontArmor, writer);
        }
        if (value.sideArmor != 0) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.sideArmor, writer);
        }
        // From field 18 onward the floats use Fixed32, and headers now need two bytes. For field
        // 18, (18 << 3) | 5 = 149 is encoded as 0x95 0x01, followed by the four value bytes.
        if (value.attackFrequency != 0f) {
            ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.attackFrequency, writer);
        }
        if (value.attackRange != 0f) {
            ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.attackRange, writer);
        }
        if (value.disAttackRange != 0f) {
            ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.disAttackRange, writer);
        }
        if (value.sightRange != 0f) {
            ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.sightRange, writer);
        }
        if (value.speedOnGrass != 0f) {
            ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnGrass, writer);
        }
        if (value.speedOnHill != 0f) {
            ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnHill, writer);
        }
        if (value.speedOnSand != 0f) {
            ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnSand, writer);
        }
        if (value.speedOnSnow != 0f) {
            ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnSnow, writer);
        }
        if (value.speedOnRoad != 0f) {
            ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnRoad, writer);
        }
        if (value.rotationSpeed != 0f) {
            ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.rotationSpeed, writer);
        }
        if (value.accurateRate != 0f) {
            ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.accurateRate, writer);
        }
        if (value.dodgeRate != 0f) {
            ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.dodgeRate, writer);
        }
        if (value.critRate != 0f) {
            ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.critRate, writer);
        }
        if (value.innerRange != 0f) {
            ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.innerRange, writer);
        }
        if (value.innerDamageRate != 0f) {
            ProtoWriter.WriteFieldHeader(32, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.innerDamageRate, writer);
        }
        if (value.outerRange != 0f) {
            ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.outerRange, writer);
        }
        if (value.outerDamageRate != 0f) {
            ProtoWriter.WriteFieldHeader(34, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.outerDamageRate, writer);
        }
        if (value.speedForView != null && value.speedForView != "") {
            ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
            ProtoWriter.WriteString(value.speedForView, writer);
        }
        if (value.enginePowerForView != null && value.enginePowerForView != "") {
            ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
            ProtoWriter.WriteString(value.enginePowerForView, writer);
        }
        if (value.weightForView != null && value.weightForView != "") {
            ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
            ProtoWriter.WriteString(value.weightForView, writer);
        }
        // rewardPower interrupts the float and string run as a varint in field 38.
        if (value.rewardPower != 0) {
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardPower, writer);
        }
        if (value.deathParticle != null && value.deathParticle != "") {
            ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
            ProtoWriter.WriteString(value.deathParticle, writer);
        }
        if (value.deathAction != null && value.deathAction != "") {
            ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
            ProtoWriter.WriteString(value.deathAction, writer);
        }
        if (value.classLevel != 0) {
            ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.classLevel, writer);
        }
        if (value.starLevel != 0) {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.starLevel, writer);
        }
        // isSpecial is written only when true, as field 43 with the value byte 0x01.
        if (value.isSpecial != false) {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isSpecial, writer);
        }
        // Each skill is its own field 44 record. The header (44 << 3) | 2 = 354 is the two-byte
        // varint 0xE2 0x02, followed by the length and the Skill body.
        if (value.skill != null) {
            foreach (global::rennotia.Battle_Unit.Skill item in value.skill) {
                ProtoWriter.WriteFieldHeader(44, WireType.String, writer);
                SubItemToken token44 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token44, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads any subset of the 44 fields in any order. Members not present on the wire keep their
    /// current values, so reading into an existing Battle_Unit overwrites only what the message
    /// carries. Any field number above 44, or one not listed, goes to extension data.
    /// </summary>
    private static global::rennotia.Battle_Unit Read(global::rennotia.Battle_Unit value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit();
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
                    value.storageNum = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.campID = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.type = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.subType = reader.ReadInt32();
                    break;
                }
                case 7: {
                    value.cannonType = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.modelAmount = reader.ReadInt32();
                    break;
                }
                case 9: {
                    value.effectID = reader.ReadInt32();
                    break;
                }
                case 10: {
                    value.nameInCh = reader.ReadInt32();
                    break;
                }
                case 11: {
                    value.nameInEn = reader.ReadInt32();
                    break;
                }
                // ReadString decodes the length-prefixed UTF-8 bytes. An empty string on the wire
                // sets the member to empty rather than leaving it unchanged.
                case 12: {
                    value.model = reader.ReadString();
                    break;
                }
                case 13: {
                    value.icon = reader.ReadString();
                    break;
                }
                case 14: {
                    value.health = reader.ReadInt32();
                    break;
                }
                case 15: {
                    value.attackDamage = reader.ReadInt32();
                    break;
                }
                case 16: {
                    value.frontArmor = reader.ReadInt32();
                    break;
                }
                case 17: {
                    value.sideArmor = reader.ReadInt32();
                    break;
                }
                // Fields 18 to 34 are floats read with ReadSingle, matching the Fixed32 writes
                // above.
                case 18: {
                    value.attackFrequency = reader.ReadSingle();
                    break;
                }
                case 19: {
                    value.attackRange = reader.ReadSingle();
                    break;
                }
                case 20: {
                    value.disAttackRange = reader.ReadSingle();
                    break;
                }
                case 21: {
                    value.sightRange = reader.ReadSingle();
                    break;
                }
                case 22: {
                    value.speedOnGrass = reader.ReadSingle();
                    break;
                }
                case 23: {
                    value.speedOnHill = reader.ReadSingle();
                    break;
                }
                case 24: {
                    value.speedOnSand = reader.ReadSingle();
                    break;
                }
                case 25: {
                    value.speedOnSnow = reader.ReadSingle();
                    break;
                }
                case 26: {
                    value.speedOnRoad = reader.ReadSingle();
                    break;
                }
                case 27: {
                    value.rotationSpeed = reader.ReadSingle();
                    break;
                }
                case 28: {
                    value.accurateRate = reader.ReadSingle();
                    break;
                }
                case 29: {
                    value.dodgeRate = reader.ReadSingle();
                    break;
                }
                case 30: {
                    value.critRate = reader.ReadSingle();
                    break;
                }
                case 31: {
                    value.innerRange = reader.ReadSingle();
                    break;
                }
                case 32: {
                    value.innerDamageRate = reader.ReadSingle();
                    break;
                }
                case 33: {
                    value.outerRange = reader.ReadSingle();
                    break;
                }
                case 34: {
                    value.outerDamageRate = reader.ReadSingle();
                    break;
                }
                case 35: {
                    value.speedForView = reader.ReadString();
                    break;
                }
                case 36: {
                    value.enginePowerForView = reader.ReadString();
                    break;
                }
                case 37: {
                    value.weightForView = reader.ReadString();
                    break;
                }
                case 38: {
                    value.rewardPower = reader.ReadInt32();
                    break;
                }
                case 39: {
                    value.deathParticle = reader.ReadString();
                    break;
                }
                case 40: {
                    value.deathAction = reader.ReadString();
                    break;
                }
                case 41: {
                    value.classLevel = reader.ReadInt32();
                    break;
                }
                case 42: {
                    value.starLevel = reader.ReadInt32();
                    break;
                }
                case 43: {
                    value.isSpecial = reader.ReadBoolean();
                    break;
                }
                case 44: {
                    // Skill entries are added to an existing skill list rather than replacing it.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit.Skill> list = value.skill ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit.Skill>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit.Skill item = Read(default(global::rennotia.Battle_Unit.Skill), reader);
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
            value = new global::rennotia.Battle_Unit();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// skill and level are both written unconditionally, so every Skill entry is at least four
    /// bytes; skill 9 at level 1 is 0x08 0x09 0x10 0x01.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit.Skill value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit.Skill)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit.Skill), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.skill, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.level, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads one Skill within the bounds of its length prefix. The member named skill here is a
    /// single int, not the list of the same name in Battle_Unit.
    /// </summary>
    private static global::rennotia.Battle_Unit.Skill Read(global::rennotia.Battle_Unit.Skill value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit.Skill();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.skill = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.level = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit.Skill();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
