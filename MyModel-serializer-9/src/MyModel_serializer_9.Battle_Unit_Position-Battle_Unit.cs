public sealed partial class MyModel_serializer_9 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rebuilds a Battle_Unit_Position from a protobuf stream by reading field headers in a loop
    /// and mapping field numbers 1 to 6 onto the six int members. A non-null value passed in is
    /// updated in place, so members whose fields are absent from the stream keep their prior
    /// values. If the same field number appears twice, the later read overwrites the earlier one,
    /// so the last occurrence wins.
    /// </summary>
    private static rennotia.Battle_Unit_Position Read(rennotia.Battle_Unit_Position value, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns the next field number, and the loop ends on 0, which the reader
        // returns at the end of the current message. The wire type that came with the header stays
        // in the reader and is used by the next Read call.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created only once a field has actually arrived, so an instance
            // supplied by the caller is reused rather than replaced. Fields are then merged into
            // whichever object is current.
            if (value == null) {
                value = new rennotia.Battle_Unit_Position();
                // NoteObject registers the fresh instance with the reader straight after
                // construction and before any member is filled, so the reader knows about the
                // object while its fields are still being read.
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            // Each int case reads with ReadInt32, which decodes according to the wire type of the
            // header just read. Field 3 fills xPosition and field 4 fills zPosition; no field
            // number maps to a y member.
            switch (field) {
            case 1:
                value.battleUnitID = reader.ReadInt32();
                break;
            case 2:
                value.unitLevel = reader.ReadInt32();
                break;
            case 3:
                value.xPosition = reader.ReadInt32();
                break;
            case 4:
                value.zPosition = reader.ReadInt32();
                break;
            case 5:
                value.battleUnitInstanceID = reader.ReadInt32();
                break;
            case 6:
                value.health = reader.ReadInt32();
                break;
            default:
                // Field numbers outside the handled cases are not discarded. They are stored on
                // the object through ProtoBuf.IExtensible, so the cast requires the type to
                // implement that interface. For example, a stream carrying fields 1 to 7 fills the
                // six members and keeps field 7 as extension data.
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                break;
            }
        }
        // A message with no fields never enters the loop body, so value is still null here when
        // the caller passed null. This block returns a new default instance in that case, which
        // means the method never returns null.
        if (value == null) {
            value = new rennotia.Battle_Unit_Position();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes Pvp_Rank_Info fields 1 to 7 in ascending field order, followed by any extension data
    /// held on the object. Ints equal to 0 and strings that are null or empty are left out
    /// entirely. A reader therefore never sees those members and leaves them at whatever value its
    /// target instance already had.
    /// </summary>
    private static void Write(rennotia.Pvp_Rank_Info value, ProtoBuf.ProtoWriter writer) {
        // Only the exact runtime type is accepted. An instance of a class derived from
        // Pvp_Rank_Info fails this comparison and ThrowUnexpectedSubtype is called before anything
        // is written.
        if (value.GetType() != typeof(rennotia.Pvp_Rank_Info)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Rank_Info), value.GetType());
        }
        // Each member is copied into a local once, so the zero test and the write both use the
        // same read of the member.
        int pvpRank = value.pvpRank;
        // Worked example: pvpRank = 5 gives the header byte 0x08, which is (1 << 3) | 0 for the
        // varint wire type, followed by 0x05. With pvpRank = 0 nothing at all is written for field
        // 1.
        if (pvpRank != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Under the protobuf varint encoding, a negative value written as Int32 is
            // sign-extended and takes ten bytes on the wire.
            ProtoBuf.ProtoWriter.WriteInt32(pvpRank, writer);
        }
        int roleId = value.roleId;
        if (roleId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(roleId, writer);
        }
        string roleName = value.roleName;
        // Strings use the length-delimited wire type, where a length prefix comes before the UTF-8
        // bytes. An empty string is skipped just like null, so after a round trip a reader cannot
        // tell "" apart from an absent field.
        if (!string.IsNullOrEmpty(roleName)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(roleName, writer);
        }
        int campId = value.campId;
        if (campId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(campId, writer);
        }
        string avatar = value.avatar;
        if (!string.IsNullOrEmpty(avatar)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(avatar, writer);
        }
        int generalDegree = value.generalDegree;
        if (generalDegree != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(generalDegree, writer);
        }
        int honor = value.honor;
        if (honor != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(honor, writer);
        }
        // Extension data is appended after the known fields. Unknown fields captured by a previous
        // Read are therefore emitted again, and they survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// The reading counterpart of the Write above: fields 1, 2, 4, 6 and 7 are ints, while 3 and 5
    /// are strings. It uses the same lazy creation, NoteObject registration, extension-data
    /// fallback and non-null return as the Battle_Unit_Position reader.
    /// </summary>
    private static rennotia.Pvp_Rank_Info Read(rennotia.Pvp_Rank_Info value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new rennotia.Pvp_Rank_Info();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
            case 1:
                value.pvpRank = reader.ReadInt32();
                break;
            case 2:
                value.roleId = reader.ReadInt32();
                break;
            case 3: {
                string roleName = reader.ReadString();
                // The string is assigned only when ReadString yields a non-null result. A null
                // result leaves the member's existing value untouched instead of clearing it.
                if (roleName != null) {
                    value.roleName = roleName;
                }
                break;
            }
            case 4:
                value.campId = reader.ReadInt32();
                break;
            case 5: {
                string avatar = reader.ReadString();
                if (avatar != null) {
                    value.avatar = avatar;
                }
                break;
            }
            case 6:
                value.generalDegree = reader.ReadInt32();
                break;
            case 7:
                value.honor = reader.ReadInt32();
                break;
            default:
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                break;
            }
        }
        // This reached only for an empty message with no instance supplied. It turns "no bytes"
        // into a default Pvp_Rank_Info rather than null.
        if (value == null) {
            value = new rennotia.Pvp_Rank_Info();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Unlike Pvp_Rank_Info, both Skill fields are written unconditionally, even when they are 0,
    /// so every Skill produced here carries fields 1 and 2. For example, skill = 3 and level = 0
    /// encode as the bytes 08 03 10 00, where 0x10 is (2 &lt;&lt; 3) | 0.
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
        // Unknown fields captured by a previous Read are written back after fields 1 and 2.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads skill from field 1 and level from field 2. A stream produced by the Write above always
    /// sets both members. A stream that omits either field leaves that member at its prior or
    /// default value.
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
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                break;
            }
        }
        // This guarantees a non-null Skill even when the message body was empty.
        if (value == null) {
            value = new rennotia.Battle_Unit.Skill();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Maps a type to its serializer key by its position in knownTypes. Array.IndexOf returns -1
    /// for a type that is not in the array. For example, typeof(rennotia.Battle_Unit_Position) sits
    /// at index 77, which selects case 77 in both Serialize and Deserialize, so the array order and
    /// both switches must stay aligned.
    /// </summary>
    protected override int GetKeyImpl(System.Type key) {
        // A type listed twice would always resolve to its first index, because IndexOf returns the
        // earliest match.
        return System.Array.IndexOf(knownTypes, key);
    }
    /// <summary>
    /// Dispatches on the key from GetKeyImpl to the matching Write overload by casting the boxed
    /// object. Any key without a case, including -1, falls to default and returns without writing
    /// anything and without raising an error.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter writer) {
        switch (key) {
        // The default label is listed first, but C# takes it only when no case label matches, so
        // its position changes nothing.
        default:
            return;
        // A value of the wrong reference type makes the cast throw InvalidCastException before any
        // bytes are written.
        case 0:
            Write((rennotia.Mine_Unlock_Refresh_Req)value, writer);
            return;
        case 1:
            Write((rennotia.Mine_Unlock_Refresh_Res)value, writer);
            return;
        case 2:
            Write((rennotia.Multiple_Login_Res)value, writer);
            return;
        case 3:
            Write((rennotia.Notify_Message_Send)value, writer);
            return;
        case 4:
            Write((rennotia.NPC_BattleUnit_Mes)value, writer);
            return;
        case 5:
            Write((rennotia.NPC_Battle_Unit_Req)value, writer);
            return;
        case 6:
            Write((rennotia.NPC_Battle_Unit_Res)value, writer);
            return;
        case 7:
            Write((rennotia.Parts_Assem_Req)value, writer);
            return;
        case 8:
            Write((rennotia.Parts_Assem_Res)value, writer);
            return;
        case 9:
            Write((rennotia.Parts_Draw_Req)value, writer);
            return;
        case 10:
            Write((rennotia.Parts_Draw_Res)value, writer);
            return;
        case 11:
            Write((rennotia.Parts_Eat_Req)value, writer);
            return;
        case 12:
            Write((rennotia.Parts_Eat_Res)value, writer);
            return;
        case 13:
            Write((rennotia.Parts_Free_Req)value, writer);
            return;
        case 14:
            Write((rennotia.Parts_Free_Res)value, writer);
            return;
        case 15:
            Write((rennotia.Parts_List_Req)value, writer);
            return;
        case 16:
            Write((rennotia.Parts_List_Res)value, writer);
            return;
        case 17:
            Write((rennotia.Parts_Pricing_Req)value, writer);
            return;
        case 18:
            Write((rennotia.Parts_Pricing_Res)value, writer);
            return;
        case 19:
            Write((rennotia.Pay_Dic_Gift_Req)value, writer);
            return;
        case 20:
            Write((rennotia.First_Gift)value, writer);
            return;
        case 21:
            Write((rennotia.First_Time_Gift)value, writer);
            return;
        case 22:
            Write((rennotia.Continue_Gift)value, writer);
            return;
        case 23:
            Write((rennotia.Accumul_Gift)value, writer);
            return;
        case 24:
            Write((rennotia.Accumul_Time_Gift)value, writer);
            return;
        case 25:
            Write((rennotia.Pay_Dic_Gift_Res)value, writer);
            return;
        case 26:
            Write((rennotia.Pay_Gift_Get_Req)value, writer);
            return;
        case 27:
            Write((rennotia.Pay_Gift_Get_Res)value, writer);
            return;
        case 28:
            Write((rennotia.Pay_Gift_Query_Req)value, writer);
            return;
        case 29:
            Write((rennotia.Player_Gift)value, writer);
            return;
        case 30:
            Write((rennotia.Pay_Gift_Query_Res)value, writer);
            return;
        case 31:
            Write((rennotia.Pay_Google_Shipping_Req)value, writer);
            return;
        case 32:
            Write((rennotia.Pay_Google_Shipping_Res)value, writer);
            return;
        case 33:
            Write((rennotia.Player_Battle_Unit_Req)value, writer);
            return;
        case 34:
            Write((rennotia.Player_Battle_Unit_Res)value, writer);
            return;
        case 35:
            Write((rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes)value, writer);
            return;
        case 36:
            Write((rennotia.Player_Change_Name_Info_Req)value, writer);
            return;
        case 37:
            Write((rennotia.Player_Change_Name_Info_Res)value, writer);
            return;
        case 38:
            Write((rennotia.Player_Change_Name_Req)value, writer);
            return;
        case 39:
            Write((rennotia.Player_Change_Name_Res)value, writer);
            return;
        case 40:
            Write((rennotia.Player_Queue_Req)value, writer);
            return;
        case 41:
            Write((rennotia.Player_Queue_Res)value, writer);
            return;
        case 42:
            Write((rennotia.Player_Queue_Res.Player_Building_Queue)value, writer);
            return;
        case 43:
            Write((rennotia.Player_Queue_Res.Player_Battle_Unit_Queue)value, writer);
            return;
        case 44:
            Write((rennotia.Player_Queue_Res.Player_Tactics)value, writer);
            return;
        case 45:
            Write((rennotia.Player_Queue_Res.Player_Tech)value, writer);
            return;
        case 46:
            Write((rennotia.Player_Queue_Res.Battle_Unit_Update)value, writer);
            return;
        case 47:
            Write((rennotia.Player_Tactics_Req)value, writer);
            return;
        case 48:
            Write((rennotia.Player_Tactics_Res)value, writer);
            return;
        case 49:
            Write((rennotia.Player_Tech_Req)value, writer);
            return;
        case 50:
            Write((rennotia.Player_Tech_Res)value, writer);
            return;
        case 51:
            Write((rennotia.Player_Tech_Res.Tech)value, writer);
            return;
        case 52:
            Write((rennotia.Prompt_Info_Req)value, writer);
            return;
        case 53:
            Write((rennotia.Prompt_Info_Res)value, writer);
            return;
        case 54:
            Write((rennotia.Pvp_Battle_End_Req)value, writer);
            return;
        case 55:
            Write((rennotia.Pvp_Battle_End_Res)value, writer);
            return;
        case 56:
            Write((rennotia.Pvp_Battle_Start_Res)value, writer);
            return;
        // Enum keys unbox value directly here. A null value makes that unboxing throw, unlike
        // Deserialize, which sends enums through helpers that substitute a default.
        case 57:
            Write((rennotia.PvpBattleTypeEnum)value, writer);
            return;
        case 58:
            Write((rennotia.Pvp_Battle_Unit_Deploy_Req)value, writer);
            return;
        case 59:
            Write((rennotia.Pvp_Battle_Unit_Deploy_Res)value, writer);
            return;
        case 60:
            Write((rennotia.Pvp_Deploy_Verify_Notify_Res)value, writer);
            return;
        case 61:
            Write((rennotia.Pvp_Disconnect_Res)value, writer);
            return;
        case 62:
            Write((rennotia.Pvp_Firend_Confirm_Req)value, writer);
            return;
        case 63:
            Write((rennotia.PvpFriendOpcodeEnum)value, writer);
            return;
        case 64:
            Write((rennotia.Pvp_Friend_Confirm_Res)value, writer);
            return;
        case 65:
            Write((rennotia.Pvp_Friend_Notify_Res)value, writer);
            return;
        case 66:
            Write((rennotia.PvpMessageEnum)value, writer);
            return;
        case 67:
            Write((rennotia.Pvp_Firend_Req)value, writer);
            return;
        case 68:
            Write((rennotia.Pvp_Friend_Res)value, writer);
            return;
        case 69:
            Write((rennotia.Pvp_Match_Req)value, writer);
            return;
        case 70:
            Write((rennotia.Pvp_Match_Res)value, writer);
            return;
        case 71:
            Write((rennotia.Battle_Unit)value, writer);
            return;
        case 72:
            Write((rennotia.Item)value, writer);
            return;
        case 73:
            Write((rennotia.Parts_Info)value, writer);
            return;
        case 74:
            Write((rennotia.PayTypeEnum)value, writer);
            return;
        case 75:
            Write((rennotia.Player_Tactics_Unit)value, writer);
            return;
        case 76:
            Write((rennotia.Battle_Unit_Start_Mes)value, writer);
            return;
        case 77:
            // The Battle_Unit_Position, Pvp_Rank_Info and Skill cases resolve to the Write
            // overloads selected by the static type of each cast.
            Write((rennotia.Battle_Unit_Position)value, writer);
            return;
        case 78:
            Write((rennotia.Pvp_Rank_Info)value, writer);
            return;
        case 79:
            Write((rennotia.Battle_Unit.Skill)value, writer);
            return;
        }
    }
    /// <summary>
    /// Returns the object built by the matching Read. That is either the supplied instance updated
    /// in place or a new one when value was null, and it comes back boxed as object. A key without
    /// a case returns null without reading from the stream.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader reader) {
        switch (key) {
        default:
            return null;
        case 0:
            return Read((rennotia.Mine_Unlock_Refresh_Req)value, reader);
        case 1:
            return Read((rennotia.Mine_Unlock_Refresh_Res)value, reader);
        case 2:
            return Read((rennotia.Multiple_Login_Res)value, reader);
        case 3:
            return Read((rennotia.Notify_Message_Send)value, reader);
        case 4:
            return Read((rennotia.NPC_BattleUnit_Mes)value, reader);
        case 5:
            return Read((rennotia.NPC_Battle_Unit_Req)value, reader);
        case 6:
            return Read((rennotia.NPC_Battle_Unit_Res)value, reader);
        case 7:
            return Read((rennotia.Parts_Assem_Req)value, reader);
        case 8:
            return Read((rennotia.Parts_Assem_Res)value, reader);
        case 9:
            return Read((rennotia.Parts_Draw_Req)value, reader);
        case 10:
            return Read((rennotia.Parts_Draw_Res)value, reader);
        case 11:
            return Read((rennotia.Parts_Eat_Req)value, reader);
        case 12:
            return Read((rennotia.Parts_Eat_Res)value, reader);
        case 13:
            return Read((rennotia.Parts_Free_Req)value, reader);
        case 14:
            return Read((rennotia.Parts_Free_Res)value, reader);
        case 15:
            return Read((rennotia.Parts_List_Req)value, reader);
        case 16:
            return Read((rennotia.Parts_List_Res)value, reader);
        case 17:
            return Read((rennotia.Parts_Pricing_Req)value, reader);
        case 18:
            return Read((rennotia.Parts_Pricing_Res)value, reader);
        case 19:
            return Read((rennotia.Pay_Dic_Gift_Req)value, reader);
        case 20:
            return Read((rennotia.First_Gift)value, reader);
        case 21:
            return Read((rennotia.First_Time_Gift)value, reader);
        case 22:
            return Read((rennotia.Continue_Gift)value, reader);
        case 23:
            return Read((rennotia.Accumul_Gift)value, reader);
        case 24:
            return Read((rennotia.Accumul_Time_Gift)value, reader);
        case 25:
            return Read((rennotia.Pay_Dic_Gift_Res)value, reader);
        case 26:
            return Read((rennotia.Pay_Gift_Get_Req)value, reader);
        case 27:
            return Read((rennotia.Pay_Gift_Get_Res)value, reader);
        case 28:
            return Read((rennotia.Pay_Gift_Query_Req)value, reader);
        case 29:
            return Read((rennotia.Player_Gift)value, reader);
        case 30:
            return Read((rennotia.Pay_Gift_Query_Res)value, reader);
        case 31:
            return Read((rennotia.Pay_Google_Shipping_Req)value, reader);
        case 32:
            return Read((rennotia.Pay_Google_Shipping_Res)value, reader);
        case 33:
            return Read((rennotia.Player_Battle_Unit_Req)value, reader);
        case 34:
            return Read((rennotia.Player_Battle_Unit_Res)value, reader);
        case 35:
            return Read((rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes)value, reader);
        case 36:
            return Read((rennotia.Player_Change_Name_Info_Req)value, reader);
        case 37:
            return Read((rennotia.Player_Change_Name_Info_Res)value, reader);
        case 38:
            return Read((rennotia.Player_Change_Name_Req)value, reader);
        case 39:
            return Read((rennotia.Player_Change_Name_Res)value, reader);
        case 40:
            return Read((rennotia.Player_Queue_Req)value, reader);
        case 41:
            return Read((rennotia.Player_Queue_Res)value, reader);
        case 42:
            return Read((rennotia.Player_Queue_Res.Player_Building_Queue)value, reader);
        case 43:
            return Read((rennotia.Player_Queue_Res.Player_Battle_Unit_Queue)value, reader);
        case 44:
            return Read((rennotia.Player_Queue_Res.Player_Tactics)value, reader);
        case 45:
            return Read((rennotia.Player_Queue_Res.Player_Tech)value, reader);
        case 46:
            return Read((rennotia.Player_Queue_Res.Battle_Unit_Update)value, reader);
        case 47:
            return Read((rennotia.Player_Tactics_Req)value, reader);
        case 48:
            return Read((rennotia.Player_Tactics_Res)value, reader);
        case 49:
            return Read((rennotia.Player_Tech_Req)value, reader);
        case 50:
            return Read((rennotia.Player_Tech_Res)value, reader);
        case 51:
            return Read((rennotia.Player_Tech_Res.Tech)value, reader);
        case 52:
            return Read((rennotia.Prompt_Info_Req)value, reader);
        case 53:
            return Read((rennotia.Prompt_Info_Res)value, reader);
        case 54:
            return Read((rennotia.Pvp_Battle_End_Req)value, reader);
        case 55:
            return Read((rennotia.Pvp_Battle_End_Res)value, reader);
        case 56:
            return Read((rennotia.Pvp_Battle_Start_Res)value, reader);
        // Enum keys go through helper methods because casting a null object to an enum is an
        // unboxing operation that throws NullReferenceException. The helpers replace null with the
        // enum's default.
        case 57:
            return ReadPvpBattleTypeEnum(value, reader);
        case 58:
            return Read((rennotia.Pvp_Battle_Unit_Deploy_Req)value, reader);
        case 59:
            return Read((rennotia.Pvp_Battle_Unit_Deploy_Res)value, reader);
        case 60:
            return Read((rennotia.Pvp_Deploy_Verify_Notify_Res)value, reader);
        case 61:
            return Read((rennotia.Pvp_Disconnect_Res)value, reader);
        case 62:
            return Read((rennotia.Pvp_Firend_Confirm_Req)value, reader);
        case 63:
            return ReadPvpFriendOpcodeEnum(value, reader);
        case 64:
            return Read((rennotia.Pvp_Friend_Confirm_Res)value, reader);
        case 65:
            return Read((rennotia.Pvp_Friend_Notify_Res)value, reader);
        case 66:
            return ReadPvpMessageEnum(value, reader);
        case 67:
            return Read((rennotia.Pvp_Firend_Req)value, reader);
        case 68:
            return Read((rennotia.Pvp_Friend_Res)value, reader);
        case 69:
            return Read((rennotia.Pvp_Match_Req)value, reader);
        case 70:
            return Read((rennotia.Pvp_Match_Res)value, reader);
        case 71:
            return Read((rennotia.Battle_Unit)value, reader);
        case 72:
            return Read((rennotia.Item)value, reader);
        case 73:
            return Read((rennotia.Parts_Info)value, reader);
        case 74:
            return ReadPayTypeEnum(value, reader);
        case 75:
            return Read((rennotia.Player_Tactics_Unit)value, reader);
        case 76:
            return Read((rennotia.Battle_Unit_Start_Mes)value, reader);
        case 77:
            // A null value passes this reference cast unchanged, so Read then builds a new
            // Battle_Unit_Position.
            return Read((rennotia.Battle_Unit_Position)value, reader);
        case 78:
            return Read((rennotia.Pvp_Rank_Info)value, reader);
        case 79:
            return Read((rennotia.Battle_Unit.Skill)value, reader);
        }
    }
    /// <summary>
    /// Converts the boxed argument into a typed enum. A non-null box is unboxed, while null becomes
    /// default(PvpBattleTypeEnum), whose underlying value is 0. The enum returned by Read is boxed
    /// again because the return type is object.
    /// </summary>
    internal static object ReadPvpBattleTypeEnum(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((rennotia.PvpBattleTypeEnum)value, reader);
        }
        return Read(default(rennotia.PvpBattleTypeEnum), reader);
    }
    /// <summary>
    /// Applies the same null-to-default unboxing as ReadPvpBattleTypeEnum, here for
    /// PvpFriendOpcodeEnum.
    /// </summary>
    internal static object ReadPvpFriendOpcodeEnum(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((rennotia.PvpFriendOpcodeEnum)value, reader);
        }
        return Read(default(rennotia.PvpFriendOpcodeEnum), reader);
    }
    /// <summary>
    /// Applies the same null-to-default unboxing as ReadPvpBattleTypeEnum, here for PvpMessageEnum.
    /// </summary>
    internal static object ReadPvpMessageEnum(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((rennotia.PvpMessageEnum)value, reader);
        }
        return Read(default(rennotia.PvpMessageEnum), reader);
    }
    /// <summary>
    /// Applies the same null-to-default unboxing as ReadPvpBattleTypeEnum, here for PayTypeEnum.
    /// </summary>
    internal static object ReadPayTypeEnum(object value, ProtoBuf.ProtoReader reader) {
        if (value != null) {
            return Read((rennotia.PayTypeEnum)value, reader);
        }
        return Read(default(rennotia.PayTypeEnum), reader);
    }
    /// <summary>
    /// Populates knownTypes, where each type's index is the key used by GetKeyImpl, Serialize and
    /// Deserialize. Keys run from 0 for Mine_Unlock_Refresh_Req to 79 for Battle_Unit.Skill.
    /// Inserting, removing or reordering an entry shifts every later key, so the case numbers in
    /// both switches have to be renumbered to match.
    /// </summary>
    public MyModel_serializer_9() {
        // The order here must match the case numbers exactly. For example, PvpBattleTypeEnum is at
        // index 57, and that is why case 57 in Deserialize calls ReadPvpBattleTypeEnum.
        knownTypes = new System.Type[]{typeof(rennotia.Mine_Unlock_Refresh_Req), typeof(rennotia.Mine_Unlock_Refresh_Res), typeof(rennotia.Multiple_Login_Res), typeof(rennotia.Notify_Message_Send), typeof(rennotia.NPC_BattleUnit_Mes), typeof(rennotia.NPC_Battle_Unit_Req), typeof(rennotia.NPC_Battle_Unit_Res), typeof(rennotia.Parts_Assem_Req), typeof(rennotia.Parts_Assem_Res), typeof(rennotia.Parts_Draw_Req), typeof(rennotia.Parts_Draw_Res), typeof(rennotia.Parts_Eat_Req), typeof(rennotia.Parts_Eat_Res), typeof(rennotia.Parts_Free_Req), typeof(rennotia.Parts_Free_Res), typeof(rennotia.Parts_List_Req), typeof(rennotia.Parts_List_Res), typeof(rennotia.Parts_Pricing_Req), typeof(rennotia.Parts_Pricing_Res), typeof(rennotia.Pay_Dic_Gift_Req), typeof(rennotia.First_Gift), typeof(rennotia.First_Time_Gift), typeof(rennotia.Continue_Gift), typeof(rennotia.Accumul_Gift), typeof(rennotia.Accumul_Time_Gift), typeof(rennotia.Pay_Dic_Gift_Res), typeof(rennotia.Pay_Gift_Get_Req), typeof(rennotia.Pay_Gift_Get_Res), typeof(rennotia.Pay_Gift_Query_Req), typeof(rennotia.Player_Gift), typeof(rennotia.Pay_Gift_Query_Res), typeof(rennotia.Pay_Google_Shipping_Req), typeof(rennotia.Pay_Google_Shipping_Res), typeof(rennotia.Player_Battle_Unit_Req), typeof(rennotia.Player_Battle_Unit_Res), typeof(rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes), typeof(rennotia.Player_Change_Name_Info_Req), typeof(rennotia.Player_Change_Name_Info_Res), typeof(rennotia.Player_Change_Name_Req), typeof(rennotia.Player_Change_Name_Res), typeof(rennotia.Player_Queue_Req), typeof(rennotia.Player_Queue_Res), typeof(rennotia.Player_Queue_Res.Player_Building_Queue), typeof(rennotia.Player_Queue_Res.Player_Battle_Unit_Queue), typeof(rennotia.Player_Queue_Res.Player_Tactics), typeof(rennotia.Player_Queue_Res.Player_Tech), typeof(rennotia.Player_Queue_Res.Battle_Unit_Update), typeof(rennotia.Player_Tactics_Req), typeof(rennotia.Player_Tactics_Res), typeof(rennotia.Player_Tech_Req), typeof(rennotia.Player_Tech_Res), typeof(rennotia.Player_Tech_Res.Tech), typeof(rennotia.Prompt_Info_Req), typeof(rennotia.Prompt_Info_Res), typeof(rennotia.Pvp_Battle_End_Req), typeof(rennotia.Pvp_Battle_End_Res), typeof(rennotia.Pvp_Battle_Start_Res), typeof(rennotia.PvpBattleTypeEnum), typeof(rennotia.Pvp_Battle_Unit_Deploy_Req), typeof(rennotia.Pvp_Battle_Unit_Deploy_Res), typeof(rennotia.Pvp_Deploy_Verify_Notify_Res), typeof(rennotia.Pvp_Disconnect_Res), typeof(rennotia.Pvp_Firend_Confirm_Req), typeof(rennotia.PvpFriendOpcodeEnum), typeof(rennotia.Pvp_Friend_Confirm_Res), typeof(rennotia.Pvp_Friend_Notify_Res), typeof(rennotia.PvpMessageEnum), typeof(rennotia.Pvp_Firend_Req), typeof(rennotia.Pvp_Friend_Res), typeof(rennotia.Pvp_Match_Req), typeof(rennotia.Pvp_Match_Res), typeof(rennotia.Battle_Unit), typeof(rennotia.Item), typeof(rennotia.Parts_Info), typeof(rennotia.PayTypeEnum), typeof(rennotia.Player_Tactics_Unit), typeof(rennotia.Battle_Unit_Start_Mes), typeof(rennotia.Battle_Unit_Position), typeof(rennotia.Pvp_Rank_Info), typeof(rennotia.Battle_Unit.Skill)};
    }
}
