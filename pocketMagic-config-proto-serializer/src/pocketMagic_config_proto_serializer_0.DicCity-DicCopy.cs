public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a DicCity as protobuf fields 1 to 10 in ascending order. Each field is a tag
    /// followed by its value: integers use the varint wire type and strings use the
    /// length-delimited wire type. The Read method below decodes the same numbering, so a field
    /// number changed here must also change there.
    /// </summary>
    private static void Write(rennotia.DicCity obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance would carry members this method
        // cannot write, so ThrowUnexpectedSubtype raises an exception rather than dropping them
        // silently.
        if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.DicCity)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicCity), obj.GetType());
        }

        // Integer fields are written even when zero. The header for field 1 with varint wire type
        // is the single byte (1 << 3) | 0 = 0x08. So cityId = 0 costs two bytes, 0x08 0x00, and
        // cityId = 300 costs three, 0x08 0xAC 0x02.
        int tmp0 = obj.cityId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // WriteInt32 with the varint wire type sign-extends a negative value to 64 bits, so any
        // negative number here, such as -1, takes ten bytes on the wire.
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);

        int tmp1 = obj.cityName;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);

        // String fields are skipped when null, so a later Read leaves the target's cityIcon at
        // whatever value it already had. An empty but non-null string is still written, as header
        // 0x1A ((3 << 3) | 2) followed by length 0.
        string tmp2 = obj.cityIcon;
        if (tmp2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp2, writer);
        }
        string tmp3 = obj.coordinate;
        if (tmp3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp3, writer);
        }
        string tmp4 = obj.mapID;
        if (tmp4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp4, writer);
        }

        // Fields 6 to 10 follow the strings. The written order matches the field numbers, but Read
        // accepts the fields in any order.
        int tmp5 = obj.produceResType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, writer);

        int tmp6 = obj.produceNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, writer);

        int tmp7 = obj.contendDay;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, writer);

        int tmp8 = obj.initAttackerCampId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, writer);

        int tmp9 = obj.initDefenseCampId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, writer);
        // Writes any unknown fields that an earlier Read stored on this object through
        // reader.AppendExtensionData. They go after the known fields, so data outside fields 1 to
        // 10 survives a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a DicCity by merging wire fields into obj. When obj is passed in, only fields
    /// present in the input are overwritten and the rest keep their values. When obj is null, an
    /// instance is created on the first field header, or at the end if the input holds none, so the
    /// result is never null.
    /// </summary>
    private static rennotia.DicCity Read(rennotia.DicCity obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Each
        // recognised field number reads its value and continues; any other number falls through to
        // the extension-data step at the bottom.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            { if (fieldNumber == 1)
            {
                // Every branch repeats this lazy creation because it is not known which field
                // arrives first. NoteObject registers the new instance with the reader as soon as
                // it exists, before any member is assigned.
                if (obj == null)
                {
                    rennotia.DicCity _tmp = new rennotia.DicCity();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }

                // If field 1 appears more than once, each occurrence overwrites the previous one,
                // so the last value in the stream wins.
                obj.cityId = reader.ReadInt32();
                continue;
            }
            else if (fieldNumber == 2)
            {
                if (obj == null)
                {
                    rennotia.DicCity _tmp = new rennotia.DicCity();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }

                obj.cityName = reader.ReadInt32();
                continue;
            }
            else if (fieldNumber == 3)
            {
                if (obj == null)
                {
                    rennotia.DicCity _tmp = new rennotia.DicCity();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }
                // tmp_ holds the target while ReadString consumes the length-prefixed payload.
                rennotia.DicCity tmp_ = obj;
                string tmp = reader.ReadString();
                // A null result leaves the existing cityIcon untouched rather than clearing it.
                if (tmp != null)
                {
                    tmp_.cityIcon = tmp;
                }
                continue;
            }
            else if (fieldNumber == 4)
            {
                if (obj == null)
                {
                    rennotia.DicCity _tmp = new rennotia.DicCity();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }
                rennotia.DicCity tmp_ = obj;
                string tmp = reader.ReadString();
                if (tmp != null)
                {
                    tmp_.coordinate = tmp;
                }
                continue;
            }
            else if (fieldNumber == 5)
            {
                if (obj == null)
                {
                    rennotia.DicCity _tmp = new rennotia.DicCity();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }
                rennotia.DicCity tmp_ = obj;
                string tmp = reader.ReadString();
                if (tmp != null)
                {
                    tmp_.mapID = tmp;
                }
                continue;
            }
            else if (fieldNumber == 6)
            {
                if (obj == null)
                {
                    rennotia.DicCity _tmp = new rennotia.DicCity();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }

                // produceResType is read as a plain 32-bit integer; no range check is applied, so
                // any value the writer emitted is accepted.
                obj.produceResType = reader.ReadInt32();
                continue;
            }
            else if (fieldNumber == 7)
            {
                if (obj == null)
                {
                    rennotia.DicCity _tmp = new rennotia.DicCity();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }

                obj.produceNum = reader.ReadInt32();
                continue;
            }
            else if (fieldNumber == 8)
            {
                if (obj == null)
                {
                    rennotia.DicCity _tmp = new rennotia.DicCity();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }

                obj.contendDay = reader.ReadInt32();
                continue;
            }
            else if (fieldNumber == 9)
            {
                if (obj == null)
                {
                    rennotia.DicCity _tmp = new rennotia.DicCity();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }

                obj.initAttackerCampId = reader.ReadInt32();
                continue;
            }
            else if (fieldNumber == 10)
            {
                if (obj == null)
                {
                    rennotia.DicCity _tmp = new rennotia.DicCity();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }

                obj.initDefenseCampId = reader.ReadInt32();
                continue;
            }

            // Reached only for a field number with no branch above, such as 11 or higher. The
            // object is still created so the unknown field has somewhere to be kept.
            if (obj == null)
            {
                rennotia.DicCity _tmp = new rennotia.DicCity();
                global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            // Stores the unrecognised field's raw data on obj as extension data, which the Write
            // method above replays through ProtoWriter.AppendExtensionData.
            reader.AppendExtensionData(obj); }
        // An input with no fields never enters the loop body, so this creates a default DicCity
        // and callers get an object with default members instead of null.
        if (obj == null)
        {
            rennotia.DicCity _tmp = new rennotia.DicCity();
            global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        // When obj was passed in non-null, this is the same reference, so a merge into an existing
        // object updates it in place. Otherwise it is the instance created above.
        return obj;
    }

    /// <summary>
    /// Serializes a DicCityBattleReward as field 1 (rankID, varint, always written) and field 2
    /// (rewardInfo, length-delimited, omitted when null), then any retained extension data. The
    /// exact-type check rejects subclasses as in the DicCity writer.
    /// </summary>
    private static void Write(rennotia.DicCityBattleReward obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.DicCityBattleReward)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicCityBattleReward), obj.GetType());
        }

        int tmp0 = obj.rankID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);

        // A null rewardInfo produces no bytes, so a reader cannot tell it apart from a message
        // that never had field 2.
        string tmp1 = obj.rewardInfo;
        if (tmp1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
        }
        // Extension data goes after field 2, so unknown fields follow the known ones in the
        // output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges fields 1 and 2 into obj, creating it lazily on the first header. Other numbers go to
    /// extension data, and an input with no fields yields a fresh default instance.
    /// </summary>
    private static rennotia.DicCityBattleReward Read(rennotia.DicCityBattleReward obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // The loop stops when ReadFieldHeader returns 0 at the end of the message; fields may
        // arrive in any order and repeats overwrite.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            { if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    rennotia.DicCityBattleReward _tmp = new rennotia.DicCityBattleReward();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }

                obj.rankID = reader.ReadInt32();
                continue;
            }
            else if (fieldNumber == 2)
            {
                if (obj == null)
                {
                    rennotia.DicCityBattleReward _tmp = new rennotia.DicCityBattleReward();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }
                rennotia.DicCityBattleReward tmp_ = obj;
                string tmp = reader.ReadString();
                if (tmp != null)
                {
                    tmp_.rewardInfo = tmp;
                }
                continue;
            }

            // Any field number other than 1 or 2 lands here and is kept as extension data, not
            // discarded.
            if (obj == null)
            {
                rennotia.DicCityBattleReward _tmp = new rennotia.DicCityBattleReward();
                global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj); }
        // Guarantees a non-null result for an empty message.
        if (obj == null)
        {
            rennotia.DicCityBattleReward _tmp = new rennotia.DicCityBattleReward();
            global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// DicConfigAwardHonor has no members mapped here, so its encoding is only the extension data
    /// previously captured by Read. An instance without any produces an empty message.
    /// </summary>
    private static void Write(rennotia.DicConfigAwardHonor obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.DicConfigAwardHonor)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicConfigAwardHonor), obj.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// No field number is recognised, so every header falls straight through to extension data. The
    /// whole content of a message is kept only as raw extension data on the returned instance.
    /// </summary>
    private static rennotia.DicConfigAwardHonor Read(rennotia.DicConfigAwardHonor obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // Each pass through the loop handles one field of any number, ending when ReadFieldHeader
        // returns 0.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {

            if (obj == null)
            {
                rennotia.DicConfigAwardHonor _tmp = new rennotia.DicConfigAwardHonor();
                global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj); }
        // An empty input still yields a new default instance, so the method never returns null.
        if (obj == null)
        {
            rennotia.DicConfigAwardHonor _tmp = new rennotia.DicConfigAwardHonor();
            global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// Same shape as the DicConfigAwardHonor pair: there are no known members, so writing and
    /// reading are limited to extension data.
    /// </summary>
    private static void Write(rennotia.DicConfigAwardRank obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.DicConfigAwardRank)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicConfigAwardRank), obj.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every field read here ends up as extension data on obj. An existing obj passed in keeps its
    /// prior extension data and gains the new fields.
    /// </summary>
    private static rennotia.DicConfigAwardRank Read(rennotia.DicConfigAwardRank obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {

            if (obj == null)
            {
                rennotia.DicConfigAwardRank _tmp = new rennotia.DicConfigAwardRank();
                global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj); }
        if (obj == null)
        {
            rennotia.DicConfigAwardRank _tmp = new rennotia.DicConfigAwardRank();
            global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a DicContinueChargeGift as fields 1 to 5. stepID, startTime, endTime and isOpen
    /// are varints written even when zero; giftInfo is a length-delimited string skipped when null.
    /// </summary>
    private static void Write(rennotia.DicContinueChargeGift obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.DicContinueChargeGift)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicContinueChargeGift), obj.GetType());
        }

        int tmp0 = obj.stepID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);

        string tmp1 = obj.giftInfo;
        if (tmp1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
        }

        int tmp2 = obj.startTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);

        int tmp3 = obj.endTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);

        // isOpen is an int on the wire, not a bool, so any 32-bit value round-trips, including
        // values other than 0 and 1.
        int tmp4 = obj.isOpen;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the writer above. Fields 1 to 5 are merged into obj with the last occurrence
    /// winning, unknown numbers are kept as extension data, and a null obj is created on demand so
    /// the method never returns null.
    /// </summary>
    private static rennotia.DicContinueChargeGift Read(rennotia.DicContinueChargeGift obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            { if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    rennotia.DicContinueChargeGift _tmp = new rennotia.DicContinueChargeGift();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }

                obj.stepID = reader.ReadInt32();
                continue;
            }
            else if (fieldNumber == 2)
            {
                if (obj == null)
                {
                    rennotia.DicContinueChargeGift _tmp = new rennotia.DicContinueChargeGift();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }
                rennotia.DicContinueChargeGift tmp_ = obj;
                // giftInfo is assigned only when ReadString yields a non-null value; otherwise the
                // current giftInfo stays.
                string tmp = reader.ReadString();
                if (tmp != null)
                {
                    tmp_.giftInfo = tmp;
                }
                continue;
            }
            else if (fieldNumber == 3)
            {
                if (obj == null)
                {
                    rennotia.DicContinueChargeGift _tmp = new rennotia.DicContinueChargeGift();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }

                obj.startTime = reader.ReadInt32();
                continue;
            }
            else if (fieldNumber == 4)
            {
                if (obj == null)
                {
                    rennotia.DicContinueChargeGift _tmp = new rennotia.DicContinueChargeGift();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }

                obj.endTime = reader.ReadInt32();
                continue;
            }
            else if (fieldNumber == 5)
            {
                if (obj == null)
                {
                    rennotia.DicContinueChargeGift _tmp = new rennotia.DicContinueChargeGift();
                    global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                    obj = _tmp;
                }

                obj.isOpen = reader.ReadInt32();
                continue;
            }

            // Field numbers 6 and above have no branch and are preserved here as extension data.
            if (obj == null)
            {
                rennotia.DicContinueChargeGift _tmp = new rennotia.DicContinueChargeGift();
                global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
                obj = _tmp;
            }
            reader.AppendExtensionData(obj); }
        // With no fields in the input, a default DicContinueChargeGift is returned instead of
        // null.
        if (obj == null)
        {
            rennotia.DicContinueChargeGift _tmp = new rennotia.DicContinueChargeGift();
            global::ProtoBuf.ProtoReader.NoteObject(_tmp, reader);
            obj = _tmp;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a DicCopy as fields numbered 1 to 34 in ascending order. Integers are varints and
    /// always written, strings are length-delimited values skipped when null, and any extension
    /// data follows last.
    /// </summary>
    private static void Write(rennotia.DicCopy obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.DicCopy)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicCopy), obj.GetType());
        }

        // Field headers for numbers 1 to 15 fit in one byte; from field 16 on they take two.
        int tmp0 = obj.copyID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);

        int tmp1 = obj.preCopyID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);

        int tmp2 = obj.battleID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);

        int tmp3 = obj.copyName;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);

        int tmp4 = obj.copyDes;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);

        // copyThumbPic, mapScence and cgMap occupy fields 6 to 8 with wire type 2. Each is written
        // only when non-null, so a reader keeps its own value for any that are absent.
        string tmp5 = obj.copyThumbPic;
        if (tmp5 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp5, writer);
        }
        string tmp6 = obj.mapScence;
        if (tmp6 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp6, writer);
        }
        string tmp7 = obj.cgMap;
        if (tmp7 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp7, writer);
        }

        int tmp8 = obj.limitTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, writer);

        int tmp9 = obj.startAI;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, writer);

        int tmp10 = obj.changeAI;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp10, writer);

        int tmp11 = obj.changeAITime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp11, writer);

        int tmp12 = obj.enterCostGold;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp12, writer);

        int tmp13 = obj.rewardGold;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp13, writer);

        int tmp14 = obj.rewardStone;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp14, writer);

        int tmp15 = obj.rewardOil;
        // rewardOil uses field 16, whose header (16 << 3) | 0 = 128 no longer fits in seven bits
        // and is written as the two bytes 0x80 0x01. Field 15 above takes the single byte 0x78
        // (120).
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp15, writer);

        int tmp16 = obj.rewardIron;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp16, writer);

        int tmp17 = obj.rewardHonor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp17, writer);

        int tmp18 = obj.limitMaxTimes;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp18, writer);
        // WeavailableTactics and availableTactics are distinct members stored under separate field
        // numbers, 20 and 22, so a reader matching by number keeps them apart.
        string tmp19 = obj.WeavailableTactics;
        if (tmp19 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp19, writer);
        }
        string tmp20 = obj.availableArea;
        if (tmp20 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp20, writer);
        }
        string tmp21 = obj.availableTactics;
        if (tmp21 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp21, writer);
        }
        string tmp22 = obj.copyCoordinate;
        if (tmp22 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp22, writer);
        }
        string tmp23 = obj.weather;
        if (tmp23 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp23, writer);
        }

        // Integer and string fields interleave from here on; the emitted order still follows field
        // numbers 25, 26, 27 and onward.
        int tmp24 = obj.rewardRankExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp24, writer);
        string tmp25 = obj.copyPrompt;
        if (tmp25 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp25, writer);
        }

        int tmp26 = obj.copyRegional;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp26, writer);

        int tmp27 = obj.groupID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp27, writer);
        string tmp28 = obj.mineArea;
        if (tmp28 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp28, writer);
        }

        int tmp29 = obj.parts;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp29, writer);

        // Target, TriggerID and AttackNote use fields 31 to 33; as with the other integers, a
        // value of 0 is still written.
        int tmp30 = obj.Target;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp30, writer);

        int tmp31 = obj.TriggerID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp31, writer);

        int tmp32 = obj.AttackNote;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp32, writer);

        // dropGroupID has the highest number, 34, whose header is (34 << 3) | 0 = 272, encoded as
        // 0x90 0x02.
        int tmp33 = obj.dropGroupID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp33, writer);
        // Extension data comes after field 34, so stored unknown fields follow all the known ones
        // in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
