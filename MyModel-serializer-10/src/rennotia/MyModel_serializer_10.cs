/*
 * Reads and writes several ranking, reconnection, resource and token messages in the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write and a
 * Read. Write rejects subclasses, emits its fields in field-number order and then re-emits any
 * unknown fields stored on the object. Read loops over field headers until the reader reports the
 * end, creates the object when the first field arrives, and falls back to an empty instance so it
 * never returns null. Enums go through explicit switch tables to fixed wire numbers in both
 * directions. The semiautomatic response nests its ranks as repeated length-delimited
 * sub-messages.
 */
using rennotia;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public sealed partial class MyModel_serializer_10 : TypeModel
    {
        /// <summary>
        /// Writes the request as a single varint field 1 holding the ranking type. For LADDER the
        /// bytes are the tag 0x08 (field 1 shifted left three bits, wire type 0) and then 0x03,
        /// followed by any stored extension fields.
        /// </summary>
        private static void Write(Ranking_Reward_Type_Req obj, ProtoWriter writer)
        {
            // The exact type comparison rejects a subclass instance instead of writing only the
            // base fields, because this method knows only this type's layout.
            if (obj.GetType() != typeof(Ranking_Reward_Type_Req))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Ranking_Reward_Type_Req), obj.GetType());
            }
            Ranking_Reward_Req.RankingType rankingType = obj.type;
            // The header goes out before the value is checked, so an unknown enum value throws
            // after the tag is already in the writer's output.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            Ranking_Reward_Req.RankingType rankingType1 = rankingType;
            // The wire numbers come from this table, not from the enum's underlying integers.
            // Reordering the enum members therefore leaves the encoding unchanged, but a new
            // member needs a case here and a matching case in Read.
            switch (rankingType1)
            {
                case Ranking_Reward_Req.RankingType.HONNOR:
                    {
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    }
                case Ranking_Reward_Req.RankingType.SEMIAUTOMATIC:
                    {
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    }
                case Ranking_Reward_Req.RankingType.LADDER:
                    {
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    }
                default:
                    {
                        // Any value outside the three named members, such as an integer cast to
                        // the enum, ends here. The break only completes the switch syntax.
                        ProtoWriter.ThrowEnumException(writer, rankingType1);
                        break;
                    }
            }
            // Re-emits the fields that Read stored on this object because their numbers were not
            // 1. A message passing through this code therefore keeps fields this model does not
            // define.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Fills the obj passed in by the caller, or creates one if it is null. The loop stops when
        /// ReadFieldHeader returns 0 at the end of the message or sub-item. A repeated field 1
        /// overwrites type, so the last occurrence wins.
        /// </summary>
        private static Ranking_Reward_Type_Req Read(Ranking_Reward_Type_Req obj, ProtoReader reader)
        {
            int field;
            Ranking_Reward_Req.RankingType rankingType;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    // The instance is created only when the first field arrives. NoteObject
                    // registers it with the reader at once, so the reader's object tracking knows
                    // it before its contents are read.
                    if (obj == null)
                    {
                        Ranking_Reward_Type_Req type_Reward_Type_Req = new Ranking_Reward_Type_Req();
                        ProtoReader.NoteObject(type_Reward_Type_Req, reader);
                        obj = type_Reward_Type_Req;
                    }
                    Ranking_Reward_Type_Req typeReq = obj;
                    // The wire value is read as a plain int and mapped back with the same table as
                    // Write: 1 is HONNOR, 2 SEMIAUTOMATIC, 3 LADDER.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        case 1:
                            {
                                rankingType = Ranking_Reward_Req.RankingType.HONNOR;
                                break;
                            }
                        case 2:
                            {
                                rankingType = Ranking_Reward_Req.RankingType.SEMIAUTOMATIC;
                                break;
                            }
                        case 3:
                            {
                                rankingType = Ranking_Reward_Req.RankingType.LADDER;
                                break;
                            }
                        default:
                            {
                                reader.ThrowEnumException(typeof(Ranking_Reward_Req.RankingType), value);
                                // This assignment exists only because C# requires rankingType to
                                // be definitely assigned on every path. The throw above leaves
                                // this branch.
                                rankingType = default(Ranking_Reward_Req.RankingType);
                                break;
                            }
                    }
                    typeReq.type = rankingType;
                }
                else
                {
                    // Any other field number is stored as extension data rather than skipped,
                    // which is what lets Write reproduce it later.
                    if (obj == null)
                    {
                        Ranking_Reward_Type_Req type_Reward_Type_Req1 = new Ranking_Reward_Type_Req();
                        ProtoReader.NoteObject(type_Reward_Type_Req1, reader);
                        obj = type_Reward_Type_Req1;
                    }
                    reader.AppendExtensionData(obj);
                }
            }
            // An empty message has no fields, so the loop body never runs. This still returns a
            // fresh, registered instance, so callers never receive null.
            if (obj == null)
            {
                Ranking_Reward_Type_Req type_Reward_Type_Req2 = new Ranking_Reward_Type_Req();
                ProtoReader.NoteObject(type_Reward_Type_Req2, reader);
                obj = type_Reward_Type_Req2;
            }
            return obj;
        }

        /// <summary>
        /// Writes the response as three varint fields: errorCode, hasReward and type. Each is
        /// written even when it is zero or false. A negative errorCode takes ten bytes, as a
        /// standard protobuf int32 varint does. A true hasReward is the tag 0x10 followed by 0x01.
        /// </summary>
        private static void Write(Ranking_Reward_Type_Res obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Ranking_Reward_Type_Res))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Ranking_Reward_Type_Res), obj.GetType());
            }
            int errorCode = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errorCode, writer);
            bool hasReward = obj.hasReward;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(hasReward, writer);
            Ranking_Reward_Req.RankingType rankingType = obj.type;
            // This is the same three-entry table as the request's type field, now under field
            // number 3, whose tag byte is 0x18.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            Ranking_Reward_Req.RankingType rankingType1 = rankingType;
            switch (rankingType1)
            {
                case Ranking_Reward_Req.RankingType.HONNOR:
                    {
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    }
                case Ranking_Reward_Req.RankingType.SEMIAUTOMATIC:
                    {
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    }
                case Ranking_Reward_Req.RankingType.LADDER:
                    {
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    }
                default:
                    {
                        ProtoWriter.ThrowEnumException(writer, rankingType1);
                        break;
                    }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Dispatches field numbers 1, 2 and 3 to errorCode, hasReward and type, and sends any
        /// other number to extension data. Fields that never appear leave the members at the values
        /// the instance already holds. For a new instance these are its initial values.
        /// </summary>
        private static Ranking_Reward_Type_Res Read(Ranking_Reward_Type_Res obj, ProtoReader reader)
        {
            int field;
            Ranking_Reward_Req.RankingType rankingType;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        Ranking_Reward_Type_Res type_Reward_Type_Re = new Ranking_Reward_Type_Res();
                        ProtoReader.NoteObject(type_Reward_Type_Re, reader);
                        obj = type_Reward_Type_Re;
                    }
                    obj.errorCode = reader.ReadInt32();
                }
                else
                {
                    if (field == 2)
                    {
                        if (obj == null)
                        {
                            Ranking_Reward_Type_Res type_Reward_Type_Re1 = new Ranking_Reward_Type_Res();
                            ProtoReader.NoteObject(type_Reward_Type_Re1, reader);
                            obj = type_Reward_Type_Re1;
                        }
                        obj.hasReward = reader.ReadBoolean();
                        // The continue skips the field-3 and extension checks that follow inside
                        // the else block.
                        continue;
                    }
                    if (field == 3)
                    {
                        if (obj == null)
                        {
                            Ranking_Reward_Type_Res type_Reward_Type_Re2 = new Ranking_Reward_Type_Res();
                            ProtoReader.NoteObject(type_Reward_Type_Re2, reader);
                            obj = type_Reward_Type_Re2;
                        }
                        Ranking_Reward_Type_Res typeRes = obj;
                        // An out-of-range value such as 4 reaches the default branch and throws. A
                        // response carrying an unknown ranking type therefore fails the whole read
                        // instead of leaving type at its default.
                        int value = reader.ReadInt32();
                        switch (value)
                        {
                            case 1:
                                {
                                    rankingType = Ranking_Reward_Req.RankingType.HONNOR;
                                    break;
                                }
                            case 2:
                                {
                                    rankingType = Ranking_Reward_Req.RankingType.SEMIAUTOMATIC;
                                    break;
                                }
                            case 3:
                                {
                                    rankingType = Ranking_Reward_Req.RankingType.LADDER;
                                    break;
                                }
                            default:
                                {
                                    reader.ThrowEnumException(typeof(Ranking_Reward_Req.RankingType), value);
                                    rankingType = default(Ranking_Reward_Req.RankingType);
                                    break;
                                }
                        }
                        typeRes.type = rankingType;
                    }
                    else
                    {
                        if (obj == null)
                        {
                            Ranking_Reward_Type_Res type_Reward_Type_Re3 = new Ranking_Reward_Type_Res();
                            ProtoReader.NoteObject(type_Reward_Type_Re3, reader);
                            obj = type_Reward_Type_Re3;
                        }
                        reader.AppendExtensionData(obj);
                    }
                }
            }
            if (obj == null)
            {
                Ranking_Reward_Type_Res type_Reward_Type_Re4 = new Ranking_Reward_Type_Res();
                ProtoReader.NoteObject(type_Reward_Type_Re4, reader);
                obj = type_Reward_Type_Re4;
            }
            return obj;
        }

        /// <summary>
        /// Writes a single roleId in field 1, always, so a roleId of 0 still produces 0x08 followed
        /// by 0x00.
        /// </summary>
        private static void Write(Ranking_Semiautomatic_Req obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Ranking_Semiautomatic_Req))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Ranking_Semiautomatic_Req), obj.GetType());
            }
            int roleId = obj.roleId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roleId, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors Write. Field 1 sets roleId and every other number becomes extension data. An
        /// empty payload yields a new instance whose roleId is whatever the constructor left there.
        /// </summary>
        private static Ranking_Semiautomatic_Req Read(Ranking_Semiautomatic_Req obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        Ranking_Semiautomatic_Req semiautomaticReq = new Ranking_Semiautomatic_Req();
                        ProtoReader.NoteObject(semiautomaticReq, reader);
                        obj = semiautomaticReq;
                    }
                    obj.roleId = reader.ReadInt32();
                }
                else
                {
                    if (obj == null)
                    {
                        Ranking_Semiautomatic_Req semiautomaticReq1 = new Ranking_Semiautomatic_Req();
                        ProtoReader.NoteObject(semiautomaticReq1, reader);
                        obj = semiautomaticReq1;
                    }
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null)
            {
                Ranking_Semiautomatic_Req semiautomaticReq2 = new Ranking_Semiautomatic_Req();
                ProtoReader.NoteObject(semiautomaticReq2, reader);
                obj = semiautomaticReq2;
            }
            return obj;
        }

        /// <summary>
        /// Writes errorCode always, then one length-delimited field 2 per player, then rankNum and
        /// level only when they are nonzero. A null players list and an empty list both write
        /// nothing for field 2, so a reader cannot tell them apart.
        /// </summary>
        private static void Write(Ranking_Semiautomatic_Res obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Ranking_Semiautomatic_Res))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Ranking_Semiautomatic_Res), obj.GetType());
            }
            int errorCode = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errorCode, writer);
            List<Ranking_Semiautomatic_Res.Semiautomatic_Rank> semiautomaticRanks = obj.players;
            if (semiautomaticRanks != null)
            {
                // The explicit enumerator with try/finally is the expanded form of a foreach over
                // a List. As with any List enumeration, changing the list while it is being
                // written makes MoveNext throw.
                List<Ranking_Semiautomatic_Res.Semiautomatic_Rank>.Enumerator enumerator = semiautomaticRanks.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        Ranking_Semiautomatic_Res.Semiautomatic_Rank rank = enumerator.Current;
                        // Wire type String marks a length-delimited entry, giving the tag 0x12 for
                        // field 2. StartSubItem and EndSubItem bracket the nested Write so the
                        // rank's byte length can be placed in front of its contents.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(rank, writer);
                        // Overload resolution picks the Semiautomatic_Rank Write further down,
                        // which writes up to seven fields for each rank.
                        MyModel_serializer_10.Write(rank, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            int rankNum = obj.rankNum;
            // A rankNum of 0 writes no bytes at all. Read then leaves rankNum at the value the
            // instance already holds; for a new object that is its initial value. The level field
            // below follows the same rule under field 4.
            if (rankNum != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(rankNum, writer);
            }
            int level = obj.level;
            if (level != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(level, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads errorCode, the ranks, rankNum and level from fields 1 to 4, and keeps any other
        /// field as extension data. Fields 2, 3 and 4 use continue because they are tested inside
        /// the else block of the field-1 check.
        /// </summary>
        private static Ranking_Semiautomatic_Res Read(Ranking_Semiautomatic_Res obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        Ranking_Semiautomatic_Res semiautomaticRe = new Ranking_Semiautomatic_Res();
                        ProtoReader.NoteObject(semiautomaticRe, reader);
                        obj = semiautomaticRe;
                    }
                    obj.errorCode = reader.ReadInt32();
                }
                else
                {
                    if (field == 2)
                    {
                        if (obj == null)
                        {
                            Ranking_Semiautomatic_Res semiautomaticRe1 = new Ranking_Semiautomatic_Res();
                            ProtoReader.NoteObject(semiautomaticRe1, reader);
                            obj = semiautomaticRe1;
                        }
                        List<Ranking_Semiautomatic_Res.Semiautomatic_Rank> semiautomaticRanks = obj.players;
                        if (semiautomaticRanks == null)
                        {
                            semiautomaticRanks = new List<Ranking_Semiautomatic_Res.Semiautomatic_Rank>();
                        }
                        // FieldNumber is saved so the do/while can keep consuming consecutive
                        // field-2 entries. Each pass opens the sub-item, reads one rank, closes
                        // the sub-item and appends the rank. TryReadFieldHeader consumes the next
                        // header only if it is field 2 again. Three adjacent ranks are therefore
                        // read in one visit to this branch. A field-2 entry that comes later,
                        // after a field 3, enters the branch again.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<Ranking_Semiautomatic_Res.Semiautomatic_Rank> semiautomaticRanks1 = semiautomaticRanks;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing default, which is null for this class, makes the rank's Read
                            // create a new object for every entry, so entries never merge into
                            // each other.
                            Ranking_Semiautomatic_Res.Semiautomatic_Rank semiautomaticRank = MyModel_serializer_10.Read(default(Ranking_Semiautomatic_Res.Semiautomatic_Rank), reader);
                            // EndSubItem must follow the nested Read so the reader leaves the
                            // rank's length-limited region before the next header, or the next
                            // field of this message, is read.
                            ProtoReader.EndSubItem(token, reader);
                            semiautomaticRanks1.Add(semiautomaticRank);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    if (field == 3)
                    {
                        if (obj == null)
                        {
                            Ranking_Semiautomatic_Res semiautomaticRe2 = new Ranking_Semiautomatic_Res();
                            ProtoReader.NoteObject(semiautomaticRe2, reader);
                            obj = semiautomaticRe2;
                        }
                        obj.rankNum = reader.ReadInt32();
                        continue;
                    }
                    if (field == 4)
                    {
                        if (obj == null)
                        {
                            Ranking_Semiautomatic_Res semiautomaticRe3 = new Ranking_Semiautomatic_Res();
                            ProtoReader.NoteObject(semiautomaticRe3, reader);
                            obj = semiautomaticRe3;
                        }
                        obj.level = reader.ReadInt32();
                        continue;
                    }
                    // Field numbers 5 and above, and any other number not matched above, land here
                    // as extension data.
                    if (obj == null)
                    {
                        Ranking_Semiautomatic_Res semiautomaticRe4 = new Ranking_Semiautomatic_Res();
                        ProtoReader.NoteObject(semiautomaticRe4, reader);
                        obj = semiautomaticRe4;
                    }
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null)
            {
                Ranking_Semiautomatic_Res semiautomaticRe5 = new Ranking_Semiautomatic_Res();
                ProtoReader.NoteObject(semiautomaticRe5, reader);
                obj = semiautomaticRe5;
            }
            return obj;
        }

        /// <summary>
        /// Writes the rank under mixed presence rules. roleName is written whenever it is not null.
        /// difficulty and campId are always written. roleId, level and rankNum are written only
        /// when nonzero, and avatar only when it is neither null nor empty. For example, a rank
        /// with a null roleName and avatar, difficulty 0, campId 2 and all other numbers zero emits
        /// only 0x10 0x00 0x18 0x02.
        /// </summary>
        private static void Write(Ranking_Semiautomatic_Res.Semiautomatic_Rank obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Ranking_Semiautomatic_Res.Semiautomatic_Rank))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Ranking_Semiautomatic_Res.Semiautomatic_Rank), obj.GetType());
            }
            string roleName = obj.roleName;
            if (roleName != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(roleName, writer);
            }
            int difficulty = obj.difficulty;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(difficulty, writer);
            int campId = obj.campId;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(campId, writer);
            int roleId = obj.roleId;
            if (roleId != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(roleId, writer);
            }
            string avatar = obj.avatar;
            // Avatar is skipped only when one of the two checks fails. Otherwise it is written as
            // the tag 0x2A (field 5 with wire type 2), its UTF-8 byte length, and then the bytes.
            if (avatar != null && avatar != "")
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(avatar, writer);
            }
            int level = obj.level;
            if (level != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(level, writer);
            }
            int rankNum = obj.rankNum;
            if (rankNum != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(rankNum, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads fields 1 to 7 into the rank. Each field that appears overwrites its member, and
        /// members whose fields are absent keep the instance's current values.
        /// </summary>
        private static Ranking_Semiautomatic_Res.Semiautomatic_Rank Read(Ranking_Semiautomatic_Res.Semiautomatic_Rank obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        Ranking_Semiautomatic_Res.Semiautomatic_Rank semiautomaticRank = new Ranking_Semiautomatic_Res.Semiautomatic_Rank();
                        ProtoReader.NoteObject(semiautomaticRank, reader);
                        obj = semiautomaticRank;
                    }
                    Ranking_Semiautomatic_Res.Semiautomatic_Rank rank = obj;
                    string roleName = reader.ReadString();
                    // Assignment happens only for a non-null result, so this read never sets
                    // roleName to null; an existing value can only be replaced by another string.
                    if (roleName != null)
                    {
                        rank.roleName = roleName;
                    }
                }
                else
                {
                    if (field == 2)
                    {
                        if (obj == null)
                        {
                            Ranking_Semiautomatic_Res.Semiautomatic_Rank semiautomaticRank1 = new Ranking_Semiautomatic_Res.Semiautomatic_Rank();
                            ProtoReader.NoteObject(semiautomaticRank1, reader);
                            obj = semiautomaticRank1;
                        }
                        obj.difficulty = reader.ReadInt32();
                        continue;
                    }
                    if (field == 3)
                    {
                        if (obj == null)
                        {
                            Ranking_Semiautomatic_Res.Semiautomatic_Rank semiautomaticRank2 = new Ranking_Semiautomatic_Res.Semiautomatic_Rank();
                            ProtoReader.NoteObject(semiautomaticRank2, reader);
                            obj = semiautomaticRank2;
                        }
                        obj.campId = reader.ReadInt32();
                        continue;
                    }
                    if (field == 4)
                    {
                        if (obj == null)
                        {
                            Ranking_Semiautomatic_Res.Semiautomatic_Rank semiautomaticRank3 = new Ranking_Semiautomatic_Res.Semiautomatic_Rank();
                            ProtoReader.NoteObject(semiautomaticRank3, reader);
                            obj = semiautomaticRank3;
                        }
                        obj.roleId = reader.ReadInt32();
                        continue;
                    }
                    if (field == 5)
                    {
                        if (obj == null)
                        {
                            Ranking_Semiautomatic_Res.Semiautomatic_Rank semiautomaticRank4 = new Ranking_Semiautomatic_Res.Semiautomatic_Rank();
                            ProtoReader.NoteObject(semiautomaticRank4, reader);
                            obj = semiautomaticRank4;
                        }
                        Ranking_Semiautomatic_Res.Semiautomatic_Rank rank1 = obj;
                        string avatar = reader.ReadString();
                        // Same rule as for roleName: avatar is only ever replaced by a non-null
                        // string read from field 5.
                        if (avatar != null)
                        {
                            rank1.avatar = avatar;
                        }
                    }
                    else
                    {
                        if (field == 6)
                        {
                            if (obj == null)
                            {
                                Ranking_Semiautomatic_Res.Semiautomatic_Rank semiautomaticRank5 = new Ranking_Semiautomatic_Res.Semiautomatic_Rank();
                                ProtoReader.NoteObject(semiautomaticRank5, reader);
                                obj = semiautomaticRank5;
                            }
                            obj.level = reader.ReadInt32();
                            continue;
                        }
                        if (field == 7)
                        {
                            if (obj == null)
                            {
                                Ranking_Semiautomatic_Res.Semiautomatic_Rank semiautomaticRank6 = new Ranking_Semiautomatic_Res.Semiautomatic_Rank();
                                ProtoReader.NoteObject(semiautomaticRank6, reader);
                                obj = semiautomaticRank6;
                            }
                            obj.rankNum = reader.ReadInt32();
                            continue;
                        }
                        // Any field number other than 1 to 7 is stored as extension data so that
                        // Write can emit it again.
                        if (obj == null)
                        {
                            Ranking_Semiautomatic_Res.Semiautomatic_Rank semiautomaticRank7 = new Ranking_Semiautomatic_Res.Semiautomatic_Rank();
                            ProtoReader.NoteObject(semiautomaticRank7, reader);
                            obj = semiautomaticRank7;
                        }
                        reader.AppendExtensionData(obj);
                    }
                }
            }
            if (obj == null)
            {
                Ranking_Semiautomatic_Res.Semiautomatic_Rank semiautomaticRank8 = new Ranking_Semiautomatic_Res.Semiautomatic_Rank();
                ProtoReader.NoteObject(semiautomaticRank8, reader);
                obj = semiautomaticRank8;
            }
            return obj;
        }

        /// <summary>
        /// Writes roleId unconditionally as varint field 1, then any stored extension fields.
        /// </summary>
        private static void Write(Reconnection_Req obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Reconnection_Req))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Reconnection_Req), obj.GetType());
            }
            int roleId = obj.roleId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roleId, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Uses the same loop as the other requests: the instance is created when the first field
        /// arrives, a repeated field 1 keeps the last roleId, and an empty message still returns a
        /// new instance.
        /// </summary>
        private static Reconnection_Req Read(Reconnection_Req obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        Reconnection_Req reconnectionReq = new Reconnection_Req();
                        ProtoReader.NoteObject(reconnectionReq, reader);
                        obj = reconnectionReq;
                    }
                    obj.roleId = reader.ReadInt32();
                }
                else
                {
                    if (obj == null)
                    {
                        Reconnection_Req reconnectionReq1 = new Reconnection_Req();
                        ProtoReader.NoteObject(reconnectionReq1, reader);
                        obj = reconnectionReq1;
                    }
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null)
            {
                Reconnection_Req reconnectionReq2 = new Reconnection_Req();
                ProtoReader.NoteObject(reconnectionReq2, reader);
                obj = reconnectionReq2;
            }
            return obj;
        }

        /// <summary>
        /// errorCode is written unconditionally in field 1, so a zero code still costs two bytes,
        /// 0x08 0x00.
        /// </summary>
        private static void Write(Reconnection_Res obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Reconnection_Res))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Reconnection_Res), obj.GetType());
            }
            int errorCode = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errorCode, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Field 1 sets errorCode and every other number becomes extension data. A missing field 1
        /// leaves errorCode at the instance's current value.
        /// </summary>
        private static Reconnection_Res Read(Reconnection_Res obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        Reconnection_Res reconnectionRe = new Reconnection_Res();
                        ProtoReader.NoteObject(reconnectionRe, reader);
                        obj = reconnectionRe;
                    }
                    obj.errorCode = reader.ReadInt32();
                }
                else
                {
                    if (obj == null)
                    {
                        Reconnection_Res reconnectionRe1 = new Reconnection_Res();
                        ProtoReader.NoteObject(reconnectionRe1, reader);
                        obj = reconnectionRe1;
                    }
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null)
            {
                Reconnection_Res reconnectionRe2 = new Reconnection_Res();
                ProtoReader.NoteObject(reconnectionRe2, reader);
                obj = reconnectionRe2;
            }
            return obj;
        }

        /// <summary>
        /// Unlike the message Writes, this emits field header 1 itself, followed by the mapped
        /// value, and has no extension data to append. GOLD therefore becomes 0x08 0x01 and
        /// LADDER_TOKEN becomes 0x08 0x1A.
        /// </summary>
        private static void Write(ResourceEnum value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Wire numbers run from 1 to 26 and then jump to 50 for ITEM, and Read must keep
            // the same gap. Since 50 is below 128, ITEM still fits in the single varint byte
            // 0x32.
            switch (value)
            {
                case ResourceEnum.GOLD:
                    {
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    }
                case ResourceEnum.STONE:
                    {
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    }
                case ResourceEnum.OIL:
                    {
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    }
                case ResourceEnum.IRON:
                    {
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    }
                case ResourceEnum.DIAMOND:
                    {
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    }
                case ResourceEnum.UNIT:
                    {
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    }
                case ResourceEnum.BUFF:
                    {
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    }
                case ResourceEnum.PARTS:
                    {
                        ProtoWriter.WriteInt32(8, writer);
                        break;
                    }
                case ResourceEnum.PARTS_ASSIGN:
                    {
                        ProtoWriter.WriteInt32(9, writer);
                        break;
                    }
                case ResourceEnum.RANK:
                    {
                        ProtoWriter.WriteInt32(10, writer);
                        break;
                    }
                case ResourceEnum.EQUIPMENT:
                    {
                        ProtoWriter.WriteInt32(11, writer);
                        break;
                    }
                case ResourceEnum.EQUIPMENT_PART:
                    {
                        ProtoWriter.WriteInt32(12, writer);
                        break;
                    }
                case ResourceEnum.GIFT:
                    {
                        ProtoWriter.WriteInt32(13, writer);
                        break;
                    }
                case ResourceEnum.KEY:
                    {
                        ProtoWriter.WriteInt32(14, writer);
                        break;
                    }
                case ResourceEnum.RAID_TOKEN:
                    {
                        ProtoWriter.WriteInt32(15, writer);
                        break;
                    }
                case ResourceEnum.FLAG_TOKEN:
                    {
                        ProtoWriter.WriteInt32(16, writer);
                        break;
                    }
                case ResourceEnum.HONOR_TOKEN:
                    {
                        ProtoWriter.WriteInt32(17, writer);
                        break;
                    }
                case ResourceEnum.RANDOM_BOX:
                    {
                        ProtoWriter.WriteInt32(18, writer);
                        break;
                    }
                case ResourceEnum.SIMPLE_ITEM:
                    {
                        ProtoWriter.WriteInt32(19, writer);
                        break;
                    }
                case ResourceEnum.UNIT_PIC_PART:
                    {
                        ProtoWriter.WriteInt32(20, writer);
                        break;
                    }
                case ResourceEnum.TREASURE_MAP:
                    {
                        ProtoWriter.WriteInt32(21, writer);
                        break;
                    }
                case ResourceEnum.STAR_MATERIAL:
                    {
                        ProtoWriter.WriteInt32(22, writer);
                        break;
                    }
                case ResourceEnum.UNIT_PIC:
                    {
                        ProtoWriter.WriteInt32(23, writer);
                        break;
                    }
                case ResourceEnum.RESOURCE:
                    {
                        ProtoWriter.WriteInt32(24, writer);
                        break;
                    }
                case ResourceEnum.STRENGTH:
                    {
                        ProtoWriter.WriteInt32(25, writer);
                        break;
                    }
                case ResourceEnum.LADDER_TOKEN:
                    {
                        ProtoWriter.WriteInt32(26, writer);
                        break;
                    }
                case ResourceEnum.ITEM:
                    {
                        ProtoWriter.WriteInt32(50, writer);
                        break;
                    }
                default:
                    {
                        // Covers any ResourceEnum value not matched by the 27 cases above, such as
                        // an integer cast to the enum. The header from the top of the method is
                        // already written by then.
                        ProtoWriter.ThrowEnumException(writer, value);
                        break;
                    }
            }
        }

        /// <summary>
        /// Reads only the varint value, without a field header, and maps it back through the same
        /// table as Write. The value parameter is never used, so the result does not depend on what
        /// the caller passes. For example, 26 returns LADDER_TOKEN and 50 returns ITEM.
        /// </summary>
        private static ResourceEnum Read(ResourceEnum value, ProtoReader reader)
        {
            int num = reader.ReadInt32();
            switch (num)
            {
                case 1:
                    {
                        return ResourceEnum.GOLD;
                    }
                case 2:
                    {
                        return ResourceEnum.STONE;
                    }
                case 3:
                    {
                        return ResourceEnum.OIL;
                    }
                case 4:
                    {
                        return ResourceEnum.IRON;
                    }
                case 5:
                    {
                        return ResourceEnum.DIAMOND;
                    }
                case 6:
                    {
                        return ResourceEnum.UNIT;
                    }
                case 7:
                    {
                        return ResourceEnum.BUFF;
                    }
                case 8:
                    {
                        return ResourceEnum.PARTS;
                    }
                case 9:
                    {
                        return ResourceEnum.PARTS_ASSIGN;
                    }
                case 10:
                    {
                        return ResourceEnum.RANK;
                    }
                case 11:
                    {
                        return ResourceEnum.EQUIPMENT;
                    }
                case 12:
                    {
                        return ResourceEnum.EQUIPMENT_PART;
                    }
                case 13:
                    {
                        return ResourceEnum.GIFT;
                    }
                case 14:
                    {
                        return ResourceEnum.KEY;
                    }
                case 15:
                    {
                        return ResourceEnum.RAID_TOKEN;
                    }
                case 16:
                    {
                        return ResourceEnum.FLAG_TOKEN;
                    }
                case 17:
                    {
                        return ResourceEnum.HONOR_TOKEN;
                    }
                case 18:
                    {
                        return ResourceEnum.RANDOM_BOX;
                    }
                case 19:
                    {
                        return ResourceEnum.SIMPLE_ITEM;
                    }
                case 20:
                    {
                        return ResourceEnum.UNIT_PIC_PART;
                    }
                case 21:
                    {
                        return ResourceEnum.TREASURE_MAP;
                    }
                case 22:
                    {
                        return ResourceEnum.STAR_MATERIAL;
                    }
                case 23:
                    {
                        return ResourceEnum.UNIT_PIC;
                    }
                case 24:
                    {
                        return ResourceEnum.RESOURCE;
                    }
                case 25:
                    {
                        return ResourceEnum.STRENGTH;
                    }
                case 26:
                    {
                        return ResourceEnum.LADDER_TOKEN;
                    }
                default:
                    {
                        // 50 is tested in the default branch rather than as its own case. Values
                        // 27 to 49, anything above 50, 0 and negatives all fall through to the
                        // throw.
                        if (num == 50)
                        {
                            return ResourceEnum.ITEM;
                        }
                        reader.ThrowEnumException(typeof(ResourceEnum), num);
                        // This return exists only because every path must return a value; the
                        // throw above leaves this branch.
                        return default(ResourceEnum);
                    }
            }
        }

        /// <summary>
        /// Writes the integer type in field 1 unconditionally, then any stored extension fields,
        /// after the same exact-type check as the other message Writes.
        /// </summary>
        private static void Write(Role_Token_Info_Req obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Role_Token_Info_Req))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Role_Token_Info_Req), obj.GetType());
            }
            int type = obj.type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
