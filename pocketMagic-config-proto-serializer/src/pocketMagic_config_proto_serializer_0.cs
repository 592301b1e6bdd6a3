public sealed partial class pocketMagic_config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a DicActivityItem from the reader. It reuses the instance passed in, or creates one as
    /// soon as the first field arrives. The loop ends when ReadFieldHeader returns zero, which
    /// marks the end of the current message. Numbers 1 to 8 are assigned to their members by
    /// number, not by position, so fields may arrive in any order. A number repeated in the stream
    /// overwrites the earlier value. Numbers with no case are kept as extension data instead of
    /// being dropped, so a later Write of the same object can emit them again.
    /// </summary>
    private static rennotia.DicActivityItem Read(rennotia.DicActivityItem obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader also captures the wire type of the field. Each header must be followed
        // by exactly one read of its value, either through a typed read or AppendExtensionData,
        // before the next header is requested.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        // The same null check sits in every branch, so the object is created on
                        // whichever field comes first. NoteObject registers the new instance with
                        // the reader right after creation, before any member is set.
                        if (obj == null) { obj = new rennotia.DicActivityItem(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // A field number with no case here, for example 9, is stored on obj
                        // instead of being skipped. Its bytes then survive a later Write that
                        // calls AppendExtensionData.
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityItem(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // Varint decoding turns the bytes AC 02 into 300. The low seven bits of
                        // each byte are combined in little-endian groups: 0x2C + (0x02 << 7) = 44
                        // + 256 = 300.
                        obj.itemID = source.ReadInt32();
                    }
                    break;
                case 2:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityItem(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.rare = source.ReadInt32();
                    }
                    break;
                case 3:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityItem(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.campID = source.ReadInt32();
                    }
                    break;
                case 4:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityItem(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.type = source.ReadInt32();
                    }
                    break;
                case 5:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityItem(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.num = source.ReadInt32();
                    }
                    break;
                case 6:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityItem(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // If ReadString yields null, desc keeps whatever it already held. A
                        // caller-supplied instance is therefore not cleared by that field.
                        string s = source.ReadString();
                        if (s != null) obj.desc = s;
                    }
                    break;
                case 7:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityItem(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string s = source.ReadString();
                        if (s != null) obj.icon = s;
                    }
                    break;
                case 8:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityItem(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.wordConfig = source.ReadInt32();
                    }
                    break;
            }
        }
        // If ReadFieldHeader returns zero at once, the message is empty. A fresh, registered
        // instance with default member values is returned instead of null. A caller-supplied
        // instance comes back unchanged.
        if (obj == null) { obj = new rennotia.DicActivityItem(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes ID, ranking and rewardItem as varint fields 1, 2 and 3 in ascending order. Any
    /// extension data collected by the matching Read follows them. obj must not be null, because
    /// GetType is called on it before anything is written.
    /// </summary>
    private static void Write(rennotia.DicActivityLimitedRankingReward obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw,
        // because the writes below cover only these three members and would leave out anything the
        // subclass adds.
        if (obj.GetType() != typeof(rennotia.DicActivityLimitedRankingReward))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicActivityLimitedRankingReward), obj.GetType());
        {
            int i4 = obj.ID;
            // The key for field 1 with varint wire type is (1 << 3) | 0 = 0x08. The field is
            // written even when ID is zero, so every int member of this type is always present on
            // the wire.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Negative values are sign-extended to 64 bits before varint encoding. -1 therefore
            // costs ten bytes, while 127 fits in one.
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.ranking;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.rewardItem;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        // Unknown fields captured by the matching Read are emitted after the known ones. A
        // read-then-write round trip thus keeps fields this code has no case for.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above. Field 1 goes to ID, 2 to ranking and 3 to rewardItem, and any other
    /// number is kept as extension data on the object.
    /// </summary>
    private static rennotia.DicActivityLimitedRankingReward Read(rennotia.DicActivityLimitedRankingReward obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityLimitedRankingReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // Extension data is attached only once obj exists, which is why the
                        // creation check comes before it, as in every other branch.
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityLimitedRankingReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.ID = source.ReadInt32();
                    }
                    break;
                case 2:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityLimitedRankingReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.ranking = source.ReadInt32();
                    }
                    break;
                case 3:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityLimitedRankingReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.rewardItem = source.ReadInt32();
                    }
                    break;
            }
        }
        // A message with no fields still yields an instance, so callers never receive null from
        // this method.
        if (obj == null) { obj = new rennotia.DicActivityLimitedRankingReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Uses the same wire layout as the ranking reward, with field 2 holding score instead of
    /// ranking. The wire carries only numbers and types, not names. Bytes written here would
    /// therefore decode without error into a DicActivityLimitedRankingReward, with score landing in
    /// ranking.
    /// </summary>
    private static void Write(rennotia.DicActivityLimitedScoreReward obj, ProtoBuf.ProtoWriter dest)
    {
        // GetType on a null obj throws before this check can run, so the caller must pass a
        // non-null object.
        if (obj.GetType() != typeof(rennotia.DicActivityLimitedScoreReward))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicActivityLimitedScoreReward), obj.GetType());
        {
            int i4 = obj.ID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            // Field 2 with varint wire type has the key (2 << 3) | 0 = 0x10. With score = 150 the
            // pair becomes 10 96 01.
            int i4 = obj.score;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.rewardItem;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        // Re-emits the fields this type does not model, after field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 3 back into ID, score and rewardItem. Unknown numbers go to extension
    /// data.
    /// </summary>
    private static rennotia.DicActivityLimitedScoreReward Read(rennotia.DicActivityLimitedScoreReward obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityLimitedScoreReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityLimitedScoreReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // ReadInt32 assigns straight to the member, so a duplicate field 1 leaves
                        // the last value read in ID.
                        obj.ID = source.ReadInt32();
                    }
                    break;
                case 2:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityLimitedScoreReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.score = source.ReadInt32();
                    }
                    break;
                case 3:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityLimitedScoreReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.rewardItem = source.ReadInt32();
                    }
                    break;
            }
        }
        // An empty message returns a new instance with all three members at their defaults.
        if (obj == null) { obj = new rennotia.DicActivityLimitedScoreReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes the four int members step, time, itemId and num as varint fields 1 to 4. Each one is
    /// written regardless of its value, then extension data is appended.
    /// </summary>
    private static void Write(rennotia.DicActivityOnline obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.DicActivityOnline))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicActivityOnline), obj.GetType());
        {
            // Key 0x08 for field 1. A step of 0 is still written, as the two bytes 08 00.
            int i4 = obj.step;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.time;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.itemId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            // Field 4 has the key (4 << 3) | 0 = 0x20. With num = 5 the pair encodes as bytes 20
            // 05.
            int i4 = obj.num;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 4 into step, time, itemId and num. Any other number becomes extension
    /// data.
    /// </summary>
    private static rennotia.DicActivityOnline Read(rennotia.DicActivityOnline obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityOnline(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // Keeps unknown fields on obj so that the Write above can append them
                        // again.
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityOnline(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.step = source.ReadInt32();
                    }
                    break;
                case 2:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityOnline(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.time = source.ReadInt32();
                    }
                    break;
                case 3:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityOnline(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.itemId = source.ReadInt32();
                    }
                    break;
                case 4:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityOnline(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.num = source.ReadInt32();
                    }
                    break;
            }
        }
        // Guarantees a non-null result even when the stream holds no fields for this message.
        if (obj == null) { obj = new rennotia.DicActivityOnline(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes id as varint field 1, then startTime and endTime as length-delimited fields 2 and 3.
    /// Either string is left out when it is null.
    /// </summary>
    private static void Write(rennotia.DicActivityStrength obj, ProtoBuf.ProtoWriter dest)
    {
        // The subtype check runs before any bytes reach dest. A rejected object therefore leaves
        // nothing partial for this message in the output.
        if (obj.GetType() != typeof(rennotia.DicActivityStrength))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicActivityStrength), obj.GetType());
        {
            int i4 = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            string s = obj.startTime;
            // A null startTime is left out entirely rather than written as a value. On read the
            // field is absent and the target keeps its default, so null behaves the same as "not
            // set".
            if (s != null)
            {
                // Length-delimited fields use wire type 2, so the key is (2 << 3) | 2 = 0x12. It
                // is followed by the UTF-8 byte length and the bytes. A 5-character ASCII value
                // takes 1 + 1 + 5 = 7 bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s, dest);
            }
        }
        {
            string s = obj.endTime;
            if (s != null)
            {
                // Field 3 key is (3 << 3) | 2 = 0x1A. It follows the same null rule as startTime.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads id from field 1 and the two strings from fields 2 and 3. Everything else is kept as
    /// extension data.
    /// </summary>
    private static rennotia.DicActivityStrength Read(rennotia.DicActivityStrength obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityStrength(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityStrength(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.id = source.ReadInt32();
                    }
                    break;
                case 2:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityStrength(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string s = source.ReadString();
                        // The null check leaves an existing startTime in place if the reader gives
                        // back null.
                        if (s != null) obj.startTime = s;
                    }
                    break;
                case 3:
                    {
                        if (obj == null) { obj = new rennotia.DicActivityStrength(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string s = source.ReadString();
                        if (s != null) obj.endTime = s;
                    }
                    break;
            }
        }
        // An empty message yields a new instance whose string members keep their defaults.
        if (obj == null) { obj = new rennotia.DicActivityStrength(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes goodsId, goodsTypeId, goodsNum and weights as varint fields 1 to 4 in ascending
    /// order, then appends extension data.
    /// </summary>
    private static void Write(rennotia.DicAirdropGoods obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.DicAirdropGoods))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicAirdropGoods), obj.GetType());
        {
            int i4 = obj.goodsId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.goodsTypeId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.goodsNum;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            // Key for field 4 is 0x20. A weights value of 200 encodes as C8 01: 0x48 + (1 << 7) =
            // 72 + 128 = 200.
            int i4 = obj.weights;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the four varint fields back into their members by number. Unknown numbers become
    /// extension data.
    /// </summary>
    private static rennotia.DicAirdropGoods Read(rennotia.DicAirdropGoods obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null) { obj = new rennotia.DicAirdropGoods(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null) { obj = new rennotia.DicAirdropGoods(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.goodsId = source.ReadInt32();
                    }
                    break;
                case 2:
                    {
                        if (obj == null) { obj = new rennotia.DicAirdropGoods(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.goodsTypeId = source.ReadInt32();
                    }
                    break;
                case 3:
                    {
                        if (obj == null) { obj = new rennotia.DicAirdropGoods(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.goodsNum = source.ReadInt32();
                    }
                    break;
                case 4:
                    {
                        if (obj == null) { obj = new rennotia.DicAirdropGoods(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // A repeated field 4 leaves only the last weights value read.
                        obj.weights = source.ReadInt32();
                    }
                    break;
            }
        }
        // An empty message still yields a registered instance with all four members at their
        // defaults.
        if (obj == null) { obj = new rennotia.DicAirdropGoods(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes seven int members as varint fields 1 to 7, then two optional strings as fields 8 and
    /// 9. Extension data comes last. battleName and battleDes are int members and go out as varints
    /// like the others; only fields 8 and 9 use the length-delimited form.
    /// </summary>
    private static void Write(rennotia.DicBattle obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.DicBattle))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicBattle), obj.GetType());
        {
            int i4 = obj.battleID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.battleType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.tipsMap;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.campID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            // Key for field 5 is (5 << 3) | 0 = 0x28. This value is a plain int, not text.
            int i4 = obj.battleName;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.requireRoleLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.battleDes;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            // A null battleThumbPicmap is left out, so the reader keeps its default for that
            // member.
            string s = obj.battleThumbPicmap;
            if (s != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s, dest);
            }
        }
        {
            string s = obj.weather;
            if (s != null)
            {
                // Field 9 key is (9 << 3) | 2 = 0x4A, still a single byte.
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 7 with ReadInt32 and fields 8 and 9 with ReadString. Any other number goes
    /// to extension data.
    /// </summary>
    private static rennotia.DicBattle Read(rennotia.DicBattle obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null) { obj = new rennotia.DicBattle(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // Unknown fields are attached to obj so that the Write above re-emits them
                        // after field 9.
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null) { obj = new rennotia.DicBattle(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.battleID = source.ReadInt32();
                    }
                    break;
                case 2:
                    {
                        if (obj == null) { obj = new rennotia.DicBattle(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.battleType = source.ReadInt32();
                    }
                    break;
                case 3:
                    {
                        if (obj == null) { obj = new rennotia.DicBattle(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.tipsMap = source.ReadInt32();
                    }
                    break;
                case 4:
                    {
                        if (obj == null) { obj = new rennotia.DicBattle(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.campID = source.ReadInt32();
                    }
                    break;
                case 5:
                    {
                        if (obj == null) { obj = new rennotia.DicBattle(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.battleName = source.ReadInt32();
                    }
                    break;
                case 6:
                    {
                        if (obj == null) { obj = new rennotia.DicBattle(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.requireRoleLevel = source.ReadInt32();
                    }
                    break;
                case 7:
                    {
                        if (obj == null) { obj = new rennotia.DicBattle(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.battleDes = source.ReadInt32();
                    }
                    break;
                case 8:
                    {
                        if (obj == null) { obj = new rennotia.DicBattle(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string s = source.ReadString();
                        // The null check keeps an existing battleThumbPicmap when the reader
                        // yields null.
                        if (s != null) obj.battleThumbPicmap = s;
                    }
                    break;
                case 9:
                    {
                        if (obj == null) { obj = new rennotia.DicBattle(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string s = source.ReadString();
                        if (s != null) obj.weather = s;
                    }
                    break;
            }
        }
        // An empty message produces a new DicBattle instead of null.
        if (obj == null) { obj = new rennotia.DicBattle(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes boxId, battleId and needStar as varint fields 1 to 3. rewardItems follows as an
    /// optional length-delimited field 4, then extension data.
    /// </summary>
    private static void Write(rennotia.DicBattleBox obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.DicBattleBox))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicBattleBox), obj.GetType());
        {
            int i4 = obj.boxId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.battleId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.needStar;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            // rewardItems is written as one opaque string, and nothing inside it is parsed or
            // checked here. A null value leaves field 4 out.
            string s = obj.rewardItems;
            if (s != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the three varints into boxId, battleId and needStar, and field 4 as the rewardItems
    /// string. Other numbers become extension data.
    /// </summary>
    private static rennotia.DicBattleBox Read(rennotia.DicBattleBox obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null) { obj = new rennotia.DicBattleBox(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                    }
                    break;
                case 1:
                    {
                        if (obj == null) { obj = new rennotia.DicBattleBox(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.boxId = source.ReadInt32();
                    }
                    break;
                case 2:
                    {
                        if (obj == null) { obj = new rennotia.DicBattleBox(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.battleId = source.ReadInt32();
                    }
                    break;
                case 3:
                    {
                        if (obj == null) { obj = new rennotia.DicBattleBox(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.needStar = source.ReadInt32();
                    }
                    break;
                case 4:
                    {
                        if (obj == null) { obj = new rennotia.DicBattleBox(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        string s = source.ReadString();
                        // An existing rewardItems value is kept if the reader yields null.
                        if (s != null) obj.rewardItems = s;
                    }
                    break;
            }
        }
        // A message with no fields still returns a new, registered DicBattleBox.
        if (obj == null) { obj = new rennotia.DicBattleBox(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes twelve int members as varint fields 1 to 12, in the order shown. There are no string
    /// members, so no null checks are needed, and every field is always present. The subtype check
    /// comes first, and extension data is appended at the end.
    /// </summary>
    private static void Write(rennotia.DicBattleElite obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.DicBattleElite))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicBattleElite), obj.GetType());
        {
            // BattleId goes to field 1 under key 0x08, the same key the other types use for their
            // first int. Only the surrounding message type tells the fields apart.
            int i4 = obj.BattleId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.campID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.preCopyId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.limitMaxTimes;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.rewardGold;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.rewardOil;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.rewardIron;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.rewardStone;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.rewardRank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.rewardHonor;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            int i4 = obj.rewardDiamond;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        {
            // Field 12 has the key (12 << 3) | 0 = 96 = 0x60. Keys stay one byte up to field 15,
            // since 15 << 3 = 120 < 128; field 16 would need two bytes.
            int i4 = obj.fallGroup;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i4, dest);
        }
        // Extension data is appended after field 12. Fields kept from an earlier read therefore
        // come after all the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
