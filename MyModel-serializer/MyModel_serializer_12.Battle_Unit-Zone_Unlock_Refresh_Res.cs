/*
 * Converts battle-unit and zone request/response messages to and from the protocol buffers wire
 * format using the protobuf-net ProtoWriter and ProtoReader primitives. Each message type has one
 * static Write overload and one static Read overload. Write checks the exact runtime type, then
 * emits each field as a header plus value in ascending field-number order, and finishes by
 * replaying any unknown fields an earlier Read kept. Read loops over field headers until the
 * reader reports none left, assigns known fields, stores unknown ones as extension data, and
 * always returns a non-null object. Nested messages and list elements are framed with
 * StartSubItem/EndSubItem tokens and handed to the overload matching their static type.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_12 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes a Skill as two varint fields. Unlike most messages below, both are written even when
    /// zero, so a Skill with skill 0 and level 0 still costs four bytes: tag 8, value 0, tag 16,
    /// value 0.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit.Skill value, ProtoWriter writer) {
        // The check compares exact types rather than using an is-test, because only Skill's own
        // fields are written below. A derived instance is therefore rejected through
        // ThrowUnexpectedSubtype before any byte reaches the writer.
        if (value.GetType() != typeof(global::rennotia.Battle_Unit.Skill)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit.Skill), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.skill, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.level, writer);
        // Replays fields that an earlier Read did not recognise and stored on the object, so they
        // survive a read-then-write round trip. It comes last, so those fields follow the known
        // ones in the output.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// When value is non-null, the input merges into that object; when it is null, a new Skill is
    /// created. Callers choose between the two by passing either an existing field or default.
    /// </summary>
    private static global::rennotia.Battle_Unit.Skill Read(global::rennotia.Battle_Unit.Skill value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 once the current sub-item or stream is exhausted, which ends
        // the loop. Any positive result is a field number to dispatch.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created only when a first field actually arrives. NoteObject then
            // registers it with the reader's object tracking before any of its content is
            // assigned.
            if (value == null) {
                value = new global::rennotia.Battle_Unit.Skill();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // A repeated occurrence of a scalar field overwrites the earlier one, so with
                    // two field-1 entries carrying 4 and then 9, skill ends as 9.
                    value.skill = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.level = reader.ReadInt32();
                    break;
                }
                default:
                    // Unknown field numbers are not discarded but copied into the object's
                    // extension data. The matching Write re-emits them through
                    // AppendExtensionData.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message yields no header, so the loop body never runs. This fallback still
        // produces a fresh Skill, which is why Read never returns null.
        if (value == null) {
            value = new global::rennotia.Battle_Unit.Skill();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Every Battle_Unit_Position field is optional on the wire: a zero value is skipped, and the
    /// reader then leaves that field at its default. For example, battleUnitID 7 and health 120
    /// with all else 0 encodes as tag 8, 7, tag 48, 120, which is four bytes.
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
        // Coordinates are written as plain Int32 varints, not zigzag-encoded. A negative xPosition
        // or zPosition such as -1 therefore takes ten bytes on the wire, while values from 0 to
        // 127 take one.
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
        if (value.health != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.health, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Follows the same loop as the Skill reader. Any of the six fields absent from the input keeps
    /// whatever the passed-in object or the new instance already holds.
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
                    value.xPosition = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.zPosition = reader.ReadInt32();
                    break;
                }
                // Field 5 and field 1 are both plain Int32 values, so swapping their numbers on
                // one side would silently exchange battleUnitInstanceID and battleUnitID rather
                // than fail.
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
    /// resMineID is written unconditionally, so a request with resMineID 0 still carries field 1
    /// explicitly as tag 8 followed by 0.
    /// </summary>
    private static void Write(global::rennotia.Zone_Change_Player_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Change_Player_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Change_Player_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.resMineID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Zone_Change_Player_Req Read(global::rennotia.Zone_Change_Player_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Change_Player_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.resMineID = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Change_Player_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written, while newZoneInfo is written only when non-null. When field 2
    /// is absent, the reader's newZoneInfo is left as it was.
    /// </summary>
    private static void Write(global::rennotia.Zone_Change_Player_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Change_Player_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Change_Player_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.newZoneInfo != null) {
            // WireType.String marks a length-delimited entry. StartSubItem opens the nested
            // message and returns a token, and EndSubItem uses that token to close it and complete
            // its length. The two calls must stay paired around the nested Write.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.newZoneInfo, writer);
            // Overload resolution on the static type of newZoneInfo selects the Write overload for
            // that message type.
            Write(value.newZoneInfo, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Zone_Change_Player_Res Read(global::rennotia.Zone_Change_Player_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Change_Player_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // The sub-item token confines the nested Read to the length-delimited bytes.
                    // Its ReadFieldHeader therefore returns 0 at the end of the nested message
                    // instead of consuming the parent's remaining fields.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing the current newZoneInfo means a second field-2 occurrence merges
                    // into the object built from the first rather than replacing it, following
                    // protobuf's rule for a singular message field seen twice.
                    value.newZoneInfo = Read(value.newZoneInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Change_Player_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Zone_Info_Mes has nineteen fields, all optional on the wire. Integers and booleans are
    /// skipped at 0 or false, strings when null or empty, and the two lists when null.
    /// </summary>
    private static void Write(global::rennotia.Zone_Info_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Info_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Info_Mes), value.GetType());
        }
        if (value.resMineID != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.resMineID, writer);
        }
        // Booleans are written only when true. A false flag is never written, so the reader relies
        // on the field's default for it.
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
        // The string is compared with "" as well as null, so an empty otherRoleName is never
        // written and the reader keeps its own default for it.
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
        if (value.otherBattleUnitInfo != null) {
            // Repeated entries are not packed. Each element gets its own field-12 header, tag byte
            // 98 (12 shifted left by 3, plus wire type 2), followed by its own length-delimited
            // body. An empty list writes nothing.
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
        // The four reward amounts are independent optional varints, so a message carrying only
        // rewardIron 500 spends bytes on field 17 alone.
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
        if (value.unitInfo != null) {
            // Field 18 is above 15, so its tag (18 shifted left by 3, plus 2, giving 146) needs
            // two varint bytes per element, one more than the tag of field 12.
            foreach (global::rennotia.Battle_Unit item in value.unitInfo) {
                ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                SubItemToken token18 = ProtoWriter.StartSubItem(item, writer);
                // Each Battle_Unit element is handed to the Write overload for Battle_Unit, inside
                // its own sub-item.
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
    /// Fields may arrive in any order. Scalars take the last value seen, and list fields collect
    /// one element per entry.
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
                    // Each element is read with default as its starting value, so it becomes a
                    // fresh Battle_Unit_Position instead of merging into an earlier element.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Position> list = value.otherBattleUnitInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Position>();
                    // FieldNumber is captured so that TryReadFieldHeader continues only for
                    // further field-12 headers. Any other header makes it return false without
                    // consuming it, leaving that header to the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    // The do/while first reads the element whose header the outer loop already
                    // consumed. With three consecutive field-12 entries, the first comes from
                    // ReadFieldHeader and the next two from TryReadFieldHeader, all in one pass
                    // through this case.
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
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
                    // Uses the same batch pattern as field 12, for Battle_Unit elements read
                    // through their own Read overload.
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
                case 19: {
                    // Field 19 is read with ReadBoolean, matching the WriteBoolean call that only
                    // ever emits true.
                    value.isProtected = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Info_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// All fields of Zone_Defense_Deploy_Req are optional. The battleUnitInfo list goes out one
    /// element per field-2 entry, and the two strings are written only when non-empty.
    /// </summary>
    private static void Write(global::rennotia.Zone_Defense_Deploy_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Defense_Deploy_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Defense_Deploy_Req), value.GetType());
        }
        if (value.battleUnitIndex != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitIndex, writer);
        }
        if (value.battleUnitInfo != null) {
            // Elements are written in list order, and the reader adds them in the order it meets
            // them, so their sequence survives the round trip.
            foreach (global::rennotia.Battle_Unit_Position item in value.battleUnitInfo) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        // WriteString writes the text as UTF-8 under a length prefix, and ReadString on the other
        // side restores it unchanged.
        if (value.blockHouseNPCInfo != null && value.blockHouseNPCInfo != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.blockHouseNPCInfo, writer);
        }
        if (value.commanderInstruction != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.commanderInstruction, writer);
        }
        if (value.landMineInfo != null && value.landMineInfo != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.landMineInfo, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// If field-2 entries are interleaved with other fields, case 2 runs once for each run of
    /// consecutive entries. Each run reads its elements with a fresh starting value, as the loop
    /// below shows.
    /// </summary>
    private static global::rennotia.Zone_Defense_Deploy_Req Read(global::rennotia.Zone_Defense_Deploy_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Defense_Deploy_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleUnitIndex = reader.ReadInt32();
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Position> list = value.battleUnitInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Position>();
                    // The captured field number stops the batch at the first header that is not
                    // field 2.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Position item = Read(default(global::rennotia.Battle_Unit_Position), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    value.blockHouseNPCInfo = reader.ReadString();
                    break;
                }
                case 4: {
                    value.commanderInstruction = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.landMineInfo = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Defense_Deploy_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written, battleUnitIndex only when non-zero. For example, errorCode 0
    /// with battleUnitIndex 3 encodes as tag 8, 0, tag 16, 3.
    /// </summary>
    private static void Write(global::rennotia.Zone_Defense_Deploy_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Defense_Deploy_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Defense_Deploy_Res), value.GetType());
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
    /// An input carrying only errorCode leaves battleUnitIndex at its default, the same result a
    /// zero battleUnitIndex gives, since zero is never written.
    /// </summary>
    private static global::rennotia.Zone_Defense_Deploy_Res Read(global::rennotia.Zone_Defense_Deploy_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Defense_Deploy_Res();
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
            value = new global::rennotia.Zone_Defense_Deploy_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// roleId is written only when non-zero. A request with roleId 0 and no extension data
    /// therefore encodes to zero bytes, and the reader returns a new instance built by the fallback
    /// after the loop.
    /// </summary>
    private static void Write(global::rennotia.Zone_Defense_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Defense_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Defense_Info_Req), value.GetType());
        }
        if (value.roleId != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.roleId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Zone_Defense_Info_Req Read(global::rennotia.Zone_Defense_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Defense_Info_Req();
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
            value = new global::rennotia.Zone_Defense_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Zone_Defense_Info_Res carries data similar to Zone_Defense_Deploy_Req but numbers it
    /// differently: battleUnitInfo is field 3 here and field 2 there. The two messages cannot be
    /// read as one another.
    /// </summary>
    private static void Write(global::rennotia.Zone_Defense_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Defense_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Defense_Info_Res), value.GetType());
        }
        // errorCode is emitted first and unconditionally, so even a failed response with every
        // other field empty is at least two bytes long.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.headerquartersLevel != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.headerquartersLevel, writer);
        }
        if (value.battleUnitInfo != null) {
            foreach (global::rennotia.Battle_Unit_Position item in value.battleUnitInfo) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        if (value.blockHouseNPCInfo != null && value.blockHouseNPCInfo != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.blockHouseNPCInfo, writer);
        }
        if (value.commanderInstruction != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.commanderInstruction, writer);
        }
        if (value.landMineInfo != null && value.landMineInfo != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(value.landMineInfo, writer);
        }
        // Each unitInfo element is written under field 7, whereas Zone_Info_Mes uses field 18 for
        // its unitInfo list.
        if (value.unitInfo != null) {
            foreach (global::rennotia.Battle_Unit item in value.unitInfo) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token7 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token7, writer);
            }
        }
        if (value.isProtected != false) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isProtected, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the eight fields in any order. Unknown field numbers fall through to extension data as
    /// in the other readers.
    /// </summary>
    private static global::rennotia.Zone_Defense_Info_Res Read(global::rennotia.Zone_Defense_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Defense_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.headerquartersLevel = reader.ReadInt32();
                    break;
                }
                case 3: {
                    // Each field-3 run is read as a batch, with every element starting from
                    // default.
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
                case 4: {
                    value.blockHouseNPCInfo = reader.ReadString();
                    break;
                }
                case 5: {
                    value.commanderInstruction = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.landMineInfo = reader.ReadString();
                    break;
                }
                case 7: {
                    // Uses the same batch pattern for Battle_Unit entries under field 7, stopping
                    // at the first header with another number.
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
                case 8: {
                    value.isProtected = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Defense_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Zone_Info_Req has the same shape as Zone_Change_Player_Req and Zone_Unlock_Refresh_Req: one
    /// always-written resMineID at field 1. Without extension data their encodings are
    /// byte-for-byte identical, and only the type the caller chooses tells them apart.
    /// </summary>
    private static void Write(global::rennotia.Zone_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Info_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.resMineID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Zone_Info_Req Read(global::rennotia.Zone_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.resMineID = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// zoneList is written as a single nested message under field 2, not as a repeated field, so
    /// exactly one header is emitted whenever it is non-null.
    /// </summary>
    private static void Write(global::rennotia.Zone_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.zoneList != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.zoneList, writer);
            Write(value.zoneList, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Zone_Info_Res Read(global::rennotia.Zone_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing the existing zoneList merges a repeated field-2 occurrence into the
                    // object already read, rather than replacing it.
                    value.zoneList = Read(value.zoneList, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// resMineID is always written, so the smallest encoding of this request is two bytes: tag 8
    /// and the varint value.
    /// </summary>
    private static void Write(global::rennotia.Zone_Unlock_Refresh_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Unlock_Refresh_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Unlock_Refresh_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.resMineID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads only field 1. Any other field number is kept as extension data for a later Write.
    /// </summary>
    private static global::rennotia.Zone_Unlock_Refresh_Req Read(global::rennotia.Zone_Unlock_Refresh_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Unlock_Refresh_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.resMineID = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Unlock_Refresh_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Zone_Unlock_Refresh_Res holds only errorCode, which is written even when 0, so its smallest
    /// encoding is the two bytes 8 and 0.
    /// </summary>
    private static void Write(global::rennotia.Zone_Unlock_Refresh_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Unlock_Refresh_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Unlock_Refresh_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Uses the same loop as the other readers. A repeated field 1 leaves errorCode at the last
    /// value read, and an empty input yields a new instance through the fallback.
    /// </summary>
    private static global::rennotia.Zone_Unlock_Refresh_Res Read(global::rennotia.Zone_Unlock_Refresh_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Unlock_Refresh_Res();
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
            value = new global::rennotia.Zone_Unlock_Refresh_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
