public sealed partial class MyModel_serializer_9 : ProtoBuf.Meta.TypeModel
{
    private readonly System.Type[] knownTypes;

    /// <summary>
    /// Serializes a Mine_Unlock_Refresh_Req as field 1 (resMineInstanceID, varint int64), then
    /// appends any stored extension data. The caller must pass a non-null value, because GetType()
    /// on null throws a NullReferenceException before the subtype check can run.
    /// </summary>
    private static void Write(rennotia.Mine_Unlock_Refresh_Req value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance would carry members this writer does
        // not know about, so ThrowUnexpectedSubtype rejects it instead of silently writing only
        // the base fields.
        if (value.GetType() != typeof(rennotia.Mine_Unlock_Refresh_Req))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Mine_Unlock_Refresh_Req),value.GetType());
        }

        // Field 1 is written even when it holds the default. For example, 0 becomes the bytes 08
        // 00, 300 becomes 08 AC 02, and any negative int64 takes ten varint bytes after the tag.
        long num = value.resMineInstanceID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        // Extension data is written after the known field, so unrecognized fields kept by the
        // matching Read call go back out behind field 1.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0, which marks the end of the message or
    /// of the current sub-item. Passing null asks for a new instance, while passing an existing
    /// instance merges the input into it. If field 1 appears more than once, the last value wins.
    /// </summary>
    private static rennotia.Mine_Unlock_Refresh_Req Read(rennotia.Mine_Unlock_Refresh_Req value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Any field number other than 1 goes to the extension path. Field 1 is assigned
            // directly.
            if (num != 1)
            {
                // The instance is created lazily, the first time any field needs it. The same
                // three-step block repeats in every branch so the object exists before its first
                // assignment.
                if (value == null)
                {
                    rennotia.Mine_Unlock_Refresh_Req obj = new rennotia.Mine_Unlock_Refresh_Req();
                    // NoteObject registers the new object with the reader before any field is set
                    // on it. The same order is kept at every creation site in this class.
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                // Unknown fields are handed to reader.AppendExtensionData rather than dropped
                // here. This pairs with the writer's AppendExtensionData call in Write.
                reader.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    rennotia.Mine_Unlock_Refresh_Req obj = new rennotia.Mine_Unlock_Refresh_Req();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                value.resMineInstanceID = reader.ReadInt64();
            }
        }

        // Empty input (zero bytes, so the loop never runs) still returns a new default instance.
        // Callers of this Read never receive null.
        if (value == null)
        {
            rennotia.Mine_Unlock_Refresh_Req obj = new rennotia.Mine_Unlock_Refresh_Req();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }

    /// <summary>
    /// Same layout as the request above, but field 1 is the int32 errorCode. The exact-type check
    /// and the unconditional write of the field work the same way.
    /// </summary>
    private static void Write(rennotia.Mine_Unlock_Refresh_Res value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Mine_Unlock_Refresh_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Mine_Unlock_Refresh_Res),value.GetType());
        }

        // WriteInt32 on a varint sign-extends negative values to 64 bits, as in protobuf int32
        // encoding. A code of -1 therefore costs ten bytes after the 08 tag, while 0 costs one.
        int num = value.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a Mine_Unlock_Refresh_Res, accepting field 1 as errorCode and routing every other
    /// field to extension data. An empty body yields a new object with errorCode left at its
    /// default.
    /// </summary>
    private static rennotia.Mine_Unlock_Refresh_Res Read(rennotia.Mine_Unlock_Refresh_Res value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    rennotia.Mine_Unlock_Refresh_Res obj = new rennotia.Mine_Unlock_Refresh_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                reader.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    rennotia.Mine_Unlock_Refresh_Res obj = new rennotia.Mine_Unlock_Refresh_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                // A later field 1 overwrites an earlier one, so a merged stream ends up with the
                // last errorCode seen.
                value.errorCode = reader.ReadInt32();
            }
        }

        if (value == null)
        {
            rennotia.Mine_Unlock_Refresh_Res obj = new rennotia.Mine_Unlock_Refresh_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }

    /// <summary>
    /// The wire layout is identical to Mine_Unlock_Refresh_Res: a single int32 errorCode in field
    /// 1. Bytes written by either type therefore parse with either Read.
    /// </summary>
    private static void Write(rennotia.Multiple_Login_Res value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Multiple_Login_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Multiple_Login_Res),value.GetType());
        }

        // errorCode is written even when it is zero, so every message of this type starts with the
        // tag byte 08.
        int num = value.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Same loop-and-lazy-create pattern as the other single-field responses: field 1 sets
    /// errorCode, anything else becomes extension data. A new instance is guaranteed before
    /// returning.
    /// </summary>
    private static rennotia.Multiple_Login_Res Read(rennotia.Multiple_Login_Res value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    rennotia.Multiple_Login_Res obj = new rennotia.Multiple_Login_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                reader.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    rennotia.Multiple_Login_Res obj = new rennotia.Multiple_Login_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                // Assigns straight into the instance. When a caller passes an existing object,
                // only errorCode changes and other state on it stays as it was.
                value.errorCode = reader.ReadInt32();
            }
        }

        if (value == null)
        {
            rennotia.Multiple_Login_Res obj = new rennotia.Multiple_Login_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }

    /// <summary>
    /// Writes the int32 type as field 1, then each string in param as its own field 2 entry, then
    /// extension data. Field numbers appear in ascending order.
    /// </summary>
    private static void Write(rennotia.Notify_Message_Send value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Notify_Message_Send))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Notify_Message_Send),value.GetType());
        }

        // type is always emitted, so a message with type 0 and no params still encodes as 08 00.
        int num = value.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        System.Collections.Generic.List<string> list = value.param;
        // A null list and an empty list both emit nothing for field 2, so the reader cannot tell
        // them apart.
        if (list != null)
        {
            System.Collections.Generic.List<string> list2 = list;
            // The list is walked with its enumerator, so modifying param from another place during
            // the write would make MoveNext throw.
            using (System.Collections.Generic.List<string>.Enumerator enumerator = list2.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string current = enumerator.Current;
                    // Each element is written as a separate length-delimited entry with tag 12.
                    // For example, "ab" becomes 12 02 61 62, with the string UTF-8 encoded as
                    // protobuf requires.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(current, writer);
                }
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a Notify_Message_Send. Field 1 sets type, field 2 collects strings, and anything
    /// else goes to extension data. The nested ifs act as a switch on the field number.
    /// </summary>
    private static rennotia.Notify_Message_Send Read(rennotia.Notify_Message_Send value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (value == null)
                    {
                        rennotia.Notify_Message_Send obj = new rennotia.Notify_Message_Send();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        rennotia.Notify_Message_Send obj = new rennotia.Notify_Message_Send();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    // Starts from whatever list param already holds. If it is null, a new list is
                    // created in this local variable.
                    System.Collections.Generic.List<string> list = value.param;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<string>();
                    }

                    // The first header has already been consumed, so the do-while reads one string
                    // immediately. TryReadFieldHeader then consumes the next header only if it is
                    // field 2 again, so a run of consecutive entries is collected in one pass. Any
                    // other field ends the run and returns control to the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        list.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (value == null)
                {
                    rennotia.Notify_Message_Send obj = new rennotia.Notify_Message_Send();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                // A repeated field 1 overwrites type. The last value in the stream wins.
                value.type = reader.ReadInt32();
            }
        }

        if (value == null)
        {
            rennotia.Notify_Message_Send obj = new rennotia.Notify_Message_Send();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }

    /// <summary>
    /// Writes two int32 varints in order: battleUnitID as field 1 and unitLevel as field 2. For
    /// example, ID 5 at level 3 encodes as 08 05 10 03, where 10 is 2&lt;&lt;3 with wire type 0.
    /// </summary>
    private static void Write(rennotia.NPC_BattleUnit_Mes value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.NPC_BattleUnit_Mes))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.NPC_BattleUnit_Mes),value.GetType());
        }

        // Both fields are written unconditionally, so even an all-default unit costs four bytes
        // before any extension data.
        int num = value.battleUnitID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = value.unitLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Fields may arrive in any order. Field 1 sets battleUnitID, field 2 sets unitLevel, and
    /// others are kept as extension data. This Read is also called with null for each element of
    /// NPC_Battle_Unit_Req.
    /// </summary>
    private static rennotia.NPC_BattleUnit_Mes Read(rennotia.NPC_BattleUnit_Mes value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (value == null)
                    {
                        rennotia.NPC_BattleUnit_Mes obj = new rennotia.NPC_BattleUnit_Mes();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        rennotia.NPC_BattleUnit_Mes obj = new rennotia.NPC_BattleUnit_Mes();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    // If only field 2 is present, battleUnitID keeps its default from the
                    // constructor, or its prior value when merging into an existing object.
                    value.unitLevel = reader.ReadInt32();
                }
            }
            else
            {
                if (value == null)
                {
                    rennotia.NPC_BattleUnit_Mes obj = new rennotia.NPC_BattleUnit_Mes();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                value.battleUnitID = reader.ReadInt32();
            }
        }

        if (value == null)
        {
            rennotia.NPC_BattleUnit_Mes obj = new rennotia.NPC_BattleUnit_Mes();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }

    /// <summary>
    /// Writes each NPC_BattleUnit_Mes in npcBattleUnit as a length-delimited field 1 entry. A null
    /// list writes nothing before the extension data.
    /// </summary>
    private static void Write(rennotia.NPC_Battle_Unit_Req value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.NPC_Battle_Unit_Req))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.NPC_Battle_Unit_Req),value.GetType());
        }

        System.Collections.Generic.List<rennotia.NPC_BattleUnit_Mes> list = value.npcBattleUnit;
        if (list != null)
        {
            System.Collections.Generic.List<rennotia.NPC_BattleUnit_Mes> list2 = list;
            using (System.Collections.Generic.List<rennotia.NPC_BattleUnit_Mes>.Enumerator enumerator = list2.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.NPC_BattleUnit_Mes current = enumerator.Current;
                    // The order header, StartSubItem, body, EndSubItem must be kept. StartSubItem
                    // reserves space for the length prefix, and EndSubItem uses the returned token
                    // to fill it in. For example, a unit (5, 3) becomes 0A 04 08 05 10 03.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token =
                        ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    // Overload resolution on the static type picks the NPC_BattleUnit_Mes writer
                    // defined above, so each element gets the same exact-type check.
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes an NPC_Battle_Unit_Req whose only known field is 1, a repeated embedded
    /// NPC_BattleUnit_Mes. Other fields go to extension data.
    /// </summary>
    private static rennotia.NPC_Battle_Unit_Req Read(rennotia.NPC_Battle_Unit_Req value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    rennotia.NPC_Battle_Unit_Req obj = new rennotia.NPC_Battle_Unit_Req();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                reader.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    rennotia.NPC_Battle_Unit_Req obj = new rennotia.NPC_Battle_Unit_Req();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                // Uses the list already stored in npcBattleUnit. When that is null, a new list is
                // made locally.
                System.Collections.Generic.List<rennotia.NPC_BattleUnit_Mes> list = value.npcBattleUnit;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<rennotia.NPC_BattleUnit_Mes>();
                }

                int fieldNumber = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<rennotia.NPC_BattleUnit_Mes> list2 = list;
                    // StartSubItem limits the reader to the element's length prefix, so the nested
                    // Read's header loop sees 0 at that boundary instead of running into the
                    // parent's fields. EndSubItem then restores the outer limit. The token must be
                    // passed back unchanged.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    rennotia.NPC_BattleUnit_Mes item =
                        Read((rennotia.NPC_BattleUnit_Mes)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list2.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
        }

        if (value == null)
        {
            rennotia.NPC_Battle_Unit_Req obj = new rennotia.NPC_Battle_Unit_Req();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode as field 1, then each Battle_Unit in npcBattleUnitRes as a length-delimited
    /// field 2 entry with tag 12, then extension data.
    /// </summary>
    private static void Write(rennotia.NPC_Battle_Unit_Res value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.NPC_Battle_Unit_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.NPC_Battle_Unit_Res),value.GetType());
        }

        int num = value.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        System.Collections.Generic.List<rennotia.Battle_Unit> list = value.npcBattleUnitRes;
        if (list != null)
        {
            System.Collections.Generic.List<rennotia.Battle_Unit> list2 = list;
            using (System.Collections.Generic.List<rennotia.Battle_Unit>.Enumerator enumerator = list2.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Battle_Unit current = enumerator.Current;
                    // Each element gets its own header with the length-delimited wire type,
                    // because an embedded message needs a length prefix.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token =
                        ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    // Dispatches to the Write overload taking rennotia.Battle_Unit, chosen by the
                    // element's static type. StartSubItem and EndSubItem bracket it so the length
                    // prefix covers exactly that element.
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes an NPC_Battle_Unit_Res. Field 1 is errorCode, field 2 is a repeated embedded
    /// Battle_Unit, and anything else becomes extension data.
    /// </summary>
    private static rennotia.NPC_Battle_Unit_Res Read(rennotia.NPC_Battle_Unit_Res value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (value == null)
                    {
                        rennotia.NPC_Battle_Unit_Res obj = new rennotia.NPC_Battle_Unit_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        rennotia.NPC_Battle_Unit_Res obj = new rennotia.NPC_Battle_Unit_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    // Reuses the existing npcBattleUnitRes list when one is present. Otherwise a
                    // new list is created in this local variable.
                    System.Collections.Generic.List<rennotia.Battle_Unit> list = value.npcBattleUnitRes;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<rennotia.Battle_Unit>();
                    }

                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<rennotia.Battle_Unit> list2 = list;
                        // Each element is read inside its own sub-item window. The Battle_Unit
                        // Read is given null so it creates a new element, and EndSubItem must run
                        // before the next header is tried.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        rennotia.Battle_Unit item = Read((rennotia.Battle_Unit)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list2.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (value == null)
                {
                    rennotia.NPC_Battle_Unit_Res obj = new rennotia.NPC_Battle_Unit_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                // errorCode may appear before or after the list entries. Interleaving is allowed
                // because each field is dispatched independently.
                value.errorCode = reader.ReadInt32();
            }
        }

        if (value == null)
        {
            rennotia.NPC_Battle_Unit_Res obj = new rennotia.NPC_Battle_Unit_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }

    /// <summary>
    /// Writes roleId as an int32 varint in field 1 and pId as an int64 varint in field 2. For
    /// example, role 1 with pId 2 encodes as 08 01 10 02.
    /// </summary>
    private static void Write(rennotia.Parts_Assem_Req value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Parts_Assem_Req))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Parts_Assem_Req),value.GetType());
        }

        int num = value.roleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        // pId is 64-bit, so IDs above int.MaxValue survive the round trip. A negative pId would
        // still take ten bytes.
        long num2 = value.pId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a Parts_Assem_Req, reading field 1 with ReadInt32 and field 2 with ReadInt64 to
    /// match the widths used by Write. Unknown fields become extension data.
    /// </summary>
    private static rennotia.Parts_Assem_Req Read(rennotia.Parts_Assem_Req value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (value == null)
                    {
                        rennotia.Parts_Assem_Req obj = new rennotia.Parts_Assem_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        rennotia.Parts_Assem_Req obj = new rennotia.Parts_Assem_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    // Field 2 must be read as Int64. Reading it with the 32-bit reader would not
                    // match the int64 Write used above.
                    value.pId = reader.ReadInt64();
                }
            }
            else
            {
                if (value == null)
                {
                    rennotia.Parts_Assem_Req obj = new rennotia.Parts_Assem_Req();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                value.roleId = reader.ReadInt32();
            }
        }

        if (value == null)
        {
            rennotia.Parts_Assem_Req obj = new rennotia.Parts_Assem_Req();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }

    /// <summary>
    /// Same single-field response shape as the other *_Res writers: errorCode in field 1, always
    /// written, followed by extension data.
    /// </summary>
    private static void Write(rennotia.Parts_Assem_Res value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Parts_Assem_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Parts_Assem_Res),value.GetType());
        }

        int num = value.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a Parts_Assem_Res. Only field 1 is recognized, and an empty message returns a new
    /// instance with errorCode at its default.
    /// </summary>
    private static rennotia.Parts_Assem_Res Read(rennotia.Parts_Assem_Res value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    rennotia.Parts_Assem_Res obj = new rennotia.Parts_Assem_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                reader.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    rennotia.Parts_Assem_Res obj = new rennotia.Parts_Assem_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                // The last field 1 in the stream determines errorCode.
                value.errorCode = reader.ReadInt32();
            }
        }

        if (value == null)
        {
            rennotia.Parts_Assem_Res obj = new rennotia.Parts_Assem_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }

    /// <summary>
    /// Writes two int32 varints: roleId as field 1 and typeId as field 2. Both are written
    /// unconditionally, so role 2 with type 0 encodes as 08 02 10 00.
    /// </summary>
    private static void Write(rennotia.Parts_Draw_Req value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Parts_Draw_Req))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Parts_Draw_Req),value.GetType());
        }

        int num = value.roleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = value.typeId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a Parts_Draw_Req. The field-number dispatch mirrors NPC_BattleUnit_Mes, with field 2
    /// assigned to typeId instead of unitLevel.
    /// </summary>
    private static rennotia.Parts_Draw_Req Read(rennotia.Parts_Draw_Req value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (value == null)
                    {
                        rennotia.Parts_Draw_Req obj = new rennotia.Parts_Draw_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        rennotia.Parts_Draw_Req obj = new rennotia.Parts_Draw_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    // typeId is read as int32, matching the WriteInt32 used for field 2 in Write.
                    value.typeId = reader.ReadInt32();
                }
            }
            else
            {
                if (value == null)
                {
                    rennotia.Parts_Draw_Req obj = new rennotia.Parts_Draw_Req();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                value.roleId = reader.ReadInt32();
            }
        }

        if (value == null)
        {
            rennotia.Parts_Draw_Req obj = new rennotia.Parts_Draw_Req();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode as field 1, then each rennotia.Item in item as a length-delimited field 2
    /// entry, then extension data. A null item list leaves only the errorCode and extension bytes.
    /// </summary>
    private static void Write(rennotia.Parts_Draw_Res value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Parts_Draw_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Parts_Draw_Res),value.GetType());
        }

        int num = value.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        System.Collections.Generic.List<rennotia.Item> list = value.item;
        if (list != null)
        {
            System.Collections.Generic.List<rennotia.Item> list2 = list;
            using (System.Collections.Generic.List<rennotia.Item>.Enumerator enumerator = list2.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Item current = enumerator.Current;
                    // Each Item entry starts with tag 12, and StartSubItem then reserves its
                    // length prefix. The token returned here must be the one passed to EndSubItem.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token =
                        ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    // Dispatches to the Write overload taking rennotia.Item, selected by the
                    // element's static type.
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a Parts_Draw_Res. Field 1 is errorCode, field 2 is a repeated embedded Item, and
    /// other field numbers are kept as extension data.
    /// </summary>
    private static rennotia.Parts_Draw_Res Read(rennotia.Parts_Draw_Res value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (value == null)
                    {
                        rennotia.Parts_Draw_Res obj = new rennotia.Parts_Draw_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        rennotia.Parts_Draw_Res obj = new rennotia.Parts_Draw_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    // Starts from the list already in value.item. If that is null, a new list is
                    // created in this local variable.
                    System.Collections.Generic.List<rennotia.Item> list = value.item;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<rennotia.Item>();
                    }

                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<rennotia.Item> list2 = list;
                        // The sub-item window keeps the nested Item Read from consuming the
                        // parent's fields. Passing null makes it return a new Item for each entry.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        rennotia.Item item = Read((rennotia.Item)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list2.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (value == null)
                {
                    rennotia.Parts_Draw_Res obj = new rennotia.Parts_Draw_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                value.errorCode = reader.ReadInt32();
            }
        }

        if (value == null)
        {
            rennotia.Parts_Draw_Res obj = new rennotia.Parts_Draw_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }

    /// <summary>
    /// Writes roleId (int32, field 1), eatId (int64, field 2), and each long in foodId as a
    /// separate field 3 varint, followed by extension data.
    /// </summary>
    private static void Write(rennotia.Parts_Eat_Req value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Parts_Eat_Req))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Parts_Eat_Req),value.GetType());
        }

        int num = value.roleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        // eatId goes through WriteInt64, so its tag is 10 and its value uses up to ten varint
        // bytes.
        long num2 = value.eatId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        System.Collections.Generic.List<long> list = value.foodId;
        if (list != null)
        {
            System.Collections.Generic.List<long> list2 = list;
            using (System.Collections.Generic.List<long>.Enumerator enumerator = list2.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    long current = enumerator.Current;
                    // foodId is written unpacked, with one header per element. For example, [7, 9]
                    // becomes 18 07 18 09, where 18 is 3<<3 with wire type 0.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt64(current, writer);
                }
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a Parts_Eat_Req. Field 1 is roleId, field 2 is eatId, field 3 is a repeated int64
    /// foodId, and others go to extension data. Field 3 is accepted in packed as well as unpacked
    /// form.
    /// </summary>
    private static rennotia.Parts_Eat_Req Read(rennotia.Parts_Eat_Req value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (value == null)
                        {
                            rennotia.Parts_Eat_Req obj = new rennotia.Parts_Eat_Req();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            value = obj;
                        }

                        reader.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            rennotia.Parts_Eat_Req obj = new rennotia.Parts_Eat_Req();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            value = obj;
                        }

                        // Begins with the existing foodId list, or with a new local list when the
                        // property is null.
                        System.Collections.Generic.List<long> list = value.foodId;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<long>();
                        }

                        // The wire type decides the decoding. A varint header means unpacked
                        // entries, while a length-delimited header means a packed block of varints
                        // under a single field 3 header.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            // Unpacked path: reads one long for the header already consumed, then
                            // keeps going while the next header is field 3 again. For example, 18
                            // 07 18 09 gives two Add calls.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt64());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Packed path: the sub-item bounds the block, and HasSubValue returns
                            // false once its length is used up. For example, 1A 02 07 09 gives two
                            // Add calls, for 7 and 9.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                list.Add(reader.ReadInt64());
                            }

                            // EndSubItem closes the packed block so the outer loop resumes at the
                            // next field after it.
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                    }
                }
                else
                {
                    if (value == null)
                    {
                        rennotia.Parts_Eat_Req obj = new rennotia.Parts_Eat_Req();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        value = obj;
                    }

                    // eatId is read with ReadInt64, matching the 64-bit write. A repeated field 2
                    // overwrites the earlier value.
                    value.eatId = reader.ReadInt64();
                }
            }
            else
            {
                if (value == null)
                {
                    rennotia.Parts_Eat_Req obj = new rennotia.Parts_Eat_Req();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                // roleId is read as int32. When merging into an existing object, it is only
                // changed if field 1 is present.
                value.roleId = reader.ReadInt32();
            }
        }

        if (value == null)
        {
            rennotia.Parts_Eat_Req obj = new rennotia.Parts_Eat_Req();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }

    /// <summary>
    /// Another single-field response: errorCode as a varint in field 1, always written, then
    /// extension data. The bytes are interchangeable with the other errorCode-only responses in
    /// this class.
    /// </summary>
    private static void Write(rennotia.Parts_Eat_Res value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Parts_Eat_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Parts_Eat_Res),value.GetType());
        }

        int num = value.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a Parts_Eat_Res with the same loop as the other errorCode responses. Unknown fields
    /// are kept as extension data, and an empty input yields a new default instance.
    /// </summary>
    private static rennotia.Parts_Eat_Res Read(rennotia.Parts_Eat_Res value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    rennotia.Parts_Eat_Res obj = new rennotia.Parts_Eat_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                reader.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    rennotia.Parts_Eat_Res obj = new rennotia.Parts_Eat_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }

                // A later field 1 replaces any earlier errorCode.
                value.errorCode = reader.ReadInt32();
            }
        }

        if (value == null)
        {
            rennotia.Parts_Eat_Res obj = new rennotia.Parts_Eat_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }

        return value;
    }
}
