public sealed partial class MyModel_serializer_5 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes a Faction_Base as protobuf fields 1 to 9 in ascending order, then appends any
    /// extension data kept from an earlier Read. The two strings (2 and 3) are written only when
    /// non-null. The seven Int32 fields are always written, even when zero, so a zero survives the
    /// round trip as an explicit field. The reader decides the target for a field by its number,
    /// not by its position.
    /// </summary>
    private static void Write(rennotia.Faction.Faction_Base value, ProtoBuf.ProtoWriter writer) {
        // The check is for the exact type, not assignability. A subclass instance is rejected
        // through ThrowUnexpectedSubtype rather than being written with only its base fields.
        if (value.GetType() != typeof(rennotia.Faction.Faction_Base)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction.Faction_Base), value.GetType());
        }
        // Field 1 with the Variant wire type gives the tag byte (1 << 3) | 0 = 8. For example,
        // factionRoleId = 300 is written as 0x08 0xAC 0x02. Under the protobuf varint rules, a
        // negative Int32 is sign-extended and always takes 10 bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.factionRoleId, writer);
        // The property is read once into a local, so the null test and the write use the same
        // value. When it is null, no header is written, and a later Read leaves the target's own
        // factionRoleName untouched. Field 2 as String has tag byte (2 << 3) | 2 = 18.
        string roleName = value.factionRoleName;
        if (roleName != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(roleName, writer);
        }
        // This follows the same null rule as field 2: a null factionName produces no field 3 at
        // all, not an empty string.
        string factionName = value.factionName;
        if (factionName != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(factionName, writer);
        }
        // Fields 4 to 9 have no null case and no default-value skip, so all six are always
        // emitted. Each costs at least two bytes even when the value is 0, for example 0x20 0x00
        // for factionType = 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.factionType, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.factionIconId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.campIDLimit, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.cambatLimit, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.factionCombat, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.factionCamp, writer);
        // Field numbers that Read did not recognise were stored on the object as extension data;
        // appending them here writes them back, so unknown fields round-trip. The cast requires
        // Faction_Base to implement IExtensible, otherwise it throws InvalidCastException.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Merges fields from the reader into value and returns it. ReadFieldHeader returns the next
    /// field number, and the loop stops when it returns 0 at the end of the message. A non-null
    /// value is updated in place: fields absent from the input keep their current values. A null
    /// value is replaced by a new instance when the first field arrives.
    /// </summary>
    private static rennotia.Faction.Faction_Base Read(rennotia.Faction.Faction_Base value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created inside the loop, on the first field, and is registered with
            // NoteObject at once. The reader's object tracking then knows about the instance
            // before any of its fields are assigned.
            if (value == null) {
                value = new rennotia.Faction.Faction_Base();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
            // Each case assigns directly, so if a field number appears twice in the input, the
            // last occurrence wins. For example, field 1 read as 5 and then as 9 leaves
            // factionRoleId = 9.
            case 1:
                value.factionRoleId = reader.ReadInt32();
                break;
            case 2: {
                string roleName = reader.ReadString();
                // Only a non-null string replaces the current value. If ReadString yields null,
                // the existing factionRoleName, such as one set by the constructor or a previous
                // merge, is kept.
                if (roleName != null) {
                    value.factionRoleName = roleName;
                }
                break;
            }
            case 3: {
                // This follows the same rule as field 2: factionName is overwritten only by a
                // non-null read.
                string factionName = reader.ReadString();
                if (factionName != null) {
                    value.factionName = factionName;
                }
                break;
            }
            // The Int32 cases 4 to 9 each read one value and assign it unconditionally. A field
            // that is present always overwrites, even with 0.
            case 4:
                value.factionType = reader.ReadInt32();
                break;
            case 5:
                value.factionIconId = reader.ReadInt32();
                break;
            case 6:
                value.campIDLimit = reader.ReadInt32();
                break;
            case 7:
                value.cambatLimit = reader.ReadInt32();
                break;
            case 8:
                value.factionCombat = reader.ReadInt32();
                break;
            case 9:
                value.factionCamp = reader.ReadInt32();
                break;
            // Any field number outside 1 to 9, for example a field 10 added to the message
            // elsewhere, is captured as extension data on the object rather than dropped. Write
            // then re-emits it after field 9.
            default:
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                break;
            }
        }
        // This handles an input with no fields at all, where ReadFieldHeader returns 0
        // immediately. When the caller passed null, the result is still a new, registered,
        // non-null instance with default field values.
        if (value == null) {
            value = new rennotia.Faction.Faction_Base();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a Faction_Degree as four Int32 fields (1 to 4) followed by extension data. There are
    /// no optional fields, so every field is written on every call, zeros included. It uses the
    /// same exact-type check as the other Write methods.
    /// </summary>
    private static void Write(rennotia.Faction.Faction_Degree value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(rennotia.Faction.Faction_Degree)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction.Faction_Degree), value.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Tag byte 8, then the varint of factionDegree. For example, 3 is written as 0x08 0x03.
        ProtoBuf.ProtoWriter.WriteInt32(value.factionDegree, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.factionExp, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.nextLevelExp, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.factionMaxNumber, writer);
        // Unknown fields captured by the matching Read are appended after field 4. The cast
        // requires Faction_Degree to implement IExtensible.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Uses the same merge-and-create pattern as the Faction_Base reader. Fields 1 to 4 overwrite,
    /// other field numbers go to extension data, and an empty input still returns a new instance
    /// when value was null.
    /// </summary>
    private static rennotia.Faction.Faction_Degree Read(rennotia.Faction.Faction_Degree value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new rennotia.Faction.Faction_Degree();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
            case 1:
                // A repeated field 1 leaves the last value read, because each occurrence is
                // assigned in turn.
                value.factionDegree = reader.ReadInt32();
                break;
            case 2:
                value.factionExp = reader.ReadInt32();
                break;
            case 3:
                value.nextLevelExp = reader.ReadInt32();
                break;
            case 4:
                value.factionMaxNumber = reader.ReadInt32();
                break;
            default:
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                break;
            }
        }
        // When there were zero fields and value was null, an empty registered Faction_Degree is
        // still returned, never null.
        if (value == null) {
            value = new rennotia.Faction.Faction_Degree();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a Faction_Bulletin: an optional string as field 1, a 64-bit integer as field 2, then
    /// extension data. A null factionBulletin omits field 1 entirely, so a later Read keeps the
    /// target's existing text.
    /// </summary>
    private static void Write(rennotia.Faction.Faction_Bulletin value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(rennotia.Faction.Faction_Bulletin)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction.Faction_Bulletin), value.GetType());
        }
        string bulletin = value.factionBulletin;
        if (bulletin != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(bulletin, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // factionBulletinModifyTime is written as an Int64 varint with tag byte (2 << 3) | 0 = 16.
        // For example, 1 becomes 0x10 0x01. Larger values take more bytes, up to 10, and any
        // negative value takes 10.
        ProtoBuf.ProtoWriter.WriteInt64(value.factionBulletinModifyTime, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Merges bulletin fields into value. A non-null string for field 1 replaces factionBulletin,
    /// field 2 overwrites the Int64, and unknown numbers go to extension data. A null value is
    /// replaced by a new instance on the first field, or after the loop if no field arrived.
    /// </summary>
    private static rennotia.Faction.Faction_Bulletin Read(rennotia.Faction.Faction_Bulletin value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new rennotia.Faction.Faction_Bulletin();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
            case 1: {
                string bulletin = reader.ReadString();
                if (bulletin != null) {
                    value.factionBulletin = bulletin;
                }
                break;
            }
            case 2:
                // ReadInt64 pairs with the WriteInt64 in the writer. The full 64-bit value is
                // assigned, so it is not narrowed to 32 bits.
                value.factionBulletinModifyTime = reader.ReadInt64();
                break;
            default:
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                break;
            }
        }
        // Zero fields with a null value still yields an empty, registered Faction_Bulletin.
        if (value == null) {
            value = new rennotia.Faction.Faction_Bulletin();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a Faction_Stage: field 1 Int32 always, field 2 string only when non-null, then
    /// extension data. It uses the same exact-type check as the other writers.
    /// </summary>
    private static void Write(rennotia.Faction.Faction_Stage value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(rennotia.Faction.Faction_Stage)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction.Faction_Stage), value.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value.stage, writer);
        string name = value.name;
        if (name != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads Faction_Stage fields with merge semantics. The stage value is always overwritten when
    /// field 1 is present. The name is overwritten only by a non-null string, and other field
    /// numbers are kept as extension data.
    /// </summary>
    private static rennotia.Faction.Faction_Stage Read(rennotia.Faction.Faction_Stage value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new rennotia.Faction.Faction_Stage();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
            case 1:
                value.stage = reader.ReadInt32();
                break;
            case 2: {
                string name = reader.ReadString();
                if (name != null) {
                    value.name = name;
                }
                break;
            }
            default:
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                break;
            }
        }
        // An empty input with a null value still returns a new, registered Faction_Stage.
        if (value == null) {
            value = new rennotia.Faction.Faction_Stage();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The type's key is its position in knownTypes, found with IList.IndexOf, which returns -1 for
    /// a type not in the list. The case numbers in Serialize and Deserialize only reach the right
    /// method if knownTypes lists the types in that same order; for example,
    /// rennotia.Faction.Faction_Base must be at index 75.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
        return ((System.Collections.IList)knownTypes).IndexOf(type);
    }
    /// <summary>
    /// Dispatches a boxed value to the typed Write overload chosen by the key from GetKeyImpl. The
    /// cast throws InvalidCastException if value is not of the type for that key. Keys 75 to 78
    /// reach the four writers above.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter writer) {
        switch (key) {
        default:
            // Any key without a case, including -1, returns without writing anything and without
            // an error.
            return;
        case 0:
            Write((rennotia.FactionBattle_Receive_Reward_Res)value, writer);
            return;
        case 1:
            Write((rennotia.FactionBattle_Register_List_Req)value, writer);
            return;
        case 2:
            Write((rennotia.FactionBattle_Register_List_Res)value, writer);
            return;
        case 3:
            Write((rennotia.FactionBattle_Register_Req)value, writer);
            return;
        case 4:
            // Keys 4, 12 and 49 are enum types. The boxed value is unboxed to the enum here, so on
            // the write side a null value throws NullReferenceException.
            Write((rennotia.FbRegisterOpcodeEnum)value, writer);
            return;
        case 5:
            Write((rennotia.FactionBattle_Register_Res)value, writer);
            return;
        case 6:
            Write((rennotia.FactionBattle_Start_Match_Req)value, writer);
            return;
        case 7:
            Write((rennotia.FactionBattle_Start_Match_Res)value, writer);
            return;
        case 8:
            Write((rennotia.FactionBattle_Stop_Match_Req)value, writer);
            return;
        case 9:
            Write((rennotia.FactionBattle_Stop_Match_Res)value, writer);
            return;
        case 10:
            Write((rennotia.FactionBattle_Time_Query_Req)value, writer);
            return;
        case 11:
            Write((rennotia.FactionBattle_Time_Query_Res)value, writer);
            return;
        case 12:
            Write((rennotia.FbBattleTimeEnum)value, writer);
            return;
        case 13:
            Write((rennotia.Faction_Apply_Add_Req)value, writer);
            return;
        case 14:
            Write((rennotia.Faction_Apply_Add_Res)value, writer);
            return;
        case 15:
            Write((rennotia.Faction_Apply_Send)value, writer);
            return;
        case 16:
            Write((rennotia.Faction_Buy_Icon_Req)value, writer);
            return;
        case 17:
            Write((rennotia.Faction_Buy_Icon_Res)value, writer);
            return;
        case 18:
            Write((rennotia.Faction_Chat_Notify_Send)value, writer);
            return;
        case 19:
            Write((rennotia.Faction_Chat_Req)value, writer);
            return;
        case 20:
            Write((rennotia.Faction_Chat_Res)value, writer);
            return;
        case 21:
            Write((rennotia.Faction_Create_Req)value, writer);
            return;
        case 22:
            Write((rennotia.Faction_Create_Res)value, writer);
            return;
        case 23:
            Write((rennotia.Faction_Dismiss_Req)value, writer);
            return;
        case 24:
            Write((rennotia.Faction_Dismiss_Res)value, writer);
            return;
        case 25:
            Write((rennotia.Faction_Donate_Info_Req)value, writer);
            return;
        case 26:
            Write((rennotia.Faction_Donate_Info_Res)value, writer);
            return;
        case 27:
            Write((rennotia.Remains_Info)value, writer);
            return;
        case 28:
            Write((rennotia.Remains_Part)value, writer);
            return;
        case 29:
            Write((rennotia.Faction_Donate_Rank_All_Req)value, writer);
            return;
        case 30:
            Write((rennotia.Faction_Donate_Rank_All_Res)value, writer);
            return;
        case 31:
            Write((rennotia.Faction_Donate_Rank_Today_Req)value, writer);
            return;
        case 32:
            Write((rennotia.Faction_Donate_Rank_Today_Res)value, writer);
            return;
        case 33:
            Write((rennotia.Faction_Donate_Req)value, writer);
            return;
        case 34:
            Write((rennotia.Faction_Donate_Res)value, writer);
            return;
        case 35:
            Write((rennotia.Faction_Dynamic_Info_Req)value, writer);
            return;
        case 36:
            Write((rennotia.Faction_Dynamic_Info_Res)value, writer);
            return;
        case 37:
            // Nested types such as Faction_Dynamic_Info_Res.Dynamic_Info have their own keys,
            // separate from their containing type.
            Write((rennotia.Faction_Dynamic_Info_Res.Dynamic_Info)value, writer);
            return;
        case 38:
            Write((rennotia.Faction_Expel_Member_Req)value, writer);
            return;
        case 39:
            Write((rennotia.Faction_Expel_Member_Res)value, writer);
            return;
        case 40:
            Write((rennotia.Faction_Get_All_Apply_Req)value, writer);
            return;
        case 41:
            Write((rennotia.Faction_Get_All_Apply_Res)value, writer);
            return;
        case 42:
            Write((rennotia.Faction_Get_All_Faction_Req)value, writer);
            return;
        case 43:
            Write((rennotia.Faction_Get_All_Faction_Res)value, writer);
            return;
        case 44:
            Write((rennotia.Faction_Get_All_Member_Req)value, writer);
            return;
        case 45:
            Write((rennotia.Faction_Get_All_Member_Res)value, writer);
            return;
        case 46:
            Write((rennotia.Faction_Help_Info_Req)value, writer);
            return;
        case 47:
            Write((rennotia.Faction_Help_Info_Res)value, writer);
            return;
        case 48:
            Write((rennotia.Help_Info)value, writer);
            return;
        case 49:
            Write((rennotia.Help_Enum)value, writer);
            return;
        case 50:
            Write((rennotia.Faction_Help_Other_Req)value, writer);
            return;
        case 51:
            Write((rennotia.Faction_Help_Other_Res)value, writer);
            return;
        case 52:
            Write((rennotia.Faction_Help_Req)value, writer);
            return;
        case 53:
            Write((rennotia.Faction_Help_Res)value, writer);
            return;
        case 54:
            Write((rennotia.Faction_Help_Send)value, writer);
            return;
        case 55:
            Write((rennotia.Faction_Invite_List_Req)value, writer);
            return;
        case 56:
            Write((rennotia.Faction_Invite_List_Res)value, writer);
            return;
        case 57:
            Write((rennotia.Faction_Invite_List_Res.Invite_Info)value, writer);
            return;
        case 58:
            Write((rennotia.Faction_Invite_Req)value, writer);
            return;
        case 59:
            Write((rennotia.Faction_Invite_Res)value, writer);
            return;
        case 60:
            Write((rennotia.Faction_Invite_Result_Req)value, writer);
            return;
        case 61:
            Write((rennotia.Faction_Invite_Result_Res)value, writer);
            return;
        case 62:
            Write((rennotia.Faction_Invite_Send)value, writer);
            return;
        case 63:
            Write((rennotia.Faction_Is_Approve_Req)value, writer);
            return;
        case 64:
            Write((rennotia.Faction_Is_Approve_Res)value, writer);
            return;
        case 65:
            Write((rennotia.Faction_Join_Send)value, writer);
            return;
        case 66:
            Write((rennotia.Faction_Member_Info_Req)value, writer);
            return;
        case 67:
            Write((rennotia.Faction_Member_Info_Res)value, writer);
            return;
        case 68:
            Write((rennotia.Faction_Modify_Req)value, writer);
            return;
        case 69:
            // Faction_Modify_Req.Faction_Role_Name and Faction_Modify_Req.Faction_Base (key 70)
            // are nested in Faction_Modify_Req. They are separate types from
            // rennotia.Faction.Faction_Base at key 75 and use different Write overloads.
            Write((rennotia.Faction_Modify_Req.Faction_Role_Name)value, writer);
            return;
        case 70:
            Write((rennotia.Faction_Modify_Req.Faction_Base)value, writer);
            return;
        case 71:
            Write((rennotia.BI_FactionBattle_Register_Mes)value, writer);
            return;
        case 72:
            // Key 72 is the containing rennotia.Faction type; its nested Faction_Base,
            // Faction_Degree, Faction_Bulletin and Faction_Stage follow at keys 75 to 78.
            Write((rennotia.Faction)value, writer);
            return;
        case 73:
            Write((rennotia.Ranking_Value)value, writer);
            return;
        case 74:
            Write((rennotia.Faction_Member)value, writer);
            return;
        case 75:
            // This case leads to the Faction_Base writer above, which writes fields 1 to 9 and
            // then the extension data.
            Write((rennotia.Faction.Faction_Base)value, writer);
            return;
        case 76:
            Write((rennotia.Faction.Faction_Degree)value, writer);
            return;
        case 77:
            Write((rennotia.Faction.Faction_Bulletin)value, writer);
            return;
        case 78:
            Write((rennotia.Faction.Faction_Stage)value, writer);
            return;
        }
    }
    /// <summary>
    /// Mirrors Serialize: the key selects the typed Read overload, and value is either an existing
    /// instance to merge into or null. Class readers accept a null reference and create their own
    /// instance, so the cast is enough for them.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader reader) {
        switch (key) {
        default:
            // An unmatched key, including -1, returns null rather than throwing.
            return null;
        case 0:
            return Read((rennotia.FactionBattle_Receive_Reward_Res)value, reader);
        case 1:
            return Read((rennotia.FactionBattle_Register_List_Req)value, reader);
        case 2:
            return Read((rennotia.FactionBattle_Register_List_Res)value, reader);
        case 3:
            return Read((rennotia.FactionBattle_Register_Req)value, reader);
        case 4:
            // Enum keys go through a helper instead of a direct cast. Unboxing a null object to an
            // enum value type would throw NullReferenceException, while a null value here is a
            // normal input.
            return ReadFbRegisterOpcodeEnum(value, reader);
        case 5:
            return Read((rennotia.FactionBattle_Register_Res)value, reader);
        case 6:
            return Read((rennotia.FactionBattle_Start_Match_Req)value, reader);
        case 7:
            return Read((rennotia.FactionBattle_Start_Match_Res)value, reader);
        case 8:
            return Read((rennotia.FactionBattle_Stop_Match_Req)value, reader);
        case 9:
            return Read((rennotia.FactionBattle_Stop_Match_Res)value, reader);
        case 10:
            return Read((rennotia.FactionBattle_Time_Query_Req)value, reader);
        case 11:
            return Read((rennotia.FactionBattle_Time_Query_Res)value, reader);
        case 12:
            // Key 12 uses the same null-tolerant enum path as key 4.
            return ReadFbBattleTimeEnum(value, reader);
        case 13:
            return Read((rennotia.Faction_Apply_Add_Req)value, reader);
        case 14:
            return Read((rennotia.Faction_Apply_Add_Res)value, reader);
        case 15:
            return Read((rennotia.Faction_Apply_Send)value, reader);
        case 16:
            return Read((rennotia.Faction_Buy_Icon_Req)value, reader);
        case 17:
            return Read((rennotia.Faction_Buy_Icon_Res)value, reader);
        case 18:
            return Read((rennotia.Faction_Chat_Notify_Send)value, reader);
        case 19:
            return Read((rennotia.Faction_Chat_Req)value, reader);
        case 20:
            return Read((rennotia.Faction_Chat_Res)value, reader);
        case 21:
            return Read((rennotia.Faction_Create_Req)value, reader);
        case 22:
            return Read((rennotia.Faction_Create_Res)value, reader);
        case 23:
            return Read((rennotia.Faction_Dismiss_Req)value, reader);
        case 24:
            return Read((rennotia.Faction_Dismiss_Res)value, reader);
        case 25:
            return Read((rennotia.Faction_Donate_Info_Req)value, reader);
        case 26:
            return Read((rennotia.Faction_Donate_Info_Res)value, reader);
        case 27:
            return Read((rennotia.Remains_Info)value, reader);
        case 28:
            return Read((rennotia.Remains_Part)value, reader);
        case 29:
            return Read((rennotia.Faction_Donate_Rank_All_Req)value, reader);
        case 30:
            return Read((rennotia.Faction_Donate_Rank_All_Res)value, reader);
        case 31:
            return Read((rennotia.Faction_Donate_Rank_Today_Req)value, reader);
        case 32:
            return Read((rennotia.Faction_Donate_Rank_Today_Res)value, reader);
        case 33:
            return Read((rennotia.Faction_Donate_Req)value, reader);
        case 34:
            return Read((rennotia.Faction_Donate_Res)value, reader);
        case 35:
            return Read((rennotia.Faction_Dynamic_Info_Req)value, reader);
        case 36:
            return Read((rennotia.Faction_Dynamic_Info_Res)value, reader);
        case 37:
            return Read((rennotia.Faction_Dynamic_Info_Res.Dynamic_Info)value, reader);
        case 38:
            return Read((rennotia.Faction_Expel_Member_Req)value, reader);
        case 39:
            return Read((rennotia.Faction_Expel_Member_Res)value, reader);
        case 40:
            return Read((rennotia.Faction_Get_All_Apply_Req)value, reader);
        case 41:
            return Read((rennotia.Faction_Get_All_Apply_Res)value, reader);
        case 42:
            return Read((rennotia.Faction_Get_All_Faction_Req)value, reader);
        case 43:
            return Read((rennotia.Faction_Get_All_Faction_Res)value, reader);
        case 44:
            return Read((rennotia.Faction_Get_All_Member_Req)value, reader);
        case 45:
            return Read((rennotia.Faction_Get_All_Member_Res)value, reader);
        case 46:
            return Read((rennotia.Faction_Help_Info_Req)value, reader);
        case 47:
            return Read((rennotia.Faction_Help_Info_Res)value, reader);
        case 48:
            return Read((rennotia.Help_Info)value, reader);
        case 49:
            // Key 49 also uses a helper so that a null value does not need unboxing.
            return ReadHelpEnum(value, reader);
        case 50:
            return Read((rennotia.Faction_Help_Other_Req)value, reader);
        case 51:
            return Read((rennotia.Faction_Help_Other_Res)value, reader);
        case 52:
            return Read((rennotia.Faction_Help_Req)value, reader);
        case 53:
            return Read((rennotia.Faction_Help_Res)value, reader);
        case 54:
            return Read((rennotia.Faction_Help_Send)value, reader);
        case 55:
            return Read((rennotia.Faction_Invite_List_Req)value, reader);
        case 56:
            return Read((rennotia.Faction_Invite_List_Res)value, reader);
        case 57:
            return Read((rennotia.Faction_Invite_List_Res.Invite_Info)value, reader);
        case 58:
            return Read((rennotia.Faction_Invite_Req)value, reader);
        case 59:
            return Read((rennotia.Faction_Invite_Res)value, reader);
        case 60:
            return Read((rennotia.Faction_Invite_Result_Req)value, reader);
        case 61:
            return Read((rennotia.Faction_Invite_Result_Res)value, reader);
        case 62:
            return Read((rennotia.Faction_Invite_Send)value, reader);
        case 63:
            return Read((rennotia.Faction_Is_Approve_Req)value, reader);
        case 64:
            return Read((rennotia.Faction_Is_Approve_Res)value, reader);
        case 65:
            return Read((rennotia.Faction_Join_Send)value, reader);
        case 66:
            return Read((rennotia.Faction_Member_Info_Req)value, reader);
        case 67:
            return Read((rennotia.Faction_Member_Info_Res)value, reader);
        case 68:
            return Read((rennotia.Faction_Modify_Req)value, reader);
        case 69:
            return Read((rennotia.Faction_Modify_Req.Faction_Role_Name)value, reader);
        case 70:
            // Key 70 casts to the nested Faction_Modify_Req.Faction_Base, not to the
            // rennotia.Faction.Faction_Base reader handled at key 75.
            return Read((rennotia.Faction_Modify_Req.Faction_Base)value, reader);
        case 71:
            return Read((rennotia.BI_FactionBattle_Register_Mes)value, reader);
        case 72:
            return Read((rennotia.Faction)value, reader);
        case 73:
            return Read((rennotia.Ranking_Value)value, reader);
        case 74:
            return Read((rennotia.Faction_Member)value, reader);
        case 75:
            // Key 75 leads to the Faction_Base reader above. A null value there means a fresh
            // instance is created and returned.
            return Read((rennotia.Faction.Faction_Base)value, reader);
        case 76:
            return Read((rennotia.Faction.Faction_Degree)value, reader);
        case 77:
            return Read((rennotia.Faction.Faction_Bulletin)value, reader);
        case 78:
            // Key 78 is the last key handled. Any type added to knownTypes beyond this index falls
            // into the default case and yields null.
            return Read((rennotia.Faction.Faction_Stage)value, reader);
        }
    }
    /// <summary>
    /// Picks the starting value for an enum read. A non-null boxed value is unboxed and passed on.
    /// A null value becomes default(FbRegisterOpcodeEnum), the enum whose underlying value is 0, so
    /// the typed Read always receives a real enum value.
    /// </summary>
    internal static object ReadFbRegisterOpcodeEnum(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((rennotia.FbRegisterOpcodeEnum)value, reader);
        }
        return Read(default(rennotia.FbRegisterOpcodeEnum), reader);
    }
    /// <summary>
    /// Applies the same rule to FbBattleTimeEnum: null becomes the zero-valued
    /// default(FbBattleTimeEnum) before the typed Read is called.
    /// </summary>
    internal static object ReadFbBattleTimeEnum(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((rennotia.FbBattleTimeEnum)value, reader);
        }
        return Read(default(rennotia.FbBattleTimeEnum), reader);
    }
    /// <summary>
    /// Applies the same rule to Help_Enum. A non-null value is unboxed as is, and null is replaced
    /// by default(Help_Enum) so that no null unboxing happens.
    /// </summary>
    internal static object ReadHelpEnum(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((rennotia.Help_Enum)value, reader);
        }
        return Read(default(rennotia.Help_Enum), reader);
    }
}
