/*
 * Converts boss request and response objects to and from protobuf wire format for the
 * MyModel_serializer_2 type model. The Write methods do four things in order. They reject runtime
 * subtypes, emit each known field with its number and wire type, wrap nested entries in
 * StartSubItem/EndSubItem so that each carries a length prefix, and finally replay stored
 * extension data. The Read methods loop over field headers until the current message or
 * sub-message ends, create the target object lazily when the first field arrives, dispatch on the
 * field number, and keep unrecognised fields as extension data for a later write. Enum fields go
 * through explicit number tables in both directions, and numbers outside a table are passed to
 * ThrowEnumException.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS3021
#pragma warning disable IDE1006
public sealed partial class MyModel_serializer_2 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a Boss_Fighter_Info_Res in a fixed order: errorCode as field 1, then one
    /// length-delimited field 2 per fighter entry, then any retained unknown fields.
    /// </summary>
    private static void Write(global::rennotia.Boss_Fighter_Info_Res obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The field layout below is fixed for this exact type, so an instance of a derived type is
        // handed to ThrowUnexpectedSubtype instead of being written.
        if((object)(obj.GetType()) != (object) typeof(global::rennotia.Boss_Fighter_Info_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Boss_Fighter_Info_Res), obj.GetType());
        // errorCode is written unconditionally, so a value of 0 still costs two bytes on the wire:
        // tag 0x08 for field 1 as a varint, then 0x00.
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        global::System.Collections.Generic.List<global::rennotia.Boss_Fighter_Info_Res.Fighter_Info> list = obj.fighter;
        // A null list writes nothing for field 2, which gives the same bytes as an empty list, so
        // a reader cannot tell the two apart.
        if (list != null)
        {
            global::System.Collections.Generic.List<global::rennotia.Boss_Fighter_Info_Res.Fighter_Info> listCopy = list;
            foreach (global::rennotia.Boss_Fighter_Info_Res.Fighter_Info subItem in listCopy)
            {
                // Every entry repeats its own field-2 header, and the tag byte is (2 << 3) | 2 =
                // 0x12 for a length-delimited value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-prefixed scope whose length is settled when
                // EndSubItem closes it with the same token, so the nested Write must sit between
                // the two. Take a Fighter_Info with name "ab" and unitId 5: its body is 0x0A 0x02
                // 'a' 'b' 0x10 0x05, six bytes, so the prefix is 6.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Re-emits fields that Read stored through AppendExtensionData, after all known fields, so
        // unknown fields received earlier survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes into obj, which may be null. The instance is created when the first field
    /// header arrives, or at the end if the payload has no fields, so the method never returns
    /// null.
    /// </summary>
    private static global::rennotia.Boss_Fighter_Info_Res Read(global::rennotia.Boss_Fighter_Info_Res obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
        // the loop. Fields may arrive in any order, and a repeated field 1 simply overwrites
        // errorCode.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // NoteObject registers the new instance with the reader as soon as it exists,
                    // before any of its fields are read into it.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Fighter_Info_Res(), reader);
                    obj.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Fighter_Info_Res(), reader);
                    var tmplist = obj.fighter ?? new global::System.Collections.Generic.List<global::rennotia.Boss_Fighter_Info_Res.Fighter_Info>();
                    // The field number is captured so the do-while can keep reading consecutive
                    // field-2 entries. TryReadFieldHeader consumes the next header only when it
                    // carries that same number; otherwise it leaves the header for the outer
                    // ReadFieldHeader, and entries separated by other fields re-enter this case.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        global::rennotia.Boss_Fighter_Info_Res.Fighter_Info subItem;
                        // Each fighter is length-delimited. StartSubItem limits the reader to the
                        // entry's bytes, the nested Read receives null so it builds a fresh
                        // Fighter_Info, and EndSubItem returns the reader to the outer message.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        subItem = Read((global::rennotia.Boss_Fighter_Info_Res.Fighter_Info)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        tmplist.Add(subItem);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Fighter_Info_Res(), reader);
                    // Any other field number is kept on obj as extension data rather than skipped,
                    // and this is what the AppendExtensionData call in Write later replays.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached when the payload had no fields at all: the caller still gets a new, registered
        // instance holding its constructor defaults.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Fighter_Info_Res(), reader);
        return obj;
    }
    /// <summary>
    /// Writes only the body of one Fighter_Info, because the caller supplies the length-delimited
    /// framing, so this must run between StartSubItem and EndSubItem.
    /// </summary>
    private static void Write(global::rennotia.Boss_Fighter_Info_Res.Fighter_Info obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)(obj.GetType()) != (object) typeof(global::rennotia.Boss_Fighter_Info_Res.Fighter_Info)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Boss_Fighter_Info_Res.Fighter_Info), obj.GetType());
        string strValue = obj.name;
        // Only null is skipped: an empty name is still written as field 1 with length 0 (bytes
        // 0x0A 0x00), unlike lastAttackName in Boss_Info, which also skips an empty string.
        if (strValue != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(strValue, writer);
        }
        // unitId is always written, including 0, which encodes as 0x10 0x00.
        int num = obj.unitId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Fighter_Info writer. It reads until the limit set by the caller's StartSubItem
    /// makes ReadFieldHeader return 0.
    /// </summary>
    private static global::rennotia.Boss_Fighter_Info_Res.Fighter_Info Read(global::rennotia.Boss_Fighter_Info_Res.Fighter_Info obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Fighter_Info_Res.Fighter_Info(), reader);
                    string strValue = reader.ReadString();
                    // name is assigned only when ReadString gives a non-null value; otherwise the
                    // existing name stays.
                    if (strValue != null) obj.name = strValue;
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Fighter_Info_Res.Fighter_Info(), reader);
                    obj.unitId = reader.ReadInt32();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Fighter_Info_Res.Fighter_Info(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Guarantees a non-null Fighter_Info even for a zero-length entry, and the list-reading
        // callers add that instance as it is.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Fighter_Info_Res.Fighter_Info(), reader);
        return obj;
    }
    /// <summary>
    /// Boss_Health_Info_Req has no known fields, so its body holds only retained extension data;
    /// with none, the message is zero bytes long.
    /// </summary>
    private static void Write(global::rennotia.Boss_Health_Info_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)(obj.GetType()) != (object) typeof(global::rennotia.Boss_Health_Info_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Boss_Health_Info_Req), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// With no known fields, every header read here goes straight to extension data, so the whole
    /// payload is kept for a later write.
    /// </summary>
    private static global::rennotia.Boss_Health_Info_Req Read(global::rennotia.Boss_Health_Info_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            {
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Req(), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Req(), reader);
        return obj;
    }
    /// <summary>
    /// Same shape as the fighter response: errorCode as field 1, then one length-delimited field 2
    /// per Boss_Info, each framed by StartSubItem/EndSubItem around the Boss_Info writer.
    /// </summary>
    private static void Write(global::rennotia.Boss_Health_Info_Res obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)(obj.GetType()) != (object) typeof(global::rennotia.Boss_Health_Info_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Boss_Health_Info_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        global::System.Collections.Generic.List<global::rennotia.Boss_Health_Info_Res.Boss_Info> list = obj.boss;
        if (list != null)
        {
            global::System.Collections.Generic.List<global::rennotia.Boss_Health_Info_Res.Boss_Info> listCopy = list;
            // Entries are written in list order, and Read appends them in the order they arrive.
            foreach (global::rennotia.Boss_Health_Info_Res.Boss_Info subItem in listCopy)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same lazy-creation and grouping scheme as the fighter response Read, with
    /// consecutive field-2 entries gathered by the inner do-while.
    /// </summary>
    private static global::rennotia.Boss_Health_Info_Res Read(global::rennotia.Boss_Health_Info_Res obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Res(), reader);
                    obj.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Res(), reader);
                    var tmplist = obj.boss ?? new global::System.Collections.Generic.List<global::rennotia.Boss_Health_Info_Res.Boss_Info>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        global::rennotia.Boss_Health_Info_Res.Boss_Info subItem;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the Boss_Info Read create its own instance, so each
                        // list entry is a distinct object.
                        subItem = Read((global::rennotia.Boss_Health_Info_Res.Boss_Info)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        tmplist.Add(subItem);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Res(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Res(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a Boss_Info body. mark, health, healthLimit and isInvincible are always present,
    /// while lastAttack and lastAttackName are left out at their default values.
    /// </summary>
    private static void Write(global::rennotia.Boss_Health_Info_Res.Boss_Info obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)(obj.GetType()) != (object) typeof(global::rennotia.Boss_Health_Info_Res.Boss_Info)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Boss_Health_Info_Res.Boss_Info), obj.GetType());
        global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark valueMark = obj.mark;
        // The mark header is always written, even for MAIN. MAIN maps to 0, so that case still sends
        // a zero varint.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // The wire values are fixed here as MAIN=0, LEFT=1, RIGHT=2, not taken from the enum's own
        // values. Changing the enum's underlying numbers does not change the wire.
        switch (valueMark)
        {
            case global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.MAIN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, writer);
                break;
            case global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.LEFT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer);
                break;
            case global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.RIGHT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, writer);
                break;
            default:
                // An enum value outside the three members, for example one cast from 3, has no
                // wire mapping and is reported through ThrowEnumException after the field-1 header
                // has already been emitted.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, valueMark);
                break;
        }
        // health and healthLimit are int64 varints: small positive values take one byte each, but
        // a negative value always takes ten bytes because it is sign-extended to 64 bits.
        long num = obj.health;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        long num2 = obj.healthLimit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        // isInvincible is written even when false, as tag 0x20 followed by 0x00.
        bool flag = obj.isInvincible;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        int num3 = obj.lastAttack;
        // lastAttack is skipped when 0, and a reader that sees no field 5 keeps whatever
        // lastAttack the new instance already had. For example, lastAttack = 0 adds no bytes,
        // while 7 adds 0x28 0x07.
        if (num3 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        string strValue = obj.lastAttackName;
        // Null and empty both skip field 6, so after a round trip an empty lastAttackName comes
        // back as whatever the new instance's constructor set.
        if (strValue != null && strValue != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(strValue, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// valueMark lives outside the loop and is assigned to obj.mark each time field 1 arrives, so
    /// when field 1 repeats, the last occurrence wins.
    /// </summary>
    private static global::rennotia.Boss_Health_Info_Res.Boss_Info Read(global::rennotia.Boss_Health_Info_Res.Boss_Info obj, global::ProtoBuf.ProtoReader reader)
    {
        global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark valueMark = default(global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Res.Boss_Info(), reader);
                    // Reverses the writer's fixed mapping, turning 0, 1 and 2 into MAIN, LEFT and
                    // RIGHT. Any other number, such as 5, goes to ThrowEnumException.
                    int valueMarkEnum = reader.ReadInt32();
                    switch (valueMarkEnum)
                    {
                        case 0:
                            valueMark = global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.MAIN;
                            break;
                        case 1:
                            valueMark = global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.LEFT;
                            break;
                        case 2:
                            valueMark = global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.RIGHT;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark), valueMarkEnum);
                            break;
                    }
                    obj.mark = valueMark;
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Res.Boss_Info(), reader);
                    // Fields 2 to 5 are plain scalar reads, and a field missing from the payload
                    // leaves its property untouched.
                    obj.health = reader.ReadInt64();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Res.Boss_Info(), reader);
                    obj.healthLimit = reader.ReadInt64();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Res.Boss_Info(), reader);
                    obj.isInvincible = reader.ReadBoolean();
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Res.Boss_Info(), reader);
                    obj.lastAttack = reader.ReadInt32();
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Res.Boss_Info(), reader);
                    string strValue = reader.ReadString();
                    // As with name in Fighter_Info, only a non-null string replaces the current
                    // lastAttackName.
                    if (strValue != null) obj.lastAttackName = strValue;
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Res.Boss_Info(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Health_Info_Res.Boss_Info(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a bare Boss_Mark as field 1, using the same 0/1/2 mapping as the message writers.
    /// </summary>
    private static void Write(global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark obj, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (obj)
        {
            case global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.MAIN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, writer);
                break;
            case global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.LEFT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer);
                break;
            case global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.RIGHT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                break;
        }
    }

    private static global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark Read(global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark obj, global::ProtoBuf.ProtoReader reader)
    {
        // Reads only the varint, with no field header of its own, and maps it back through the
        // same 0/1/2 table used by the Boss_Info and Boss_Minus_Health_Req readers.
        int valueMarkEnum = reader.ReadInt32();
        switch (valueMarkEnum)
        {
            case 0:
                return global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.MAIN;
            case 1:
                return global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.LEFT;
            case 2:
                return global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.RIGHT;
            default:
                reader.ThrowEnumException(typeof(global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark), valueMarkEnum);
                break;
        }
        // Reached only from the default branch, and only if ThrowEnumException returns; the result
        // is then the enum's zero value.
        return default(global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark);
    }
    /// <summary>
    /// Writes the inspire request: the payment type as an always-present field 1, followed by
    /// extension data.
    /// </summary>
    private static void Write(global::rennotia.Boss_Inspire_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)(obj.GetType()) != (object) typeof(global::rennotia.Boss_Inspire_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Boss_Inspire_Req), obj.GetType());
        global::rennotia.Boss_Inspire_Req.Type valueType = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // The wire values start at 1 (USE_GOLD=1, USE_DIAMOND=2). No member maps to 0, unlike
        // Boss_Mark.
        switch (valueType)
        {
            case global::rennotia.Boss_Inspire_Req.Type.USE_GOLD:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer);
                break;
            case global::rennotia.Boss_Inspire_Req.Type.USE_DIAMOND:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, writer);
                break;
            default:
                // Any value other than USE_GOLD or USE_DIAMOND reaches ThrowEnumException after
                // the field-1 header has been written.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, valueType);
                break;
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::rennotia.Boss_Inspire_Req Read(global::rennotia.Boss_Inspire_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        // If field 1 never arrives, obj.type is never assigned, so the property keeps the value
        // the new instance started with.
        global::rennotia.Boss_Inspire_Req.Type valueType = default(global::rennotia.Boss_Inspire_Req.Type);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Inspire_Req(), reader);
                    int valueTypeEnum = reader.ReadInt32();
                    // A received 0 has no member here and goes to ThrowEnumException. For example,
                    // the payload 0x08 0x00 is rejected, while 0x08 0x02 yields USE_DIAMOND.
                    switch (valueTypeEnum)
                    {
                        case 1:
                            valueType = global::rennotia.Boss_Inspire_Req.Type.USE_GOLD;
                            break;
                        case 2:
                            valueType = global::rennotia.Boss_Inspire_Req.Type.USE_DIAMOND;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::rennotia.Boss_Inspire_Req.Type), valueTypeEnum);
                            break;
                    }
                    obj.type = valueType;
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Inspire_Req(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Inspire_Req(), reader);
        return obj;
    }
    /// <summary>
    /// This must stay in step with the USE_GOLD=1/USE_DIAMOND=2 mapping in the message writer above.
    /// </summary>
    private static void Write(global::rennotia.Boss_Inspire_Req.Type obj, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (obj)
        {
            case global::rennotia.Boss_Inspire_Req.Type.USE_GOLD:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer);
                break;
            case global::rennotia.Boss_Inspire_Req.Type.USE_DIAMOND:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                break;
        }
    }

    /// <summary>
    /// Bare-value counterpart of the mapping in the inspire request Read, where 1 and 2 are the
    /// only accepted numbers.
    /// </summary>
    private static global::rennotia.Boss_Inspire_Req.Type Read(global::rennotia.Boss_Inspire_Req.Type obj, global::ProtoBuf.ProtoReader reader)
    {
        int valueTypeEnum = reader.ReadInt32();
        switch (valueTypeEnum)
        {
            case 1:
                return global::rennotia.Boss_Inspire_Req.Type.USE_GOLD;
            case 2:
                return global::rennotia.Boss_Inspire_Req.Type.USE_DIAMOND;
            default:
                reader.ThrowEnumException(typeof(global::rennotia.Boss_Inspire_Req.Type), valueTypeEnum);
                break;
        }
        return default(global::rennotia.Boss_Inspire_Req.Type);
    }
    /// <summary>
    /// Writes errorCode always and isSuccess only when true, so a false result is encoded by the
    /// absence of field 2.
    /// </summary>
    private static void Write(global::rennotia.Boss_Inspire_Res obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)(obj.GetType()) != (object) typeof(global::rennotia.Boss_Inspire_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Boss_Inspire_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        bool flag = obj.isSuccess;
        if (flag != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::rennotia.Boss_Inspire_Res Read(global::rennotia.Boss_Inspire_Res obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Inspire_Res(), reader);
                    obj.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Inspire_Res(), reader);
                    // The writer above emits field 2 only for true, but this reader stores
                    // whatever boolean value it receives.
                    obj.isSuccess = reader.ReadBoolean();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Inspire_Res(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Inspire_Res(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the damage request: the target mark with the same fixed 0/1/2 mapping as Boss_Info,
    /// then damange as an always-present int64 field 2.
    /// </summary>
    private static void Write(global::rennotia.Boss_Minus_Health_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)(obj.GetType()) != (object) typeof(global::rennotia.Boss_Minus_Health_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Boss_Minus_Health_Req), obj.GetType());
        global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark valueMark = obj.mark;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // This switch repeats the Boss_Info mark mapping, and the two must stay identical so that
        // both messages agree on the mark numbers.
        switch (valueMark)
        {
            case global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.MAIN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, writer);
                break;
            case global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.LEFT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer);
                break;
            case global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.RIGHT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, valueMark);
                break;
        }
        long num = obj.damange;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes field 1 the same way as the Boss_Info reader and reads damange from field 2 as an
    /// int64; other fields become extension data.
    /// </summary>
    private static global::rennotia.Boss_Minus_Health_Req Read(global::rennotia.Boss_Minus_Health_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark valueMark = default(global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Minus_Health_Req(), reader);
                    int valueMarkEnum = reader.ReadInt32();
                    switch (valueMarkEnum)
                    {
                        case 0:
                            valueMark = global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.MAIN;
                            break;
                        case 1:
                            valueMark = global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.LEFT;
                            break;
                        case 2:
                            valueMark = global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.RIGHT;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark), valueMarkEnum);
                            break;
                    }
                    obj.mark = valueMark;
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Minus_Health_Req(), reader);
                    obj.damange = reader.ReadInt64();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Minus_Health_Req(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Boss_Minus_Health_Req(), reader);
        return obj;
    }
    /// <summary>
    /// Response for a damage request: errorCode is always written, while allDamange is written only
    /// when nonzero, so a total of 0 leaves field 2 out entirely.
    /// </summary>
    private static void Write(global::rennotia.Boss_Minus_Health_Res obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)(obj.GetType()) != (object) typeof(global::rennotia.Boss_Minus_Health_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Boss_Minus_Health_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        long num2 = obj.allDamange;
        if (num2 != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
#pragma warning restore CS3021
#pragma warning restore IDE1006
#pragma warning restore CS0612
#pragma warning restore CS1591
