/// <summary>
/// Writers and readers for the knownTypes entries Grade_Info_Res and the GS2C_* responses, in the
/// form of the other pieces, from the [ProtoMember] declarations of the message classes.
/// </summary>
public sealed partial class MyModel_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a Grade_Info_Res onto dest as protobuf fields in a fixed order: field 1 always,
    /// field 2 only when nonzero, then any unknown fields kept from an earlier read. The matching
    /// Read below accepts the same field numbers in any order.
    /// </summary>
    private static void Write(rennotia.Grade_Info_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. An instance of a derived class could carry members this
        // writer does not handle, so ThrowUnexpectedSubtype stops the write rather than silently
        // dropping them.
        if(obj.GetType() != typeof (rennotia.Grade_Info_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Grade_Info_Res), obj.GetType());
        // errorCode has no default check, so even 0 reaches the wire: header byte 0x08 (field 1
        // shifted left three bits, wire type 0) followed by 0x00. A value of 150 becomes 0x08 0x96
        // 0x01, and a negative value takes a ten-byte varint.
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // grade is skipped when 0, so a reader that sees no field 2 keeps whatever grade its
        // instance already held.
        num = obj.grade;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Re-emits fields that Read stored through AppendExtensionData because it had no case for
        // them. A message passed through this code therefore keeps fields it does not know. It
        // always runs last, after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes fields into obj until ReadFieldHeader returns 0, which marks the end of the message
    /// or of the enclosing sub-item. A passed-in obj is updated in place, so fields absent from the
    /// input keep their old values. When obj is null, an instance is made on the first field seen.
    /// </summary>
    private static rennotia.Grade_Info_Res Read(rennotia.Grade_Info_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // Fields may arrive in any order and may repeat. For a repeated scalar the last one read
        // wins: field 1 with 3 and then 7 leaves errorCode at 7.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created lazily and registered with NoteObject before any
                    // member is set, so the reader's object tracking knows it from the first field
                    // on.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Grade_Info_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Grade_Info_Res(), source);
                    obj.grade = source.ReadInt32();
                    break;
                // Unknown field numbers are not rejected. AppendExtensionData stores them on obj
                // so that the Write above can emit them again.
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Grade_Info_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An input with zero fields still yields a fresh, registered instance, so this method
        // never returns null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Grade_Info_Res(), source);
        return obj;
    }
    /// <summary>
    /// Writes only errorCode, always, followed by retained unknown fields. A zero errorCode still
    /// costs two bytes (0x08 0x00).
    /// </summary>
    private static void Write(rennotia.GS2C_GM_KickOut_Player_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.GS2C_GM_KickOut_Player_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_GM_KickOut_Player_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Same loop as the Grade_Info_Res reader, but with a single known field. A field 2, which
    /// Grade_Info_Res reads as grade, is kept here as extension data.
    /// </summary>
    private static rennotia.GS2C_GM_KickOut_Player_Res Read(rennotia.GS2C_GM_KickOut_Player_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_GM_KickOut_Player_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_GM_KickOut_Player_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_GM_KickOut_Player_Res(), source);
        return obj;
    }
    /// <summary>
    /// Identical in shape to the kick-out writer: field 1 unconditionally, then extension data.
    /// Because the two types share this wire form, bytes written for one decode without error as
    /// the other.
    /// </summary>
    private static void Write(rennotia.GS2C_GM_Notify_System_Send_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.GS2C_GM_Notify_System_Send_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_GM_Notify_System_Send_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 into errorCode; any other number is kept as extension data rather than
    /// rejected.
    /// </summary>
    private static rennotia.GS2C_GM_Notify_System_Send_Res Read(rennotia.GS2C_GM_Notify_System_Send_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_GM_Notify_System_Send_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_GM_Notify_System_Send_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_GM_Notify_System_Send_Res(), source);
        return obj;
    }
    /// <summary>
    /// Unlike the error-code responses, this message has no integer field 1. Field 1 is message, a
    /// length-delimited string with header 0x0A ((1 &lt;&lt; 3) | 2). A null message is omitted,
    /// but an empty string is still written as 0x0A 0x00, so null and empty differ on the wire.
    /// </summary>
    private static void Write(rennotia.GS2C_Notify_System_Send_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.GS2C_Notify_System_Send_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Notify_System_Send_Res), obj.GetType());
        string text = obj.message;
        if((text != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 as a string into message; every other field number goes to extension data.
    /// </summary>
    private static rennotia.GS2C_Notify_System_Send_Res Read(rennotia.GS2C_Notify_System_Send_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Notify_System_Send_Res(), source);
                    // obj1 is only another reference to obj, so the assignment below changes obj
                    // itself.
                    rennotia.GS2C_Notify_System_Send_Res obj1 = obj;
                    string text1 = source.ReadString();
                    // A null result from ReadString leaves message as it was instead of clearing
                    // it.
                    if((text1 != null))
                    {
                        obj1.message = text1;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Notify_System_Send_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Notify_System_Send_Res(), source);
        return obj;
    }
    /// <summary>
    /// errorCode always goes out. orderId (field 2) and callBakeAddr (field 3) are written only
    /// when neither null nor empty. For example, errorCode 0, orderId "" and callBakeAddr "x"
    /// produce 0x08 0x00 followed by 0x1A 0x01 0x78.
    /// </summary>
    private static void Write(rennotia.GS2C_Pay_Add_Order_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.GS2C_Pay_Add_Order_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Pay_Add_Order_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string text = obj.orderId;
        // Here an empty string is treated like null, unlike the Pay_Confirm_Notify writer below,
        // which sends an empty orderId. After a round trip, an empty orderId comes back as
        // whatever the reading instance already held.
        if((text != null) && (text != string.Empty))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // callBakeAddr follows the same null-or-empty rule as orderId, with header 0x1A ((3 << 3)
        // | 2).
        text = obj.callBakeAddr;
        if((text != null) && (text != string.Empty))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the three fields of the add-order response. Each string field keeps its previous value
    /// when ReadString yields null.
    /// </summary>
    private static rennotia.GS2C_Pay_Add_Order_Res Read(rennotia.GS2C_Pay_Add_Order_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Add_Order_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Add_Order_Res(), source);
                    rennotia.GS2C_Pay_Add_Order_Res obj2 = obj;
                    string text2 = source.ReadString();
                    if((text2 != null))
                    {
                        obj2.orderId = text2;
                    }
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Add_Order_Res(), source);
                    rennotia.GS2C_Pay_Add_Order_Res obj3 = obj;
                    string text3 = source.ReadString();
                    if((text3 != null))
                    {
                        obj3.callBakeAddr = text3;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Add_Order_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Add_Order_Res(), source);
        return obj;
    }
    /// <summary>
    /// errorCode is always written. orderId is written whenever it is non-null, so an empty string
    /// still produces 0x12 0x00 and reads back as empty.
    /// </summary>
    private static void Write(rennotia.GS2C_Pay_Confirm_Notify_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.GS2C_Pay_Confirm_Notify_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Pay_Confirm_Notify_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string text = obj.orderId;
        if((text != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the writer: field 1 goes into errorCode, field 2 into orderId, and any other field
    /// into extension data.
    /// </summary>
    private static rennotia.GS2C_Pay_Confirm_Notify_Res Read(rennotia.GS2C_Pay_Confirm_Notify_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Confirm_Notify_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Confirm_Notify_Res(), source);
                    rennotia.GS2C_Pay_Confirm_Notify_Res obj2 = obj;
                    string text2 = source.ReadString();
                    if((text2 != null))
                    {
                        obj2.orderId = text2;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Confirm_Notify_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Confirm_Notify_Res(), source);
        return obj;
    }
    /// <summary>
    /// Ten numbered fields follow three default rules. errorCode is always written, and orderId is
    /// written when non-null even if empty. Every other scalar or string is written only when
    /// nonzero or non-empty. An order with errorCode 0, orderId "A1", totalAmount 500 and
    /// everything else default emits only fields 1, 2 and 6.
    /// </summary>
    private static void Write(rennotia.GS2C_Pay_Get_Order_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.GS2C_Pay_Get_Order_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Pay_Get_Order_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string text = obj.orderId;
        if((text != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // payStatus is skipped at 0, so a receiver cannot tell a zero status from an absent one.
        num = obj.payStatus;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // goodName, and payTime (field 9) below, are skipped when null or empty, while orderId
        // above is sent even when empty.
        text = obj.goodName;
        if((text != null) && (text != string.Empty))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // goodNumber, totalAmount, totalRebateAmount and amountUnit are each written only when
        // nonzero. A negative value is still nonzero and goes out as a ten-byte varint.
        num = obj.goodNumber;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.totalAmount;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.totalRebateAmount;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.amountUnit;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        text = obj.payTime;
        if((text != null) && (text != string.Empty))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // Each element of handselResourcesArray becomes its own field 10 record, one after
        // another. A null list writes nothing, and an empty list also writes nothing, so the two
        // look the same on the wire.
        System.Collections.Generic.List<rennotia.BI_Pay_HandselResources_Mes> list = obj.handselResourcesArray;
        if((list != null))
        {
            foreach (rennotia.BI_Pay_HandselResources_Mes subItem in list)
            {
                // Header 0x52 is (10 << 3) | 2, a length-delimited field. StartSubItem opens the
                // nested record and returns the token that EndSubItem needs to close it, so the
                // three calls must stay paired in this order around the element's body.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                // Overload resolution on the static type picks the BI_Pay_HandselResources_Mes
                // writer for the element body.
                Write(subItem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// As with the other readers, obj is filled in place, and the case numbers match the writer's
    /// field numbers one to one.
    /// </summary>
    private static rennotia.GS2C_Pay_Get_Order_Res Read(rennotia.GS2C_Pay_Get_Order_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // list and num1 are used only by case 10; the other cases leave them untouched.
            System.Collections.Generic.List<rennotia.BI_Pay_HandselResources_Mes> list;
            int num1;
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Order_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Order_Res(), source);
                    rennotia.GS2C_Pay_Get_Order_Res obj2 = obj;
                    string text2 = source.ReadString();
                    if((text2 != null))
                    {
                        obj2.orderId = text2;
                    }
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Order_Res(), source);
                    obj.payStatus = source.ReadInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Order_Res(), source);
                    rennotia.GS2C_Pay_Get_Order_Res obj4 = obj;
                    string text4 = source.ReadString();
                    if((text4 != null))
                    {
                        obj4.goodName = text4;
                    }
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Order_Res(), source);
                    obj.goodNumber = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Order_Res(), source);
                    // A varint read here overwrites the current value with no range check. For
                    // example, 0x30 0xF4 0x03 sets totalAmount to 500: the low seven bits 0x74
                    // plus 3 × 128.
                    obj.totalAmount = source.ReadInt32();
                    break;
                case 7:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Order_Res(), source);
                    obj.totalRebateAmount = source.ReadInt32();
                    break;
                case 8:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Order_Res(), source);
                    obj.amountUnit = source.ReadInt32();
                    break;
                case 9:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Order_Res(), source);
                    rennotia.GS2C_Pay_Get_Order_Res obj9 = obj;
                    string text9 = source.ReadString();
                    if((text9 != null))
                    {
                        obj9.payTime = text9;
                    }
                    break;
                // Field 10 entries are read as a run. The first header has already been consumed
                // by ReadFieldHeader. TryReadFieldHeader(num1) consumes the next header only if it
                // carries the same field number, so three consecutive field 10 records are taken
                // in one pass of the switch.
                case 10:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Order_Res(), source);
                    // When the instance already holds a list, decoded elements are added after its
                    // existing items, so reading into a reused object grows that list rather than
                    // replacing it.
                    list = obj.handselResourcesArray;
                    if(list == null) list = new System.Collections.Generic.List<rennotia.BI_Pay_HandselResources_Mes>();
                    // num1 keeps the current field number (10) so that the loop below knows which
                    // header to look for.
                    num1 = source.FieldNumber;
                    do
                    {
                        // Each element is a length-delimited sub-message. StartSubItem bounds the
                        // reader to that record, so the nested Read stops when its own
                        // ReadFieldHeader returns 0, and EndSubItem moves past the record.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null target is passed for every record, so no earlier element is
                        // reused as the target for the next one.
                        rennotia.BI_Pay_HandselResources_Mes subItem = Read((rennotia.BI_Pay_HandselResources_Mes)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Elements are added in the order they appear on the wire.
                        list.Add(subItem);
                    } while(source.TryReadFieldHeader(num1));
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Order_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Order_Res(), source);
        return obj;
    }
    /// <summary>
    /// Three fields: errorCode always, orderId whenever non-null (empty included), and payStatus
    /// only when nonzero.
    /// </summary>
    private static void Write(rennotia.GS2C_Pay_Get_Status_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.GS2C_Pay_Get_Status_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Pay_Get_Status_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string text = obj.orderId;
        if((text != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // Compare the send-status-notify writer below, which writes payStatus even when it is 0.
        num = obj.payStatus;
        if((num != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the three fields above. A stream with no field 3 leaves payStatus unchanged, so a zero
    /// skipped by the writer reads back as 0 only when the instance already holds 0.
    /// </summary>
    private static rennotia.GS2C_Pay_Get_Status_Res Read(rennotia.GS2C_Pay_Get_Status_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Status_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Status_Res(), source);
                    rennotia.GS2C_Pay_Get_Status_Res obj2 = obj;
                    string text2 = source.ReadString();
                    if((text2 != null))
                    {
                        obj2.orderId = text2;
                    }
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Status_Res(), source);
                    obj.payStatus = source.ReadInt32();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Status_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Get_Status_Res(), source);
        return obj;
    }
    /// <summary>
    /// Same two-field layout as the pay-confirm writer: errorCode always, orderId when non-null.
    /// </summary>
    private static void Write(rennotia.GS2C_Pay_Notify_Status_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.GS2C_Pay_Notify_Status_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Pay_Notify_Status_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string text = obj.orderId;
        if((text != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads errorCode and orderId; a null string read keeps the previous orderId, and unknown
    /// fields go to extension data.
    /// </summary>
    private static rennotia.GS2C_Pay_Notify_Status_Res Read(rennotia.GS2C_Pay_Notify_Status_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Notify_Status_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Notify_Status_Res(), source);
                    rennotia.GS2C_Pay_Notify_Status_Res obj2 = obj;
                    string text2 = source.ReadString();
                    if((text2 != null))
                    {
                        obj2.orderId = text2;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Notify_Status_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Notify_Status_Res(), source);
        return obj;
    }
    /// <summary>
    /// Every field except a null orderId reaches the wire. payStatus is written even when it is 0
    /// (as 0x18 0x00), so this message always carries fields 1 and 3.
    /// </summary>
    private static void Write(rennotia.GS2C_Pay_Send_Status_Notify_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof (rennotia.GS2C_Pay_Send_Status_Notify_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Pay_Send_Status_Notify_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string text = obj.orderId;
        if((text != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // Unlike the get-status writer, no zero check guards field 3.
        num = obj.payStatus;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads errorCode, orderId and payStatus. Each later occurrence of a field replaces the
    /// earlier value, and unknown fields go to extension data for the next write.
    /// </summary>
    private static rennotia.GS2C_Pay_Send_Status_Notify_Res Read(rennotia.GS2C_Pay_Send_Status_Notify_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Send_Status_Notify_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Send_Status_Notify_Res(), source);
                    rennotia.GS2C_Pay_Send_Status_Notify_Res obj2 = obj;
                    string text2 = source.ReadString();
                    if((text2 != null))
                    {
                        obj2.orderId = text2;
                    }
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Send_Status_Notify_Res(), source);
                    obj.payStatus = source.ReadInt32();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Send_Status_Notify_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // Like every reader here, a message with no fields still yields a new registered instance.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Pay_Send_Status_Notify_Res(), source);
        return obj;
    }
}
