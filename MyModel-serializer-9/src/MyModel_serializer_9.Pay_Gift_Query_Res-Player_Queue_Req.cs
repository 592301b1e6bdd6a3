/*
 * Converts a set of rennotia message types to and from the protobuf wire format, with one static
 * Write and one static Read overload per type inside the ProtoBuf TypeModel. Each Write first
 * rejects subclasses. It then emits field headers and values in field-number order, skipping null
 * strings, null lists and some zero ints, and ends by replaying the unknown fields kept on the
 * instance. Each Read loops over field headers until the reader reports the end of the current
 * message, creates its target object lazily and routes unrecognised field numbers into extension
 * data. Repeated and nested messages are bracketed by StartSubItem and EndSubItem and delegate to
 * the overload for the element type, so the overloads call one another by static type.
 */
#pragma warning disable CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006, RCS1036, RCS1057, RCS1085, RCS1192
public sealed partial class MyModel_serializer_9 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills instance from the current message, or a new Pay_Gift_Query_Res when instance is null.
    /// Fields 1 and 4 are plain ints, field 2 must match a PayTypeEnum value, and field 3 gathers
    /// nested Player_Gift messages.
    /// </summary>
    private static global::rennotia.Pay_Gift_Query_Res Read(global::rennotia.Pay_Gift_Query_Res instance, global::ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop, so it keeps the last accepted enum value across iterations;
        // it starts at the enum's zero value until field 2 is seen.
        global::rennotia.PayTypeEnum paytypeField = default;
        int num;
        // ReadFieldHeader returns a positive field number per field and 0 at the end of the
        // message or sub-message, which ends the loop. A message with fields 1, 4, 1 runs three
        // iterations, and the second errorCode overwrites the first.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Creation happens inside each case, so an instance handed in by the caller is
                    // filled in place, and NoteObject registers a freshly made object with the
                    // reader before any field is set on it.
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Gift_Query_Res(), source);
                    instance.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Gift_Query_Res(), source);
                    var obj = instance;
                    var subValue = source.ReadInt32();
                    // Only the wire values 1 through 5 are mapped, each cast to the PayTypeEnum
                    // member with the same number. A varint of 3 becomes (PayTypeEnum)3, while 0,
                    // 6 or a negative value falls to the default branch.
                    switch (subValue)
                    {
                        case (int)0x1L: paytypeField = (global::rennotia.PayTypeEnum)0x1L; break;
                        case (int)0x2L: paytypeField = (global::rennotia.PayTypeEnum)0x2L; break;
                        case (int)0x3L: paytypeField = (global::rennotia.PayTypeEnum)0x3L; break;
                        case (int)0x4L: paytypeField = (global::rennotia.PayTypeEnum)0x4L; break;
                        case (int)0x5L: paytypeField = (global::rennotia.PayTypeEnum)0x5L; break;
                        // ThrowEnumException raises an error for any unmapped value, so a message
                        // carrying payType 0 or 7 fails to deserialize instead of storing an
                        // out-of-range enum.
                        default: source.ThrowEnumException(typeof(global::rennotia.PayTypeEnum), subValue); break;
                    }
                    obj.payType = paytypeField;
                    break;
                case 3:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Gift_Query_Res(), source);
                    var existingList3 = instance.playerGift;
                    if (existingList3 == null) existingList3 = new global::System.Collections.Generic.List<global::rennotia.Player_Gift>();
                    // The current field number is saved so the loop below keeps consuming items
                    // only while the next header repeats this same field.
                    var fieldNumber = source.FieldNumber;
                    // Each pass reads one length-delimited Player_Gift. StartSubItem limits the
                    // reader to that item's bytes and returns a token that EndSubItem must receive
                    // to restore the outer message's bounds. Passing default makes the nested Read
                    // allocate a new Player_Gift for every item.
                    do
                    {
                        var sub3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        existingList3.Add(Read(default(global::rennotia.Player_Gift), source));
                        global::ProtoBuf.ProtoReader.EndSubItem(sub3, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                case 4:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Gift_Query_Res(), source);
                    instance.totalPay = source.ReadInt32();
                    break;
                // Unrecognised field numbers are kept: AppendExtensionData stores the raw field in
                // the instance's extension data so the matching Write can emit it again.
                default:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Gift_Query_Res(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message arrives here with nothing read. Creating the instance at this point
        // makes Read return a non-null object even for zero bytes of input.
        if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Gift_Query_Res(), source);
        return instance;
    }

    /// <summary>
    /// Writes the two optional strings of Pay_Google_Shipping_Req as fields 1 and 2, then any
    /// extension data.
    /// </summary>
    private static void Write(global::rennotia.Pay_Google_Shipping_Req instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only this type's own fields are written, so an instance of a subclass is rejected
        // through ThrowUnexpectedSubtype instead of being written as the base type.
        if (instance.GetType() != typeof(global::rennotia.Pay_Google_Shipping_Req))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pay_Google_Shipping_Req), instance.GetType());
        }
        global::System.String signedDataField = instance.signedData;
        // A null string is omitted entirely, and the reader then leaves that member as it was. A
        // non-null value is written as header byte 0x0A (field 1, wire type 2) followed by its
        // UTF-8 byte length and bytes.
        if (signedDataField == null) { }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(signedDataField, dest);
        }
        global::System.String signatureField = instance.signature;
        if (signatureField == null) { }
        else
        {
            // signature goes out as field 2, header byte 0x12, in the same length-prefixed form.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(signatureField, dest);
        }
        // Unknown fields kept by an earlier Read are written after the known ones, so a message
        // read into this type and written back still carries fields the type does not declare.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::rennotia.Pay_Google_Shipping_Req Read(global::rennotia.Pay_Google_Shipping_Req instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Google_Shipping_Req(), source);
                    var obj1 = instance;
                    var subValue1 = source.ReadString();
                    // The string is assigned only when ReadString returns non-null. A second
                    // field-1 occurrence overwrites the first, so the last value on the wire wins.
                    if (subValue1 != null) obj1.signedData = subValue1;
                    break;
                case 2:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Google_Shipping_Req(), source);
                    var obj2 = instance;
                    var subValue2 = source.ReadString();
                    if (subValue2 != null) obj2.signature = subValue2;
                    break;
                default:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Google_Shipping_Req(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Google_Shipping_Req(), source);
        return instance;
    }

    private static void Write(global::rennotia.Pay_Google_Shipping_Res instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Pay_Google_Shipping_Res))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pay_Google_Shipping_Res), instance.GetType());
        }
        // errorCode is written unconditionally, even when zero: 0 encodes as bytes 08 00. A
        // negative code becomes a ten-byte varint because int32 values are sign-extended on the
        // wire.
        global::System.Int32 errorCodeField = instance.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(errorCodeField, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::rennotia.Pay_Google_Shipping_Res Read(global::rennotia.Pay_Google_Shipping_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Google_Shipping_Res(), source);
                    // The single known field is errorCode. Any other field number goes to
                    // extension data, so a reader with a newer layout still round-trips the
                    // message.
                    instance.errorCode = source.ReadInt32();
                    break;
                default:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Google_Shipping_Res(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pay_Google_Shipping_Res(), source);
        return instance;
    }

    private static void Write(global::rennotia.Player_Battle_Unit_Req instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Player_Battle_Unit_Req))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Battle_Unit_Req), instance.GetType());
        }
        // roleId is always written as field 1, so even a zero role id produces the two bytes 08
        // 00.
        global::System.Int32 roleIdField = instance.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(roleIdField, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::rennotia.Player_Battle_Unit_Req Read(global::rennotia.Player_Battle_Unit_Req instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Req(), source);
                    // Repeated field-1 entries overwrite roleId in turn, leaving the last value
                    // read.
                    instance.roleId = source.ReadInt32();
                    break;
                default:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Req(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Req(), source);
        return instance;
    }

    /// <summary>
    /// Writes errorCode, then three repeated message lists. Each list element is written as its own
    /// length-delimited field rather than packed into one block.
    /// </summary>
    private static void Write(global::rennotia.Player_Battle_Unit_Res instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Player_Battle_Unit_Res))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Battle_Unit_Res), instance.GetType());
        }
        global::System.Int32 errorCodeField = instance.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(errorCodeField, dest);
        global::System.Collections.Generic.List<global::rennotia.Battle_Unit> battleUnitListField = instance.battleUnitList;
        // A null list writes nothing, and an empty list also writes nothing because the foreach
        // runs zero times. The reader therefore cannot tell the two apart.
        if (battleUnitListField == null) { }
        else
        {
            var list2 = (global::System.Collections.Generic.IEnumerable<global::rennotia.Battle_Unit>)battleUnitListField;
            foreach (var item2 in list2)
            {
                // Every element repeats the field-2 header (byte 0x12) before its own sub-message,
                // so a list of three Battle_Unit items produces three separate field-2 entries.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves space for the length prefix, and EndSubItem fills it in
                // once the nested Write has finished, so each token must go back to EndSubItem
                // before the next element starts. Write(item2, dest) resolves to the Battle_Unit
                // overload by static type.
                var token2 = global::ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
                Write(item2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
        }
        global::System.Collections.Generic.List<global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes> unlockBattleUnitListField = instance.unlockBattleUnitList;
        if (unlockBattleUnitListField == null) { }
        else
        {
            var list3 = (global::System.Collections.Generic.IEnumerable<global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes>)unlockBattleUnitListField;
            foreach (var item3 in list3)
            {
                // Fields 3 and 4 share the element type Battle_Unit_Building_Mes. Their headers
                // are 0x1A and 0x22, and the field number alone tells the two lists apart on the
                // wire.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                var token3 = global::ProtoBuf.ProtoWriter.StartSubItem(item3, dest);
                Write(item3, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
            }
        }
        global::System.Collections.Generic.List<global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes> lockedBattleUnitListField = instance.lockedBattleUnitList;
        if (lockedBattleUnitListField == null) { }
        else
        {
            var list4 = (global::System.Collections.Generic.IEnumerable<global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes>)lockedBattleUnitListField;
            foreach (var item4 in list4)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                var token4 = global::ProtoBuf.ProtoWriter.StartSubItem(item4, dest);
                Write(item4, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads errorCode and the three repeated lists. Each list case uses the same do/while pattern
    /// over TryReadFieldHeader as field 3 of Pay_Gift_Query_Res.
    /// </summary>
    private static global::rennotia.Player_Battle_Unit_Res Read(global::rennotia.Player_Battle_Unit_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res(), source);
                    instance.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res(), source);
                    // Items from field 2 are parsed by the Battle_Unit Read overload, one fresh
                    // object per sub-message.
                    var existingList3 = instance.battleUnitList;
                    if (existingList3 == null) existingList3 = new global::System.Collections.Generic.List<global::rennotia.Battle_Unit>();
                    var fieldNumber3 = source.FieldNumber;
                    do
                    {
                        var sub3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        existingList3.Add(Read(default(global::rennotia.Battle_Unit), source));
                        global::ProtoBuf.ProtoReader.EndSubItem(sub3, source);
                    } while (source.TryReadFieldHeader(fieldNumber3));
                    break;
                case 3:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res(), source);
                    // Fields 3 and 4 both decode Battle_Unit_Building_Mes through the Read
                    // overload further down; only the member read from the instance differs
                    // between the two cases.
                    var existingList4 = instance.unlockBattleUnitList;
                    if (existingList4 == null) existingList4 = new global::System.Collections.Generic.List<global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes>();
                    var fieldNumber4 = source.FieldNumber;
                    do
                    {
                        var sub4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        existingList4.Add(Read(default(global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes), source));
                        global::ProtoBuf.ProtoReader.EndSubItem(sub4, source);
                    } while (source.TryReadFieldHeader(fieldNumber4));
                    break;
                case 4:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res(), source);
                    var existingList5 = instance.lockedBattleUnitList;
                    if (existingList5 == null) existingList5 = new global::System.Collections.Generic.List<global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes>();
                    var fieldNumber5 = source.FieldNumber;
                    do
                    {
                        var sub5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        existingList5.Add(Read(default(global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes), source));
                        global::ProtoBuf.ProtoReader.EndSubItem(sub5, source);
                    } while (source.TryReadFieldHeader(fieldNumber5));
                    break;
                default:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res(), source);
        return instance;
    }

    /// <summary>
    /// Writes fields 1 to 3 every time and fields 4 and 5 only when they are non-zero. For
    /// battleUnitID 7, unitLevel 2, buildingID 0, starLevel 0 and classLevel 1 the bytes are 08 07
    /// 10 02 18 00 28 01: the zero buildingID is still written, and the zero starLevel is omitted.
    /// </summary>
    private static void Write(global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes), instance.GetType());
        }
        global::System.Int32 battleUnitIDField = instance.battleUnitID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(battleUnitIDField, dest);
        global::System.Int32 unitLevelField = instance.unitLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(unitLevelField, dest);
        global::System.Int32 buildingIDField = instance.buildingID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(buildingIDField, dest);
        global::System.Int32 starLevelField = instance.starLevel;
        // When starLevel is zero no field 4 is sent, so the reader leaves the member untouched and
        // a newly created object keeps its constructed value.
        if (starLevelField == default) { }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(starLevelField, dest);
        }
        global::System.Int32 classLevelField = instance.classLevel;
        if (classLevelField == default) { }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(classLevelField, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Each of the five known fields overwrites the matching int whenever it appears. Fields may
    /// arrive in any order, and a repeated field leaves the last value read.
    /// </summary>
    private static global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes Read(global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes(), source);
                    instance.battleUnitID = source.ReadInt32();
                    break;
                case 2:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes(), source);
                    instance.unitLevel = source.ReadInt32();
                    break;
                case 3:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes(), source);
                    instance.buildingID = source.ReadInt32();
                    break;
                case 4:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes(), source);
                    instance.starLevel = source.ReadInt32();
                    break;
                case 5:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes(), source);
                    instance.classLevel = source.ReadInt32();
                    break;
                default:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Battle_Unit_Res.Battle_Unit_Building_Mes(), source);
        return instance;
    }

    /// <summary>
    /// The type declares no fields, so the body contains only extension data, which is zero bytes
    /// when the instance holds none.
    /// </summary>
    private static void Write(global::rennotia.Player_Change_Name_Info_Req instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Player_Change_Name_Info_Req))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Change_Name_Info_Req), instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::rennotia.Player_Change_Name_Info_Req Read(global::rennotia.Player_Change_Name_Info_Req instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // With no known field numbers, every field that arrives is stored as extension
                // data.
                default:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Change_Name_Info_Req(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Change_Name_Info_Req(), source);
        return instance;
    }

    private static void Write(global::rennotia.Player_Change_Name_Info_Res instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Player_Change_Name_Info_Res))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Change_Name_Info_Res), instance.GetType());
        }
        global::System.Int32 errorCodeField = instance.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(errorCodeField, dest);
        // costDiamond is sent as field 2 only when it is non-zero, while errorCode is always sent.
        // A zero cost and a missing cost therefore look the same to the reader.
        global::System.Int32 costDiamondField = instance.costDiamond;
        if (costDiamondField == default) { }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(costDiamondField, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::rennotia.Player_Change_Name_Info_Res Read(global::rennotia.Player_Change_Name_Info_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Change_Name_Info_Res(), source);
                    instance.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Change_Name_Info_Res(), source);
                    // costDiamond is overwritten only when field 2 is present. Otherwise it keeps
                    // the value the instance already had.
                    instance.costDiamond = source.ReadInt32();
                    break;
                default:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Change_Name_Info_Res(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Change_Name_Info_Res(), source);
        return instance;
    }

    private static void Write(global::rennotia.Player_Change_Name_Req instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Player_Change_Name_Req))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Change_Name_Req), instance.GetType());
        }
        // changeName is omitted when null. Otherwise it is written as field 1 (header 0x0A) with a
        // length prefix.
        global::System.String changeNameField = instance.changeName;
        if (changeNameField == null) { }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(changeNameField, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::rennotia.Player_Change_Name_Req Read(global::rennotia.Player_Change_Name_Req instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Change_Name_Req(), source);
                    var obj1 = instance;
                    var subValue1 = source.ReadString();
                    // A non-null string from ReadString replaces changeName, and a later field-1
                    // entry overwrites an earlier one.
                    if (subValue1 != null) obj1.changeName = subValue1;
                    break;
                default:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Change_Name_Req(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Change_Name_Req(), source);
        return instance;
    }

    private static void Write(global::rennotia.Player_Change_Name_Res instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Player_Change_Name_Res))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Change_Name_Res), instance.GetType());
        }
        global::System.Int32 errorCodeField = instance.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(errorCodeField, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::rennotia.Player_Change_Name_Res Read(global::rennotia.Player_Change_Name_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Change_Name_Res(), source);
                    // Only errorCode is known. Any other field is preserved through extension
                    // data.
                    instance.errorCode = source.ReadInt32();
                    break;
                default:
                    if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Change_Name_Res(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if ((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Change_Name_Res(), source);
        return instance;
    }

    /// <summary>
    /// Writes roleId as field 1 every time, then five ints at fields 2 to 6 that are written only
    /// when non-zero. For roleId 5 and techType 2, with the rest zero, the known-field bytes are 08
    /// 05 28 02.
    /// </summary>
    private static void Write(global::rennotia.Player_Queue_Req instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Player_Queue_Req))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Queue_Req), instance.GetType());
        }
        global::System.Int32 roleIdField = instance.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(roleIdField, dest);
        global::System.Int32 buildingTypeField = instance.buildingType;
        // Each optional int below follows the same rule: when its value equals default (0), both
        // the header and the value are skipped, so only non-zero values cost bytes on the wire.
        if (buildingTypeField == default) { }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(buildingTypeField, dest);
        }
        global::System.Int32 battleUnitTypeField = instance.battleUnitType;
        if (battleUnitTypeField == default) { }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(battleUnitTypeField, dest);
        }
        global::System.Int32 tacticsTypeField = instance.tacticsType;
        if (tacticsTypeField == default) { }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tacticsTypeField, dest);
        }
        global::System.Int32 techTypeField = instance.techType;
        if (techTypeField == default) { }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(techTypeField, dest);
        }
        global::System.Int32 unitUpdateTypeField = instance.unitUpdateType;
        if (unitUpdateTypeField == default) { }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(unitUpdateTypeField, dest);
        }
        // Extension data is appended last, after every known field, matching the order used by the
        // other Write overloads.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
