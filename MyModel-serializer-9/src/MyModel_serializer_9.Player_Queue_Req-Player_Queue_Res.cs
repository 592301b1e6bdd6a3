/*
 * Reads the player queue request; reads and writes the queue response along with its building and
 * battle-unit queue entries; and writes the tactics entry, all in protocol buffers format through
 * protobuf-net's ProtoReader and ProtoWriter. Each Read loops over field headers and creates its
 * target only when the first field arrives. Each Write emits fields in ascending number order and
 * then appends any extension data. The overloads call one another by argument type: nested
 * messages and list elements are wrapped in StartSubItem/EndSubItem pairs around the matching Read
 * or Write. Field numbers the code does not name are kept on the object rather than dropped.
 */
using System;

public sealed partial class MyModel_serializer_9 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges fields from source into obj, or into a new instance when obj is null. Each of the six
    /// known fields overwrites the int already held, so if a field number repeats on the wire, the
    /// last value read wins.
    /// </summary>
    private static rennotia.Player_Queue_Req Read(rennotia.Player_Queue_Req obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number and returns 0 when the current message or
        // sub-message ends, which stops the loop. The wire type from the header stays with the
        // reader for the ReadInt32 that follows.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily, here or in whichever case runs first, and
                    // NoteObject registers it with the reader as soon as it exists, before any
                    // field value is stored in it.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Req()), source);
                    obj.roleId = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Req()), source);
                    obj.buildingType = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Req()), source);
                    obj.battleUnitType = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Req()), source);
                    obj.tacticsType = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Req()), source);
                    obj.techType = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Req()), source);
                    obj.unitUpdateType = source.ReadInt32();
                    break;
                default:
                    // Any other field number is stored on the object as extension data, so an
                    // unknown field is kept instead of being skipped. The cast to IExtensible
                    // throws at run time if the type does not implement that interface.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Req()), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        };
        // A message with no fields never enters the switch, so this line still creates a default
        // instance. The method therefore never returns null: it returns either the caller's obj or
        // a new one.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Req()), source);
        return obj;
    }

    /// <summary>
    /// Writes fields 1 to 11 in order and then the extension data. errorCode is sent even when it
    /// is zero. Fields 2 to 6 are skipped at zero, lists are skipped when null, and the nested
    /// messages are skipped when null.
    /// </summary>
    private static void Write(rennotia.Player_Queue_Res obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted, because this method knows only this type's fields; a
        // derived instance makes ThrowUnexpectedSubtype raise an exception. Calling GetType also
        // means obj must not be null.
        if (((object)obj).GetType() != typeof(rennotia.Player_Queue_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Queue_Res), ((object)obj).GetType());
        int num2 = obj.errorCode;
        // Field 1 as a varint has header byte (1 << 3) | 0 = 0x08. With errorCode 0, the pair 08
        // 00 is still written, so a reader always finds field 1 in messages from this method.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.buildingType;
        // Zero here means "leave unset". For example, buildingType 0 writes nothing, while
        // buildingType 3 writes header 0x10 ((2 << 3) | 0) and then value 0x03.
        if (num3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = obj.battleUnitType;
        if (num4 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        int num5 = obj.tacticsType;
        if (num5 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        int num6 = obj.techType;
        if (num6 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        int num7 = obj.unitUpdateType;
        if (num7 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        }
        // A null list and an empty list both write nothing. Each element becomes its own field 7
        // record; this is the repeated, non-packed layout that the reader's do-while loop
        // collects.
        System.Collections.Generic.List<rennotia.Player_Queue_Res.Player_Building_Queue> list = obj.buildingQueueList;
        if (list != null)
        {
            System.Collections.Generic.List<rennotia.Player_Queue_Res.Player_Building_Queue>.Enumerator enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Player_Queue_Res.Player_Building_Queue building_Queue = enumerator.Current;
                    // WireType.String marks a length-prefixed record, giving header (7 << 3) | 2 =
                    // 58. StartSubItem opens the block for this element, and EndSubItem closes it
                    // using the returned token, so the two calls must stay paired around the
                    // nested Write.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)building_Queue, dest);
                    MyModel_serializer_9.Write(building_Queue, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                // Dispose runs in finally, just as it would in a foreach loop, even if a nested
                // Write throws partway through the list.
                enumerator.Dispose();
            }
        }
        System.Collections.Generic.List<rennotia.Player_Queue_Res.Player_Battle_Unit_Queue> list2 = obj.roleBattleUnitList;
        if (list2 != null)
        {
            System.Collections.Generic.List<rennotia.Player_Queue_Res.Player_Battle_Unit_Queue>.Enumerator enumerator = list2.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Player_Queue_Res.Player_Battle_Unit_Queue battle_Unit_Queue = enumerator.Current;
                    // Battle-unit elements follow the same framing as field 7, using header (8 <<
                    // 3) | 2 = 66.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem((object)battle_Unit_Queue, dest);
                    MyModel_serializer_9.Write(battle_Unit_Queue, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        rennotia.Player_Queue_Res.Player_Tactics player_Tactics = obj.roleTactics;
        // Each single nested message (fields 9 to 11) is written only when it is non-null. When
        // one is missing, the reader leaves its existing value of that member untouched.
        if (player_Tactics != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem((object)player_Tactics, dest);
            MyModel_serializer_9.Write(player_Tactics, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
        }
        rennotia.Player_Queue_Res.Player_Tech player_Tech = obj.roleTech;
        if (player_Tech != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem((object)player_Tech, dest);
            MyModel_serializer_9.Write(player_Tech, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
        }
        rennotia.Player_Queue_Res.Battle_Unit_Update battle_Unit_Update = obj.roleUnitUpdate;
        if (battle_Unit_Update != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem((object)battle_Unit_Update, dest);
            MyModel_serializer_9.Write(battle_Unit_Update, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
        }
        // Unknown fields captured by Read are appended after the known ones, so a message that is
        // read and then written again keeps them, although they move to the end of the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Uses the same lazy-create and merge pattern as the request reader. It adds two repeated
    /// fields, 7 and 8, that are read in runs, and three nested messages, 9 to 11, that are read
    /// into the object's current values.
    /// </summary>
    private static rennotia.Player_Queue_Res Read(rennotia.Player_Queue_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
                    obj.buildingType = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
                    obj.battleUnitType = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
                    obj.tacticsType = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
                    obj.techType = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
                    obj.unitUpdateType = source.ReadInt32();
                    break;
                case 7:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
                        System.Collections.Generic.List<rennotia.Player_Queue_Res.Player_Building_Queue> list = obj.buildingQueueList;
                        if (list == null) list = new System.Collections.Generic.List<rennotia.Player_Queue_Res.Player_Building_Queue>();
                        // field records the current number (7) so the loop below can consume
                        // consecutive field 7 records without going back through the switch.
                        int field = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<rennotia.Player_Queue_Res.Player_Building_Queue> lhsBuilder = list;
                            rennotia.Player_Queue_Res.Player_Building_Queue building_Queue;
                            // StartSubItem limits the reader to this element's length-prefixed
                            // block, so the nested Read's header loop gets 0 at the element's end.
                            // EndSubItem then restores the outer limit and must receive this same
                            // token.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read build a fresh entry for each
                            // record instead of merging into the previous one.
                            building_Queue = MyModel_serializer_9.Read((rennotia.Player_Queue_Res.Player_Building_Queue)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            lhsBuilder.Add(building_Queue);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                case 8:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
                        System.Collections.Generic.List<rennotia.Player_Queue_Res.Player_Battle_Unit_Queue> list2 = obj.roleBattleUnitList;
                        if (list2 == null) list2 = new System.Collections.Generic.List<rennotia.Player_Queue_Res.Player_Battle_Unit_Queue>();
                        int field2 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<rennotia.Player_Queue_Res.Player_Battle_Unit_Queue> lhsBuilder2 = list2;
                            rennotia.Player_Queue_Res.Player_Battle_Unit_Queue battle_Unit_Queue;
                            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // As with field 7, every field 8 record is read into a new battle-unit
                            // entry and added in wire order.
                            battle_Unit_Queue = MyModel_serializer_9.Read((rennotia.Player_Queue_Res.Player_Battle_Unit_Queue)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            lhsBuilder2.Add(battle_Unit_Queue);
                        } while (source.TryReadFieldHeader(field2));
                        break;
                    }
                case 9:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
                        rennotia.Player_Queue_Res player_Queue_Res = obj;
                        // The current roleTactics, which may be null, is passed as the target so
                        // the nested Read can fill it in place. The result is assigned back only
                        // when it is non-null, and otherwise the member keeps its value.
                        rennotia.Player_Queue_Res.Player_Tactics player_Tactics = obj.roleTactics;
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Player_Queue_Res.Player_Tactics player_Tactics2 = MyModel_serializer_9.Read(player_Tactics, source);
                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        if (player_Tactics2 != null) player_Queue_Res.roleTactics = player_Tactics2;
                        break;
                    }
                case 10:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
                        rennotia.Player_Queue_Res player_Queue_Res2 = obj;
                        // Field 10 follows the same pattern for roleTech: the existing value is
                        // passed in as the target and replaced only by a non-null result.
                        rennotia.Player_Queue_Res.Player_Tech player_Tech = obj.roleTech;
                        ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Player_Queue_Res.Player_Tech player_Tech2 = MyModel_serializer_9.Read(player_Tech, source);
                        ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        if (player_Tech2 != null) player_Queue_Res2.roleTech = player_Tech2;
                        break;
                    }
                case 11:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
                        rennotia.Player_Queue_Res player_Queue_Res3 = obj;
                        // Field 11 does the same for roleUnitUpdate.
                        rennotia.Player_Queue_Res.Battle_Unit_Update battle_Unit_Update = obj.roleUnitUpdate;
                        ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Player_Queue_Res.Battle_Unit_Update battle_Unit_Update2 = MyModel_serializer_9.Read(battle_Unit_Update, source);
                        ProtoBuf.ProtoReader.EndSubItem(token5, source);
                        if (battle_Unit_Update2 != null) player_Queue_Res3.roleUnitUpdate = battle_Unit_Update2;
                        break;
                    }
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        };
        // As in the request reader, an empty message still yields a new instance, so callers never
        // receive null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res()), source);
        return obj;
    }

    /// <summary>
    /// Unlike the response's fields 2 to 6, all eight fields here are written even at zero or
    /// false. A fully default entry therefore still takes 16 bytes: eight one-byte headers, each
    /// followed by a one-byte 0.
    /// </summary>
    private static void Write(rennotia.Player_Queue_Res.Player_Building_Queue obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Player_Queue_Res.Player_Building_Queue)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Queue_Res.Player_Building_Queue), ((object)obj).GetType());
        int num2 = obj.buildingID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.buildingLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        // The three time values are 64-bit and written as plain varints rather than zig-zag
        // encoded, so a negative value takes ten bytes on the wire.
        long num4 = obj.startTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num4, dest);
        long num5 = obj.endTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num5, dest);
        long num6 = obj.leftTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num6, dest);
        int num7 = obj.updateNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);

        // Booleans are written as a varint 1 or 0 under a Variant header.
        bool isFinished = obj.isFinished;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isFinished, dest);
        bool isHelp = obj.isHelp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isHelp, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// The response reader calls this with obj null for each field 7 record, so the first field
    /// creates the entry. Read methods must match the Write above field by field: fields 3 to 5 use
    /// Int64, and fields 7 and 8 use Boolean.
    /// </summary>
    private static rennotia.Player_Queue_Res.Player_Building_Queue Read(rennotia.Player_Queue_Res.Player_Building_Queue obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Building_Queue()), source);
                    obj.buildingID = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Building_Queue()), source);
                    obj.buildingLevel = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Building_Queue()), source);
                    obj.startTime = source.ReadInt64();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Building_Queue()), source);
                    obj.endTime = source.ReadInt64();
                    break;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Building_Queue()), source);
                    obj.leftTime = source.ReadInt64();
                    break;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Building_Queue()), source);
                    obj.updateNum = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Building_Queue()), source);
                    obj.isFinished = source.ReadBoolean();
                    break;
                case 8:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Building_Queue()), source);
                    obj.isHelp = source.ReadBoolean();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Building_Queue()), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        };
        if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Building_Queue()), source);
        return obj;
    }

    /// <summary>
    /// Uses the same unconditional layout as the building entry, but with produceNum at 6 and two
    /// extra fields: buildingID as an int at 8 and consumeTime as a 64-bit value at 9.
    /// </summary>
    private static void Write(rennotia.Player_Queue_Res.Player_Battle_Unit_Queue obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Player_Queue_Res.Player_Battle_Unit_Queue)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Queue_Res.Player_Battle_Unit_Queue), ((object)obj).GetType());
        int num2 = obj.battleUnitID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.unitLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        long num4 = obj.startTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num4, dest);
        long num5 = obj.endTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num5, dest);
        long num6 = obj.leftTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num6, dest);
        int num7 = obj.produceNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);

        bool isFinished = obj.isFinished;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isFinished, dest);
        int num8 = obj.buildingID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
        long num9 = obj.consumeTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num9, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above, so field numbers and read methods must match it one for one. For
    /// example, field 9 is read with ReadInt64 because it was written with WriteInt64. Numbers
    /// above 9 go to extension data.
    /// </summary>
    private static rennotia.Player_Queue_Res.Player_Battle_Unit_Queue Read(rennotia.Player_Queue_Res.Player_Battle_Unit_Queue obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Battle_Unit_Queue()), source);
                    obj.battleUnitID = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Battle_Unit_Queue()), source);
                    obj.unitLevel = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Battle_Unit_Queue()), source);
                    obj.startTime = source.ReadInt64();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Battle_Unit_Queue()), source);
                    obj.endTime = source.ReadInt64();
                    break;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Battle_Unit_Queue()), source);
                    obj.leftTime = source.ReadInt64();
                    break;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Battle_Unit_Queue()), source);
                    obj.produceNum = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Battle_Unit_Queue()), source);
                    obj.isFinished = source.ReadBoolean();
                    break;
                case 8:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Battle_Unit_Queue()), source);
                    obj.buildingID = source.ReadInt32();
                    break;
                case 9:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Battle_Unit_Queue()), source);
                    obj.consumeTime = source.ReadInt64();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Battle_Unit_Queue()), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        };
        if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.Player_Queue_Res.Player_Battle_Unit_Queue()), source);
        return obj;
    }

    /// <summary>
    /// Writes the object held in the response's field 9. It uses the same eight-field numbering and
    /// types as the building entry, with tacticsID and tacticsLevel at 1 and 2. Every field is
    /// sent, including defaults, followed by any extension data.
    /// </summary>
    private static void Write(rennotia.Player_Queue_Res.Player_Tactics obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Player_Queue_Res.Player_Tactics)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Queue_Res.Player_Tactics), ((object)obj).GetType());
        int num2 = obj.tacticsID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.tacticsLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        long num4 = obj.startTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num4, dest);
        long num5 = obj.endTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num5, dest);
        long num6 = obj.leftTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num6, dest);
        int num7 = obj.updateNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        bool isFinished = obj.isFinished;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isFinished, dest);
        bool isHelp = obj.isHelp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isHelp, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
}
