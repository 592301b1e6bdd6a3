/*
 * Serialization routines for a group of faction request and response messages, written against the
 * protobuf-net reader and writer. Each Write checks that the object is exactly the expected type,
 * writes its fields by fixed number in ascending order, and then writes any unknown fields kept
 * from an earlier read. Each Read loops over field headers until ReadFieldHeader returns 0,
 * chooses a branch by field number, and creates the target object on the first field, or at the
 * end if no field arrived. Nested messages are written and read inside length-prefixed sub-items
 * by the overload that matches their static type. Unrecognised fields are stored as extension
 * data, so they are written back out on the next Write.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MyModel_serializer_5 : TypeModel
{
    /// <summary>
    /// This message has no declared fields, so after the type check the only output is stored
    /// extension data; an instance holding none produces an empty body.
    /// </summary>
    private static void Write(Faction_Dynamic_Info_Req obj, ProtoWriter dest)
    {
        // The exact-type comparison makes ThrowUnexpectedSubtype throw for any derived instance,
        // because this routine knows only this type's members and would otherwise write a subclass
        // as if it were the base.
        if(obj.GetType() != typeof(Faction_Dynamic_Info_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Dynamic_Info_Req), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// obj is either an existing instance to merge into or null to request a new one. With no
    /// declared fields, every header that arrives is unknown and goes to extension data. The loop
    /// ends when ReadFieldHeader returns 0, at the end of the message or of the enclosing sub-item.
    /// </summary>
    private static Faction_Dynamic_Info_Req Read(Faction_Dynamic_Info_Req obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            // Creation waits until a field is actually present. NoteObject registers the new
            // instance with the reader before anything is stored on it.
            if(obj == null)
            {
                var tmp = new Faction_Dynamic_Info_Req();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            // AppendExtensionData consumes the current field's value and keeps its raw bytes on
            // obj. Leaving the value unread would misplace the next ReadFieldHeader.
            source.AppendExtensionData(obj);
        }
        // An empty body yields no headers, so the object is created here instead. A call with null
        // therefore always returns an instance: a zero-length payload gives a default-constructed
        // object.
        if(obj == null)
        {
            var tmp = new Faction_Dynamic_Info_Req();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// errorCode is always written as field 1, a zero value included. It is followed by one field-2
    /// record per element of infos, and a null or empty list adds nothing.
    /// </summary>
    private static void Write(Faction_Dynamic_Info_Res obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Faction_Dynamic_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Dynamic_Info_Res), obj.GetType());
        var val = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        // Elements are written as repeated field-2 entries, one header each, not as a packed
        // block. For example, three infos give a field-1 varint and then three length-prefixed
        // field-2 records.
        var list = obj.infos;
        if(list != null)
        {
            using(var value = list.GetEnumerator())
            {
                while(value.MoveNext())
                {
                    var obj2 = value.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // StartSubItem opens the length-delimited frame and EndSubItem closes it with
                    // the same token. The nested Write must run between the two, with the frames
                    // nesting strictly.
                    SubItemToken token = ProtoWriter.StartSubItem(obj2, dest);
                    Write(obj2, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Only fields 1 and 2 are recognised, and any other field goes to the default branch. Fields
    /// may arrive in any order. If field 1 appears twice, the later value wins because each
    /// occurrence overwrites errorCode.
    /// </summary>
    private static Faction_Dynamic_Info_Res Read(Faction_Dynamic_Info_Res obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
            {
                if(obj == null)
                {
                    var tmp = new Faction_Dynamic_Info_Res();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.errorCode = source.ReadInt32();
                break;
            }
            case 2:
            {
                if(obj == null)
                {
                    var tmp2 = new Faction_Dynamic_Info_Res();
                    ProtoReader.NoteObject(tmp2, source);
                    obj = tmp2;
                }
                // When obj.infos already holds a list, as when merging into an existing object,
                // newly read elements are appended after its current contents.
                var list = obj.infos;
                if(list == null) list = new List<Faction_Dynamic_Info_Res.Dynamic_Info>();
                // Consecutive field-2 records are gathered in one loop. TryReadFieldHeader
                // consumes the next header only when it carries this same field number; otherwise
                // it leaves the header for the outer ReadFieldHeader. Headers 2, 2, 1 give two
                // elements, and then case 1 runs.
                var fieldNumber = source.FieldNumber;
                do {
                    var obj2 = list;
                    SubItemToken _1 = ProtoReader.StartSubItem(source);
                    // Casting null selects the Dynamic_Info overload and makes it create a fresh
                    // element. Its loop stops at the sub-item boundary, where ReadFieldHeader
                    // returns 0, and EndSubItem then restores the outer message's limits.
                    var obj3 = Read((Faction_Dynamic_Info_Res.Dynamic_Info)null, source);
                    ProtoReader.EndSubItem(_1, source);
                    obj2.Add(obj3);
                } while(source.TryReadFieldHeader(fieldNumber));
                break;
            }
            default:
            {
                if(obj == null)
                {
                    var tmp3 = new Faction_Dynamic_Info_Res();
                    ProtoReader.NoteObject(tmp3, source);
                    obj = tmp3;
                }
                source.AppendExtensionData(obj);
                break;
            }
            }
        }
        if(obj == null)
        {
            var tmp4 = new Faction_Dynamic_Info_Res();
            ProtoReader.NoteObject(tmp4, source);
            obj = tmp4;
        }
        return obj;
    }
    /// <summary>
    /// recordTime as a 64-bit varint (field 1) and typeId as a 32-bit varint (field 2) are both
    /// written unconditionally. No zigzag encoding is used, so a negative value in either field
    /// takes ten bytes on the wire.
    /// </summary>
    private static void Write(Faction_Dynamic_Info_Res.Dynamic_Info obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Faction_Dynamic_Info_Res.Dynamic_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Dynamic_Info_Res.Dynamic_Info), obj.GetType());
        var val = obj.recordTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(val, dest);
        var val2 = obj.typeId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2, dest);
        // parm is skipped when it is null and also when it is empty. Setting parm to "" therefore
        // writes no field 3, and a reader leaves its own parm at whatever value it already had.
        var val3 = obj.parm;
        if(val3 != null)
        {
            if(val3 != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val3, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fields 1 to 3 map to recordTime, typeId and parm, and anything else is kept as extension
    /// data. A field missing from the stream leaves the member at its constructor default or, when
    /// merging, at its previous value.
    /// </summary>
    private static Faction_Dynamic_Info_Res.Dynamic_Info Read(Faction_Dynamic_Info_Res.Dynamic_Info obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
            {
                if(obj == null)
                {
                    var tmp = new Faction_Dynamic_Info_Res.Dynamic_Info();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.recordTime = source.ReadInt64();
                break;
            }
            case 2:
            {
                if(obj == null)
                {
                    var tmp2 = new Faction_Dynamic_Info_Res.Dynamic_Info();
                    ProtoReader.NoteObject(tmp2, source);
                    obj = tmp2;
                }
                obj.typeId = source.ReadInt32();
                break;
            }
            case 3:
            {
                if(obj == null)
                {
                    var tmp3 = new Faction_Dynamic_Info_Res.Dynamic_Info();
                    ProtoReader.NoteObject(tmp3, source);
                    obj = tmp3;
                }
                // obj2 is only an alias of obj, so the string is stored on the same instance.
                var obj2 = obj;
                var str = source.ReadString();
                // The assignment is skipped when ReadString returns null, so parm keeps its
                // current value in that case.
                if(str != null) obj2.parm = str;
                break;
            }
            default:
            {
                if(obj == null)
                {
                    var tmp4 = new Faction_Dynamic_Info_Res.Dynamic_Info();
                    ProtoReader.NoteObject(tmp4, source);
                    obj = tmp4;
                }
                source.AppendExtensionData(obj);
                break;
            }
            }
        }
        if(obj == null)
        {
            var tmp5 = new Faction_Dynamic_Info_Res.Dynamic_Info();
            ProtoReader.NoteObject(tmp5, source);
            obj = tmp5;
        }
        return obj;
    }
    /// <summary>
    /// A single field: expelRoleId is written as field 1 even when it is zero, then extension data
    /// follows.
    /// </summary>
    private static void Write(Faction_Expel_Member_Req obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Faction_Expel_Member_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Expel_Member_Req), obj.GetType());
        var val = obj.expelRoleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 fills expelRoleId, and any other number is kept as extension data. An empty body
    /// still returns a new instance, with expelRoleId at its default.
    /// </summary>
    private static Faction_Expel_Member_Req Read(Faction_Expel_Member_Req obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
            {
                if(obj == null)
                {
                    var tmp = new Faction_Expel_Member_Req();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.expelRoleId = source.ReadInt32();
                break;
            }
            default:
            {
                if(obj == null)
                {
                    var tmp2 = new Faction_Expel_Member_Req();
                    ProtoReader.NoteObject(tmp2, source);
                    obj = tmp2;
                }
                source.AppendExtensionData(obj);
                break;
            }
            }
        }
        if(obj == null)
        {
            var tmp3 = new Faction_Expel_Member_Req();
            ProtoReader.NoteObject(tmp3, source);
            obj = tmp3;
        }
        return obj;
    }
    /// <summary>
    /// Only errorCode is written, always, as field 1.
    /// </summary>
    private static void Write(Faction_Expel_Member_Res obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Faction_Expel_Member_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Expel_Member_Res), obj.GetType());
        var val = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the Write above. Field 1 sets errorCode, repeated occurrences keep the last value,
    /// and other fields become extension data.
    /// </summary>
    private static Faction_Expel_Member_Res Read(Faction_Expel_Member_Res obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
            {
                if(obj == null)
                {
                    var tmp = new Faction_Expel_Member_Res();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.errorCode = source.ReadInt32();
                break;
            }
            default:
            {
                if(obj == null)
                {
                    var tmp2 = new Faction_Expel_Member_Res();
                    ProtoReader.NoteObject(tmp2, source);
                    obj = tmp2;
                }
                source.AppendExtensionData(obj);
                break;
            }
            }
        }
        if(obj == null)
        {
            var tmp3 = new Faction_Expel_Member_Res();
            ProtoReader.NoteObject(tmp3, source);
            obj = tmp3;
        }
        return obj;
    }
    /// <summary>
    /// Both paging values are written unconditionally as varints. For example, startRecordNO 0 and
    /// limitRecordNum 20 still produce two fields, because a zero is not dropped.
    /// </summary>
    private static void Write(Faction_Get_All_Apply_Req obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Faction_Get_All_Apply_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Get_All_Apply_Req), obj.GetType());
        var val = obj.startRecordNO;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        var val2 = obj.limitRecordNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fields 1 and 2 are read independently. If only field 2 arrives, startRecordNO stays at its
    /// default on a new object, or at its prior value when merging.
    /// </summary>
    private static Faction_Get_All_Apply_Req Read(Faction_Get_All_Apply_Req obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
            {
                if(obj == null)
                {
                    var tmp = new Faction_Get_All_Apply_Req();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.startRecordNO = source.ReadInt32();
                break;
            }
            case 2:
            {
                if(obj == null)
                {
                    var tmp2 = new Faction_Get_All_Apply_Req();
                    ProtoReader.NoteObject(tmp2, source);
                    obj = tmp2;
                }
                obj.limitRecordNum = source.ReadInt32();
                break;
            }
            default:
            {
                if(obj == null)
                {
                    var tmp3 = new Faction_Get_All_Apply_Req();
                    ProtoReader.NoteObject(tmp3, source);
                    obj = tmp3;
                }
                source.AppendExtensionData(obj);
                break;
            }
            }
        }
        if(obj == null)
        {
            var tmp4 = new Faction_Get_All_Apply_Req();
            ProtoReader.NoteObject(tmp4, source);
            obj = tmp4;
        }
        return obj;
    }
    /// <summary>
    /// Same shape as the dynamic-info response: errorCode first, then each factionMember element as
    /// its own length-prefixed field-2 record, written by the Faction_Member overload.
    /// </summary>
    private static void Write(Faction_Get_All_Apply_Res obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Faction_Get_All_Apply_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Get_All_Apply_Res), obj.GetType());
        var val = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        var list = obj.factionMember;
        if(list != null)
        {
            using(var value = list.GetEnumerator())
            {
                while(value.MoveNext())
                {
                    var obj2 = value.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(obj2, dest);
                    Write(obj2, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 2 may appear in several separated runs. Each run re-enters case 2 and appends to the
    /// same existing list.
    /// </summary>
    private static Faction_Get_All_Apply_Res Read(Faction_Get_All_Apply_Res obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
            {
                if(obj == null)
                {
                    var tmp = new Faction_Get_All_Apply_Res();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.errorCode = source.ReadInt32();
                break;
            }
            case 2:
            {
                if(obj == null)
                {
                    var tmp2 = new Faction_Get_All_Apply_Res();
                    ProtoReader.NoteObject(tmp2, source);
                    obj = tmp2;
                }
                var list = obj.factionMember;
                if(list == null) list = new List<Faction_Member>();
                // The loop stays inside field 2 only while the following header repeats that
                // number, so an interleaved field 1 ends the run without loss.
                var fieldNumber = source.FieldNumber;
                do {
                    var obj2 = list;
                    SubItemToken _1 = ProtoReader.StartSubItem(source);
                    // Casting null selects the Faction_Member overload, which builds a new element
                    // from the sub-item's bytes.
                    var obj3 = Read((Faction_Member)null, source);
                    ProtoReader.EndSubItem(_1, source);
                    obj2.Add(obj3);
                } while(source.TryReadFieldHeader(fieldNumber));
                break;
            }
            default:
            {
                if(obj == null)
                {
                    var tmp3 = new Faction_Get_All_Apply_Res();
                    ProtoReader.NoteObject(tmp3, source);
                    obj = tmp3;
                }
                source.AppendExtensionData(obj);
                break;
            }
            }
        }
        if(obj == null)
        {
            var tmp4 = new Faction_Get_All_Apply_Res();
            ProtoReader.NoteObject(tmp4, source);
            obj = tmp4;
        }
        return obj;
    }
    /// <summary>
    /// factionName is written whenever it is not null, so an empty name still produces an empty
    /// field 1, unlike parm above. isRandom is written only when it is true. With isRandom false,
    /// field 2 is absent, and a reader merging into an existing object keeps its earlier isRandom
    /// value.
    /// </summary>
    private static void Write(Faction_Get_All_Faction_Req obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Faction_Get_All_Faction_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Get_All_Faction_Req), obj.GetType());
        var val = obj.factionName;
        if(val != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        var val2 = obj.isRandom;
        if(val2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val2, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 fills factionName, field 2 fills isRandom, and anything else goes to extension data.
    /// </summary>
    private static Faction_Get_All_Faction_Req Read(Faction_Get_All_Faction_Req obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
            {
                if(obj == null)
                {
                    var tmp = new Faction_Get_All_Faction_Req();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // obj2 aliases obj, and the null guard on the read string leaves an existing
                // factionName untouched when ReadString returns null.
                var obj2 = obj;
                var str = source.ReadString();
                if(str != null) obj2.factionName = str;
                break;
            }
            case 2:
            {
                if(obj == null)
                {
                    var tmp2 = new Faction_Get_All_Faction_Req();
                    ProtoReader.NoteObject(tmp2, source);
                    obj = tmp2;
                }
                // ReadBoolean decodes the field-2 varint, so only the presence of a true value in
                // the stream changes isRandom away from its current state.
                obj.isRandom = source.ReadBoolean();
                break;
            }
            default:
            {
                if(obj == null)
                {
                    var tmp3 = new Faction_Get_All_Faction_Req();
                    ProtoReader.NoteObject(tmp3, source);
                    obj = tmp3;
                }
                source.AppendExtensionData(obj);
                break;
            }
            }
        }
        if(obj == null)
        {
            var tmp4 = new Faction_Get_All_Faction_Req();
            ProtoReader.NoteObject(tmp4, source);
            obj = tmp4;
        }
        return obj;
    }
    /// <summary>
    /// Three fields are written in order: errorCode; one field-2 sub-item per factionByCombat
    /// element, using the Faction overload; and each factionId integer as its own field-3 varint
    /// record. factionId {5, 7} therefore becomes two separate field-3 headers rather than one
    /// packed block.
    /// </summary>
    private static void Write(Faction_Get_All_Faction_Res obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Faction_Get_All_Faction_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Get_All_Faction_Res), obj.GetType());
        var val = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        var list = obj.factionByCombat;
        if(list != null)
        {
            using(var value = list.GetEnumerator())
            {
                while(value.MoveNext())
                {
                    var obj2 = value.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(obj2, dest);
                    Write(obj2, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        var list2 = obj.factionId;
        if(list2 != null)
        {
            using(var value2 = list2.GetEnumerator())
            {
                while(value2.MoveNext())
                {
                    var val2 = value2.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val2, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 3 is accepted in either packed or unpacked form even though the Write above only
    /// produces the unpacked form, so data from a writer that packs the list still reads.
    /// </summary>
    private static Faction_Get_All_Faction_Res Read(Faction_Get_All_Faction_Res obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
            {
                if(obj == null)
                {
                    var tmp = new Faction_Get_All_Faction_Res();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.errorCode = source.ReadInt32();
                break;
            }
            case 2:
            {
                if(obj == null)
                {
                    var tmp2 = new Faction_Get_All_Faction_Res();
                    ProtoReader.NoteObject(tmp2, source);
                    obj = tmp2;
                }
                var list = obj.factionByCombat;
                if(list == null) list = new List<Faction>();
                var fieldNumber = source.FieldNumber;
                do {
                    var obj2 = list;
                    SubItemToken _1 = ProtoReader.StartSubItem(source);
                    var obj3 = Read((Faction)null, source);
                    ProtoReader.EndSubItem(_1, source);
                    obj2.Add(obj3);
                } while(source.TryReadFieldHeader(fieldNumber));
                break;
            }
            case 3:
            {
                if(obj == null)
                {
                    var tmp3 = new Faction_Get_All_Faction_Res();
                    ProtoReader.NoteObject(tmp3, source);
                    obj = tmp3;
                }
                // New integers are appended after any already in an existing factionId list.
                var list2 = obj.factionId;
                if(list2 == null) list2 = new List<int>();
                // A wire type other than String means one value per header. These are gathered
                // like the message list in case 2, continuing while the next header is also field
                // 3.
                if(source.WireType != WireType.String) {
                    var fieldNumber2 = source.FieldNumber;
                    do {
                        list2.Add(source.ReadInt32());
                    } while(source.TryReadFieldHeader(fieldNumber2));
                } else {
                    // A String wire type means a packed block: one length prefix followed by
                    // back-to-back varints. Values are read until HasSubValue reports the end of
                    // that block. A block holding 5 and 7 has length 2 followed by the bytes 05
                    // and 07, which appends 5 and then 7.
                    SubItemToken _2 = ProtoReader.StartSubItem(source);
                    while(ProtoReader.HasSubValue(WireType.Variant, source))
                    {
                        list2.Add(source.ReadInt32());
                    }
                    // EndSubItem closes the packed block with its token, returning the reader to
                    // the outer message so the next ReadFieldHeader sees the following field.
                    ProtoReader.EndSubItem(_2, source);
                }
                break;
            }
            default:
            {
                if(obj == null)
                {
                    var tmp4 = new Faction_Get_All_Faction_Res();
                    ProtoReader.NoteObject(tmp4, source);
                    obj = tmp4;
                }
                source.AppendExtensionData(obj);
                break;
            }
            }
        }
        if(obj == null)
        {
            var tmp5 = new Faction_Get_All_Faction_Res();
            ProtoReader.NoteObject(tmp5, source);
            obj = tmp5;
        }
        return obj;
    }
    /// <summary>
    /// A single field: factionId is written as field 1 even when it is zero.
    /// </summary>
    private static void Write(Faction_Get_All_Member_Req obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Faction_Get_All_Member_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Get_All_Member_Req), obj.GetType());
        var val = obj.factionId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 sets factionId, and all other fields are kept as extension data on the instance.
    /// </summary>
    private static Faction_Get_All_Member_Req Read(Faction_Get_All_Member_Req obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
            {
                if(obj == null)
                {
                    var tmp = new Faction_Get_All_Member_Req();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.factionId = source.ReadInt32();
                break;
            }
            default:
            {
                if(obj == null)
                {
                    var tmp2 = new Faction_Get_All_Member_Req();
                    ProtoReader.NoteObject(tmp2, source);
                    obj = tmp2;
                }
                source.AppendExtensionData(obj);
                break;
            }
            }
        }
        if(obj == null)
        {
            var tmp3 = new Faction_Get_All_Member_Req();
            ProtoReader.NoteObject(tmp3, source);
            obj = tmp3;
        }
        return obj;
    }
    /// <summary>
    /// The same layout as the apply-list response: errorCode first, then repeated Faction_Member
    /// sub-items under field 2.
    /// </summary>
    private static void Write(Faction_Get_All_Member_Res obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Faction_Get_All_Member_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Get_All_Member_Res), obj.GetType());
        var val = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        var list = obj.factionMember;
        if(list != null)
        {
            using(var value = list.GetEnumerator())
            {
                while(value.MoveNext())
                {
                    var obj2 = value.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(obj2, dest);
                    Write(obj2, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 2 runs append to any list already present on obj, each element read by the
    /// Faction_Member overload inside its own sub-item.
    /// </summary>
    private static Faction_Get_All_Member_Res Read(Faction_Get_All_Member_Res obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
            case 1:
            {
                if(obj == null)
                {
                    var tmp = new Faction_Get_All_Member_Res();
                    ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.errorCode = source.ReadInt32();
                break;
            }
            case 2:
            {
                if(obj == null)
                {
                    var tmp2 = new Faction_Get_All_Member_Res();
                    ProtoReader.NoteObject(tmp2, source);
                    obj = tmp2;
                }
                var list = obj.factionMember;
                if(list == null) list = new List<Faction_Member>();
                // TryReadFieldHeader ends the run at the first header whose number differs,
                // handing it back to the outer loop.
                var fieldNumber = source.FieldNumber;
                do {
                    var obj2 = list;
                    SubItemToken _1 = ProtoReader.StartSubItem(source);
                    var obj3 = Read((Faction_Member)null, source);
                    ProtoReader.EndSubItem(_1, source);
                    obj2.Add(obj3);
                } while(source.TryReadFieldHeader(fieldNumber));
                break;
            }
            default:
            {
                if(obj == null)
                {
                    var tmp3 = new Faction_Get_All_Member_Res();
                    ProtoReader.NoteObject(tmp3, source);
                    obj = tmp3;
                }
                source.AppendExtensionData(obj);
                break;
            }
            }
        }
        if(obj == null)
        {
            var tmp4 = new Faction_Get_All_Member_Res();
            ProtoReader.NoteObject(tmp4, source);
            obj = tmp4;
        }
        return obj;
    }
    /// <summary>
    /// Like the first message in this group, this type declares no fields, so only stored extension
    /// data is written after the exact-type check.
    /// </summary>
    private static void Write(Faction_Help_Info_Req obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Faction_Help_Info_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Help_Info_Req), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every incoming field is unknown here and is kept as extension data. The object is created on
    /// the first header, or after the loop for an empty body, so the result is never null.
    /// </summary>
    private static Faction_Help_Info_Req Read(Faction_Help_Info_Req obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null)
            {
                var tmp = new Faction_Help_Info_Req();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
        }
        if(obj == null)
        {
            var tmp = new Faction_Help_Info_Req();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
}
