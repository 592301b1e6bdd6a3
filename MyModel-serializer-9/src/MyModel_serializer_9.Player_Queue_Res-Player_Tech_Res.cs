/*
 * Encodes and decodes a set of message types in the protocol-buffers wire format, using
 * protobuf-net's ProtoWriter and ProtoReader through static Write and Read overloads on a partial
 * TypeModel. Each Write first rejects any value whose runtime type is not exactly the declared
 * one. It then emits numbered field headers with their payloads and finally appends any extension
 * data the object carries. Each Read loops over field headers until the reader returns zero,
 * creates its target object lazily, assigns known field numbers to members and stores unknown ones
 * as extension data. Repeated fields become one length-delimited record per item, handled by the
 * item type's own Write or Read overload between paired StartSubItem and EndSubItem calls.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_9 : TypeModel
{
    #pragma warning disable 1591, 0612, 3021
    /// <summary>
    /// Decodes one Player_Tactics message into instance and returns it, or into a new object when
    /// instance is null. A supplied object is merged into: only fields present in the stream
    /// overwrite its members, and the rest keep their values. The result is never null, even for an
    /// empty message.
    /// </summary>
    private static rennotia.Player_Queue_Res.Player_Tactics Read(rennotia.Player_Queue_Res.Player_Tactics instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number and leaves its wire type on the reader for
        // the Read call that follows; zero marks the end of the current message or sub-item and
        // ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field numbers 1 to 8 each map to one member. If the same number appears twice,
                // the later value overwrites the earlier one.
                case 1:
                    // The object is created inside each case rather than before the loop, so a
                    // caller-supplied instance is kept and a new one is made only when needed.
                    // NoteObject registers the new object with the reader straight after
                    // construction.
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tactics();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The payload is decoded using the wire type recorded by the preceding
                    // ReadFieldHeader, so the header and value reads must stay in this order.
                    instance.tacticsID = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tactics();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.tacticsLevel = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tactics();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // startTime, endTime and leftTime are 64-bit reads; the other numeric members
                    // of this message are 32-bit.
                    instance.startTime = source.ReadInt64();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tactics();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.endTime = source.ReadInt64();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tactics();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.leftTime = source.ReadInt64();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tactics();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.updateNum = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tactics();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.isFinished = source.ReadBoolean();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tactics();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.isHelp = source.ReadBoolean();
                    continue;
                // Unknown field numbers are not dropped: AppendExtensionData copies the raw field
                // into the object's extension store, so a later Write of the same object can emit
                // it again.
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tactics();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // Reached only when the stream held no fields at all. An empty message still yields a
        // non-null object with default member values.
        if (instance == null)
        {
            instance = new rennotia.Player_Queue_Res.Player_Tactics();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Encodes a Player_Tech as fields 1 to 8, all varints, writing every field even when it is
    /// zero or false. Example: techTypeID 5 becomes header byte 8 (field 1 shifted left three bits,
    /// wire type 0) followed by byte 5.
    /// </summary>
    private static void Write(rennotia.Player_Queue_Res.Player_Tech value, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw,
        // because the fields written below are only those declared for Player_Tech.
        if (value.GetType() != typeof(rennotia.Player_Queue_Res.Player_Tech))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Queue_Res.Player_Tech), value.GetType());
        // Each field is written as a header (number plus wire type) and then its payload. Fields
        // appear in the output in the order written here.
        int techTypeId = value.techTypeID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(techTypeId, dest);
        int techLevel = value.techLevel;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(techLevel, dest);
        // The three time values go through WriteInt64, so values outside the 32-bit range are kept
        // intact.
        long startTime = value.startTime;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(startTime, dest);
        long endTime = value.endTime;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(endTime, dest);
        long leftTime = value.leftTime;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(leftTime, dest);
        int updateNum = value.updateNum;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(updateNum, dest);
        // Booleans are written as varint 0 or 1 under wire type Variant.
        bool isFinished = value.isFinished;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isFinished, dest);
        bool isHelp = value.isHelp;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isHelp, dest);
        // Extension data collected by a Read's default branch is written after all known fields.
        // The cast needs the type to implement IExtensible; otherwise it throws
        // InvalidCastException.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Reads a Player_Tech with the same numbering the Write above uses, so a value written there
    /// reads back into the same members. Unknown numbers go to the extension store, and a null
    /// instance is replaced by a new object.
    /// </summary>
    private static rennotia.Player_Queue_Res.Player_Tech Read(rennotia.Player_Queue_Res.Player_Tech instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // The loop runs until ReadFieldHeader gives zero, so trailing bytes beyond the current
        // sub-item's limit are never touched.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 is techTypeID and field 2 is techLevel, matching the order of the Write
                // calls above.
                case 1:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.techTypeID = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.techLevel = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Fields 3 to 5 are the 64-bit time values, as written with WriteInt64.
                    instance.startTime = source.ReadInt64();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.endTime = source.ReadInt64();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.leftTime = source.ReadInt64();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.updateNum = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Fields 7 and 8 are the two booleans, in the same order as the writer.
                    instance.isFinished = source.ReadBoolean();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.isHelp = source.ReadBoolean();
                    continue;
                // Any number outside 1 to 8 is copied to extension data instead of failing, so
                // messages carrying extra fields still decode.
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Player_Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty Player_Tech message yields a fresh default object, never null.
        if (instance == null)
        {
            instance = new rennotia.Player_Queue_Res.Player_Tech();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Same pattern as Player_Tech but with seven fields and no update count. From leftTime onward
    /// the numbers therefore differ: isFinished is field 6 and isHelp is field 7.
    /// </summary>
    private static void Write(rennotia.Player_Queue_Res.Battle_Unit_Update value, global::ProtoBuf.ProtoWriter dest)
    {
        // Exact-type check, as in the other writers; any subtype throws before anything is
        // written.
        if (value.GetType() != typeof(rennotia.Player_Queue_Res.Battle_Unit_Update))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Queue_Res.Battle_Unit_Update), value.GetType());
        int battleUnitId = value.battleUnitID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(battleUnitId, dest);
        int unitLevel = value.unitLevel;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(unitLevel, dest);
        long startTime = value.startTime;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(startTime, dest);
        long endTime = value.endTime;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(endTime, dest);
        long leftTime = value.leftTime;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(leftTime, dest);
        // Field 6 here carries a boolean, where Player_Tech uses 6 for updateNum.
        bool isFinished = value.isFinished;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isFinished, dest);
        bool isHelp = value.isHelp;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isHelp, dest);
        // Extension data goes last, after field 7.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Decodes Battle_Unit_Update using the seven-field numbering of its Write. Creation is lazy,
    /// unknown numbers are kept, and the result is never null.
    /// </summary>
    private static rennotia.Player_Queue_Res.Battle_Unit_Update Read(rennotia.Player_Queue_Res.Battle_Unit_Update instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Battle_Unit_Update();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.battleUnitID = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Battle_Unit_Update();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.unitLevel = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Battle_Unit_Update();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.startTime = source.ReadInt64();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Battle_Unit_Update();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.endTime = source.ReadInt64();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Battle_Unit_Update();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.leftTime = source.ReadInt64();
                    continue;
                // Number 6 is read as a boolean here, matching this type's writer.
                case 6:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Battle_Unit_Update();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.isFinished = source.ReadBoolean();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Battle_Unit_Update();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.isHelp = source.ReadBoolean();
                    continue;
                // Numbers other than 1 to 7, including an 8 that would be valid for Player_Tech,
                // end up in extension data.
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Queue_Res.Battle_Unit_Update();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // With no fields read, a default object is created so the caller always gets an instance.
        if (instance == null)
        {
            instance = new rennotia.Player_Queue_Res.Battle_Unit_Update();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes roleId as field 1 plus extension data. Zero is still written, because there is no
    /// default check.
    /// </summary>
    private static void Write(rennotia.Player_Tactics_Req value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Player_Tactics_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Tactics_Req), value.GetType());
        int roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleId, dest);
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Reads field 1 into roleId and keeps every other number as extension data. An empty message
    /// gives a new object whose roleId keeps its initial value.
    /// </summary>
    private static rennotia.Player_Tactics_Req Read(rennotia.Player_Tactics_Req instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tactics_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.roleId = source.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tactics_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Player_Tactics_Req();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes errorCode as field 1, then each list entry as its own field-2 record. A null list and
    /// an empty list both produce no field-2 records.
    /// </summary>
    private static void Write(rennotia.Player_Tactics_Res value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Player_Tactics_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Tactics_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        System.Collections.Generic.List<rennotia.Player_Tactics_Unit> tacticsList = value.tacticsList;
        // The null check skips the loop entirely, so a null list is not an error.
        if (tacticsList != null)
        {
            using (System.Collections.Generic.List<rennotia.Player_Tactics_Unit>.Enumerator enumerator = tacticsList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Player_Tactics_Unit instance = enumerator.Current;
                    // Wire type String means length-delimited. StartSubItem opens the item, the
                    // nested Write fills its body, and EndSubItem closes it once the length is
                    // known, so these three calls must stay paired and in this order.
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(instance, dest);
                    // Overload resolution selects the Write for Player_Tactics_Unit, so the item's
                    // own fields are encoded inside this sub-item.
                    Write(instance, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Extension data follows every list entry, so it always comes after the last field-2
        // record.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Decodes Player_Tactics_Res: errorCode from field 1, list entries from field 2, and anything
    /// else into extension data.
    /// </summary>
    private static rennotia.Player_Tactics_Res Read(rennotia.Player_Tactics_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tactics_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.errorCode = source.ReadInt32();
                    continue;
                // Each list element arrives as its own field-2 record. After the first one, the
                // inner loop keeps reading while the next header is also field 2, handling a run
                // of items without going back through the switch.
                case 2:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tactics_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<rennotia.Player_Tactics_Unit> tacticsList = instance.tacticsList;
                    if (tacticsList == null)
                        tacticsList = new System.Collections.Generic.List<rennotia.Player_Tactics_Unit>();
                    // FieldNumber is the number just read (2). It is saved so TryReadFieldHeader
                    // can compare the next header with it; the header is consumed only on a match,
                    // so a different number is left for the outer ReadFieldHeader.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<rennotia.Player_Tactics_Unit> items = tacticsList;
                        // StartSubItem reads the length prefix and limits the reader to that item.
                        // The nested Read therefore stops at the item's end when its own
                        // ReadFieldHeader returns zero, and EndSubItem then restores the outer
                        // limit.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read build a fresh item, and that Read
                        // never returns null. Every record therefore adds one element: two field-2
                        // records with body lengths 3 and 0 add two items, the second with all
                        // defaults.
                        rennotia.Player_Tactics_Unit unit = Read((rennotia.Player_Tactics_Unit)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(unit);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tactics_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown numbers, including those between or after list records, are kept as
                    // extension data.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Player_Tactics_Res();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Same layout as Player_Tactics_Req: roleId as field 1, written even when zero, then extension
    /// data.
    /// </summary>
    private static void Write(rennotia.Player_Tech_Req value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Player_Tech_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Tech_Req), value.GetType());
        int roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleId, dest);
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Reads field 1 into roleId and keeps everything else as extension data; an empty stream still
    /// returns an object.
    /// </summary>
    private static rennotia.Player_Tech_Req Read(rennotia.Player_Tech_Req instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.roleId = source.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Player_Tech_Req();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes errorCode as field 1, then each entry of techList as a length-delimited field-2
    /// record holding a nested Tech. A null list writes no records.
    /// </summary>
    private static void Write(rennotia.Player_Tech_Res value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Player_Tech_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Tech_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        System.Collections.Generic.List<rennotia.Player_Tech_Res.Tech> techList = value.techList;
        if (techList != null)
        {
            using (System.Collections.Generic.List<rennotia.Player_Tech_Res.Tech>.Enumerator enumerator = techList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Player_Tech_Res.Tech instance = enumerator.Current;
                    // The header, StartSubItem, nested Write and EndSubItem must stay together for
                    // each item, so every record carries its own length.
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(instance, dest);
                    // This call resolves to the Write for Player_Tech_Res.Tech further down, which
                    // skips zero-valued fields inside the item.
                    Write(instance, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Decodes Player_Tech_Res. Field 2 records are read one item at a time through the Tech reader
    /// and added to the list in stream order.
    /// </summary>
    private static rennotia.Player_Tech_Res Read(rennotia.Player_Tech_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.errorCode = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<rennotia.Player_Tech_Res.Tech> techList = instance.techList;
                    if (techList == null)
                        techList = new System.Collections.Generic.List<rennotia.Player_Tech_Res.Tech>();
                    // Holds the current field number so that consecutive field-2 headers are
                    // consumed inside the inner loop, and any other number falls back to the
                    // switch.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<rennotia.Player_Tech_Res.Tech> items = techList;
                        // The reader is limited to this item's bytes until EndSubItem, so a
                        // malformed item cannot spill into the next record.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null instance makes the Tech reader allocate a new element for every
                        // record.
                        rennotia.Player_Tech_Res.Tech tech = Read((rennotia.Player_Tech_Res.Tech)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(tech);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown numbers are kept as extension data, as in the other readers.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty message returns a new default object.
        if (instance == null)
        {
            instance = new rennotia.Player_Tech_Res();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Unlike the other writers here, every field of Tech is written only when nonzero, so zero
    /// values take no bytes. Example: techTypeID 0 and techLevel 3 with all others 0 gives just
    /// header byte 16 (field 2, wire type 0) and byte 3, before any extension data.
    /// </summary>
    private static void Write(rennotia.Player_Tech_Res.Tech value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Player_Tech_Res.Tech))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Tech_Res.Tech), value.GetType());
        int techTypeId = value.techTypeID;
        // A zero techTypeID is omitted. A reader decoding into a new object leaves the member at
        // its initial value, while one merging into an existing object keeps whatever was there.
        if (techTypeId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(techTypeId, dest);
        }
        int techLevel = value.techLevel;
        if (techLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(techLevel, dest);
        }
        // Fields 3 and 4 follow the same skip-on-zero rule as the first two.
        int preTech = value.preTech;
        if (preTech != 0)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(preTech, dest);
        }
        int preTechLevel = value.preTechLevel;
        if (preTechLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(preTechLevel, dest);
        }
        // Fields 5 to 10 are two groups of three (ID, value type, value), each written only when
        // nonzero.
        int techEffectId1 = value.techEffectID1;
        if (techEffectId1 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(techEffectId1, dest);
        }
        int techEffectValueType1 = value.techEffectValueType1;
        if (techEffectValueType1 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(techEffectValueType1, dest);
        }
        int techEffectValue1 = value.techEffectValue1;
        if (techEffectValue1 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(techEffectValue1, dest);
        }
        int techEffectId2 = value.techEffectID2;
        if (techEffectId2 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(techEffectId2, dest);
        }
        int techEffectValueType2 = value.techEffectValueType2;
        if (techEffectValueType2 != 0)
        {
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(techEffectValueType2, dest);
        }
        int techEffectValue2 = value.techEffectValue2;
        if (techEffectValue2 != 0)
        {
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(techEffectValue2, dest);
        }
        // Extension data is appended even when every known field was zero, so an otherwise empty
        // item can still carry unknown fields.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, dest);
    }
    /// <summary>
    /// Reads a Tech with numbers 1 to 10 mapped to the same members the Write above uses. Because
    /// that Write omits zeros, an absent number leaves the member untouched rather than setting it
    /// to zero.
    /// </summary>
    private static rennotia.Player_Tech_Res.Tech Read(rennotia.Player_Tech_Res.Tech instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res.Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.techTypeID = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res.Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.techLevel = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res.Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Fields 3 and 4 fill preTech and preTechLevel.
                    instance.preTech = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res.Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.preTechLevel = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res.Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Fields 5 to 7 are the first effect group, read in the order the writer emits
                    // them.
                    instance.techEffectID1 = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res.Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.techEffectValueType1 = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res.Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.techEffectValue1 = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res.Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Fields 8 to 10 are the second effect group.
                    instance.techEffectID2 = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res.Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.techEffectValueType2 = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res.Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.techEffectValue2 = source.ReadInt32();
                    continue;
                // Numbers above 10, or any not listed, go to extension data so they can be written
                // back later.
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.Player_Tech_Res.Tech();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A Tech record with an empty body still produces an object. This keeps the list reader's
        // one-element-per-record behaviour.
        if (instance == null)
        {
            instance = new rennotia.Player_Tech_Res.Tech();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    #pragma warning restore 1591, 0612, 3021
}
