/*
 * Converts a family of rennotia message objects to and from the protobuf wire format inside the
 * MyModel_serializer_7 type model. A Write overload first rejects subclasses of its type. It then
 * emits the known fields in field-number order, sends nested messages to the matching overload
 * between StartSubItem and EndSubItem, and writes any stored extension data last. A Read overload
 * loops over field headers until ReadFieldHeader returns 0, creating its target object on first
 * use and choosing a branch by field number. Unknown fields are kept as extension data so a later
 * Write can emit them again. Nested calls share one reader or writer, so every Start call must be
 * matched by its End call before the caller continues.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MyModel_serializer_7 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills an Item_Use_Res from the current message or sub-message. Field 1 is
    /// errorCode as a varint, and field 2 is a run of embedded Item messages. When obj is null, the
    /// object is created on the first field seen. When a caller passes an existing instance, fields
    /// are merged into it instead.
    /// </summary>
    private static rennotia.Item_Use_Res Read(rennotia.Item_Use_Res obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current sub-item or stream, so the loop
        // stops exactly at the boundary that the enclosing StartSubItem set.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    // Any field number other than 1 or 2 still needs a target object, because the
                    // raw field is stored on that object's extension data and not thrown away.
                    if (obj == null)
                    {
                        Item_Use_Res itemUseRes = new Item_Use_Res();
                        ProtoReader.NoteObject((object)itemUseRes, source);
                        obj = itemUseRes;
                    }
                    // Stores the unread field so that ProtoWriter.AppendExtensionData can write it
                    // back later. An unknown field therefore survives a read-then-write round
                    // trip.
                    source.AppendExtensionData((IExtensible)obj);
                }
                else
                {
                    if (obj == null)
                    {
                        Item_Use_Res itemUseRes = new Item_Use_Res();
                        ProtoReader.NoteObject((object)itemUseRes, source);
                        obj = itemUseRes;
                    }
                    List<Item> itemList = obj.item;
                    if (itemList == null)
                        itemList = new List<Item>();
                    // Keeps the field number of the repeated field so that the do-while below
                    // takes only further entries with that same number.
                    int fieldNumber = source.FieldNumber;
                    // Each repeated entry arrives as its own length-prefixed record with the same
                    // header. For example, three items give three field-2 records, and this loop
                    // runs three times before TryReadFieldHeader sees a different header and
                    // leaves it unread for the outer loop.
                    do
                    {
                        List<Item> targetList = itemList;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The nested Read therefore stops at the end of one Item rather
                        // than running into the next record.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read create a fresh Item for each entry
                        // instead of merging into a previous one.
                        Item item = MyModel_serializer_7.Read((Item)null, source);
                        // EndSubItem must follow the nested Read so the outer length limit is
                        // restored before the next header is read.
                        ProtoReader.EndSubItem(token, source);
                        targetList.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (obj == null)
                {
                    Item_Use_Res itemUseRes = new Item_Use_Res();
                    ProtoReader.NoteObject((object)itemUseRes, source);
                    obj = itemUseRes;
                }
                // A later field-1 record overwrites an earlier one, so the last errorCode in the
                // stream wins.
                obj.errorCode = source.ReadInt32();
            }
        }
        // An empty message has no fields, so the loop body never runs. This fallback still returns
        // a new, registered instance rather than null.
        if (obj == null)
        {
            Item_Use_Res itemUseRes = new Item_Use_Res();
            ProtoReader.NoteObject((object)itemUseRes, source);
            obj = itemUseRes;
        }
        return obj;
    }
    /// <summary>
    /// Writes Kill_Num_Record_Req as one varint field plus any extension data.
    /// </summary>
    private static void Write(Kill_Num_Record_Req obj, ProtoWriter dest)
    {
        // The check compares exact types, so a subclass instance is rejected rather than written
        // with only the base fields.
        if ((object)obj.GetType() != (object)typeof(Kill_Num_Record_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(Kill_Num_Record_Req), obj.GetType());
        int num = obj.killNum;
        // killNum is written even when it is zero. Header 1 with wire type Variant encodes as the
        // byte 8, so a value of 0 takes two bytes in total.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // Extension data captured by Read goes after the known fields. This keeps unknown fields
        // from an incoming message in the output.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads killNum from field 1. Every other field is kept as extension data on the same lazily
    /// created object.
    /// </summary>
    private static rennotia.Kill_Num_Record_Req Read(Kill_Num_Record_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    Kill_Num_Record_Req killNumRecordReq = new Kill_Num_Record_Req();
                    ProtoReader.NoteObject((object)killNumRecordReq, source);
                    obj = killNumRecordReq;
                }
                // An unknown field still creates the object first, so extension data always has
                // somewhere to be stored.
                source.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    Kill_Num_Record_Req killNumRecordReq = new Kill_Num_Record_Req();
                    ProtoReader.NoteObject((object)killNumRecordReq, source);
                    obj = killNumRecordReq;
                }
                obj.killNum = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            Kill_Num_Record_Req killNumRecordReq = new Kill_Num_Record_Req();
            ProtoReader.NoteObject((object)killNumRecordReq, source);
            obj = killNumRecordReq;
        }
        return obj;
    }
    /// <summary>
    /// Same layout as the Kill_Num_Record_Req writer, except that field 1 holds errorCode.
    /// </summary>
    private static void Write(Kill_Num_Record_Res obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(Kill_Num_Record_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(Kill_Num_Record_Res), obj.GetType());
        int num = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// Mirrors the writer above: field 1 goes to errorCode, and any other field is kept as
    /// extension data.
    /// </summary>
    private static rennotia.Kill_Num_Record_Res Read(Kill_Num_Record_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    Kill_Num_Record_Res killNumRecordRes = new Kill_Num_Record_Res();
                    ProtoReader.NoteObject((object)killNumRecordRes, source);
                    obj = killNumRecordRes;
                }
                source.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    Kill_Num_Record_Res killNumRecordRes = new Kill_Num_Record_Res();
                    ProtoReader.NoteObject((object)killNumRecordRes, source);
                    obj = killNumRecordRes;
                }
                obj.errorCode = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            Kill_Num_Record_Res killNumRecordRes = new Kill_Num_Record_Res();
            ProtoReader.NoteObject((object)killNumRecordRes, source);
            obj = killNumRecordRes;
        }
        return obj;
    }
    /// <summary>
    /// Writes battleRes as varint field 1, then each damageList entry as its own length-prefixed
    /// field-2 record.
    /// </summary>
    private static void Write(Ladder_Battle_End_Req obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(Ladder_Battle_End_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(Ladder_Battle_End_Req), obj.GetType());
        int battleRes = obj.battleRes;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(battleRes, dest);
        List<Battle_Unit_Start_Mes> damageList = obj.damageList;
        // A null list writes no field-2 records at all, and so does an empty list. On reading,
        // both come back the same way, because no entries are present.
        if (damageList != null)
        {
            foreach (Battle_Unit_Start_Mes unitStartMes in damageList)
            {
                // Wire type String marks a length-delimited record. For field 2 the header byte is
                // (2 << 3) | 2 = 18, and one header is written per list element.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem and EndSubItem wrap the nested Write so that the writer can put the
                // nested message's byte length in front of its body.
                SubItemToken token = ProtoWriter.StartSubItem((object)unitStartMes, dest);
                MyModel_serializer_7.Write(unitStartMes, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads battleRes from field 1 and collects consecutive field-2 records into
    /// Battle_Unit_Start_Mes entries. Any other field is kept as extension data.
    /// </summary>
    private static rennotia.Ladder_Battle_End_Req Read(Ladder_Battle_End_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        Ladder_Battle_End_Req ladderBattleEndReq = new Ladder_Battle_End_Req();
                        ProtoReader.NoteObject((object)ladderBattleEndReq, source);
                        obj = ladderBattleEndReq;
                    }
                    source.AppendExtensionData((IExtensible)obj);
                }
                else
                {
                    if (obj == null)
                    {
                        Ladder_Battle_End_Req ladderBattleEndReq = new Ladder_Battle_End_Req();
                        ProtoReader.NoteObject((object)ladderBattleEndReq, source);
                        obj = ladderBattleEndReq;
                    }
                    List<Battle_Unit_Start_Mes> battleUnitStartMesList = obj.damageList;
                    if (battleUnitStartMesList == null)
                        battleUnitStartMesList = new List<Battle_Unit_Start_Mes>();
                    // Only records that repeat field 2 back-to-back are read in one pass. If field
                    // 2 appears again after another field, the outer loop enters this branch a
                    // second time.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Battle_Unit_Start_Mes> battleUnitStartMesList1 = battleUnitStartMesList;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Battle_Unit_Start_Mes battleUnitStartMes = MyModel_serializer_7.Read((Battle_Unit_Start_Mes)null, source);
                        ProtoReader.EndSubItem(token, source);
                        battleUnitStartMesList1.Add(battleUnitStartMes);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (obj == null)
                {
                    Ladder_Battle_End_Req ladderBattleEndReq = new Ladder_Battle_End_Req();
                    ProtoReader.NoteObject((object)ladderBattleEndReq, source);
                    obj = ladderBattleEndReq;
                }
                obj.battleRes = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            Ladder_Battle_End_Req ladderBattleEndReq = new Ladder_Battle_End_Req();
            ProtoReader.NoteObject((object)ladderBattleEndReq, source);
            obj = ladderBattleEndReq;
        }
        return obj;
    }
    /// <summary>
    /// Writes errorCode unconditionally. The three reward fields are written only when nonzero, so
    /// a response with no rewards carries field 1 alone.
    /// </summary>
    private static void Write(Ladder_Battle_End_Res obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(Ladder_Battle_End_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(Ladder_Battle_End_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int rewardGold = obj.rewardGold;
        // A zero reward is omitted from the output. When read back, the field keeps whatever value
        // the newly created object starts with.
        if (rewardGold != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardGold, dest);
        }
        int rewardDiamond = obj.rewardDiamond;
        if (rewardDiamond != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardDiamond, dest);
        }
        int rewardToken = obj.rewardToken;
        if (rewardToken != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardToken, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// Sets fields 1 to 4 (errorCode, rewardGold, rewardDiamond, rewardToken) from varints, and
    /// keeps anything else as extension data. Absent reward fields are left untouched.
    /// </summary>
    private static rennotia.Ladder_Battle_End_Res Read(Ladder_Battle_End_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (obj == null)
                            {
                                Ladder_Battle_End_Res ladderBattleEndRes = new Ladder_Battle_End_Res();
                                ProtoReader.NoteObject((object)ladderBattleEndRes, source);
                                obj = ladderBattleEndRes;
                            }
                            source.AppendExtensionData((IExtensible)obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                Ladder_Battle_End_Res ladderBattleEndRes = new Ladder_Battle_End_Res();
                                ProtoReader.NoteObject((object)ladderBattleEndRes, source);
                                obj = ladderBattleEndRes;
                            }
                            obj.rewardToken = source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            Ladder_Battle_End_Res ladderBattleEndRes = new Ladder_Battle_End_Res();
                            ProtoReader.NoteObject((object)ladderBattleEndRes, source);
                            obj = ladderBattleEndRes;
                        }
                        obj.rewardDiamond = source.ReadInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        Ladder_Battle_End_Res ladderBattleEndRes = new Ladder_Battle_End_Res();
                        ProtoReader.NoteObject((object)ladderBattleEndRes, source);
                        obj = ladderBattleEndRes;
                    }
                    obj.rewardGold = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    Ladder_Battle_End_Res ladderBattleEndRes = new Ladder_Battle_End_Res();
                    ProtoReader.NoteObject((object)ladderBattleEndRes, source);
                    obj = ladderBattleEndRes;
                }
                obj.errorCode = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            Ladder_Battle_End_Res ladderBattleEndRes = new Ladder_Battle_End_Res();
            ProtoReader.NoteObject((object)ladderBattleEndRes, source);
            obj = ladderBattleEndRes;
        }
        return obj;
    }
    /// <summary>
    /// Writes index and minePower as varint fields 1 and 2, both unconditionally, then each
    /// battleUnitList entry as a length-prefixed field-3 record.
    /// </summary>
    private static void Write(Ladder_Battle_Start_Req obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(Ladder_Battle_Start_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(Ladder_Battle_Start_Req), obj.GetType());
        int index = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(index, dest);
        int minePower = obj.minePower;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(minePower, dest);
        List<Battle_Unit_Start_Mes> battleUnitStartMesList = obj.battleUnitList;
        if (battleUnitStartMesList != null)
        {
            foreach (Battle_Unit_Start_Mes unitStartMes in battleUnitStartMesList)
            {
                // Field 3 with wire type String gives the header byte (3 << 3) | 2 = 26 before
                // each unit's length prefix.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem((object)unitStartMes, dest);
                MyModel_serializer_7.Write(unitStartMes, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// Reverses the writer above: index from field 1, minePower from field 2, and units from
    /// consecutive field-3 records.
    /// </summary>
    private static rennotia.Ladder_Battle_Start_Req Read(Ladder_Battle_Start_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (obj == null)
                        {
                            Ladder_Battle_Start_Req ladderBattleStartReq = new Ladder_Battle_Start_Req();
                            ProtoReader.NoteObject((object)ladderBattleStartReq, source);
                            obj = ladderBattleStartReq;
                        }
                        source.AppendExtensionData((IExtensible)obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            Ladder_Battle_Start_Req ladderBattleStartReq = new Ladder_Battle_Start_Req();
                            ProtoReader.NoteObject((object)ladderBattleStartReq, source);
                            obj = ladderBattleStartReq;
                        }
                        List<Battle_Unit_Start_Mes> battleUnitStartMesList = obj.battleUnitList;
                        if (battleUnitStartMesList == null)
                            battleUnitStartMesList = new List<Battle_Unit_Start_Mes>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<Battle_Unit_Start_Mes> battleUnitStartMesList1 = battleUnitStartMesList;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            Battle_Unit_Start_Mes battleUnitStartMes = MyModel_serializer_7.Read((Battle_Unit_Start_Mes)null, source);
                            ProtoReader.EndSubItem(token, source);
                            battleUnitStartMesList1.Add(battleUnitStartMes);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        Ladder_Battle_Start_Req ladderBattleStartReq = new Ladder_Battle_Start_Req();
                        ProtoReader.NoteObject((object)ladderBattleStartReq, source);
                        obj = ladderBattleStartReq;
                    }
                    // A negative int32 is still read back exactly, because ReadInt32 takes the low
                    // 32 bits of the sign-extended varint.
                    obj.minePower = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    Ladder_Battle_Start_Req ladderBattleStartReq = new Ladder_Battle_Start_Req();
                    ProtoReader.NoteObject((object)ladderBattleStartReq, source);
                    obj = ladderBattleStartReq;
                }
                obj.index = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            Ladder_Battle_Start_Req ladderBattleStartReq = new Ladder_Battle_Start_Req();
            ProtoReader.NoteObject((object)ladderBattleStartReq, source);
            obj = ladderBattleStartReq;
        }
        return obj;
    }
    /// <summary>
    /// Writes errorCode always. The other fields depend on content: the enemyTactic sub-message
    /// only when non-null, one record per enemyUnit and enemyPosition element, mineInfo only when
    /// non-empty, and power only when nonzero.
    /// </summary>
    private static void Write(Ladder_Battle_Start_Res obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(Ladder_Battle_Start_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(Ladder_Battle_Start_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        Player_Tactics_Mes tacticsMes1 = obj.enemyTactic;
        // A null enemyTactic writes no field 2 at all, not an empty sub-message.
        if (tacticsMes1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object)tacticsMes1, dest);
            MyModel_serializer_7.Write(tacticsMes1, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<Battle_Unit> enemyUnit = obj.enemyUnit;
        if (enemyUnit != null)
        {
            foreach (Battle_Unit battleUnit1 in enemyUnit)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem((object)battleUnit1, dest);
                MyModel_serializer_7.Write(battleUnit1, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<Battle_Unit_Position> enemyPosition = obj.enemyPosition;
        if (enemyPosition != null)
        {
            foreach (Battle_Unit_Position battleUnitPosition in enemyPosition)
            {
                // Field 4 with wire type String gives the header byte (4 << 3) | 2 = 34 for each
                // position record.
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem((object)battleUnitPosition, dest);
                MyModel_serializer_7.Write(battleUnitPosition, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        string mineInfo = obj.mineInfo;
        // Null and empty strings are both skipped, so a reader cannot tell them apart. Either one
        // comes back as the new object's initial mineInfo.
        if (mineInfo != null && mineInfo != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(mineInfo, dest);
        }
        int power = obj.power;
        if (power != 0)
        {
            // Field 6 with wire type Variant gives the header byte (6 << 3) | 0 = 48.
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(power, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// Fills a Ladder_Battle_Start_Res from fields 1 to 6, with unknown fields kept as extension
    /// data. Field 2 merges into any existing enemyTactic, while fields 3 and 4 append to lists.
    /// </summary>
    private static rennotia.Ladder_Battle_Start_Res Read(Ladder_Battle_Start_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (obj == null)
                                    {
                                        Ladder_Battle_Start_Res ladderBattleStartRes = new Ladder_Battle_Start_Res();
                                        ProtoReader.NoteObject((object)ladderBattleStartRes, source);
                                        obj = ladderBattleStartRes;
                                    }
                                    source.AppendExtensionData((IExtensible)obj);
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        Ladder_Battle_Start_Res ladderBattleStartRes = new Ladder_Battle_Start_Res();
                                        ProtoReader.NoteObject((object)ladderBattleStartRes, source);
                                        obj = ladderBattleStartRes;
                                    }
                                    obj.power = source.ReadInt32();
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    Ladder_Battle_Start_Res ladderBattleStartRes = new Ladder_Battle_Start_Res();
                                    ProtoReader.NoteObject((object)ladderBattleStartRes, source);
                                    obj = ladderBattleStartRes;
                                }
                                Ladder_Battle_Start_Res battleStartRes = obj;
                                // The string is assigned only when ReadString returns non-null, so
                                // a null result leaves the current mineInfo in place.
                                string str = source.ReadString();
                                if (str != null)
                                    battleStartRes.mineInfo = str;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                Ladder_Battle_Start_Res ladderBattleStartRes = new Ladder_Battle_Start_Res();
                                ProtoReader.NoteObject((object)ladderBattleStartRes, source);
                                obj = ladderBattleStartRes;
                            }
                            List<Battle_Unit_Position> battleUnitPositionList = obj.enemyPosition;
                            if (battleUnitPositionList == null)
                                battleUnitPositionList = new List<Battle_Unit_Position>();
                            // Collects consecutive field-4 records. The first header that does not
                            // match is left unread for the outer loop.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<Battle_Unit_Position> battleUnitPositionList1 = battleUnitPositionList;
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                Battle_Unit_Position battleUnitPosition = MyModel_serializer_7.Read((Battle_Unit_Position)null, source);
                                ProtoReader.EndSubItem(token, source);
                                battleUnitPositionList1.Add(battleUnitPosition);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            Ladder_Battle_Start_Res ladderBattleStartRes = new Ladder_Battle_Start_Res();
                            ProtoReader.NoteObject((object)ladderBattleStartRes, source);
                            obj = ladderBattleStartRes;
                        }
                        List<Battle_Unit> battleUnitList = obj.enemyUnit;
                        if (battleUnitList == null)
                            battleUnitList = new List<Battle_Unit>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<Battle_Unit> battleUnitList1 = battleUnitList;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            Battle_Unit battleUnit = MyModel_serializer_7.Read((Battle_Unit)null, source);
                            ProtoReader.EndSubItem(token, source);
                            battleUnitList1.Add(battleUnit);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        Ladder_Battle_Start_Res ladderBattleStartRes = new Ladder_Battle_Start_Res();
                        ProtoReader.NoteObject((object)ladderBattleStartRes, source);
                        obj = ladderBattleStartRes;
                    }
                    Ladder_Battle_Start_Res battleStartRes = obj;
                    // The current enemyTactic is handed to the nested Read, so a second field-2
                    // record merges its fields into the same object instead of replacing it.
                    Player_Tactics_Mes playerTacticsMes = obj.enemyTactic;
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    Player_Tactics_Mes tacticsMes = MyModel_serializer_7.Read(playerTacticsMes, source);
                    ProtoReader.EndSubItem(token1, source);
                    // Only a non-null result is stored back. When the object already existed, this
                    // assignment writes back the same reference.
                    if (tacticsMes != null)
                        battleStartRes.enemyTactic = tacticsMes;
                }
            }
            else
            {
                if (obj == null)
                {
                    Ladder_Battle_Start_Res ladderBattleStartRes = new Ladder_Battle_Start_Res();
                    ProtoReader.NoteObject((object)ladderBattleStartRes, source);
                    obj = ladderBattleStartRes;
                }
                obj.errorCode = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            Ladder_Battle_Start_Res ladderBattleStartRes = new Ladder_Battle_Start_Res();
            ProtoReader.NoteObject((object)ladderBattleStartRes, source);
            obj = ladderBattleStartRes;
        }
        return obj;
    }
    /// <summary>
    /// Ladder_Buy_Challenge_Req has no known fields, so only extension data is emitted. With none
    /// stored, the message body is empty.
    /// </summary>
    private static void Write(Ladder_Buy_Challenge_Req obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(Ladder_Buy_Challenge_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(Ladder_Buy_Challenge_Req), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// Every field header is treated as unknown. The whole payload ends up in extension data, which
    /// the writer above writes out again.
    /// </summary>
    private static rennotia.Ladder_Buy_Challenge_Req Read(Ladder_Buy_Challenge_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The object is created on the first field, and the tail check below covers an empty
            // message. A non-null instance is therefore always returned.
            if (obj == null)
            {
                Ladder_Buy_Challenge_Req buyChallengeReq = new Ladder_Buy_Challenge_Req();
                ProtoReader.NoteObject((object)buyChallengeReq, source);
                obj = buyChallengeReq;
            }
            source.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null)
        {
            Ladder_Buy_Challenge_Req buyChallengeReq = new Ladder_Buy_Challenge_Req();
            ProtoReader.NoteObject((object)buyChallengeReq, source);
            obj = buyChallengeReq;
        }
        return obj;
    }
    /// <summary>
    /// Writes errorCode as field 1 unconditionally, followed by any extension data.
    /// </summary>
    private static void Write(Ladder_Buy_Challenge_Res obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(Ladder_Buy_Challenge_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(Ladder_Buy_Challenge_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads errorCode from field 1. Every other field is kept as extension data on the lazily
    /// created object.
    /// </summary>
    private static rennotia.Ladder_Buy_Challenge_Res Read(Ladder_Buy_Challenge_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    Ladder_Buy_Challenge_Res buyChallengeRes = new Ladder_Buy_Challenge_Res();
                    ProtoReader.NoteObject((object)buyChallengeRes, source);
                    obj = buyChallengeRes;
                }
                source.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    Ladder_Buy_Challenge_Res buyChallengeRes = new Ladder_Buy_Challenge_Res();
                    ProtoReader.NoteObject((object)buyChallengeRes, source);
                    obj = buyChallengeRes;
                }
                obj.errorCode = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            Ladder_Buy_Challenge_Res buyChallengeRes = new Ladder_Buy_Challenge_Res();
            ProtoReader.NoteObject((object)buyChallengeRes, source);
            obj = buyChallengeRes;
        }
        return obj;
    }
    /// <summary>
    /// Writes rankNum as varint field 1 even when zero, then the extension data.
    /// </summary>
    private static void Write(Ladder_Index_Info_Req obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(Ladder_Index_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(Ladder_Index_Info_Req), obj.GetType());
        int rankNum = obj.rankNum;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rankNum, dest);
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads rankNum from field 1 and keeps every other field as extension data. A repeated field-1
    /// record overwrites the earlier value.
    /// </summary>
    private static rennotia.Ladder_Index_Info_Req Read(Ladder_Index_Info_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    Ladder_Index_Info_Req ladderIndexInfoReq = new Ladder_Index_Info_Req();
                    ProtoReader.NoteObject((object)ladderIndexInfoReq, source);
                    obj = ladderIndexInfoReq;
                }
                source.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    Ladder_Index_Info_Req ladderIndexInfoReq = new Ladder_Index_Info_Req();
                    ProtoReader.NoteObject((object)ladderIndexInfoReq, source);
                    obj = ladderIndexInfoReq;
                }
                obj.rankNum = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            Ladder_Index_Info_Req ladderIndexInfoReq = new Ladder_Index_Info_Req();
            ProtoReader.NoteObject((object)ladderIndexInfoReq, source);
            obj = ladderIndexInfoReq;
        }
        return obj;
    }
    /// <summary>
    /// Writes errorCode as field 1. The info sub-message follows as field 2 only when info is
    /// non-null.
    /// </summary>
    private static void Write(Ladder_Index_Info_Res obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(Ladder_Index_Info_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(Ladder_Index_Info_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        Ladder_Enemy_Info info = obj.info;
        if (info != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // The length prefix for info is filled in by EndSubItem after the nested Write has
            // produced the body.
            SubItemToken token = ProtoWriter.StartSubItem((object)info, dest);
            MyModel_serializer_7.Write(info, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads errorCode from field 1 and merges field 2 into a Ladder_Enemy_Info. Anything else is
    /// kept as extension data.
    /// </summary>
    private static rennotia.Ladder_Index_Info_Res Read(Ladder_Index_Info_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        Ladder_Index_Info_Res ladderIndexInfoRes = new Ladder_Index_Info_Res();
                        ProtoReader.NoteObject((object)ladderIndexInfoRes, source);
                        obj = ladderIndexInfoRes;
                    }
                    source.AppendExtensionData((IExtensible)obj);
                }
                else
                {
                    if (obj == null)
                    {
                        Ladder_Index_Info_Res ladderIndexInfoRes = new Ladder_Index_Info_Res();
                        ProtoReader.NoteObject((object)ladderIndexInfoRes, source);
                        obj = ladderIndexInfoRes;
                    }
                    Ladder_Index_Info_Res indexInfoRes = obj;
                    // The existing info instance is passed down so that repeated field-2 records
                    // merge into one object rather than the last one replacing the others.
                    Ladder_Enemy_Info ladderEnemyInfo = obj.info;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Ladder_Enemy_Info ladderEnemyInfo1 = MyModel_serializer_7.Read(ladderEnemyInfo, source);
                    ProtoReader.EndSubItem(token, source);
                    // A non-null result is stored back on the response. A null result leaves info
                    // unchanged.
                    if (ladderEnemyInfo1 != null)
                        indexInfoRes.info = ladderEnemyInfo1;
                }
            }
            else
            {
                if (obj == null)
                {
                    Ladder_Index_Info_Res ladderIndexInfoRes = new Ladder_Index_Info_Res();
                    ProtoReader.NoteObject((object)ladderIndexInfoRes, source);
                    obj = ladderIndexInfoRes;
                }
                obj.errorCode = source.ReadInt32();
            }
        }
        // With no fields in the stream, a fresh registered Ladder_Index_Info_Res is still
        // returned, so callers never receive null from this overload.
        if (obj == null)
        {
            Ladder_Index_Info_Res ladderIndexInfoRes = new Ladder_Index_Info_Res();
            ProtoReader.NoteObject((object)ladderIndexInfoRes, source);
            obj = ladderIndexInfoRes;
        }
        return obj;
    }
}
