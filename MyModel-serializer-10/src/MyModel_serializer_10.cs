/*
 * Converts a set of PvP NPC-battle and player-exit message types to and from protocol buffer wire
 * format through protobuf-net, with one static Write and one static Read overload per type. Each
 * Write first checks the object's exact runtime type. It then emits the known fields in ascending
 * field-number order, each with its wire header, and nests child messages as length-prefixed
 * sub-items by calling the matching overload. It ends by appending any preserved unknown fields.
 * Each Read loops over field headers until the reader reports the end, creates its target lazily,
 * dispatches on field number, and stores unrecognised fields as extension data so a later Write
 * can emit them again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class MyModel_serializer_10 : ProtoBuf.Meta.TypeModel
{
    private readonly Type[] knownTypes;
    /// <summary>
    /// Writes field 1 unconditionally, then one field-2 record per element of ownDamageList, then
    /// extension data. A null list and an empty list both produce no field-2 records, so they look
    /// the same to a reader.
    /// </summary>
    private static void Write(rennotia.Pvp_Npc_Battle_End_Req obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact type is compared instead of using is or as, so an instance of a derived class
        // is rejected with an exception rather than having members this layout does not know about
        // silently dropped.
        if ((object) obj.GetType() != (object) typeof (rennotia.Pvp_Npc_Battle_End_Req))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Pvp_Npc_Battle_End_Req), obj.GetType());
        // battleRes is emitted even when zero, unlike the optional ints in the response types. Its
        // header is the single byte 0x08: field number 1 shifted left three bits, combined with
        // wire type 0 for varint.
        int battleRes = obj.battleRes;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(battleRes, writer);
        List<rennotia.Battle_Unit_Start_Mes> ownDamageList = obj.ownDamageList;
        if (ownDamageList != null)
        {
            // Each element becomes its own field-2 record with header byte 0x12, that is (2 << 3)
            // | 2 for length-delimited. This is the repeated, unpacked layout that the matching
            // Read consumes with TryReadFieldHeader.
            using (List<rennotia.Battle_Unit_Start_Mes>.Enumerator enumerator = ownDamageList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Battle_Unit_Start_Mes item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem opens a length-prefixed region for the nested element. The
                    // token it returns must be handed to EndSubItem after the nested Write, so the
                    // writer can complete that region with the element's byte length.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, writer);
                    MyModel_serializer_10.Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Unknown fields captured by an earlier Read are written last, after every known field, so
        // fields this code does not understand survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Accepts fields in whatever order they arrive and stops when ReadFieldHeader returns zero,
    /// which marks the end of the message or of the enclosing sub-item. A non-null obj is filled in
    /// place; otherwise an instance is created on the first field, or after the loop for an empty
    /// message, so the result is never null.
    /// </summary>
    private static rennotia.Pvp_Npc_Battle_End_Req Read(rennotia.Pvp_Npc_Battle_End_Req obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields the field number of the next record and leaves the reader
        // positioned at its payload; zero ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created only when a field is actually seen. NoteObject
                    // registers it with the reader immediately, before any of its members are
                    // assigned.
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_End_Req created = new rennotia.Pvp_Npc_Battle_End_Req();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    // If field 1 appears more than once, each occurrence overwrites the previous
                    // one, so the last value on the wire wins.
                    obj.battleRes = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_End_Req created = new rennotia.Pvp_Npc_Battle_End_Req();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    // When obj already holds a list, decoded elements are appended to it rather
                    // than replacing it. For example, two existing items plus three field-2
                    // records on the wire give five items.
                    List<rennotia.Battle_Unit_Start_Mes> ownDamageList = obj.ownDamageList;
                    if (ownDamageList == null)
                        ownDamageList = new List<rennotia.Battle_Unit_Start_Mes>();
                    // The current field number is saved so the do-while below can keep consuming
                    // consecutive records with that same number without going back through the
                    // outer switch.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<rennotia.Battle_Unit_Start_Mes> buffer = ownDamageList;
                        // Each element is a length-delimited sub-item. The nested Read receives
                        // null, so every element is a newly built object, and EndSubItem closes
                        // that element's region before the next header is examined.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        rennotia.Battle_Unit_Start_Mes item = MyModel_serializer_10.Read((rennotia.Battle_Unit_Start_Mes) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        buffer.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_End_Req created = new rennotia.Pvp_Npc_Battle_End_Req();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    // Any field number not listed above is copied, payload included, into the
                    // object's extension store instead of being discarded, which is what allows
                    // Write to emit it again later.
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        // A message with no fields at all, such as a zero-length sub-item, still yields a fresh
        // registered instance rather than null.
        if (obj == null)
        {
            rennotia.Pvp_Npc_Battle_End_Req created = new rennotia.Pvp_Npc_Battle_End_Req();
            ProtoBuf.ProtoReader.NoteObject((object) created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// errorCode is always written, while the other four ints are written only when non-zero. A
    /// zero in those members therefore never appears on the wire, and Read leaves such members at
    /// their existing or default value.
    /// </summary>
    private static void Write(rennotia.Pvp_Npc_Battle_End_Res obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != (object) typeof (rennotia.Pvp_Npc_Battle_End_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Pvp_Npc_Battle_End_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        int battleRes = obj.battleRes;
        // Example: battleRes 0 with rewardHonor 15 produces no field-2 record, but does produce a
        // field-3 record with header byte 0x18 followed by the varint byte 0x0F.
        if (battleRes != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(battleRes, writer);
        }
        int rewardHonor = obj.rewardHonor;
        if (rewardHonor != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rewardHonor, writer);
        }
        int rewardHonorToken = obj.rewardHonorToken;
        if (rewardHonorToken != 0)
        {
            // Header byte for field 4 as a varint is 0x20, that is (4 << 3) | 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rewardHonorToken, writer);
        }
        int tokenLeftTimes = obj.tokenLeftTimes;
        if (tokenLeftTimes != 0)
        {
            // Header byte for field 5 as a varint is 0x28, that is (5 << 3) | 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tokenLeftTimes, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Maps each of the five varint fields directly onto its member. When merging into an existing
    /// obj, any field absent from the input keeps its prior value, because Write omitted it as
    /// zero.
    /// </summary>
    private static rennotia.Pvp_Npc_Battle_End_Res Read(rennotia.Pvp_Npc_Battle_End_Res obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_End_Res created = new rennotia.Pvp_Npc_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    // ReadInt32 decodes the varint. A negative value written by WriteInt32 takes
                    // ten bytes on the wire and still decodes back to the same int.
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_End_Res created = new rennotia.Pvp_Npc_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    obj.battleRes = reader.ReadInt32();
                    continue;
                case 3:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_End_Res created = new rennotia.Pvp_Npc_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    obj.rewardHonor = reader.ReadInt32();
                    continue;
                case 4:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_End_Res created = new rennotia.Pvp_Npc_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    obj.rewardHonorToken = reader.ReadInt32();
                    continue;
                case 5:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_End_Res created = new rennotia.Pvp_Npc_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    obj.tokenLeftTimes = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_End_Res created = new rennotia.Pvp_Npc_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
        {
            rennotia.Pvp_Npc_Battle_End_Res created = new rennotia.Pvp_Npc_Battle_End_Res();
            ProtoBuf.ProtoReader.NoteObject((object) created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// This type has no known fields, so the output is only whatever extension data the object
    /// carries; an object with none serializes to zero bytes.
    /// </summary>
    private static void Write(rennotia.Pvp_Npc_Battle_Match_Req obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != (object) typeof (rennotia.Pvp_Npc_Battle_Match_Req))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Pvp_Npc_Battle_Match_Req), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Every field is unknown to this type, so no switch is needed and each record goes straight to
    /// extension data. The loop still creates the instance on the first field, and after the loop
    /// if there were none.
    /// </summary>
    private static rennotia.Pvp_Npc_Battle_Match_Req Read(
        rennotia.Pvp_Npc_Battle_Match_Req obj,
        ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                rennotia.Pvp_Npc_Battle_Match_Req created = new rennotia.Pvp_Npc_Battle_Match_Req();
                ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                obj = created;
            }
            // Copying the field into the extension store also moves the reader past its payload,
            // so the next ReadFieldHeader lands on the following header.
            reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        if (obj == null)
        {
            rennotia.Pvp_Npc_Battle_Match_Req created = new rennotia.Pvp_Npc_Battle_Match_Req();
            ProtoBuf.ProtoReader.NoteObject((object) created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// errorCode is always written. playerRank is written as a nested length-delimited field 2,
    /// header byte 0x12, only when it is non-null.
    /// </summary>
    private static void Write(rennotia.Pvp_Npc_Battle_Match_Res obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != (object) typeof (rennotia.Pvp_Npc_Battle_Match_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Pvp_Npc_Battle_Match_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        rennotia.Pvp_Rank_Info playerRank = obj.playerRank;
        if (playerRank != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // The nested Pvp_Rank_Info overload writes inside the region opened here, and
            // EndSubItem then records the region's length.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) playerRank, writer);
            MyModel_serializer_10.Write(playerRank, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Handles errorCode as a varint and playerRank as a nested sub-item. All other field numbers
    /// are kept as extension data.
    /// </summary>
    private static rennotia.Pvp_Npc_Battle_Match_Res Read(
        rennotia.Pvp_Npc_Battle_Match_Res obj,
        ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_Match_Res created = new rennotia.Pvp_Npc_Battle_Match_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_Match_Res created = new rennotia.Pvp_Npc_Battle_Match_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    // pvpNpcBattleMatchRes is the same object as obj, kept so the result of the
                    // nested read can be assigned after the sub-item is closed.
                    rennotia.Pvp_Npc_Battle_Match_Res pvpNpcBattleMatchRes = obj;
                    rennotia.Pvp_Rank_Info currentRank = obj.playerRank;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The current playerRank is passed in, so a second field-2 record merges into
                    // the same instance instead of replacing it. When the member is null, the
                    // nested Read builds a new one.
                    rennotia.Pvp_Rank_Info readRank = MyModel_serializer_10.Read(currentRank, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The member is reassigned only when the nested Read returns a non-null value,
                    // so an existing rank is never cleared here.
                    if (readRank != null)
                        pvpNpcBattleMatchRes.playerRank = readRank;
                    continue;
                default:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_Match_Res created = new rennotia.Pvp_Npc_Battle_Match_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
        {
            rennotia.Pvp_Npc_Battle_Match_Res created = new rennotia.Pvp_Npc_Battle_Match_Res();
            ProtoBuf.ProtoReader.NoteObject((object) created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// mineCastPower is written only when non-zero. battleUnitList then follows as repeated field
    /// 2, one length-delimited record per element, in list order.
    /// </summary>
    private static void Write(rennotia.Pvp_Npc_Battle_Start_Req obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != (object) typeof (rennotia.Pvp_Npc_Battle_Start_Req))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Pvp_Npc_Battle_Start_Req), obj.GetType());
        int mineCastPower = obj.mineCastPower;
        // Example: mineCastPower 0 produces no field-1 record, so a reader sees only field-2
        // records and extension data.
        if (mineCastPower != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(mineCastPower, writer);
        }
        List<rennotia.Battle_Unit_Start_Mes> battleUnitList = obj.battleUnitList;
        if (battleUnitList != null)
        {
            using (List<rennotia.Battle_Unit_Start_Mes>.Enumerator enumerator = battleUnitList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Battle_Unit_Start_Mes item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, writer);
                    MyModel_serializer_10.Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads mineCastPower from field 1 and collects battleUnitList elements from consecutive
    /// field-2 sub-items. Any other field goes to extension data.
    /// </summary>
    private static rennotia.Pvp_Npc_Battle_Start_Req Read(
        rennotia.Pvp_Npc_Battle_Start_Req obj,
        ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_Start_Req created = new rennotia.Pvp_Npc_Battle_Start_Req();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    obj.mineCastPower = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_Start_Req created = new rennotia.Pvp_Npc_Battle_Start_Req();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    // As in the other list cases, an existing list on obj receives the new
                    // elements appended after its current contents.
                    List<rennotia.Battle_Unit_Start_Mes> battleUnitList = obj.battleUnitList;
                    if (battleUnitList == null)
                        battleUnitList = new List<rennotia.Battle_Unit_Start_Mes>();
                    // The saved number lets TryReadFieldHeader pull in the whole run of
                    // consecutive field-2 records inside this one case.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<rennotia.Battle_Unit_Start_Mes> buffer = battleUnitList;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null as the target makes the nested Read create a separate
                        // Battle_Unit_Start_Mes for each record.
                        rennotia.Battle_Unit_Start_Mes item = MyModel_serializer_10.Read((rennotia.Battle_Unit_Start_Mes) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        buffer.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_Start_Req created = new rennotia.Pvp_Npc_Battle_Start_Req();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
        {
            rennotia.Pvp_Npc_Battle_Start_Req created = new rennotia.Pvp_Npc_Battle_Start_Req();
            ProtoBuf.ProtoReader.NoteObject((object) created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes errorCode always, enemyUnitList as repeated sub-items at field 2, enemyTactic as a
    /// single sub-item at field 3 when non-null, and rewardHonor and subHonor at fields 4 and 5
    /// only when non-zero.
    /// </summary>
    private static void Write(rennotia.Pvp_Npc_Battle_Start_Res obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != (object) typeof (rennotia.Pvp_Npc_Battle_Start_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Pvp_Npc_Battle_Start_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.Battle_Unit> enemyUnitList = obj.enemyUnitList;
        if (enemyUnitList != null)
        {
            using (List<rennotia.Battle_Unit>.Enumerator enumerator = enemyUnitList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Battle_Unit unit = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // Each Battle_Unit is framed in its own length-prefixed region, so a reader
                    // can find where one unit ends and the next field-2 header begins.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) unit, writer);
                    MyModel_serializer_10.Write(unit, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        rennotia.Player_Tactics_Mes enemyTactic = obj.enemyTactic;
        if (enemyTactic != null)
        {
            // Header byte for field 3 as length-delimited is 0x1A, that is (3 << 3) | 2.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) enemyTactic, writer);
            MyModel_serializer_10.Write(enemyTactic, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        int rewardHonor = obj.rewardHonor;
        if (rewardHonor != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rewardHonor, writer);
        }
        int subHonor = obj.subHonor;
        // Example: subHonor -5 is non-zero, so it is written as field 5 with header 0x28 followed
        // by a ten-byte varint, because negative int32 values are sign-extended to 64 bits.
        if (subHonor != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(subHonor, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Mirrors the matching Write. Field 2 accumulates units, field 3 merges into the existing
    /// tactic, and fields 1, 4 and 5 overwrite their ints.
    /// </summary>
    private static rennotia.Pvp_Npc_Battle_Start_Res Read(
        rennotia.Pvp_Npc_Battle_Start_Res obj,
        ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_Start_Res created = new rennotia.Pvp_Npc_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_Start_Res created = new rennotia.Pvp_Npc_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    List<rennotia.Battle_Unit> enemyUnitList = obj.enemyUnitList;
                    if (enemyUnitList == null)
                        enemyUnitList = new List<rennotia.Battle_Unit>();
                    // The field number is captured while the reader is still on the first field-2
                    // record, before the loop reads the following headers.
                    int fieldNumber1 = reader.FieldNumber;
                    do
                    {
                        List<rennotia.Battle_Unit> buffer = enemyUnitList;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each enemy unit is decoded into a new object, because null is passed as
                        // the existing instance.
                        rennotia.Battle_Unit unit = MyModel_serializer_10.Read((rennotia.Battle_Unit) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        buffer.Add(unit);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber1));
                    continue;
                case 3:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_Start_Res created = new rennotia.Pvp_Npc_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    rennotia.Pvp_Npc_Battle_Start_Res pvpNpcBattleStartRes = obj;
                    rennotia.Player_Tactics_Mes enemyTactic = obj.enemyTactic;
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The existing enemyTactic, if any, is passed in so repeated field-3 records
                    // merge into one object rather than replacing it.
                    rennotia.Player_Tactics_Mes readTactic = MyModel_serializer_10.Read(enemyTactic, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                    // A null result leaves the current enemyTactic untouched.
                    if (readTactic != null)
                        pvpNpcBattleStartRes.enemyTactic = readTactic;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_Start_Res created = new rennotia.Pvp_Npc_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    // rewardHonor is only present on the wire when the sender's value was
                    // non-zero; when it is absent, this member keeps its prior value.
                    obj.rewardHonor = reader.ReadInt32();
                    continue;
                case 5:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_Start_Res created = new rennotia.Pvp_Npc_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    // subHonor follows the same rule: when field 5 is absent, the member keeps
                    // what it had before this call.
                    obj.subHonor = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        rennotia.Pvp_Npc_Battle_Start_Res created = new rennotia.Pvp_Npc_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
        {
            rennotia.Pvp_Npc_Battle_Start_Res created = new rennotia.Pvp_Npc_Battle_Start_Res();
            ProtoBuf.ProtoReader.NoteObject((object) created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes otherPlayerRoleId only when non-zero, and otherPlayerRoleName only when it is neither
    /// null nor empty. If both are empty, the output is just the extension data.
    /// </summary>
    private static void Write(rennotia.Pvp_Player_Exit_Notify_Res obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != (object) typeof (rennotia.Pvp_Player_Exit_Notify_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Pvp_Player_Exit_Notify_Res), obj.GetType());
        int otherPlayerRoleId = obj.otherPlayerRoleId;
        if (otherPlayerRoleId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(otherPlayerRoleId, writer);
        }
        string roleName = obj.otherPlayerRoleName;
        // Both a null name and "" are skipped, so a receiver cannot tell them apart; each leaves
        // the receiving member at its existing or default value.
        if (roleName != null && !(roleName == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // WriteString emits the name as a length-prefixed UTF-8 byte sequence after the
            // field-2 header byte 0x12.
            ProtoBuf.ProtoWriter.WriteString(roleName, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads the role id from field 1 and the role name from field 2. Any other field goes to
    /// extension data.
    /// </summary>
    private static rennotia.Pvp_Player_Exit_Notify_Res Read(
        rennotia.Pvp_Player_Exit_Notify_Res obj,
        ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        rennotia.Pvp_Player_Exit_Notify_Res created = new rennotia.Pvp_Player_Exit_Notify_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    obj.otherPlayerRoleId = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        rennotia.Pvp_Player_Exit_Notify_Res created = new rennotia.Pvp_Player_Exit_Notify_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    // exitNotifyRes aliases obj and is used only to store the decoded name.
                    rennotia.Pvp_Player_Exit_Notify_Res exitNotifyRes = obj;
                    // ReadString decodes the length-prefixed UTF-8 payload. The assignment happens
                    // only for a non-null result, so an existing name is not cleared. A
                    // zero-length payload on the wire would still assign an empty string.
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        exitNotifyRes.otherPlayerRoleName = str;
                        continue;
                    }
                    continue;
                default:
                    if (obj == null)
                    {
                        rennotia.Pvp_Player_Exit_Notify_Res created = new rennotia.Pvp_Player_Exit_Notify_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
        {
            rennotia.Pvp_Player_Exit_Notify_Res created = new rennotia.Pvp_Player_Exit_Notify_Res();
            ProtoBuf.ProtoReader.NoteObject((object) created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// The only known field here is ownDamageList, written as repeated field 1 with header byte
    /// 0x0A, that is (1 &lt;&lt; 3) | 2, one sub-item per element.
    /// </summary>
    private static void Write(rennotia.Pvp_Player_Exit_Req obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != (object) typeof (rennotia.Pvp_Player_Exit_Req))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Pvp_Player_Exit_Req), obj.GetType());
        List<rennotia.Battle_Unit_Start_Mes> ownDamageList = obj.ownDamageList;
        if (ownDamageList != null)
        {
            using (List<rennotia.Battle_Unit_Start_Mes>.Enumerator enumerator = ownDamageList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Battle_Unit_Start_Mes item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, writer);
                    MyModel_serializer_10.Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Collects ownDamageList elements from consecutive field-1 sub-items. Every other field number
    /// goes to extension data.
    /// </summary>
    private static rennotia.Pvp_Player_Exit_Req Read(rennotia.Pvp_Player_Exit_Req obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        rennotia.Pvp_Player_Exit_Req created = new rennotia.Pvp_Player_Exit_Req();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    // An existing list on obj is appended to, so reading into a populated object
                    // adds elements after the current ones.
                    List<rennotia.Battle_Unit_Start_Mes> ownDamageList = obj.ownDamageList;
                    if (ownDamageList == null)
                        ownDamageList = new List<rennotia.Battle_Unit_Start_Mes>();
                    // Field 1 is the repeated field in this type, so this is the number
                    // TryReadFieldHeader matches on.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<rennotia.Battle_Unit_Start_Mes> buffer = ownDamageList;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is a fresh Battle_Unit_Start_Mes decoded from its own
                        // length-delimited region.
                        rennotia.Battle_Unit_Start_Mes item = MyModel_serializer_10.Read((rennotia.Battle_Unit_Start_Mes) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        buffer.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (obj == null)
                    {
                        rennotia.Pvp_Player_Exit_Req created = new rennotia.Pvp_Player_Exit_Req();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
        {
            rennotia.Pvp_Player_Exit_Req created = new rennotia.Pvp_Player_Exit_Req();
            ProtoBuf.ProtoReader.NoteObject((object) created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Same layout as the battle-end response without tokenLeftTimes: errorCode always at field 1,
    /// and battleRes, rewardHonor and rewardHonorToken at fields 2 to 4 only when non-zero.
    /// </summary>
    private static void Write(rennotia.Pvp_Player_Exit_Res obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) obj.GetType() != (object) typeof (rennotia.Pvp_Player_Exit_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Pvp_Player_Exit_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        int battleRes = obj.battleRes;
        if (battleRes != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(battleRes, writer);
        }
        int rewardHonor = obj.rewardHonor;
        if (rewardHonor != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rewardHonor, writer);
        }
        int rewardHonorToken = obj.rewardHonorToken;
        // Example: rewardHonorToken 3 is written as header byte 0x20 followed by the varint byte
        // 0x03; a value of 0 writes nothing.
        if (rewardHonorToken != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rewardHonorToken, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Maps fields 1 to 4 onto their int members, with the last occurrence of a field winning.
    /// Fields it does not know, including a field 5, go to extension data.
    /// </summary>
    private static rennotia.Pvp_Player_Exit_Res Read(rennotia.Pvp_Player_Exit_Res obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        rennotia.Pvp_Player_Exit_Res created = new rennotia.Pvp_Player_Exit_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    // errorCode is always present in output from the matching Write, so a round
                    // trip sets it even when its value is zero.
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        rennotia.Pvp_Player_Exit_Res created = new rennotia.Pvp_Player_Exit_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    obj.battleRes = reader.ReadInt32();
                    continue;
                case 3:
                    if (obj == null)
                    {
                        rennotia.Pvp_Player_Exit_Res created = new rennotia.Pvp_Player_Exit_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    obj.rewardHonor = reader.ReadInt32();
                    continue;
                case 4:
                    if (obj == null)
                    {
                        rennotia.Pvp_Player_Exit_Res created = new rennotia.Pvp_Player_Exit_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    obj.rewardHonorToken = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        rennotia.Pvp_Player_Exit_Res created = new rennotia.Pvp_Player_Exit_Res();
                        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
                        obj = created;
                    }
                    // Unrecognised fields are kept in the object's extension store, so Write can
                    // append them after the four known fields.
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        // An empty input still returns a registered instance whose members hold their constructor
        // defaults.
        if (obj == null)
        {
            rennotia.Pvp_Player_Exit_Res created = new rennotia.Pvp_Player_Exit_Res();
            ProtoBuf.ProtoReader.NoteObject((object) created, reader);
            obj = created;
        }
        return obj;
    }
}
