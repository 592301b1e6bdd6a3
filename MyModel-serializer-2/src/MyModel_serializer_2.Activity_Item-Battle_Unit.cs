public sealed partial class MyModel_serializer_2 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills an Activity_Item from the reader's current message. The loop runs until
    /// ReadFieldHeader returns zero or less, which ends the message. When the caller passes an
    /// existing instance, fields present on the wire overwrite its members and absent ones keep
    /// their old values; when it passes null, a new instance is made. Deserialize calls this for
    /// key 73.
    /// </summary>
    private static rennotia.Activity_Item Read(rennotia.Activity_Item value, ProtoBuf.ProtoReader reader) {
        int field;
        // The header number selects a branch below, and each branch consumes that field's payload
        // by reading it or by storing it as extension data, so the next loop turn starts on the
        // next header.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created only once a field actually arrives, and NoteObject registers
            // it with the reader straight after construction, before any member is assigned.
            if (value == null) {
                value = new rennotia.Activity_Item();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
            case 1:
                // ReadInt32 takes the varint payload of field 1; if field 1 appears again later in
                // the same message, that later assignment overwrites this one, so the last
                // occurrence wins.
                value.itemId = reader.ReadInt32();
                break;
            case 2:
                value.num = reader.ReadInt32();
                break;
            // Field numbers other than 1 and 2 are not dropped: AppendExtensionData stores the raw
            // field on the object, and a writer that calls ProtoWriter.AppendExtensionData emits
            // it again.
            default:
                reader.AppendExtensionData(value);
                break;
            }
        }
        // With a null input and an empty message, for example zero bytes so the loop never runs,
        // this still produces a new Activity_Item, so the method never returns null.
        if (value == null) {
            value = new rennotia.Activity_Item();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a ResourceEnum as field 1 with varint wire type. Only 1 through 26 and 50 are
    /// accepted; anything else goes to ThrowEnumException. Example: (ResourceEnum)50 fails the
    /// range test but matches the second test and is written as varint 50, while 27 fails both
    /// tests and throws.
    /// </summary>
    private static void Write(rennotia.ResourceEnum value, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int number = (int)value;
        // The same two-part test appears in Read(ResourceEnum), and the two must stay in step or a
        // value written here could fail to read back.
        if ((number >= 1 && number <= 26) || number == 50) {
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        } else {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }
    /// <summary>
    /// Reads a ResourceEnum from the current varint field. The incoming value argument is never
    /// used: the result comes only from the stream, which is why ReadResource can pass default when
    /// the caller has no prior value.
    /// </summary>
    private static rennotia.ResourceEnum Read(rennotia.ResourceEnum value, ProtoBuf.ProtoReader reader) {
        int number = reader.ReadInt32();
        if ((number >= 1 && number <= 26) || number == 50) {
            return (rennotia.ResourceEnum)number;
        }
        // Out-of-range numbers such as 0 or 27 reach ThrowEnumException together with the raw
        // number from the wire; the return below it runs only if that call comes back without
        // throwing, and it then yields default(ResourceEnum).
        reader.ThrowEnumException(typeof(rennotia.ResourceEnum), number);
        return default(rennotia.ResourceEnum);
    }
    /// <summary>
    /// Writes an Item as field 1 (itemId) and field 2 (num), both varints, followed by any
    /// extension data captured on read.
    /// </summary>
    private static void Write(rennotia.Item value, ProtoBuf.ProtoWriter writer) {
        // Exact type check: a subclass of Item may carry members this writer does not handle, so
        // ThrowUnexpectedSubtype rejects it rather than writing only the base fields. The value
        // must be non-null, because a null reaches GetType and throws.
        if (value.GetType() != typeof(rennotia.Item)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item), value.GetType());
        }
        int itemId = value.itemId;
        // Zero counts as the default and is left off the wire. Example: itemId 0 and num 5 write
        // only field 2; reading that into a new Item leaves itemId at whatever new Item() gives
        // it, while reading it into an existing Item keeps that object's earlier itemId.
        if (itemId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
        }
        int num = value.num;
        if (num != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Re-emits the fields that Read stored through AppendExtensionData, after the known
        // fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Same read loop as for Activity_Item, with the same field numbers 1 and 2 and int32 payloads;
    /// Deserialize uses it for key 75. Bytes produced by Write(Item) therefore also read cleanly
    /// through Read(Activity_Item).
    /// </summary>
    private static rennotia.Item Read(rennotia.Item value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new rennotia.Item();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
            case 1:
                value.itemId = reader.ReadInt32();
                break;
            case 2:
                value.num = reader.ReadInt32();
                break;
            default:
                reader.AppendExtensionData(value);
                break;
            }
        }
        // A message with no fields still returns a new Item when none was passed in, so callers
        // always get a non-null result.
        if (value == null) {
            value = new rennotia.Item();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes Battle_Unit_Start_Mes as three varint fields, 1 battleUnitID, 2 unitLevel and 3
    /// unitNum, each skipped when zero, followed by extension data. Example: ID 7, level 0 and
    /// count 3 write fields 1 and 3 only.
    /// </summary>
    private static void Write(rennotia.Battle_Unit_Start_Mes value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(rennotia.Battle_Unit_Start_Mes)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Battle_Unit_Start_Mes), value.GetType());
        }
        // The same zero-skip rule as Item applies, so a zero member read back into an existing
        // object leaves that object's old value in place.
        int battleUnitID = value.battleUnitID;
        if (battleUnitID != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(battleUnitID, writer);
        }
        int unitLevel = value.unitLevel;
        if (unitLevel != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(unitLevel, writer);
        }
        int unitNum = value.unitNum;
        if (unitNum != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(unitNum, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Mirror of the writer above for key 76: field numbers 1 to 3 map back onto battleUnitID,
    /// unitLevel and unitNum, and any other number goes to extension data.
    /// </summary>
    private static rennotia.Battle_Unit_Start_Mes Read(rennotia.Battle_Unit_Start_Mes value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new rennotia.Battle_Unit_Start_Mes();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
            case 1:
                value.battleUnitID = reader.ReadInt32();
                break;
            case 2:
                value.unitLevel = reader.ReadInt32();
                break;
            case 3:
                value.unitNum = reader.ReadInt32();
                break;
            default:
                reader.AppendExtensionData(value);
                break;
            }
        }
        // With a null input, this branch is reached only when the message had no fields at all.
        // For example, a Battle_Unit_Start_Mes whose three members were all zero and which carried
        // no extension data writes nothing, because the writer drops each zero member.
        if (value == null) {
            value = new rennotia.Battle_Unit_Start_Mes();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Unlike the other writers here, Skill writes both fields even when they are zero. A Skill
    /// with skill 0 and level 0 still produces two headers and two varints, so reading that into an
    /// existing Skill resets both members to 0 instead of leaving them untouched.
    /// </summary>
    private static void Write(rennotia.Battle_Unit.Skill value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(rennotia.Battle_Unit.Skill)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Battle_Unit.Skill), value.GetType());
        }
        int skill = value.skill;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(skill, writer);
        int level = value.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads Skill field 1 (skill) and field 2 (level) for key 77; because Write(Skill) emits both
    /// fields every time, data from it sets both members on each read.
    /// </summary>
    private static rennotia.Battle_Unit.Skill Read(rennotia.Battle_Unit.Skill value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new rennotia.Battle_Unit.Skill();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
            case 1:
                value.skill = reader.ReadInt32();
                break;
            case 2:
                value.level = reader.ReadInt32();
                break;
            default:
                reader.AppendExtensionData(value);
                break;
            }
        }
        if (value == null) {
            value = new rennotia.Battle_Unit.Skill();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Maps a runtime type to its key by its position in knownTypes; IndexOf returns -1 for a type
    /// not in the list. Serialize and Deserialize switch on these same positions, so the order of
    /// knownTypes and the case numbers must match. Example: with Activity_Item at index 73, this
    /// returns 73, and both switches route it to the Activity_Item writer or reader.
    /// </summary>
    protected override int GetKeyImpl(System.Type key) {
        return ((System.Collections.IList)knownTypes).IndexOf(key);
    }
    /// <summary>
    /// Routes a value to the writer for its key. Each cast must match the object's real type: a
    /// class of the wrong type throws InvalidCastException here, and a null class value passes the
    /// cast but fails inside the writer's GetType check.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter writer) {
        switch (key) {
        // Keys with no case, including the -1 that GetKeyImpl gives for an unknown type, return
        // without writing anything and without raising an error.
        default:
            return;
        case 0:
            Write((rennotia.Mine_Info_Mes)value, writer);
            return;
        case 1:
            Write((rennotia.Mine_Resource_Mes)value, writer);
            return;
        case 2:
            Write((rennotia.Parts_Info)value, writer);
            return;
        case 3:
            Write((rennotia.BI_Pay_HandselResources_Mes)value, writer);
            return;
        case 4:
            Write((rennotia.PayTypeEnum)value, writer);
            return;
        case 5:
            Write((rennotia.Player_Role)value, writer);
            return;
        case 6:
            Write((rennotia.Player_Role.Player_Role_Base)value, writer);
            return;
        case 7:
            Write((rennotia.Player_Role.Player_Role_Wealth)value, writer);
            return;
        case 8:
            Write((rennotia.Player_Role.Player_Role_Degree)value, writer);
            return;
        case 9:
            Write((rennotia.Player_Role.Player_Role_Building)value, writer);
            return;
        case 10:
            Write((rennotia.Player_Role.Player_Resource_Limit)value, writer);
            return;
        case 11:
            Write((rennotia.Player_Role.Player_Role_Vip)value, writer);
            return;
        case 12:
            Write((rennotia.Player_Role.Player_Rank_Degree)value, writer);
            return;
        case 13:
            Write((rennotia.Player_Role.Player_Resource_Productivity)value, writer);
            return;
        case 14:
            Write((rennotia.Player_Role.Building_Resource_Productivity)value, writer);
            return;
        case 15:
            Write((rennotia.Player_Tactics_Unit)value, writer);
            return;
        case 16:
            Write((rennotia.Player_Tactics_Mes)value, writer);
            return;
        case 17:
            Write((rennotia.Pvp_Rank_Info)value, writer);
            return;
        case 18:
            Write((rennotia.Pvp_Sync_Common_Struct)value, writer);
            return;
        case 19:
            Write((rennotia.Pvp_Sync_Task_Struct)value, writer);
            return;
        case 20:
            Write((rennotia.Pvp_Sync_Blood_Struct)value, writer);
            return;
        case 21:
            Write((rennotia.Pvp_Sync_Position_Struct)value, writer);
            return;
        case 22:
            Write((rennotia.Pvp_Sync_BattleOver_Struct)value, writer);
            return;
        case 23:
            Write((rennotia.PVP_Sync_Type_Enum)value, writer);
            return;
        case 24:
            Write((rennotia.Ranking_Reward)value, writer);
            return;
        case 25:
            Write((rennotia.Ranking_Value)value, writer);
            return;
        case 26:
            Write((rennotia.Resource_Mes)value, writer);
            return;
        case 27:
            Write((rennotia.Sale_Item)value, writer);
            return;
        case 28:
            Write((rennotia.BI_Vip_Mes)value, writer);
            return;
        case 29:
            Write((rennotia.Vip_Refresh)value, writer);
            return;
        case 30:
            Write((rennotia.Zone_Info_Mes)value, writer);
            return;
        case 31:
            Write((rennotia.Black_List_Req)value, writer);
            return;
        case 32:
            Write((rennotia.Blacklist_Role_Res)value, writer);
            return;
        case 33:
            Write((rennotia.Black_List_Res)value, writer);
            return;
        case 34:
            Write((rennotia.Black_Technology_Consume_Req)value, writer);
            return;
        case 35:
            Write((rennotia.Black_Technology_Consume_Res)value, writer);
            return;
        case 36:
            Write((rennotia.Black_Technology_List_Req)value, writer);
            return;
        case 37:
            Write((rennotia.Black_Technology_List_Res)value, writer);
            return;
        case 38:
            Write((rennotia.Black_Technology_Info)value, writer);
            return;
        case 39:
            Write((rennotia.Black_Technology_Option_Req)value, writer);
            return;
        case 40:
            Write((rennotia.Black_Technology_Option_Res)value, writer);
            return;
        case 41:
            Write((rennotia.Black_Technology_Queue_Req)value, writer);
            return;
        case 42:
            Write((rennotia.Black_Technology_Queue_Res)value, writer);
            return;
        case 43:
            Write((rennotia.Boss_Battle_End_Req)value, writer);
            return;
        case 44:
            Write((rennotia.Boss_Battle_End_Res)value, writer);
            return;
        case 45:
            Write((rennotia.Boss_Battle_Start_Req)value, writer);
            return;
        case 46:
            Write((rennotia.Boss_Battle_Start_Res)value, writer);
            return;
        case 47:
            Write((rennotia.Boss_Config_Req)value, writer);
            return;
        case 48:
            Write((rennotia.Boss_Config_Res)value, writer);
            return;
        case 49:
            Write((rennotia.Boss_Fighter_Info_Req)value, writer);
            return;
        case 50:
            Write((rennotia.Boss_Fighter_Info_Res)value, writer);
            return;
        case 51:
            Write((rennotia.Boss_Fighter_Info_Res.Fighter_Info)value, writer);
            return;
        case 52:
            Write((rennotia.Boss_Health_Info_Req)value, writer);
            return;
        case 53:
            Write((rennotia.Boss_Health_Info_Res)value, writer);
            return;
        case 54:
            Write((rennotia.Boss_Health_Info_Res.Boss_Info)value, writer);
            return;
        case 55:
            Write((rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark)value, writer);
            return;
        case 56:
            Write((rennotia.Boss_Inspire_Req)value, writer);
            return;
        case 57:
            Write((rennotia.Boss_Inspire_Req.Type)value, writer);
            return;
        case 58:
            Write((rennotia.Boss_Inspire_Res)value, writer);
            return;
        case 59:
            Write((rennotia.Boss_Minus_Health_Req)value, writer);
            return;
        case 60:
            Write((rennotia.Boss_Minus_Health_Res)value, writer);
            return;
        case 61:
            Write((rennotia.Boss_Ranking_Info_Req)value, writer);
            return;
        case 62:
            Write((rennotia.Boss_Ranking_Info_Res)value, writer);
            return;
        case 63:
            Write((rennotia.Boss_View_Info_Req)value, writer);
            return;
        case 64:
            Write((rennotia.Boss_View_Info_Res)value, writer);
            return;
        case 65:
            Write((rennotia.Building_Construct_Req)value, writer);
            return;
        case 66:
            Write((rennotia.Building_Construct_Res)value, writer);
            return;
        case 67:
            Write((rennotia.C2GS_GM_KickOut_Player_Req)value, writer);
            return;
        case 68:
            Write((rennotia.C2GS_GM_Notify_System_Send_Req)value, writer);
            return;
        case 69:
            Write((rennotia.C2GS_Pay_Add_Order_Req)value, writer);
            return;
        case 70:
            Write((rennotia.C2GS_Pay_Confirm_Notify_Req)value, writer);
            return;
        case 71:
            Write((rennotia.Battle_Unit_Position)value, writer);
            return;
        case 72:
            Write((rennotia.Battle_Unit)value, writer);
            return;
        case 73:
            Write((rennotia.Activity_Item)value, writer);
            return;
        case 74:
            // Key 74 unboxes the object straight to ResourceEnum, so a null value throws
            // NullReferenceException here before Write runs.
            Write((rennotia.ResourceEnum)value, writer);
            return;
        case 75:
            Write((rennotia.Item)value, writer);
            return;
        case 76:
            Write((rennotia.Battle_Unit_Start_Mes)value, writer);
            return;
        case 77:
            Write((rennotia.Battle_Unit.Skill)value, writer);
            return;
        }
    }
    /// <summary>
    /// Routes to the reader for a key and returns the result boxed as object. The message readers
    /// in this class create a new instance when value is null. Keys 4, 23, 55, 57 and 74 go through
    /// small helpers rather than a direct cast.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader reader) {
        switch (key) {
        // Unknown keys, including -1, yield null without reading anything from the stream.
        default:
            return null;
        case 0:
            return Read((rennotia.Mine_Info_Mes)value, reader);
        case 1:
            return Read((rennotia.Mine_Resource_Mes)value, reader);
        case 2:
            return Read((rennotia.Parts_Info)value, reader);
        case 3:
            return Read((rennotia.BI_Pay_HandselResources_Mes)value, reader);
        // A direct cast here would unbox value, which fails when the caller passes null; the
        // helper supplies a default in that case.
        case 4:
            return ReadPayType(value, reader);
        case 5:
            return Read((rennotia.Player_Role)value, reader);
        case 6:
            return Read((rennotia.Player_Role.Player_Role_Base)value, reader);
        case 7:
            return Read((rennotia.Player_Role.Player_Role_Wealth)value, reader);
        case 8:
            return Read((rennotia.Player_Role.Player_Role_Degree)value, reader);
        case 9:
            return Read((rennotia.Player_Role.Player_Role_Building)value, reader);
        case 10:
            return Read((rennotia.Player_Role.Player_Resource_Limit)value, reader);
        case 11:
            return Read((rennotia.Player_Role.Player_Role_Vip)value, reader);
        case 12:
            return Read((rennotia.Player_Role.Player_Rank_Degree)value, reader);
        case 13:
            return Read((rennotia.Player_Role.Player_Resource_Productivity)value, reader);
        case 14:
            return Read((rennotia.Player_Role.Building_Resource_Productivity)value, reader);
        case 15:
            return Read((rennotia.Player_Tactics_Unit)value, reader);
        case 16:
            return Read((rennotia.Player_Tactics_Mes)value, reader);
        case 17:
            return Read((rennotia.Pvp_Rank_Info)value, reader);
        case 18:
            return Read((rennotia.Pvp_Sync_Common_Struct)value, reader);
        case 19:
            return Read((rennotia.Pvp_Sync_Task_Struct)value, reader);
        case 20:
            return Read((rennotia.Pvp_Sync_Blood_Struct)value, reader);
        case 21:
            return Read((rennotia.Pvp_Sync_Position_Struct)value, reader);
        case 22:
            return Read((rennotia.Pvp_Sync_BattleOver_Struct)value, reader);
        case 23:
            return ReadPvpSyncType(value, reader);
        case 24:
            return Read((rennotia.Ranking_Reward)value, reader);
        case 25:
            return Read((rennotia.Ranking_Value)value, reader);
        case 26:
            return Read((rennotia.Resource_Mes)value, reader);
        case 27:
            return Read((rennotia.Sale_Item)value, reader);
        case 28:
            return Read((rennotia.BI_Vip_Mes)value, reader);
        case 29:
            return Read((rennotia.Vip_Refresh)value, reader);
        case 30:
            return Read((rennotia.Zone_Info_Mes)value, reader);
        case 31:
            return Read((rennotia.Black_List_Req)value, reader);
        case 32:
            return Read((rennotia.Blacklist_Role_Res)value, reader);
        case 33:
            return Read((rennotia.Black_List_Res)value, reader);
        case 34:
            return Read((rennotia.Black_Technology_Consume_Req)value, reader);
        case 35:
            return Read((rennotia.Black_Technology_Consume_Res)value, reader);
        case 36:
            return Read((rennotia.Black_Technology_List_Req)value, reader);
        case 37:
            return Read((rennotia.Black_Technology_List_Res)value, reader);
        case 38:
            return Read((rennotia.Black_Technology_Info)value, reader);
        case 39:
            return Read((rennotia.Black_Technology_Option_Req)value, reader);
        case 40:
            return Read((rennotia.Black_Technology_Option_Res)value, reader);
        case 41:
            return Read((rennotia.Black_Technology_Queue_Req)value, reader);
        case 42:
            return Read((rennotia.Black_Technology_Queue_Res)value, reader);
        case 43:
            return Read((rennotia.Boss_Battle_End_Req)value, reader);
        case 44:
            return Read((rennotia.Boss_Battle_End_Res)value, reader);
        case 45:
            return Read((rennotia.Boss_Battle_Start_Req)value, reader);
        case 46:
            return Read((rennotia.Boss_Battle_Start_Res)value, reader);
        case 47:
            return Read((rennotia.Boss_Config_Req)value, reader);
        case 48:
            return Read((rennotia.Boss_Config_Res)value, reader);
        case 49:
            return Read((rennotia.Boss_Fighter_Info_Req)value, reader);
        case 50:
            return Read((rennotia.Boss_Fighter_Info_Res)value, reader);
        case 51:
            return Read((rennotia.Boss_Fighter_Info_Res.Fighter_Info)value, reader);
        case 52:
            return Read((rennotia.Boss_Health_Info_Req)value, reader);
        case 53:
            return Read((rennotia.Boss_Health_Info_Res)value, reader);
        case 54:
            return Read((rennotia.Boss_Health_Info_Res.Boss_Info)value, reader);
        case 55:
            return ReadBossMark(value, reader);
        case 56:
            return Read((rennotia.Boss_Inspire_Req)value, reader);
        case 57:
            return ReadInspireType(value, reader);
        case 58:
            return Read((rennotia.Boss_Inspire_Res)value, reader);
        case 59:
            return Read((rennotia.Boss_Minus_Health_Req)value, reader);
        case 60:
            return Read((rennotia.Boss_Minus_Health_Res)value, reader);
        case 61:
            return Read((rennotia.Boss_Ranking_Info_Req)value, reader);
        case 62:
            return Read((rennotia.Boss_Ranking_Info_Res)value, reader);
        case 63:
            return Read((rennotia.Boss_View_Info_Req)value, reader);
        case 64:
            return Read((rennotia.Boss_View_Info_Res)value, reader);
        case 65:
            return Read((rennotia.Building_Construct_Req)value, reader);
        case 66:
            return Read((rennotia.Building_Construct_Res)value, reader);
        case 67:
            return Read((rennotia.C2GS_GM_KickOut_Player_Req)value, reader);
        case 68:
            return Read((rennotia.C2GS_GM_Notify_System_Send_Req)value, reader);
        case 69:
            return Read((rennotia.C2GS_Pay_Add_Order_Req)value, reader);
        case 70:
            return Read((rennotia.C2GS_Pay_Confirm_Notify_Req)value, reader);
        case 71:
            return Read((rennotia.Battle_Unit_Position)value, reader);
        case 72:
            return Read((rennotia.Battle_Unit)value, reader);
        case 73:
            return Read((rennotia.Activity_Item)value, reader);
        // Key 74 goes through ReadResource. Since Read(ResourceEnum) ignores its argument, a null
        // value and a supplied one give the same result for the same bytes.
        case 74:
            return ReadResource(value, reader);
        case 75:
            return Read((rennotia.Item)value, reader);
        case 76:
            return Read((rennotia.Battle_Unit_Start_Mes)value, reader);
        case 77:
            return Read((rennotia.Battle_Unit.Skill)value, reader);
        }
    }
    /// <summary>
    /// Null-aware entry for key 4: a non-null value is unboxed and passed on, a null one is
    /// replaced by default(PayTypeEnum), and the result is boxed back to object for Deserialize.
    /// </summary>
    internal static object ReadPayType(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((rennotia.PayTypeEnum)value, reader);
        }
        return Read(default(rennotia.PayTypeEnum), reader);
    }
    /// <summary>
    /// Same null-aware pattern for key 23, with default(PVP_Sync_Type_Enum) standing in when no
    /// value is given.
    /// </summary>
    internal static object ReadPvpSyncType(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((rennotia.PVP_Sync_Type_Enum)value, reader);
        }
        return Read(default(rennotia.PVP_Sync_Type_Enum), reader);
    }
    /// <summary>
    /// Same null-aware pattern for key 55, unboxing to Boss_Mark or passing its default.
    /// </summary>
    internal static object ReadBossMark(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark)value, reader);
        }
        return Read(default(rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark), reader);
    }
    /// <summary>
    /// Same null-aware pattern for key 57, unboxing to Boss_Inspire_Req.Type or passing its
    /// default.
    /// </summary>
    internal static object ReadInspireType(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((rennotia.Boss_Inspire_Req.Type)value, reader);
        }
        return Read(default(rennotia.Boss_Inspire_Req.Type), reader);
    }
    /// <summary>
    /// Entry for key 74. Both branches end in Read(ResourceEnum), which takes the number from the
    /// stream and ignores the passed value, so the null check only avoids unboxing null. Example: a
    /// null value with varint 3 on the wire returns a boxed (ResourceEnum)3, and varint 30 throws
    /// through ThrowEnumException.
    /// </summary>
    internal static object ReadResource(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((rennotia.ResourceEnum)value, reader);
        }
        return Read(default(rennotia.ResourceEnum), reader);
    }
}
