/*
 * Serializes and deserializes the mine, battle and zone messages of the rennotia namespace in the
 * protocol buffers wire format, calling protobuf-net's ProtoWriter and ProtoReader directly. Every
 * message type has a static Write and Read pair. Write checks the exact runtime type, emits known
 * fields in ascending field-number order and then re-emits any stored extension data. Read loops
 * over field headers, sends each number to its member and stores unknown numbers as extension
 * data. Nested and repeated messages are framed with StartSubItem/EndSubItem tokens and handled by
 * recursing into the overload for the element type, so both sides must agree on each field's
 * number, wire type and zigzag hinting for bytes to round-trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_8 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes field 1 as a varint on every call, even when resMineInstanceID is 0, then one
    /// length-delimited field 2 per list element. For resMineInstanceID 300 the output begins 08 AC
    /// 02: header (1 &lt;&lt; 3) | 0 = 0x08, then 300 split into 7-bit groups, low group first with
    /// its continuation bit set.
    /// </summary>
    private static void Write(global::rennotia.Mine_Battle_Start_Req value, ProtoWriter writer) {
        // Demands the exact runtime type, so an instance of a derived class throws here instead of
        // being written with only the base members, which Read could never rebuild as the derived
        // type.
        if (value.GetType() != typeof(global::rennotia.Mine_Battle_Start_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Battle_Start_Req), value.GetType());
        }
        // Unconditional, unlike most optional members below, so a request always carries its
        // instance id on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.resMineInstanceID, writer);
        // A null list and an empty list both produce no bytes for field 2, so the receiver cannot
        // tell them apart after a round trip.
        if (value.battleUnitList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.battleUnitList) {
                // The header is repeated for every element, giving the unpacked repeated layout
                // that Read's do/while loop expects; three units produce three separate 0x12
                // headers, each followed by its own length prefix.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem opens a length-delimited frame and EndSubItem closes it, settling
                // the length prefix once the element's bytes are known. Tokens must be ended in
                // the reverse order they were started, or the framing of every later field is
                // wrong.
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                // Resolves to the Battle_Unit_Start_Mes overload, which writes the element's own
                // fields inside the frame just opened.
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        // Re-emits fields that an earlier Read kept as unknown, placing them after all known
        // fields, so data under field numbers this code does not map survives a read-then-write
        // pass.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Rebuilds a request from the reader's current message, merging into value when the caller
    /// passes one: fields that appear overwrite or extend, fields that are absent keep their
    /// current contents. Every Read below follows this same shape.
    /// </summary>
    private static global::rennotia.Mine_Battle_Start_Req Read(global::rennotia.Mine_Battle_Start_Req value, ProtoReader reader) {
        int field;
        // ReadFieldHeader yields 0 once the current message or sub-item is exhausted, the only
        // exit from the loop. Field numbers may arrive in any order, and a scalar field seen twice
        // keeps its last value.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created lazily on the first field, and NoteObject records it with
            // the reader before any member is filled.
            if (value == null) {
                value = new global::rennotia.Mine_Battle_Start_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // ReadInt64 pairs with the WriteInt64 in Write and keeps all 64 bits of the
                    // instance id.
                    value.resMineInstanceID = reader.ReadInt64();
                    break;
                }
                case 2: {
                    // When battleUnitList is already non-null the decoded elements go into that
                    // same list, so merging into an existing request appends units rather than
                    // replacing them.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.battleUnitList ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    // Captured because the do/while keeps consuming headers only while they carry
                    // this same number; any other number ends the run and hands control back to
                    // the outer switch.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        // Reads the element's length prefix and limits the reader to that many
                        // bytes, so the nested Read stops at the frame end instead of running into
                        // the next field.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // default(...) is null, so each element is always a fresh object built by
                        // the element's Read overload; decoded data is never merged into an
                        // earlier list entry.
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
                        // Checks that the element consumed exactly its frame and restores the
                        // outer message as the reader's limit, so the next header read belongs to
                        // the request again.
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Any number other than 1 or 2 is kept as raw extension data on value instead
                    // of being discarded, which is what lets Write re-emit it later.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Reached when the message had no fields at all, for example a zero-length sub-item, so
        // Read never returns null even for an empty payload.
        if (value == null) {
            value = new global::rennotia.Mine_Battle_Start_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the battle-start response: errorCode as field 1 always, then fields 2 to 14 only when
    /// they differ from 0, false, null or the empty string. Skipped values are simply absent on the
    /// wire, so the receiver keeps its own values for them.
    /// </summary>
    private static void Write(global::rennotia.Mine_Battle_Start_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Battle_Start_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Battle_Start_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Unconditional, so even a success code of 0 costs two bytes, 08 00. A negative code
        // written as a plain varint is sign-extended to 64 bits and takes ten bytes: -1 becomes FF
        // FF FF FF FF FF FF FF FF 01.
        ProtoWriter.WriteInt32(value.errorCode, writer);
        // Omitting zero means limitTime 0 and a missing limitTime decode the same way.
        if (value.limitTime != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.limitTime, writer);
        }
        // Only true is written, as header 0x18 followed by the byte 01.
        if (value.isPlayer != false) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isPlayer, writer);
        }
        // A single nested message rather than a list: one 0x22 header and one length-delimited
        // frame, written only when playerTactics is present.
        if (value.playerTactics != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(value.playerTactics, writer);
            // Recurses into the Player_Tactics_Mes overload, whose inner integer fields use zigzag
            // encoding.
            Write(value.playerTactics, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        if (value.playerBattleUnitInfo != null) {
            // Repeated fields 5 and 6 are written in two separate passes, so all Battle_Unit
            // frames precede all Battle_Unit_Position frames in the output.
            foreach (global::rennotia.Battle_Unit item in value.playerBattleUnitInfo) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        if (value.battleUnitMapInfo != null) {
            foreach (global::rennotia.Battle_Unit_Position item in value.battleUnitMapInfo) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
        }
        // Strings are skipped when null or empty; a present value is written as its UTF-8 byte
        // length followed by the bytes, so mineInfo "ab" becomes 3A 02 61 62. An empty string
        // therefore never reaches the wire.
        if (value.mineInfo != null && value.mineInfo != "") {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(value.mineInfo, writer);
        }
        if (value.mineNPCInfo != null && value.mineNPCInfo != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(value.mineNPCInfo, writer);
        }
        if (value.npcTactics != null && value.npcTactics != "") {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(value.npcTactics, writer);
        }
        if (value.blockHouseNPCInfo != null && value.blockHouseNPCInfo != "") {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(value.blockHouseNPCInfo, writer);
        }
        // commanderInstruction, changeAI and changeAITime use plain varints, so a negative value
        // takes ten bytes, unlike the zigzag fields of the tactics messages.
        if (value.commanderInstruction != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.commanderInstruction, writer);
        }
        if (value.landMineInfo != null && value.landMineInfo != "") {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(value.landMineInfo, writer);
        }
        if (value.changeAI != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.changeAI, writer);
        }
        if (value.changeAITime != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.changeAITime, writer);
        }
        // Extension data follows field 14, after every mapped member of the response.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes the battle-start response. Each case must use the reader call that matches the write
    /// in Write, ReadInt32 for errorCode and the timers, ReadBoolean for isPlayer, ReadString for
    /// the texts, or the value is misread.
    /// </summary>
    private static global::rennotia.Mine_Battle_Start_Res Read(global::rennotia.Mine_Battle_Start_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Battle_Start_Res();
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
                    value.isPlayer = reader.ReadBoolean();
                    break;
                }
                case 4: {
                    // The frame's length bounds the nested Read, so fields of the tactics block
                    // cannot leak into the response.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passes the current playerTactics into Read, so a second field-4 frame in the
                    // same message merges into the object built by the first instead of replacing
                    // it.
                    value.playerTactics = Read(value.playerTactics, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 5: {
                    // Each element is a complete unit description decoded by the Battle_Unit
                    // overload, including its nested skill list.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit> list = value.playerBattleUnitInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit item = Read(default(global::rennotia.Battle_Unit), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 6: {
                    // Field 6 runs use their own captured number, so a run of 6s stops as soon as
                    // a 7 or any other number appears.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Position> list = value.battleUnitMapInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Position>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Position item = Read(default(global::rennotia.Battle_Unit_Position), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 7: {
                    // Text fields that never arrive keep whatever the target already held, which
                    // is how an empty string sent by Write shows up on this side.
                    value.mineInfo = reader.ReadString();
                    break;
                }
                case 8: {
                    value.mineNPCInfo = reader.ReadString();
                    break;
                }
                case 9: {
                    value.npcTactics = reader.ReadString();
                    break;
                }
                case 10: {
                    value.blockHouseNPCInfo = reader.ReadString();
                    break;
                }
                case 11: {
                    value.commanderInstruction = reader.ReadInt32();
                    break;
                }
                case 12: {
                    value.landMineInfo = reader.ReadString();
                    break;
                }
                case 13: {
                    value.changeAI = reader.ReadInt32();
                    break;
                }
                case 14: {
                    // changeAITime is read without a hint, matching the plain varint Write used
                    // for field 14.
                    value.changeAITime = reader.ReadInt32();
                    break;
                }
                default:
                    // Stores unknown numbers, including any beyond 14, as extension data on the
                    // response.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Ensures an empty response payload still produces an instance.
        if (value == null) {
            value = new global::rennotia.Mine_Battle_Start_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the player tactics block: each Player_Tactics_Unit as its own field-1 frame, then
    /// playerPower as field 2 only when non-zero.
    /// </summary>
    private static void Write(global::rennotia.Player_Tactics_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Tactics_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Tactics_Mes), value.GetType());
        }
        if (value.tacticsList != null) {
            foreach (global::rennotia.Player_Tactics_Unit item in value.tacticsList) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        if (value.playerPower != 0) {
            // SignedVariant applies zigzag encoding, so small negative values stay short:
            // playerPower -3 maps to 5 and is written as 10 05, header (2 << 3) | 0 followed by
            // the zigzag value.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.playerPower, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the tactics block; tactics units go into tacticsList when it already exists, and
    /// playerPower is decoded with the zigzag rule.
    /// </summary>
    private static global::rennotia.Player_Tactics_Mes Read(global::rennotia.Player_Tactics_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Tactics_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    System.Collections.Generic.List<global::rennotia.Player_Tactics_Unit> list = value.tacticsList ?? new System.Collections.Generic.List<global::rennotia.Player_Tactics_Unit>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each unit is decoded fresh, so two units with equal ids remain two
                        // separate list entries.
                        global::rennotia.Player_Tactics_Unit item = Read(default(global::rennotia.Player_Tactics_Unit), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2: {
                    // The hint is required because the wire type alone only says varint: without
                    // it the 5 written for -3 would come back as 5.
                    reader.Hint(WireType.SignedVariant);
                    value.playerPower = reader.ReadInt32();
                    break;
                }
                default:
                    // Unknown numbers become extension data, so the tactics block can carry extra
                    // fields without breaking this decoder.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty tactics frame still yields a new, non-null block.
        if (value == null) {
            value = new global::rennotia.Player_Tactics_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Both members of a tactics unit are zigzag varints and both are omitted when zero, so a unit
    /// with tacticsID 0 and tacticsLevel 0 is an empty frame with length prefix 0.
    /// </summary>
    private static void Write(global::rennotia.Player_Tactics_Unit value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Tactics_Unit)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Tactics_Unit), value.GetType());
        }
        if (value.tacticsID != 0) {
            // tacticsID 1 becomes 08 02 and tacticsID -1 becomes 08 01 after zigzag mapping.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.tacticsID, writer);
        }
        if (value.tacticsLevel != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.tacticsLevel, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads one tactics unit; an empty frame leaves both members at the values of a newly
    /// constructed unit.
    /// </summary>
    private static global::rennotia.Player_Tactics_Unit Read(global::rennotia.Player_Tactics_Unit value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Tactics_Unit();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // Each case hints before reading, so both fields decode with the same zigzag
                    // rule Write used; removing either hint doubles positive values and breaks
                    // negative ones.
                    reader.Hint(WireType.SignedVariant);
                    value.tacticsID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    reader.Hint(WireType.SignedVariant);
                    value.tacticsLevel = reader.ReadInt32();
                    break;
                }
                default:
                    // Extra numbers on a tactics unit are kept as extension data rather than
                    // rejected.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Tactics_Unit();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes one combat unit with forty-four fields: integer stats as plain varints, ratios and
    /// speeds as 32-bit floats, names and asset keys as strings, and the repeated skill list last.
    /// Every member is omitted at its default, so a sparse unit encodes far smaller than its field
    /// count suggests.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit), value.GetType());
        }
        // battleUnitID is conditional here, unlike the always-written id fields of the request
        // messages, so a unit with id 0 carries no field 1.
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
        // nameInCh and nameInEn are integers, not text, and go out as plain varints under fields
        // 10 and 11.
        if (value.nameInCh != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.nameInCh, writer);
        }
        if (value.nameInEn != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.nameInEn, writer);
        }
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
        // Numbers from 16 upward need two-byte headers: field 16 as a varint is (16 << 3) | 0 =
        // 128, written 80 01.
        if (value.frontArmor != 0) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.frontArmor, writer);
        }
        if (value.sideArmor != 0) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.sideArmor, writer);
        }
        // Floats are written as four little-endian bytes under WireType.Fixed32. The != 0f test
        // treats -0f as zero and skips it, while NaN compares unequal and is written.
        if (value.attackFrequency != 0f) {
            ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.attackFrequency, writer);
        }
        // For attackRange 1.5f the bytes are 9D 01 00 00 C0 3F: header (19 << 3) | 5 = 157 as a
        // two-byte varint, then the IEEE 754 pattern 0x3FC00000 low byte first.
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
        // speedForView, enginePowerForView and weightForView are strings, so they travel as text
        // under length-delimited headers and never go through float encoding.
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
        // rewardPower sits between string fields but is an ordinary varint, field 38.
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
        // isSpecial at field 43 has the two-byte header D8 02 before its 01 byte.
        if (value.isSpecial != false) {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isSpecial, writer);
        }
        // Each skill is a nested frame under field 44, header (44 << 3) | 2 = 354, written E2 02.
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
    /// Decodes a combat unit. The switch maps numbers to members one-to-one with Write; the
    /// ReadSingle cases 18 to 34 rely on the Fixed32 layout Write uses for those numbers, and the
    /// string cases on the length-delimited layout.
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
                    // Integer stats are read without a hint, matching the plain varints Write
                    // emitted.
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
                case 18: {
                    // Each float case consumes exactly four bytes after its header.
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
                    // The view strings are read back as text; a missing one leaves the unit's
                    // current value.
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
                    // Skills go into value.skill when it already holds a list, so merging two
                    // frames of the same unit appends the second frame's skills after the first's.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit.Skill> list = value.skill ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit.Skill>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each skill is built fresh by the Battle_Unit.Skill overload and never
                        // merged into an existing skill.
                        global::rennotia.Battle_Unit.Skill item = Read(default(global::rennotia.Battle_Unit.Skill), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Unknown unit fields are kept as extension data and written back after the
                    // skill list.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A unit sent as an empty frame still decodes into an instance.
        if (value == null) {
            value = new global::rennotia.Battle_Unit();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a skill pair: skill and level are both written on every call, even when zero, so each
    /// skill frame is at least four bytes, for example 08 00 10 00 for skill 0 at level 0.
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
    /// Reads a skill pair. Field order is not enforced: 10 03 08 07 sets level 3 and skill 7 just
    /// as well as the reverse order would.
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
                    // Both members are plain varints, so no hint is needed here.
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
        // A zero-length skill frame still returns a skill object.
        if (value == null) {
            value = new global::rennotia.Battle_Unit.Skill();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a unit's placement: ids, level, grid coordinates, an instance id and health, all
    /// plain varints, each omitted when zero.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Position value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Position)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Position), value.GetType());
        }
        if (value.battleUnitID != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitID, writer);
        }
        if (value.unitLevel != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitLevel, writer);
        }
        // A coordinate of 0 is not written, so a receiver cannot tell the origin from an unset
        // coordinate; a negative coordinate such as -1 costs ten bytes because Variant
        // sign-extends int32 values.
        if (value.xPosition != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.xPosition, writer);
        }
        if (value.zPosition != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.zPosition, writer);
        }
        if (value.battleUnitInstanceID != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitInstanceID, writer);
        }
        // health 100 encodes as 30 64 and health 200 as 30 C8 01, since values above 127 need a
        // second byte.
        if (value.health != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.health, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a placement; a unit at the origin with no other data decodes from an empty frame into
    /// a fresh object.
    /// </summary>
    private static global::rennotia.Battle_Unit_Position Read(global::rennotia.Battle_Unit_Position value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Position();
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
                    // xPosition and zPosition are read as plain int32 varints, matching Write; no
                    // y coordinate is carried.
                    value.xPosition = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.zPosition = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.battleUnitInstanceID = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.health = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Position();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the change-player request: roleId and resMineInstanceID are both unconditional, int32
    /// at field 1 and int64 at field 2, so the smallest encoding is 08 00 10 00.
    /// </summary>
    private static void Write(global::rennotia.Mine_Change_Player_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Change_Player_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Change_Player_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.resMineInstanceID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the change-player request; absent fields keep the target's existing values.
    /// </summary>
    private static global::rennotia.Mine_Change_Player_Req Read(global::rennotia.Mine_Change_Player_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Change_Player_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // ReadInt64 keeps the full 64-bit instance id written by WriteInt64.
                    value.resMineInstanceID = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Change_Player_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the change-player response. Unlike the request, resMineInstanceID here is skipped
    /// when 0L, and newMineInfo is a single nested frame under header 0x1A.
    /// </summary>
    private static void Write(global::rennotia.Mine_Change_Player_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Change_Player_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Change_Player_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.resMineInstanceID != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.resMineInstanceID, writer);
        }
        if (value.newMineInfo != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(value.newMineInfo, writer);
            Write(value.newMineInfo, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the change-player response, merging any nested mine info into the object already on
    /// value.
    /// </summary>
    private static global::rennotia.Mine_Change_Player_Res Read(global::rennotia.Mine_Change_Player_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Change_Player_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.resMineInstanceID = reader.ReadInt64();
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Reading into the existing newMineInfo means repeated field-3 frames merge
                    // into one object instead of the last frame replacing the earlier ones.
                    value.newMineInfo = Read(value.newMineInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Change_Player_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the full description of one mine: production figures, state flags, NPC and
    /// block-house texts, details of another role, and two repeated lists of unit placements and
    /// unit definitions. Every field is conditional, so an all-default mine encodes as an empty
    /// frame.
    /// </summary>
    private static void Write(global::rennotia.Mine_Info_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Info_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Info_Mes), value.GetType());
        }
        // The instance id is an int64 varint tested against 0L; 300 would encode as 08 AC 02.
        if (value.resMineInstanceID != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.resMineInstanceID, writer);
        }
        if (value.resMineID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.resMineID, writer);
        }
        if (value.mineBuildingID != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.mineBuildingID, writer);
        }
        if (value.mineBuildingLevel != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.mineBuildingLevel, writer);
        }
        if (value.health != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.health, writer);
        }
        if (value.produceResType != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.produceResType, writer);
        }
        if (value.producePerHour != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.producePerHour, writer);
        }
        if (value.storageLimit != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.storageLimit, writer);
        }
        if (value.mineState != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.mineState, writer);
        }
        // isUnlock is written only when true; a locked mine omits field 10 entirely.
        if (value.isUnlock != false) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isUnlock, writer);
        }
        if (value.mineNpcInfo != null && value.mineNpcInfo != "") {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(value.mineNpcInfo, writer);
        }
        if (value.npcBlockHouseNpcInfo != null && value.npcBlockHouseNpcInfo != "") {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(value.npcBlockHouseNpcInfo, writer);
        }
        if (value.otherRoleId != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.otherRoleId, writer);
        }
        if (value.otherRoleName != null && value.otherRoleName != "") {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(value.otherRoleName, writer);
        }
        if (value.otherCampId != 0) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.otherCampId, writer);
        }
        if (value.otherAvatar != null && value.otherAvatar != "") {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(value.otherAvatar, writer);
        }
        if (value.otherGeneralDegree != 0) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.otherGeneralDegree, writer);
        }
        if (value.otherRoleGrade != 0) {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.otherRoleGrade, writer);
        }
        if (value.otherIsOnline != false) {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.otherIsOnline, writer);
        }
        // Field 20, header A2 01, holds one Battle_Unit_Position frame per placement; field 23,
        // header BA 01, holds full Battle_Unit frames.
        if (value.otherBattleUnitInfo != null) {
            foreach (global::rennotia.Battle_Unit_Position item in value.otherBattleUnitInfo) {
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                SubItemToken token20 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token20, writer);
            }
        }
        if (value.otherBlockHouseNpcInfo != null && value.otherBlockHouseNpcInfo != "") {
            ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
            ProtoWriter.WriteString(value.otherBlockHouseNpcInfo, writer);
        }
        // rewardRes is a single integer here, whereas Zone_Info_Mes splits rewards into four
        // separate fields.
        if (value.rewardRes != 0) {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardRes, writer);
        }
        if (value.unitInfo != null) {
            foreach (global::rennotia.Battle_Unit item in value.unitInfo) {
                ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
                SubItemToken token23 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token23, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a mine description. The two repeated cases put decoded entries into lists the target
    /// already holds, so reusing one Mine_Info_Mes for two reads accumulates units from both.
    /// </summary>
    private static global::rennotia.Mine_Info_Mes Read(global::rennotia.Mine_Info_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Info_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // The instance id uses ReadInt64 while resMineID in the next case is int32;
                    // the two must not be swapped.
                    value.resMineInstanceID = reader.ReadInt64();
                    break;
                }
                case 2: {
                    value.resMineID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.mineBuildingID = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.mineBuildingLevel = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.health = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.produceResType = reader.ReadInt32();
                    break;
                }
                case 7: {
                    value.producePerHour = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.storageLimit = reader.ReadInt32();
                    break;
                }
                case 9: {
                    value.mineState = reader.ReadInt32();
                    break;
                }
                case 10: {
                    // ReadBoolean pairs with WriteBoolean for field 10.
                    value.isUnlock = reader.ReadBoolean();
                    break;
                }
                case 11: {
                    value.mineNpcInfo = reader.ReadString();
                    break;
                }
                case 12: {
                    value.npcBlockHouseNpcInfo = reader.ReadString();
                    break;
                }
                case 13: {
                    value.otherRoleId = reader.ReadInt32();
                    break;
                }
                case 14: {
                    value.otherRoleName = reader.ReadString();
                    break;
                }
                case 15: {
                    value.otherCampId = reader.ReadInt32();
                    break;
                }
                case 16: {
                    value.otherAvatar = reader.ReadString();
                    break;
                }
                case 17: {
                    value.otherGeneralDegree = reader.ReadInt32();
                    break;
                }
                case 18: {
                    value.otherRoleGrade = reader.ReadInt32();
                    break;
                }
                case 19: {
                    value.otherIsOnline = reader.ReadBoolean();
                    break;
                }
                case 20: {
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Position> list = value.otherBattleUnitInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Position>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Placements are always fresh objects, so duplicates on the wire stay as
                        // duplicate entries.
                        global::rennotia.Battle_Unit_Position item = Read(default(global::rennotia.Battle_Unit_Position), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 21: {
                    value.otherBlockHouseNpcInfo = reader.ReadString();
                    break;
                }
                case 22: {
                    value.rewardRes = reader.ReadInt32();
                    break;
                }
                case 23: {
                    System.Collections.Generic.List<global::rennotia.Battle_Unit> list = value.unitInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Field 23 entries are full Battle_Unit definitions, each decoded
                        // including its own skill list.
                        global::rennotia.Battle_Unit item = Read(default(global::rennotia.Battle_Unit), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Unknown mine fields are kept for re-emission after field 23.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty mine frame still decodes into an instance, so list entries are never null.
        if (value == null) {
            value = new global::rennotia.Mine_Info_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a defense deployment request: roleId and resMineInstanceID always, then
    /// battleUnitIndex, placements, texts and commanderInstruction when set. Numbering differs from
    /// Mine_Battle_Start_Res even for members with the same names: mineInfo is field 5 here and
    /// field 7 there.
    /// </summary>
    private static void Write(global::rennotia.Mine_Defense_Deploy_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Defense_Deploy_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Defense_Deploy_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.resMineInstanceID, writer);
        // battleUnitIndex 0 is omitted, so Read leaves the target's current index in place when no
        // field 3 arrives.
        if (value.battleUnitIndex != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitIndex, writer);
        }
        if (value.battleUnitInfo != null) {
            foreach (global::rennotia.Battle_Unit_Position item in value.battleUnitInfo) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        if (value.mineInfo != null && value.mineInfo != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.mineInfo, writer);
        }
        if (value.blockHouseNPCInfo != null && value.blockHouseNPCInfo != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(value.blockHouseNPCInfo, writer);
        }
        if (value.commanderInstruction != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.commanderInstruction, writer);
        }
        if (value.landMineInfo != null && value.landMineInfo != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(value.landMineInfo, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a deployment request; placements from field 4 are decoded one frame each.
    /// </summary>
    private static global::rennotia.Mine_Defense_Deploy_Req Read(global::rennotia.Mine_Defense_Deploy_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Defense_Deploy_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.resMineInstanceID = reader.ReadInt64();
                    break;
                }
                case 3: {
                    // battleUnitIndex is a plain int32 varint, matching Write.
                    value.battleUnitIndex = reader.ReadInt32();
                    break;
                }
                case 4: {
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Position> list = value.battleUnitInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Position>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Position item = Read(default(global::rennotia.Battle_Unit_Position), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 5: {
                    value.mineInfo = reader.ReadString();
                    break;
                }
                case 6: {
                    value.blockHouseNPCInfo = reader.ReadString();
                    break;
                }
                case 7: {
                    value.commanderInstruction = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.landMineInfo = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Defense_Deploy_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the deployment response: errorCode always, battleUnitIndex only when non-zero.
    /// </summary>
    private static void Write(global::rennotia.Mine_Defense_Deploy_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Defense_Deploy_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Defense_Deploy_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.battleUnitIndex != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitIndex, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the deployment response; a reply with only 08 00 sets errorCode 0 and leaves
    /// battleUnitIndex untouched.
    /// </summary>
    private static global::rennotia.Mine_Defense_Deploy_Res Read(global::rennotia.Mine_Defense_Deploy_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Defense_Deploy_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.battleUnitIndex = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Defense_Deploy_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the defense info request, a single always-present int64 under field 1.
    /// </summary>
    private static void Write(global::rennotia.Mine_Defense_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Defense_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Defense_Info_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.resMineInstanceID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the defense info request; any other field number becomes extension data.
    /// </summary>
    private static global::rennotia.Mine_Defense_Info_Req Read(global::rennotia.Mine_Defense_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Defense_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.resMineInstanceID = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Defense_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the defense info response: errorCode always, then mine ids, placements under field 5,
    /// texts, commanderInstruction and full unit definitions under field 10.
    /// </summary>
    private static void Write(global::rennotia.Mine_Defense_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Defense_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Defense_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.resMineInstanceID != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.resMineInstanceID, writer);
        }
        if (value.mineBuildingID != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.mineBuildingID, writer);
        }
        if (value.mineBuildingLevel != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.mineBuildingLevel, writer);
        }
        if (value.battleUnitInfo != null) {
            foreach (global::rennotia.Battle_Unit_Position item in value.battleUnitInfo) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        if (value.mineInfo != null && value.mineInfo != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(value.mineInfo, writer);
        }
        if (value.blockHouseNPCInfo != null && value.blockHouseNPCInfo != "") {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(value.blockHouseNPCInfo, writer);
        }
        if (value.commanderInstruction != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.commanderInstruction, writer);
        }
        if (value.landMineInfo != null && value.landMineInfo != "") {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(value.landMineInfo, writer);
        }
        if (value.unitInfo != null) {
            foreach (global::rennotia.Battle_Unit item in value.unitInfo) {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token10 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token10, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the defense info response; fields 5 and 10 each use their own do/while run and their
    /// own list.
    /// </summary>
    private static global::rennotia.Mine_Defense_Info_Res Read(global::rennotia.Mine_Defense_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Defense_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.resMineInstanceID = reader.ReadInt64();
                    break;
                }
                case 3: {
                    value.mineBuildingID = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.mineBuildingLevel = reader.ReadInt32();
                    break;
                }
                case 5: {
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Position> list = value.battleUnitInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Position>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Position item = Read(default(global::rennotia.Battle_Unit_Position), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 6: {
                    value.mineInfo = reader.ReadString();
                    break;
                }
                case 7: {
                    value.blockHouseNPCInfo = reader.ReadString();
                    break;
                }
                case 8: {
                    // commanderInstruction is field 8 in this message, not 7 as in the deployment
                    // request, so each Read/Write pair keeps its own numbering.
                    value.commanderInstruction = reader.ReadInt32();
                    break;
                }
                case 9: {
                    value.landMineInfo = reader.ReadString();
                    break;
                }
                case 10: {
                    System.Collections.Generic.List<global::rennotia.Battle_Unit> list = value.unitInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit item = Read(default(global::rennotia.Battle_Unit), reader);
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
            value = new global::rennotia.Mine_Defense_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Mine_Enter_Req has no mapped members, so the only bytes written are stored extension data; a
    /// fresh instance encodes as zero bytes.
    /// </summary>
    private static void Write(global::rennotia.Mine_Enter_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Enter_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Enter_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// With no case besides default, every incoming field is stored as extension data, and an empty
    /// payload still yields a new instance.
    /// </summary>
    private static global::rennotia.Mine_Enter_Req Read(global::rennotia.Mine_Enter_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Enter_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Enter_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes only errorCode, always present, so the response is never empty: code 0 encodes as 08
    /// 00.
    /// </summary>
    private static void Write(global::rennotia.Mine_Enter_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Enter_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Enter_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the enter response; only field 1 is mapped.
    /// </summary>
    private static global::rennotia.Mine_Enter_Res Read(global::rennotia.Mine_Enter_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Enter_Res();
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
            value = new global::rennotia.Mine_Enter_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes nothing but extension data, the same shape as Mine_Enter_Req.
    /// </summary>
    private static void Write(global::rennotia.Mine_Harvest_Query_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Harvest_Query_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Harvest_Query_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Accepts any payload, storing every field it sees as extension data.
    /// </summary>
    private static global::rennotia.Mine_Harvest_Query_Req Read(global::rennotia.Mine_Harvest_Query_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Harvest_Query_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Harvest_Query_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the harvest query result: errorCode, then one Mine_Resource_Mes frame per entry of
    /// harvestRes.
    /// </summary>
    private static void Write(global::rennotia.Mine_Harvest_Query_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Harvest_Query_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Harvest_Query_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.harvestRes != null) {
            foreach (global::rennotia.Mine_Resource_Mes item in value.harvestRes) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the harvest query result, decoding each field-2 frame into a fresh resource entry.
    /// </summary>
    private static global::rennotia.Mine_Harvest_Query_Res Read(global::rennotia.Mine_Harvest_Query_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Harvest_Query_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<global::rennotia.Mine_Resource_Mes> list = value.harvestRes ?? new System.Collections.Generic.List<global::rennotia.Mine_Resource_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Mine_Resource_Mes item = Read(default(global::rennotia.Mine_Resource_Mes), reader);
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
            value = new global::rennotia.Mine_Harvest_Query_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes one resource entry: type, amounts, a mine-car flag and hourly output, all conditional
    /// varints or booleans.
    /// </summary>
    private static void Write(global::rennotia.Mine_Resource_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Resource_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Resource_Mes), value.GetType());
        }
        if (value.produceResType != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.produceResType, writer);
        }
        if (value.produceNum != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.produceNum, writer);
        }
        // isMineCarDrive is written only when true, as 18 01.
        if (value.isMineCarDrive != false) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isMineCarDrive, writer);
        }
        if (value.mineResourceNum != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.mineResourceNum, writer);
        }
        if (value.produceMuduls != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.produceMuduls, writer);
        }
        if (value.produceNumPerhour != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.produceNumPerhour, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads one resource entry; numbers 1 to 6 map to members and anything else is kept as
    /// extension data.
    /// </summary>
    private static global::rennotia.Mine_Resource_Mes Read(global::rennotia.Mine_Resource_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Resource_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.produceResType = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.produceNum = reader.ReadInt32();
                    break;
                }
                case 3: {
                    // ReadBoolean pairs with the WriteBoolean for field 3.
                    value.isMineCarDrive = reader.ReadBoolean();
                    break;
                }
                case 4: {
                    value.mineResourceNum = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.produceMuduls = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.produceNumPerhour = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Resource_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a harvest request whose only member, produceResType, is always written, even when it
    /// is 0.
    /// </summary>
    private static void Write(global::rennotia.Mine_Harvest_Resource_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Harvest_Resource_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Harvest_Resource_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.produceResType, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a harvest request; 08 02 sets produceResType to 2.
    /// </summary>
    private static global::rennotia.Mine_Harvest_Resource_Req Read(global::rennotia.Mine_Harvest_Resource_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Harvest_Resource_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.produceResType = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Harvest_Resource_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the harvest result: errorCode always, and harvestRes as a single nested frame when
    /// present. Here harvestRes is one object, whereas in Mine_Harvest_Query_Res the member of the
    /// same name is a list.
    /// </summary>
    private static void Write(global::rennotia.Mine_Harvest_Resource_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Harvest_Resource_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Harvest_Resource_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.harvestRes != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.harvestRes, writer);
            Write(value.harvestRes, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the harvest result; field 2 merges into the existing harvestRes when there is one.
    /// </summary>
    private static global::rennotia.Mine_Harvest_Resource_Res Read(global::rennotia.Mine_Harvest_Resource_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Harvest_Resource_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing value.harvestRes lets a second field-2 frame update the same object
                    // rather than replace it.
                    value.harvestRes = Read(value.harvestRes, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Harvest_Resource_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the mine info request, one always-present int64 instance id under field 1.
    /// </summary>
    private static void Write(global::rennotia.Mine_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Info_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.resMineInstanceID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the mine info request; an empty payload leaves resMineInstanceID at the value of a
    /// newly constructed request.
    /// </summary>
    private static global::rennotia.Mine_Info_Req Read(global::rennotia.Mine_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.resMineInstanceID = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the mine info response; mineList here is a single nested frame under field 2, not a
    /// repeated field as in Mine_List_Res.
    /// </summary>
    private static void Write(global::rennotia.Mine_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.mineList != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.mineList, writer);
            Write(value.mineList, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the mine info response, merging field-2 frames into the existing mineList object.
    /// </summary>
    private static global::rennotia.Mine_Info_Res Read(global::rennotia.Mine_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.mineList = Read(value.mineList, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes only extension data; a fresh list request is zero bytes long.
    /// </summary>
    private static void Write(global::rennotia.Mine_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_List_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field of a list request is kept as extension data, since none are mapped.
    /// </summary>
    private static global::rennotia.Mine_List_Req Read(global::rennotia.Mine_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Mine_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the mine list: errorCode, then every Mine_Info_Mes under field 2, then every
    /// Zone_Info_Mes under field 3, each as its own frame.
    /// </summary>
    private static void Write(global::rennotia.Mine_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Mine_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Mine_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.mineList != null) {
            foreach (global::rennotia.Mine_Info_Mes item in value.mineList) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        if (value.zoneList != null) {
            foreach (global::rennotia.Zone_Info_Mes item in value.zoneList) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the mine list; mines and zones are collected in two separate passes of the outer loop.
    /// </summary>
    private static global::rennotia.Mine_List_Res Read(global::rennotia.Mine_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Mine_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<global::rennotia.Mine_Info_Mes> list = value.mineList ?? new System.Collections.Generic.List<global::rennotia.Mine_Info_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each mine is decoded fresh by the Mine_Info_Mes overload, which in turn
                        // decodes its placements and units.
                        global::rennotia.Mine_Info_Mes item = Read(default(global::rennotia.Mine_Info_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    // Zone entries are kept apart from mine entries; interleaved 2 and 3 headers
                    // are sorted into the right list by the outer switch.
                    System.Collections.Generic.List<global::rennotia.Zone_Info_Mes> list = value.zoneList ?? new System.Collections.Generic.List<global::rennotia.Zone_Info_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Zone_Info_Mes item = Read(default(global::rennotia.Zone_Info_Mes), reader);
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
            value = new global::rennotia.Mine_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes one zone summary: lock and ownership flags, another role's details, placements, four
    /// reward amounts, unit definitions and a protection flag. Every field is conditional, so a
    /// zone with only isProtected set encodes as 98 01 01.
    /// </summary>
    private static void Write(global::rennotia.Zone_Info_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Info_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Info_Mes), value.GetType());
        }
        if (value.resMineID != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.resMineID, writer);
        }
        if (value.isUnlock != false) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isUnlock, writer);
        }
        if (value.isChangePlayer != false) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isChangePlayer, writer);
        }
        if (value.otherHeaderquarterLevel != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.otherHeaderquarterLevel, writer);
        }
        if (value.otherRoleId != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.otherRoleId, writer);
        }
        if (value.otherRoleName != null && value.otherRoleName != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(value.otherRoleName, writer);
        }
        if (value.otherCampId != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.otherCampId, writer);
        }
        if (value.otherAvatar != null && value.otherAvatar != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(value.otherAvatar, writer);
        }
        if (value.otherGeneralDegree != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.otherGeneralDegree, writer);
        }
        if (value.otherRoleGrade != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.otherRoleGrade, writer);
        }
        if (value.otherIsOnline != false) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.otherIsOnline, writer);
        }
        // Placements go under field 12 here, not field 20 as in Mine_Info_Mes, although the member
        // has the same name.
        if (value.otherBattleUnitInfo != null) {
            foreach (global::rennotia.Battle_Unit_Position item in value.otherBattleUnitInfo) {
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                SubItemToken token12 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token12, writer);
            }
        }
        if (value.otherBlockHouseNpcInfo != null && value.otherBlockHouseNpcInfo != "") {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(value.otherBlockHouseNpcInfo, writer);
        }
        // The four reward amounts are separate plain varints at fields 14 to 17; a zone granting
        // only rewardOil 200 writes 78 C8 01.
        if (value.rewardGold != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardGold, writer);
        }
        if (value.rewardOil != 0) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardOil, writer);
        }
        if (value.rewardStone != 0) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardStone, writer);
        }
        if (value.rewardIron != 0) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardIron, writer);
        }
        // Full unit definitions follow under field 18, header 92 01, one frame per unit.
        if (value.unitInfo != null) {
            foreach (global::rennotia.Battle_Unit item in value.unitInfo) {
                ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                SubItemToken token18 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token18, writer);
            }
        }
        if (value.isProtected != false) {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isProtected, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a zone summary; list fields 12 and 18 extend lists the target already holds, while
    /// every scalar field present overwrites.
    /// </summary>
    private static global::rennotia.Zone_Info_Mes Read(global::rennotia.Zone_Info_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Info_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.resMineID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.isUnlock = reader.ReadBoolean();
                    break;
                }
                case 3: {
                    value.isChangePlayer = reader.ReadBoolean();
                    break;
                }
                case 4: {
                    value.otherHeaderquarterLevel = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.otherRoleId = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.otherRoleName = reader.ReadString();
                    break;
                }
                case 7: {
                    value.otherCampId = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.otherAvatar = reader.ReadString();
                    break;
                }
                case 9: {
                    value.otherGeneralDegree = reader.ReadInt32();
                    break;
                }
                case 10: {
                    value.otherRoleGrade = reader.ReadInt32();
                    break;
                }
                case 11: {
                    value.otherIsOnline = reader.ReadBoolean();
                    break;
                }
                case 12: {
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Position> list = value.otherBattleUnitInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Position>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each placement is built fresh, so the list mirrors the wire order of the
                        // field-12 frames.
                        global::rennotia.Battle_Unit_Position item = Read(default(global::rennotia.Battle_Unit_Position), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 13: {
                    value.otherBlockHouseNpcInfo = reader.ReadString();
                    break;
                }
                case 14: {
                    value.rewardGold = reader.ReadInt32();
                    break;
                }
                case 15: {
                    value.rewardOil = reader.ReadInt32();
                    break;
                }
                case 16: {
                    value.rewardStone = reader.ReadInt32();
                    break;
                }
                case 17: {
                    value.rewardIron = reader.ReadInt32();
                    break;
                }
                case 18: {
                    System.Collections.Generic.List<global::rennotia.Battle_Unit> list = value.unitInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Units are decoded with the Battle_Unit overload, including their skill
                        // lists under field 44.
                        global::rennotia.Battle_Unit item = Read(default(global::rennotia.Battle_Unit), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 19: {
                    // isProtected is the last mapped field; any number above 19 falls through to
                    // extension data.
                    value.isProtected = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty zone frame still decodes into a new zone.
        if (value == null) {
            value = new global::rennotia.Zone_Info_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        // Always non-null: the merged target, a lazily created instance or the one made for an
        // empty frame.
        return value;
    }
}
