/*
 * Converts the faction donation request and response messages, and the remains records nested
 * inside them, to and from the protocol-buffers wire format using protobuf-net's ProtoWriter and
 * ProtoReader. Each message type has a Write overload and a Read overload. For each list entry,
 * the outer Write methods call the nested Write overloads between StartSubItem and EndSubItem, and
 * the Read methods mirror this by calling the nested Read overloads inside a reader sub-item.
 * Writers emit known fields in ascending field-number order and finish with any stored extension
 * data, while readers accept fields in any order and route unknown field numbers into that
 * extension data. The methods share no state beyond the writer or reader passed in, and every Read
 * returns a non-null instance, even for an empty message.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
public sealed partial class MyModel_serializer_5 : TypeModel
{
    /// <summary>
    /// This request writes no fields of its own, only stored extension data, so an instance with
    /// nothing stored produces an empty message body. obj must be non-null, because calling GetType
    /// on a null reference throws before anything is written.
    /// </summary>
    private static void Write(rennotia.Faction_Donate_Info_Req obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The check compares the exact runtime type, so an instance of a derived class is rejected
        // by ThrowUnexpectedSubtype rather than written with this layout.
        if (((object)obj).GetType() != typeof(rennotia.Faction_Donate_Info_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Donate_Info_Req), ((object)obj).GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Fills a caller-supplied obj in place, or creates one when obj is null. Every field is
    /// unknown to this type, so each one is handed to AppendExtensionData.
    /// </summary>
    private static rennotia.Faction_Donate_Info_Req Read(rennotia.Faction_Donate_Info_Req obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; any positive value is a field number.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Creation waits for the first field, so a caller-supplied obj is reused. NoteObject
            // registers the new instance with the reader before any of its fields are read.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Info_Req(), source);
            source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
        }
        // A zero-length body never enters the loop, so this line ensures the caller still gets an
        // instance rather than null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Info_Req(), source);
        return obj;
    }
    private static void Write(rennotia.Faction_Donate_Info_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Faction_Donate_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Donate_Info_Res), ((object)obj).GetType());
        // errorCode is written unconditionally, so a value of 0 still appears on the wire as the
        // two bytes 08 00. The tag byte is field number shifted left three bits OR wire type:
        // 1<<3|0 = 8.
        int num7 = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        // contribution is left off the wire when it is 0. A reader that does not see field 2
        // leaves contribution untouched. Example: errorCode 0, contribution 5 and no remains
        // encode as 08 00 10 05, since 2<<3|0 = 16 = 0x10.
        int num6 = obj.contribution;
        if (num6 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        // A null list and an empty list both produce no field 3 entries, so a reader cannot tell
        // them apart.
        var list = obj.remiansInfo;
        if (list != null)
        {
            global::System.Collections.Generic.List<rennotia.Remains_Info> list3 = list;
            using (global::System.Collections.Generic.List<rennotia.Remains_Info>.Enumerator enumerator = list3.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Remains_Info current = enumerator.Current;
                    // Each entry gets its own field 3 record with wire type String
                    // (length-delimited), tag byte 3<<3|2 = 26. The entries are not combined into
                    // a single record.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens the length-delimited entry and returns a token.
                    // EndSubItem with that token closes the entry once the nested Write has
                    // emitted its fields, so the length prefix covers exactly those bytes. The two
                    // calls must stay paired around the nested Write.
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
                    Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
                }
            }
        }
        // Stored extension data goes last, after all known fields, which re-emits unknown fields
        // that a previous Read kept.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Each case assigns directly, so a scalar field that appears twice keeps the last value read,
    /// and field order in the input does not matter.
    /// </summary>
    private static rennotia.Faction_Donate_Info_Res Read(rennotia.Faction_Donate_Info_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Any field number other than 1 to 3 is kept as extension data rather than
                // skipped, so the Write overload appends it again.
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Info_Res(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Info_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Info_Res(), source);
                    obj.contribution = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Info_Res(), source);
                    // When obj already holds a list, decoded entries are added after its existing
                    // items rather than replacing them.
                    var list3 = obj.remiansInfo ?? new global::System.Collections.Generic.List<rennotia.Remains_Info>();
                    // Remembers the current field number (3) so the loop below can keep consuming
                    // consecutive entries that carry the same number.
                    var num2 = source.FieldNumber;
                    // Reads one entry per iteration and continues while TryReadFieldHeader finds
                    // another field 3 header next. That call consumes the header only when it
                    // matches, so a different field falls back to the outer loop. Example: headers
                    // 3, 3, 1 read two entries here, then case 1 handles the third header. Entries
                    // for field 3 separated by other fields re-enter this case later.
                    do
                    {
                        global::System.Collections.Generic.List<rennotia.Remains_Info> list = list3;
                        // StartSubItem limits reading to this entry's length, so the nested Read's
                        // ReadFieldHeader loop returns 0 at the entry boundary. EndSubItem then
                        // closes that limit and restores the outer one.
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read create a fresh Remains_Info for every
                        // entry instead of merging into an existing one.
                        rennotia.Remains_Info item = Read((rennotia.Remains_Info)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(val, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
            }
        }
        // An empty body yields a new instance whose fields were never assigned by this method.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Info_Res(), source);
        return obj;
    }
    /// <summary>
    /// Unlike the optional fields of the response messages, all four scalars are written even when
    /// 0, so a reader always sees fields 1 to 4.
    /// </summary>
    private static void Write(rennotia.Remains_Info obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Remains_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Remains_Info), ((object)obj).GetType());
        int num7 = obj.remainsId;
        // An int32 written as a Variant takes one byte for 0 to 127. A negative value takes ten
        // bytes, because protocol buffers sign-extend it to 64 bits.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        int num6 = obj.remainsLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        float num5 = obj.crit;
        // crit is a float and uses Fixed32, which is always four little-endian bytes after the tag
        // byte 3<<3|5 = 29.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(num5, dest);
        int num4 = obj.critCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        var list = obj.part;
        if (list != null)
        {
            global::System.Collections.Generic.List<rennotia.Remains_Part> list3 = list;
            using (global::System.Collections.Generic.List<rennotia.Remains_Part>.Enumerator enumerator = list3.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Remains_Part current = enumerator.Current;
                    // Each part goes in its own length-delimited field 5 record, tag byte 5<<3|2 =
                    // 42, wrapped in a sub-item just like the remains entries of the response.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
                    Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Mirrors the Write overload: four scalar fields, then repeated nested parts under field 5.
    /// Any other field number becomes extension data.
    /// </summary>
    private static rennotia.Remains_Info Read(rennotia.Remains_Info obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Info(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Info(), source);
                    obj.remainsId = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Info(), source);
                    obj.remainsLevel = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Info(), source);
                    // ReadSingle matches the Fixed32 encoding that the writer uses for field 3.
                    // Reading this field as Int32 would misinterpret the four bytes.
                    obj.crit = source.ReadSingle();
                    continue;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Info(), source);
                    obj.critCount = source.ReadInt32();
                    continue;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Info(), source);
                    // Field 5 follows the same append-and-repeat pattern as the remains list in
                    // Faction_Donate_Info_Res, here collecting Remains_Part entries.
                    var list3 = obj.part ?? new global::System.Collections.Generic.List<rennotia.Remains_Part>();
                    var num2 = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<rennotia.Remains_Part> list = list3;
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Remains_Part item = Read((rennotia.Remains_Part)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(val, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Info(), source);
        return obj;
    }
    /// <summary>
    /// All seven int fields are always written. An all-zero part therefore still encodes as seven
    /// one-byte tags, each followed by a one-byte 0, fourteen bytes in total, plus any extension
    /// data.
    /// </summary>
    private static void Write(rennotia.Remains_Part obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Remains_Part)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Remains_Part), ((object)obj).GetType());
        int num8 = obj.partId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
        int num7 = obj.partLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        int num6 = obj.nowExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        int num5 = obj.resType1;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        int num4 = obj.resNum1;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        int num3 = obj.resType2;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num2 = obj.resNum2;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Part has no nested messages, so every known field is a flat Int32 read. Any number outside 1
    /// to 7 becomes extension data.
    /// </summary>
    private static rennotia.Remains_Part Read(rennotia.Remains_Part obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Part(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Part(), source);
                    obj.partId = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Part(), source);
                    obj.partLevel = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Part(), source);
                    obj.nowExp = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Part(), source);
                    obj.resType1 = source.ReadInt32();
                    continue;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Part(), source);
                    obj.resNum1 = source.ReadInt32();
                    continue;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Part(), source);
                    obj.resType2 = source.ReadInt32();
                    continue;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Part(), source);
                    obj.resNum2 = source.ReadInt32();
                    continue;
            }
        }
        // An empty part body still yields an instance, which matters because the list readers
        // above add whatever this method returns.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Remains_Part(), source);
        return obj;
    }
    /// <summary>
    /// This request has the same shape as Faction_Donate_Info_Req: no fields of its own, only
    /// extension data after the exact-type check.
    /// </summary>
    private static void Write(rennotia.Faction_Donate_Rank_All_Req obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Faction_Donate_Rank_All_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Donate_Rank_All_Req), ((object)obj).GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Every incoming field is kept as extension data, and an empty body still produces a new
    /// instance.
    /// </summary>
    private static rennotia.Faction_Donate_Rank_All_Req Read(rennotia.Faction_Donate_Rank_All_Req obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_All_Req(), source);
            source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_All_Req(), source);
        return obj;
    }
    private static void Write(rennotia.Faction_Donate_Rank_All_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        // On the wire, errorCode comes first, then each player entry as a separate field 2 record,
        // then rankNum as field 3 only when it is nonzero.
        if (((object)obj).GetType() != typeof(rennotia.Faction_Donate_Rank_All_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Donate_Rank_All_Res), ((object)obj).GetType());
        int num7 = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        var list = obj.player;
        if (list != null)
        {
            global::System.Collections.Generic.List<rennotia.Ranking_Value> list3 = list;
            using (global::System.Collections.Generic.List<rennotia.Ranking_Value>.Enumerator enumerator = list3.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Ranking_Value current = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
                    Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
                }
            }
        }
        // rankNum 0 is left off the wire. A reader decoding into an existing object therefore
        // keeps that object's prior rankNum rather than resetting it to 0.
        int num6 = obj.rankNum;
        if (num6 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    private static rennotia.Faction_Donate_Rank_All_Res Read(rennotia.Faction_Donate_Rank_All_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_All_Res(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_All_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_All_Res(), source);
                    // Player entries follow the same pattern as remiansInfo: appended to an
                    // existing list, and consecutive field 2 headers consumed in one pass.
                    var list3 = obj.player ?? new global::System.Collections.Generic.List<rennotia.Ranking_Value>();
                    var num2 = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<rennotia.Ranking_Value> list = list3;
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each player entry is decoded by the Ranking_Value Read overload inside
                        // its own sub-item limit.
                        rennotia.Ranking_Value item = Read((rennotia.Ranking_Value)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(val, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_All_Res(), source);
                    obj.rankNum = source.ReadInt32();
                    continue;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_All_Res(), source);
        return obj;
    }
    /// <summary>
    /// This request also carries no fields of its own; only extension data is written.
    /// </summary>
    private static void Write(rennotia.Faction_Donate_Rank_Today_Req obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Faction_Donate_Rank_Today_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Donate_Rank_Today_Req), ((object)obj).GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Every field is handed to AppendExtensionData, and an empty body still yields a non-null
    /// instance.
    /// </summary>
    private static rennotia.Faction_Donate_Rank_Today_Req Read(rennotia.Faction_Donate_Rank_Today_Req obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_Today_Req(), source);
            source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_Today_Req(), source);
        return obj;
    }
    private static void Write(rennotia.Faction_Donate_Rank_Today_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        // This uses the same field numbers, wire types and omission rules as
        // Faction_Donate_Rank_All_Res, so the encoding alone does not tell the two responses
        // apart.
        if (((object)obj).GetType() != typeof(rennotia.Faction_Donate_Rank_Today_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Donate_Rank_Today_Res), ((object)obj).GetType());
        int num7 = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        var list = obj.player;
        if (list != null)
        {
            global::System.Collections.Generic.List<rennotia.Ranking_Value> list3 = list;
            using (global::System.Collections.Generic.List<rennotia.Ranking_Value>.Enumerator enumerator = list3.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Ranking_Value current = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
                    Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
                }
            }
        }
        int num6 = obj.rankNum;
        if (num6 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes the same layout as the all-time ranking reader: errorCode, repeated player entries,
    /// then an optional rankNum.
    /// </summary>
    private static rennotia.Faction_Donate_Rank_Today_Res Read(rennotia.Faction_Donate_Rank_Today_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_Today_Res(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_Today_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_Today_Res(), source);
                    var list3 = obj.player ?? new global::System.Collections.Generic.List<rennotia.Ranking_Value>();
                    var num2 = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<rennotia.Ranking_Value> list = list3;
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Ranking_Value item = Read((rennotia.Ranking_Value)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(val, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_Today_Res(), source);
                    obj.rankNum = source.ReadInt32();
                    continue;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Rank_Today_Res(), source);
        return obj;
    }
    private static void Write(rennotia.Faction_Donate_Req obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Both fields are always written, so an all-zero request still encodes as 08 00 10 00, and
        // a reader always receives resType and partId.
        if (((object)obj).GetType() != typeof(rennotia.Faction_Donate_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Donate_Req), ((object)obj).GetType());
        int num7 = obj.resType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        int num6 = obj.partId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// A field missing from the input leaves the corresponding property untouched. Unknown numbers
    /// are stored as extension data.
    /// </summary>
    private static rennotia.Faction_Donate_Req Read(rennotia.Faction_Donate_Req obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Req(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Req(), source);
                    obj.resType = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Req(), source);
                    obj.partId = source.ReadInt32();
                    continue;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Req(), source);
        return obj;
    }
    private static void Write(rennotia.Faction_Donate_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Faction_Donate_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Donate_Res), ((object)obj).GetType());
        // Only errorCode is unconditional; fields 2 to 6 are omitted when they are 0. Example:
        // errorCode 0, rewardToken 3 and everything else 0 encodes as 08 00 28 03, since 5<<3|0 =
        // 40 = 0x28.
        int num12 = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
        int num11 = obj.rewardCntbt;
        if (num11 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
        }
        int num10 = obj.rewardFationExp;
        if (num10 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
        }
        int num9 = obj.rewardRemainsPartExp;
        if (num9 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
        }
        int num8 = obj.rewardToken;
        if (num8 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
        }
        // critCount here is a plain field 6 of this response and is written independently of the
        // critCount field of Remains_Info.
        int num7 = obj.critCount;
        if (num7 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Fields 2 to 6 missing from the input leave the corresponding properties as they were, which
    /// matches the writer's omission of zero values when decoding into a fresh instance.
    /// </summary>
    private static rennotia.Faction_Donate_Res Read(rennotia.Faction_Donate_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Res(), source);
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Res(), source);
                    obj.rewardCntbt = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Res(), source);
                    obj.rewardFationExp = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Res(), source);
                    obj.rewardRemainsPartExp = source.ReadInt32();
                    continue;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Res(), source);
                    obj.rewardToken = source.ReadInt32();
                    continue;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Res(), source);
                    obj.critCount = source.ReadInt32();
                    continue;
            }
        }
        // Even a body with no fields, such as one whose values were all omitted apart from a
        // missing errorCode, produces an instance here rather than null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Faction_Donate_Res(), source);
        return obj;
    }
}
