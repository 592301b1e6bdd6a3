public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a DicEliteAttack from the reader's current message. When obj is passed in, only the
    /// fields present in the input overwrite it and all others keep their values. When obj is null,
    /// an instance is created the first time any field header arrives. Fields 1 and 20 to 23 are
    /// read as int32. Fields 2 to 19 are strings and are stored only when the read string is
    /// non-null. Any other field number is kept as extension data. The method returns a non-null
    /// instance even for empty input.
    /// </summary>
    private static global::rennotia.DicEliteAttack Read(global::rennotia.DicEliteAttack obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message, so the loop stops there.
        // Fields can arrive in any order: a message holding field 21 and then field 1 still sets
        // both TriggerID and copyID.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Every case repeats this lazy creation because any field number may come
                    // first. NoteObject registers the new instance with the reader right after it
                    // is built and before any value is stored on it.
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Each plain assignment overwrites the field, so a repeated field number keeps
                    // the last value read. If field 1 arrives twice with values 5 and then 7,
                    // copyID ends as 7.
                    obj.copyID = reader.ReadInt32();
                    break;
                // Fields 2 through 19 all follow this pattern. The string is read into a local and
                // is assigned only if it is not null, so a null result leaves the existing value
                // on obj in place. An empty string is still assigned, since only null is filtered.
                case 2:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.BlackavailableTactics = t; }
                    break;
                case 3:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.availableTactics = t; }
                    break;
                case 4:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.mineArea = t; }
                    break;
                case 5:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.WeavailableTactics = t; }
                    break;
                case 6:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.availableArea = t; }
                    break;
                case 7:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.BirthPoint = t; }
                    break;
                case 8:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.copyBlackNPCInfo1 = t; }
                    break;
                case 9:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.copyBlackNPCInfo2 = t; }
                    break;
                case 10:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.copyBlackNPCInfo3 = t; }
                    break;
                case 11:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.copyNPCInfo1 = t; }
                    break;
                case 12:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.copyNPCInfo2 = t; }
                    break;
                case 13:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.copyNPCInfo3 = t; }
                    break;
                case 14:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.trenchNPCInfo1 = t; }
                    break;
                case 15:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.trenchNPCInfo2 = t; }
                    break;
                case 16:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.trenchNPCInfo3 = t; }
                    break;
                case 17:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.blockHouseNPCInfo1 = t; }
                    break;
                case 18:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.blockHouseNPCInfo2 = t; }
                    break;
                case 19:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEliteAttack z = obj; string t = reader.ReadString(); if (t != null) z.blockHouseNPCInfo3 = t; }
                    break;
                // The last four known fields, 20 to 23, return to plain int32 reads that overwrite
                // whatever the object held.
                case 20:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.AttackNote = reader.ReadInt32();
                    break;
                case 21:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.TriggerID = reader.ReadInt32();
                    break;
                case 22:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.CopyDes = reader.ReadInt32();
                    break;
                case 23:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.Target = reader.ReadInt32();
                    break;
                // An unrecognised field number is not dropped. AppendExtensionData stores the raw
                // field on the object, so a later Write of the same type can emit it again. The
                // object is created first because the data must be attached to an instance.
                default:
                    if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // This runs only when the loop saw no field at all and no obj was supplied. An empty
        // message still yields a fresh default DicEliteAttack, and never null.
        if (obj == null) { obj = new global::rennotia.DicEliteAttack(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return (global::rennotia.DicEliteAttack)obj;
    }

    /// <summary>
    /// Serialises a DicEquipment as fields 1 to 7 in ascending order, followed by any stored
    /// extension data. The six int fields are written unconditionally, while field 5 (icon) is
    /// written only when it is non-null. obj must not be null, because its GetType call runs first.
    /// </summary>
    private static void Write(global::rennotia.DicEquipment obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type comparison rejects any subclass instance through ThrowUnexpectedSubtype
        // before anything is written. This keeps the stream limited to the fields this method
        // knows.
        if((object)obj.GetType() != typeof(global::rennotia.DicEquipment)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicEquipment), obj.GetType()); }
        // An int field is emitted even when its value is zero. For example, needNum = 0 produces
        // the header byte 0x20 (field 4 shifted left by three, wire type Variant 0) followed by
        // the single byte 0x00. A negative int32 written as a varint takes ten bytes under the
        // protobuf encoding.
        int num = obj.unitId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.starLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.equipmentId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        int num4 = obj.needNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        string sicon = obj.icon;
        // A null icon writes nothing, so a reader leaves its icon untouched. An empty icon is
        // still written, as header 0x2A (field 5, wire type String 2) followed by a zero length
        // byte.
        if(sicon != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(sicon, writer); }
        int num5 = obj.rare;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        // ID is written as field 7, the last known field. Read maps field 7 back to ID, so the
        // numbering here and in Read must stay in step.
        int num6 = obj.ID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
        // Extension data captured by Read's default branch is written after the known fields. This
        // lets unknown fields survive a read and write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the DicEquipment Write above, mapping field numbers 1 to 7 back to the same members.
    /// Any obj passed in is updated in place, and only the fields present in the input change.
    /// </summary>
    private static global::rennotia.DicEquipment Read(global::rennotia.DicEquipment obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new global::rennotia.DicEquipment(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.unitId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { obj = new global::rennotia.DicEquipment(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.starLevel = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { obj = new global::rennotia.DicEquipment(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.equipmentId = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) { obj = new global::rennotia.DicEquipment(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.needNum = reader.ReadInt32();
                    break;
                // icon is the only string field of this type. A null read result keeps the
                // previous icon rather than clearing it.
                case 5:
                    if (obj == null) { obj = new global::rennotia.DicEquipment(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicEquipment z = obj; string t = reader.ReadString(); if (t != null) z.icon = t; }
                    break;
                case 6:
                    if (obj == null) { obj = new global::rennotia.DicEquipment(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.rare = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null) { obj = new global::rennotia.DicEquipment(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.ID = reader.ReadInt32();
                    break;
                // Unknown field numbers, for example fields written by a newer layout, are kept as
                // extension data on the object instead of being skipped.
                default:
                    if (obj == null) { obj = new global::rennotia.DicEquipment(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // With no fields in the input and no obj given, a default DicEquipment is returned, so
        // callers never receive null.
        if (obj == null) { obj = new global::rennotia.DicEquipment(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return (global::rennotia.DicEquipment)obj;
    }

    /// <summary>
    /// Serialises a DicErrorConfig. ID is always written as field 1. The four string members cn,
    /// germany, en and ru are written as fields 2 to 5, each only when it is non-null. Extension
    /// data follows them.
    /// </summary>
    private static void Write(global::rennotia.DicErrorConfig obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(global::rennotia.DicErrorConfig)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicErrorConfig), obj.GetType()); }
        int num = obj.ID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        string scn = obj.cn;
        // Each string is tested separately, so any subset of the four may be absent. With only en
        // set, the output holds field 1, then field 4 (header 0x22) and the extension data.
        if(scn != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(scn, writer); }
        string sgermany = obj.germany;
        if(sgermany != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(sgermany, writer); }
        string sen = obj.en;
        if(sen != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(sen, writer); }
        string sru = obj.ru;
        if(sru != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(sru, writer); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 5 of a DicErrorConfig back into ID and the four strings. The same rules
    /// apply: string members are replaced only by non-null reads, and unknown fields become
    /// extension data.
    /// </summary>
    private static global::rennotia.DicErrorConfig Read(global::rennotia.DicErrorConfig obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new global::rennotia.DicErrorConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.ID = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { obj = new global::rennotia.DicErrorConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicErrorConfig z = obj; string t = reader.ReadString(); if (t != null) z.cn = t; }
                    break;
                case 3:
                    if (obj == null) { obj = new global::rennotia.DicErrorConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicErrorConfig z = obj; string t = reader.ReadString(); if (t != null) z.germany = t; }
                    break;
                case 4:
                    if (obj == null) { obj = new global::rennotia.DicErrorConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicErrorConfig z = obj; string t = reader.ReadString(); if (t != null) z.en = t; }
                    break;
                case 5:
                    if (obj == null) { obj = new global::rennotia.DicErrorConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicErrorConfig z = obj; string t = reader.ReadString(); if (t != null) z.ru = t; }
                    break;
                // Any field number above 5 lands here and is kept rather than discarded.
                default:
                    if (obj == null) { obj = new global::rennotia.DicErrorConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Empty input with a null obj still returns a new DicErrorConfig.
        if (obj == null) { obj = new global::rennotia.DicErrorConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return (global::rennotia.DicErrorConfig)obj;
    }

    /// <summary>
    /// Writes the three int fields of a DicFactionBattleReward, rankID, rewardCoins and
    /// rewardContribution, as fields 1 to 3. Each is emitted even at zero, so the output always
    /// carries all three before the extension data.
    /// </summary>
    private static void Write(global::rennotia.DicFactionBattleReward obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(global::rennotia.DicFactionBattleReward)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicFactionBattleReward), obj.GetType()); }
        // rankID = 3 would be written as bytes 0x08 0x03: the header for field 1 with wire type
        // Variant, then the varint 3.
        int num = obj.rankID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.rewardCoins;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.rewardContribution;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 3 back into rankID, rewardCoins and rewardContribution. A field that is
    /// missing from the input keeps the value the passed-in obj already had, or the type's default
    /// for a fresh instance.
    /// </summary>
    private static global::rennotia.DicFactionBattleReward Read(global::rennotia.DicFactionBattleReward obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new global::rennotia.DicFactionBattleReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.rankID = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { obj = new global::rennotia.DicFactionBattleReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.rewardCoins = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { obj = new global::rennotia.DicFactionBattleReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.rewardContribution = reader.ReadInt32();
                    break;
                // Field numbers other than 1 to 3 are attached as extension data.
                default:
                    if (obj == null) { obj = new global::rennotia.DicFactionBattleReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Ensures a non-null result when the message had no fields.
        if (obj == null) { obj = new global::rennotia.DicFactionBattleReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return (global::rennotia.DicFactionBattleReward)obj;
    }

    /// <summary>
    /// Writes factionDegree, exp and factionMaxNumber as int fields 1 to 3, always in that order,
    /// followed by extension data.
    /// </summary>
    private static void Write(global::rennotia.DicFactionDegreeExp obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(global::rennotia.DicFactionDegreeExp)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicFactionDegreeExp), obj.GetType()); }
        int num = obj.factionDegree;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.factionMaxNumber;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DicFactionDegreeExp. Fields 1 to 3 overwrite factionDegree, exp and
    /// factionMaxNumber, and the last occurrence of a repeated field wins.
    /// </summary>
    private static global::rennotia.DicFactionDegreeExp Read(global::rennotia.DicFactionDegreeExp obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new global::rennotia.DicFactionDegreeExp(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.factionDegree = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { obj = new global::rennotia.DicFactionDegreeExp(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.exp = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { obj = new global::rennotia.DicFactionDegreeExp(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.factionMaxNumber = reader.ReadInt32();
                    break;
                // Unrecognised fields are preserved on the object for a later Write.
                default:
                    if (obj == null) { obj = new global::rennotia.DicFactionDegreeExp(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Empty input with a null obj yields a new default instance.
        if (obj == null) { obj = new global::rennotia.DicFactionDegreeExp(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return (global::rennotia.DicFactionDegreeExp)obj;
    }

    /// <summary>
    /// Writes grade and value as int fields 1 and 2, which are always present. The reward string is
    /// written as field 3 only when it is non-null.
    /// </summary>
    private static void Write(global::rennotia.DicFactionDonateGrade obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(global::rennotia.DicFactionDonateGrade)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicFactionDonateGrade), obj.GetType()); }
        int num = obj.grade;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        string sreward = obj.reward;
        // A null reward leaves field 3 out of the output entirely. Reading that output into an
        // existing object therefore keeps that object's previous reward.
        if(sreward != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(sreward, writer); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 3 into grade, value and reward. The string rule matches the other Read
    /// methods: null does not overwrite, while empty does.
    /// </summary>
    private static global::rennotia.DicFactionDonateGrade Read(global::rennotia.DicFactionDonateGrade obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new global::rennotia.DicFactionDonateGrade(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.grade = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { obj = new global::rennotia.DicFactionDonateGrade(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.value = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { obj = new global::rennotia.DicFactionDonateGrade(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicFactionDonateGrade z = obj; string t = reader.ReadString(); if (t != null) z.reward = t; }
                    break;
                // Any other field number becomes extension data.
                default:
                    if (obj == null) { obj = new global::rennotia.DicFactionDonateGrade(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Guarantees a non-null DicFactionDonateGrade for an empty message.
        if (obj == null) { obj = new global::rennotia.DicFactionDonateGrade(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return (global::rennotia.DicFactionDonateGrade)obj;
    }

    /// <summary>
    /// Writes rank as field 1, always present. The reward string is written as field 2 when it is
    /// non-null. Extension data goes last.
    /// </summary>
    private static void Write(global::rennotia.DicFactionDonateRoleGrade obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(global::rennotia.DicFactionDonateRoleGrade)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicFactionDonateRoleGrade), obj.GetType()); }
        int num = obj.rank;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        string sreward = obj.reward;
        // With reward = null, only the rank field and any extension data are written.
        if(sreward != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(sreward, writer); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads rank from field 1 and reward from field 2. Anything else is kept as extension data.
    /// </summary>
    private static global::rennotia.DicFactionDonateRoleGrade Read(global::rennotia.DicFactionDonateRoleGrade obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new global::rennotia.DicFactionDonateRoleGrade(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.rank = reader.ReadInt32();
                    break;
                case 2:
                    // A null string from the reader leaves the current reward unchanged.
                    if (obj == null) { obj = new global::rennotia.DicFactionDonateRoleGrade(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    { global::rennotia.DicFactionDonateRoleGrade z = obj; string t = reader.ReadString(); if (t != null) z.reward = t; }
                    break;
                default:
                    if (obj == null) { obj = new global::rennotia.DicFactionDonateRoleGrade(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Empty input with a null obj returns a new DicFactionDonateGrade rather than null.
        if (obj == null) { obj = new global::rennotia.DicFactionDonateRoleGrade(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return (global::rennotia.DicFactionDonateRoleGrade)obj;
    }

    /// <summary>
    /// Writes a DicFactionIcon. factionIconID (field 1) and iconCost (field 4) are always written.
    /// iconName (field 2) and iconRes (field 3) are written only when they are non-null, and
    /// extension data follows.
    /// </summary>
    private static void Write(global::rennotia.DicFactionIcon obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(global::rennotia.DicFactionIcon)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicFactionIcon), obj.GetType()); }
        int num = obj.factionIconID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        string siconName = obj.iconName;
        // The field number follows the declared numbering rather than position. When iconName is
        // null, the output goes straight from field 1 to field 3 or field 4.
        if(siconName != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(siconName, writer); }
        string siconRes = obj.iconRes;
        if(siconRes != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(siconRes, writer); }
        // iconCost is written even at zero. A value of 0 gives header 0x20 followed by 0x00.
        int num2 = obj.iconCost;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // Extension data is appended last, after all four known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
