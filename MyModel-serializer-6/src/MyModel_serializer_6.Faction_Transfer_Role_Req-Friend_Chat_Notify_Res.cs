public sealed partial class MyModel_serializer_6 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes a Faction_Transfer_Role_Req as two varint fields followed by any preserved
    /// unknown fields. Field 1 (factionRoleId) is written unconditionally, so a value of 0 still
    /// costs two bytes on the wire: header 0x08 (field 1 shifted left three bits, wire type 0) and
    /// then 0x00.
    /// </summary>
    private static void Write(rennotia.Faction_Transfer_Role_Req obj, global::ProtoBuf.ProtoWriter dest)
    {
        // This serializer handles only the exact type. An instance of a derived class is rejected
        // through ThrowUnexpectedSubtype instead of being written with the wrong layout.
        if(obj.GetType() != typeof (rennotia.Faction_Transfer_Role_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Faction_Transfer_Role_Req), obj.GetType());
        int num = obj.factionRoleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        rennotia.FactionTransferOpcodeEnum val = obj.transferOpcodeEnum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // The enum is written by its underlying number, and only 1 and 2 are accepted. Any other
        // value, including 0 (what default(FactionTransferOpcodeEnum) gives), takes the default
        // branch. The field-2 header has already been emitted at that point, but the exception
        // aborts the write.
        switch((int) val)
        {
            case 1:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) rennotia.FactionTransferOpcodeEnum.UPGRADE, dest);
                break;
            case 2:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) rennotia.FactionTransferOpcodeEnum.DOWNGRADE, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                break;
        }
        // Unknown fields that the reader stored on the object are written back after the known
        // ones. Decoding a message and encoding it again therefore keeps fields this model does
        // not describe.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes fields until ReadFieldHeader returns 0, which marks the end of the message or of the
    /// enclosing sub-item. When a non-null obj is passed in, the decoded fields are merged into it.
    /// Fields absent from the stream keep whatever value that instance already had.
    /// </summary>
    private static rennotia.Faction_Transfer_Role_Req Read(rennotia.Faction_Transfer_Role_Req obj, global::ProtoBuf.ProtoReader source)
    {
            // Declared outside the loop and reassigned on each field-2 hit, so if the field
            // repeats, the last occurrence wins.
            rennotia.FactionTransferOpcodeEnum val = default;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created lazily on the first field seen. NoteObject registers
                    // the new instance with the reader before any of its fields are filled.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Transfer_Role_Req(), source);
                    obj.factionRoleId = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Transfer_Role_Req(), source);
                    rennotia.Faction_Transfer_Role_Req obj1 = obj;
                    int num = source.ReadInt32();
                    // Mirrors the writer's mapping. Only 1 and 2 decode; any other number raises
                    // through ThrowEnumException rather than storing an unlisted enum value.
                    switch (num)
                    {
                        case 1:
                            val = rennotia.FactionTransferOpcodeEnum.UPGRADE;
                            break;
                        case 2:
                            val = rennotia.FactionTransferOpcodeEnum.DOWNGRADE;
                            break;
                        default:
                            source.ThrowEnumException(typeof (rennotia.FactionTransferOpcodeEnum), num);
                            break;
                    }
                    obj1.transferOpcodeEnum = val;
                    break;
                // Field numbers without a case here are not dropped. AppendExtensionData stores
                // them on the object so that Write can emit them again.
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Transfer_Role_Req(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields at all, for example a zero-length sub-item, still yields a
        // fresh, empty instance rather than null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Transfer_Role_Req(), source);
        return obj;
    }
    /// <summary>
    /// Writes a bare FactionTransferOpcodeEnum as field 1 of its own wrapper. It uses the same
    /// 1/2-only rule as the message writer above, and any other value raises through
    /// ThrowEnumException.
    /// </summary>
    private static void Write(rennotia.FactionTransferOpcodeEnum obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch((int) obj)
        {
            case 1:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) rennotia.FactionTransferOpcodeEnum.UPGRADE, dest);
                break;
            case 2:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) rennotia.FactionTransferOpcodeEnum.DOWNGRADE, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Decodes only the value and does not loop over headers. ReadInt32 decodes according to the
    /// wire type of the last header read, so the caller must already have consumed the field header
    /// on source.
    /// </summary>
    private static rennotia.FactionTransferOpcodeEnum Read(rennotia.FactionTransferOpcodeEnum obj, global::ProtoBuf.ProtoReader source)
    {
        rennotia.FactionTransferOpcodeEnum effectiveValue;
        int num = source.ReadInt32();
        switch (num)
        {
            case 1:
                effectiveValue = rennotia.FactionTransferOpcodeEnum.UPGRADE;
                break;
            case 2:
                effectiveValue = rennotia.FactionTransferOpcodeEnum.DOWNGRADE;
                break;
            default:
                source.ThrowEnumException(typeof (rennotia.FactionTransferOpcodeEnum), num);
                // ThrowEnumException raises, so this assignment only exists so that every path
                // gives effectiveValue a value; it never reaches the caller.
                effectiveValue = default;
                break;
        }
        return effectiveValue;
    }
    /// <summary>
    /// Writes the single result code. It is written even when 0, and under plain varint encoding a
    /// negative code takes ten bytes instead of one or two.
    /// </summary>
    private static void Write(rennotia.Faction_Transfer_Role_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.Faction_Transfer_Role_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Faction_Transfer_Role_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static rennotia.Faction_Transfer_Role_Res Read(rennotia.Faction_Transfer_Role_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Transfer_Role_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Transfer_Role_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Transfer_Role_Res(), source);
        return obj;
    }
    /// <summary>
    /// roleName is written whenever it is non-null, including when it is empty; an empty name costs
    /// header 0x0A plus a zero length byte. A null name omits field 1 entirely.
    /// </summary>
    private static void Write(rennotia.Find_Friend_Req obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.Find_Friend_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Find_Friend_Req), obj.GetType());
        string text = obj.roleName;
        if((text != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static rennotia.Find_Friend_Req Read(rennotia.Find_Friend_Req obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Req(), source);
                    rennotia.Find_Friend_Req obj4 = obj;
                    // A null from ReadString leaves any existing roleName in place; only a
                    // non-null string overwrites it.
                    string text = source.ReadString();
                    if((text != null))
                    {
                        obj4.roleName = text;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Req(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Req(), source);
        return obj;
    }
    /// <summary>
    /// Only errorCode is always emitted. Every other field is skipped when it is 0, null or empty.
    /// For example, a result with errorCode 0 and nothing else set encodes to just 0x08 0x00, and a
    /// reader then sees the other fields at their constructor values.
    /// </summary>
    private static void Write(rennotia.Find_Friend_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.Find_Friend_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Find_Friend_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = obj.roleId;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string text = obj.roleName;
        // Unlike the request above, an empty string is treated like null here and not written. A
        // reader therefore cannot tell an empty roleName from a missing one.
        if((text != null) && (text != string.Empty))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        num = obj.campId;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        text = obj.avatar;
        if((text != null) && (text != string.Empty))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        num = obj.generalDegree;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // isOnline travels as a plain int32 varint and is omitted when 0, so only non-zero states
        // appear on the wire.
        num = obj.isOnline;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        text = obj.lastLogoutTime;
        if((text != null) && (text != string.Empty))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        num = obj.vipLevel;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Assigns each known field as it arrives, in whatever order the stream holds them. Omitted
    /// fields are left as they were, which matters because the writer drops zero and empty values.
    /// </summary>
    private static rennotia.Find_Friend_Res Read(rennotia.Find_Friend_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Res(), source);
                    obj.roleId = source.ReadInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Res(), source);
                    rennotia.Find_Friend_Res obj4 = obj;
                    // String fields copy the decoded text only when it is non-null, so a present
                    // field 3 with zero length sets roleName to an empty string.
                    string text1 = source.ReadString();
                    if((text1 != null))
                    {
                        obj4.roleName = text1;
                    }
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Res(), source);
                    obj.campId = source.ReadInt32();
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Res(), source);
                    rennotia.Find_Friend_Res obj9 = obj;
                    string text2 = source.ReadString();
                    if((text2 != null))
                    {
                        obj9.avatar = text2;
                    }
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Res(), source);
                    obj.generalDegree = source.ReadInt32();
                    break;
                case 7:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Res(), source);
                    obj.isOnline = source.ReadInt32();
                    break;
                case 8:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Res(), source);
                    rennotia.Find_Friend_Res obj12 = obj;
                    string text3 = source.ReadString();
                    if((text3 != null))
                    {
                        obj12.lastLogoutTime = text3;
                    }
                    break;
                case 9:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Res(), source);
                    obj.vipLevel = source.ReadInt32();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Find_Friend_Res(), source);
        return obj;
    }
    /// <summary>
    /// The request has no known fields, so the only bytes written are any preserved extension data.
    /// A plain instance serializes to zero bytes.
    /// </summary>
    private static void Write(rennotia.First_Charge_List_Req obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.First_Charge_List_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.First_Charge_List_Req), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every incoming field lands in the default branch and is kept as extension data, because this
    /// message defines no field numbers of its own.
    /// </summary>
    private static rennotia.First_Charge_List_Req Read(rennotia.First_Charge_List_Req obj, global::ProtoBuf.ProtoReader source)
    {
            int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.First_Charge_List_Req(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.First_Charge_List_Req(), source);
        return obj;
    }

    /// <summary>
    /// Both fields are omitted when zero. chargeTime is a long encoded as an int64 varint, so
    /// values above int.MaxValue survive intact.
    /// </summary>
    private static void Write(rennotia.Charge_Log_Info obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.Charge_Log_Info)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Charge_Log_Info), obj.GetType());
        int num = obj.chargeDiamond;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        long num2 = obj.chargeTime;
        if((num2 != 0L))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64( num2, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static rennotia.Charge_Log_Info Read(rennotia.Charge_Log_Info obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Charge_Log_Info(), source);
                    obj.chargeDiamond = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Charge_Log_Info(), source);
                    // Read with ReadInt64 to match the writer. Reading it as int32 would fail or
                    // truncate once chargeTime no longer fits in 32 bits.
                    obj.chargeTime = source.ReadInt64();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Charge_Log_Info(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Charge_Log_Info(), source);
        return obj;
    }
    /// <summary>
    /// errorCode is always written, then three repeated lists of Charge_Log_Info under fields 2, 3
    /// and 4. Each element gets its own header, and a null list writes nothing for its field.
    /// </summary>
    private static void Write(rennotia.First_Charge_List_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.First_Charge_List_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.First_Charge_List_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        System.Collections.Generic.List<rennotia.Charge_Log_Info> list = obj.diamondChargeList;
        if((list != null))
        {
            foreach (rennotia.Charge_Log_Info subItem in list)
            {
                // Each element is a length-delimited nested message (wire type 2). StartSubItem
                // and EndSubItem bracket the nested Write so that the writer can put the element's
                // byte length in front of its content.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        list = obj.opcardChargeList;
        if((list != null))
        {
            foreach (rennotia.Charge_Log_Info subItem in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        list = obj.firstChargeTimeList;
        if((list != null))
        {
            foreach (rennotia.Charge_Log_Info subItem in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Lists are filled element by element as their fields arrive. The loop also accepts elements
    /// of one list split across separate, non-adjacent runs in the stream, because every hit on the
    /// same case appends again.
    /// </summary>
    private static rennotia.First_Charge_List_Res Read(rennotia.First_Charge_List_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            System.Collections.Generic.List<rennotia.Charge_Log_Info> list;
            int num1;
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.First_Charge_List_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.First_Charge_List_Res(), source);
                    list = obj.diamondChargeList;
                    if(list == null) list = new System.Collections.Generic.List<rennotia.Charge_Log_Info>();
                    // FieldNumber is the header just read, so num1 records which of fields 2, 3 or
                    // 4 this run of elements belongs to.
                    num1 = source.FieldNumber;
                    // A do-while is used because the first element's header was already consumed
                    // by ReadFieldHeader. At least one element is therefore always read.
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested reader create a new Charge_Log_Info for
                        // every element, so elements never share an instance.
                        rennotia.Charge_Log_Info subItem = Read((rennotia.Charge_Log_Info)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(subItem);
                    } while(source.TryReadFieldHeader(num1));
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.First_Charge_List_Res(), source);
                    list = obj.opcardChargeList;
                    if(list == null) list = new System.Collections.Generic.List<rennotia.Charge_Log_Info>();
                    num1 = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Charge_Log_Info subItem = Read((rennotia.Charge_Log_Info)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(subItem);
                    } while(source.TryReadFieldHeader(num1));
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.First_Charge_List_Res(), source);
                    list = obj.firstChargeTimeList;
                    if(list == null) list = new System.Collections.Generic.List<rennotia.Charge_Log_Info>();
                    num1 = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Charge_Log_Info subItem = Read((rennotia.Charge_Log_Info)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(subItem);
                    } while(source.TryReadFieldHeader(num1));
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.First_Charge_List_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.First_Charge_List_Res(), source);
        return obj;
    }
    /// <summary>
    /// roleId, campId, generalDegree and vipLevel are written even when 0. roleName, avatar and
    /// message are written whenever non-null, empty included. isFriend is written only when
    /// non-zero, and chatTime only when non-empty.
    /// </summary>
    private static void Write(rennotia.Friend_Chat_Notify_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.Friend_Chat_Notify_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Friend_Chat_Notify_Res), obj.GetType());
        int num = obj.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string text = obj.roleName;
        // A non-null empty roleName is still sent, as header 0x12 followed by a zero length byte,
        // so receivers can tell it apart from a null one that is omitted.
        if((text != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        num = obj.campId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        text = obj.avatar;
        if((text != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        num = obj.generalDegree;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // message follows the same non-null rule. An empty chat text is encoded as 0x32 0x00 and
        // read back as an empty string rather than left at its prior value.
        text = obj.message;
        if((text != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        num = obj.isFriend;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        text = obj.chatTime;
        // chatTime is the one string here that is also skipped when empty, matching how isFriend
        // above is skipped at 0.
        if((text != null) && (text != string.Empty))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // vipLevel is written unconditionally, so the reader always receives field 9 from this
        // writer, even at level 0.
        num = obj.vipLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes in stream order and keeps unknown fields as extension data. Because the writer
    /// always sends fields 1, 3, 5 and 9, those four properties are always overwritten on a merge,
    /// while the optional ones may keep earlier values.
    /// </summary>
    private static rennotia.Friend_Chat_Notify_Res Read(rennotia.Friend_Chat_Notify_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Friend_Chat_Notify_Res(), source);
                    obj.roleId = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Friend_Chat_Notify_Res(), source);
                    rennotia.Friend_Chat_Notify_Res obj5 = obj;
                    string text1 = source.ReadString();
                    if((text1 != null))
                    {
                        obj5.roleName = text1;
                    }
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Friend_Chat_Notify_Res(), source);
                    obj.campId = source.ReadInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Friend_Chat_Notify_Res(), source);
                    rennotia.Friend_Chat_Notify_Res obj10 = obj;
                    string text2 = source.ReadString();
                    if((text2 != null))
                    {
                        obj10.avatar = text2;
                    }
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Friend_Chat_Notify_Res(), source);
                    obj.generalDegree = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Friend_Chat_Notify_Res(), source);
                    rennotia.Friend_Chat_Notify_Res obj13 = obj;
                    string text3 = source.ReadString();
                    if((text3 != null))
                    {
                        obj13.message = text3;
                    }
                    break;
                case 7:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Friend_Chat_Notify_Res(), source);
                    obj.isFriend = source.ReadInt32();
                    break;
                case 8:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Friend_Chat_Notify_Res(), source);
                    rennotia.Friend_Chat_Notify_Res obj16 = obj;
                    // As with the other strings, only a non-null result replaces chatTime, so an
                    // absent field 8 leaves the existing value untouched.
                    string text4 = source.ReadString();
                    if((text4 != null))
                    {
                        obj16.chatTime = text4;
                    }
                    break;
                case 9:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Friend_Chat_Notify_Res(), source);
                    obj.vipLevel = source.ReadInt32();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Friend_Chat_Notify_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // Ensures the caller always gets an instance back, even when the stream held no fields for
        // this message.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Friend_Chat_Notify_Res(), source);
        return obj;
    }
}
