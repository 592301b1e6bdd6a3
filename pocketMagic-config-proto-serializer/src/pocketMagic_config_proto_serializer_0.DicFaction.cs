/*
 * Turns faction configuration records from the rennotia namespace into protocol buffer fields and
 * back. Each record type gets static Write and Read overloads on this partial TypeModel class, and
 * the static type of obj picks the overload. A Write checks that obj has the exact record type,
 * then emits every member in ascending field-number order with an explicit header, then appends
 * any unknown fields the object kept. A Read loops over field headers until the reader reports 0
 * and assigns the member named by each number. Unknown numbers go into the object's extension
 * data, so a Read followed by a Write can carry fields that this code has no case for.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class pocketMagic_config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Fills obj from the current message and returns the instance that got the data; when obj is
    /// null a new DicFactionIcon is created, so callers must use the return value rather than the
    /// argument. Fields 1 and 4 are int32 varints and fields 2 and 3 are strings.
    /// </summary>
    private static global::rennotia.DicFactionIcon Read(global::rennotia.DicFactionIcon obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader yields the next field number and 0 at the end of the current message,
        // which ends the loop. Fields may arrive in any order, and a number seen twice is assigned
        // twice, so the last occurrence wins.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1: {
                    // The instance is created on the first field rather than up front, so a
                    // caller-supplied obj is filled in place and a new one is made only when none
                    // was passed; NoteObject registers it with the reader before any member is
                    // set.
                    if ((object)obj == null) {
                        global::rennotia.DicFactionIcon __ins = new global::rennotia.DicFactionIcon();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    // The varint is decoded as a signed 32-bit value; for example the single byte
                    // 0x2A yields 42.
                    obj.factionIconID = reader.ReadInt32();
                    break;
                }
            case 2: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionIcon __ins = new global::rennotia.DicFactionIcon();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    // Only a non-null result is assigned, so a null read leaves iconName at
                    // whatever the instance already held.
                    string __val = reader.ReadString();
                    if (__val != null) obj.iconName = __val;
                    break;
                }
            case 3: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionIcon __ins = new global::rennotia.DicFactionIcon();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    string __val = reader.ReadString();
                    if (__val != null) obj.iconRes = __val;
                    break;
                }
            case 4: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionIcon __ins = new global::rennotia.DicFactionIcon();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.iconCost = reader.ReadInt32();
                    break;
                }
            // A field number with no case here is not dropped: AppendExtensionData stores it in
            // obj's extension data, from where a writer's AppendExtensionData can emit it again.
            default: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionIcon __ins = new global::rennotia.DicFactionIcon();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Reached when the message held no fields and no obj was passed in; an empty message
        // therefore still yields a fresh default-valued instance, never null.
        if ((object)obj == null) {
            global::rennotia.DicFactionIcon __ins = new global::rennotia.DicFactionIcon();
            ProtoReader.NoteObject(__ins, reader);
            obj = __ins;
        }
        return obj;
    }
    /// <summary>
    /// Writes the eight members of DicFactionRemains as fields 1 to 8. Field 3 (icon) is the only
    /// string, and the other members are int32 or bool varints.
    /// </summary>
    private static void Write(global::rennotia.DicFactionRemains obj, ProtoWriter writer)
    {
        // Only the exact DicFactionRemains type is accepted: a subclass instance makes
        // ThrowUnexpectedSubtype throw before any byte is written, since its extra members have no
        // field numbers here. obj must not be null, because calling GetType on null throws a
        // NullReferenceException.
        if (((object)obj).GetType() != typeof(global::rennotia.DicFactionRemains)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicFactionRemains), ((object)obj).GetType());
        int __val_remainsID = obj.remainsID;
        // The header for field 1 with wire type Variant is the tag (1 << 3) | 0 = 8. Integer
        // fields are written even when their value is 0, so the reader always sees them
        // explicitly.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // A negative int32 is sign-extended on the wire, so -1 takes ten bytes, while 1 takes one.
        ProtoWriter.WriteInt32(__val_remainsID, writer);
        int __val_remainsName = obj.remainsName;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_remainsName, writer);
        {
            string __val_icon = obj.icon;
            // The string is written only when it is non-null; a null icon leaves field 3 out
            // entirely, and Read then keeps the icon the target already had. The tag is (3 << 3) |
            // 2 = 26, wire type 2 being length-delimited.
            if (__val_icon != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(__val_icon, writer);
            }
        }
        int __val_remainsDesc = obj.remainsDesc;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_remainsDesc, writer);
        int __val_effectType = obj.effectType;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_effectType, writer);
        bool __val_isUnlock = obj.isUnlock;
        // A bool goes out as the varint 0 or 1 under tag (6 << 3) | 0 = 48, and it is written even
        // when false.
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_isUnlock, writer);
        int __val_frontRemains = obj.frontRemains;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_frontRemains, writer);
        int __val_frontLevel = obj.frontLevel;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_frontLevel, writer);
        // Emits the unknown fields that Read stored through its default case, after all known
        // ones, so that data passes through a Read and Write unchanged.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each case number matches the field number that Write above uses for the same member. If a
    /// number is changed on one side only, that value lands in extension data instead of in its
    /// member.
    /// </summary>
    private static global::rennotia.DicFactionRemains Read(global::rennotia.DicFactionRemains obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemains __ins = new global::rennotia.DicFactionRemains();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.remainsID = reader.ReadInt32();
                    break;
                }
            case 2: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemains __ins = new global::rennotia.DicFactionRemains();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    // remainsName is read as an int32 varint, matching how Write encodes field 2,
                    // not as text.
                    obj.remainsName = reader.ReadInt32();
                    break;
                }
            case 3: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemains __ins = new global::rennotia.DicFactionRemains();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    // Field 3 is this record's only string; a null result keeps the current icon.
                    string __val = reader.ReadString();
                    if (__val != null) obj.icon = __val;
                    break;
                }
            case 4: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemains __ins = new global::rennotia.DicFactionRemains();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.remainsDesc = reader.ReadInt32();
                    break;
                }
            case 5: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemains __ins = new global::rennotia.DicFactionRemains();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.effectType = reader.ReadInt32();
                    break;
                }
            case 6: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemains __ins = new global::rennotia.DicFactionRemains();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.isUnlock = reader.ReadBoolean();
                    break;
                }
            case 7: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemains __ins = new global::rennotia.DicFactionRemains();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.frontRemains = reader.ReadInt32();
                    break;
                }
            case 8: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemains __ins = new global::rennotia.DicFactionRemains();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.frontLevel = reader.ReadInt32();
                    break;
                }
            // Any number other than 1 to 8 is kept as extension data, which the Write above
            // appends after field 8.
            default: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemains __ins = new global::rennotia.DicFactionRemains();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty message with a null obj still produces a new default DicFactionRemains.
        if ((object)obj == null) {
            global::rennotia.DicFactionRemains __ins = new global::rennotia.DicFactionRemains();
            ProtoReader.NoteObject(__ins, reader);
            obj = __ins;
        }
        return obj;
    }
    /// <summary>
    /// Writes the three int32 members as fields 1 to 3. The record has no strings, so every call
    /// writes all three fields. For example remainsId 5, level 2 and effectValue 300 encode as 08
    /// 05 10 02 18 AC 02, with 300 taking two varint bytes.
    /// </summary>
    private static void Write(global::rennotia.DicFactionRemainsLevel obj, ProtoWriter writer)
    {
        // Rejects subclasses before writing, like the other Write overloads; a null obj throws at
        // GetType.
        if (((object)obj).GetType() != typeof(global::rennotia.DicFactionRemainsLevel)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicFactionRemainsLevel), ((object)obj).GetType());
        int __val_remainsId = obj.remainsId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_remainsId, writer);
        int __val_level = obj.level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_level, writer);
        int __val_effectValue = obj.effectValue;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_effectValue, writer);
        // Unknown fields kept by Read are appended after field 3.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 3 into remainsId, level and effectValue in whatever order they arrive. A
    /// field that is missing leaves that member at its current value, which is the default value on
    /// a new instance.
    /// </summary>
    private static global::rennotia.DicFactionRemainsLevel Read(global::rennotia.DicFactionRemainsLevel obj, ProtoReader reader)
    {
        int fieldNumber;
        // The loop ends when ReadFieldHeader returns 0 at the end of the message.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsLevel __ins = new global::rennotia.DicFactionRemainsLevel();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.remainsId = reader.ReadInt32();
                    break;
                }
            case 2: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsLevel __ins = new global::rennotia.DicFactionRemainsLevel();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.level = reader.ReadInt32();
                    break;
                }
            case 3: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsLevel __ins = new global::rennotia.DicFactionRemainsLevel();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.effectValue = reader.ReadInt32();
                    break;
                }
            // Numbers above 3 are kept in extension data rather than rejected.
            default: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsLevel __ins = new global::rennotia.DicFactionRemainsLevel();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A message with no fields still returns a new instance when obj was null.
        if ((object)obj == null) {
            global::rennotia.DicFactionRemainsLevel __ins = new global::rennotia.DicFactionRemainsLevel();
            ProtoReader.NoteObject(__ins, reader);
            obj = __ins;
        }
        return obj;
    }
    /// <summary>
    /// Writes the nine members of DicFactionRemainsPart as fields 1 to 9; only icon (field 4) is a
    /// string and is skipped when null.
    /// </summary>
    private static void Write(global::rennotia.DicFactionRemainsPart obj, ProtoWriter writer)
    {
        // The exact-type check runs before any output, so a subclass causes an exception and
        // leaves nothing partly written for this object.
        if (((object)obj).GetType() != typeof(global::rennotia.DicFactionRemainsPart)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicFactionRemainsPart), ((object)obj).GetType());
        int __val_partID = obj.partID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_partID, writer);
        int __val_remainsID = obj.remainsID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_remainsID, writer);
        int __val_pos = obj.pos;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_pos, writer);
        {
            string __val_icon = obj.icon;
            // When icon is null, field 4 is omitted, and the fields jump from 3 straight to 5 in
            // the output.
            if (__val_icon != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(__val_icon, writer);
            }
        }
        int __val_desc = obj.desc;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_desc, writer);
        // needResource1/needNum1 and needResource2/needNum2 go out as the pairs 6/7 and 8/9; every
        // one is written even when 0, so zero values are carried explicitly.
        int __val_needResource1 = obj.needResource1;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_needResource1, writer);
        int __val_needNum1 = obj.needNum1;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_needNum1, writer);
        int __val_needResource2 = obj.needResource2;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_needResource2, writer);
        int __val_needNum2 = obj.needNum2;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_needNum2, writer);
        // Unknown fields that Read kept follow field 9.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the nine fields written by the Write above; each case number matches the field number
    /// Write uses for that member.
    /// </summary>
    private static global::rennotia.DicFactionRemainsPart Read(global::rennotia.DicFactionRemainsPart obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPart __ins = new global::rennotia.DicFactionRemainsPart();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.partID = reader.ReadInt32();
                    break;
                }
            case 2: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPart __ins = new global::rennotia.DicFactionRemainsPart();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.remainsID = reader.ReadInt32();
                    break;
                }
            case 3: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPart __ins = new global::rennotia.DicFactionRemainsPart();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.pos = reader.ReadInt32();
                    break;
                }
            case 4: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPart __ins = new global::rennotia.DicFactionRemainsPart();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    // A null string does not overwrite icon, so an existing value survives.
                    string __val = reader.ReadString();
                    if (__val != null) obj.icon = __val;
                    break;
                }
            case 5: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPart __ins = new global::rennotia.DicFactionRemainsPart();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.desc = reader.ReadInt32();
                    break;
                }
            case 6: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPart __ins = new global::rennotia.DicFactionRemainsPart();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.needResource1 = reader.ReadInt32();
                    break;
                }
            case 7: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPart __ins = new global::rennotia.DicFactionRemainsPart();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.needNum1 = reader.ReadInt32();
                    break;
                }
            case 8: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPart __ins = new global::rennotia.DicFactionRemainsPart();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.needResource2 = reader.ReadInt32();
                    break;
                }
            case 9: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPart __ins = new global::rennotia.DicFactionRemainsPart();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.needNum2 = reader.ReadInt32();
                    break;
                }
            // Numbers outside 1 to 9 are stored as extension data on obj.
            default: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPart __ins = new global::rennotia.DicFactionRemainsPart();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Ensures a non-null result for an empty message.
        if ((object)obj == null) {
            global::rennotia.DicFactionRemainsPart __ins = new global::rennotia.DicFactionRemainsPart();
            ProtoReader.NoteObject(__ins, reader);
            obj = __ins;
        }
        return obj;
    }
    /// <summary>
    /// Writes partId, level and exp as int32 fields 1 to 3, all unconditionally; for example partId
    /// 7, level 1 and exp 0 give 08 07 10 01 18 00.
    /// </summary>
    private static void Write(global::rennotia.DicFactionRemainsPartLevel obj, ProtoWriter writer)
    {
        // Only the exact DicFactionRemainsPartLevel type passes; anything else throws before
        // output.
        if (((object)obj).GetType() != typeof(global::rennotia.DicFactionRemainsPartLevel)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicFactionRemainsPartLevel), ((object)obj).GetType());
        int __val_partId = obj.partId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_partId, writer);
        int __val_level = obj.level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_level, writer);
        int __val_exp = obj.exp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_exp, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 3 into partId, level and exp; a member whose field is absent keeps its
    /// current value.
    /// </summary>
    private static global::rennotia.DicFactionRemainsPartLevel Read(global::rennotia.DicFactionRemainsPartLevel obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPartLevel __ins = new global::rennotia.DicFactionRemainsPartLevel();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.partId = reader.ReadInt32();
                    break;
                }
            case 2: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPartLevel __ins = new global::rennotia.DicFactionRemainsPartLevel();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.level = reader.ReadInt32();
                    break;
                }
            case 3: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPartLevel __ins = new global::rennotia.DicFactionRemainsPartLevel();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.exp = reader.ReadInt32();
                    break;
                }
            // Any other number is kept in extension data.
            default: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRemainsPartLevel __ins = new global::rennotia.DicFactionRemainsPartLevel();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty message still yields a new instance when obj was null.
        if ((object)obj == null) {
            global::rennotia.DicFactionRemainsPartLevel __ins = new global::rennotia.DicFactionRemainsPartLevel();
            ProtoReader.NoteObject(__ins, reader);
            obj = __ins;
        }
        return obj;
    }
    /// <summary>
    /// Writes DicFactionRole as an int32 in field 1, an optional string in field 2, and then
    /// fifteen bool flags in fields 3 to 17.
    /// </summary>
    private static void Write(global::rennotia.DicFactionRole obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::rennotia.DicFactionRole)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicFactionRole), ((object)obj).GetType());
        int __val_factionRole = obj.factionRole;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_factionRole, writer);
        {
            string __val_stageName = obj.stageName;
            // A null stageName omits field 2; Read then leaves stageName unchanged.
            if (__val_stageName != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(__val_stageName, writer);
            }
        }
        // Fields 3 through 17 are all booleans, and each is written even when false, so every
        // written record carries all fifteen flags.
        bool __val_changeStageName = obj.changeStageName;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_changeStageName, writer);
        bool __val_changeFactionName = obj.changeFactionName;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_changeFactionName, writer);
        bool __val_changeFactionIcon = obj.changeFactionIcon;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_changeFactionIcon, writer);
        bool __val_bulletinModify = obj.bulletinModify;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_bulletinModify, writer);
        bool __val_changeApplyCondition = obj.changeApplyCondition;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_changeApplyCondition, writer);
        bool __val_sendMail = obj.sendMail;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_sendMail, writer);
        bool __val_agreeApplyAdd = obj.agreeApplyAdd;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_agreeApplyAdd, writer);
        // The expel and upgrade flags take fields 10 to 17 in the order stage 2, 3, 4, 5; the
        // digits in the member names differ from their field numbers.
        bool __val_expelStage2 = obj.expelStage2;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_expelStage2, writer);
        bool __val_expelStage3 = obj.expelStage3;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_expelStage3, writer);
        bool __val_expelStage4 = obj.expelStage4;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_expelStage4, writer);
        bool __val_expelStage5 = obj.expelStage5;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_expelStage5, writer);
        bool __val_upgradeStage2 = obj.upgradeStage2;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_upgradeStage2, writer);
        bool __val_upgradeStage3 = obj.upgradeStage3;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_upgradeStage3, writer);
        bool __val_upgradeStage4 = obj.upgradeStage4;
        // Fields 16 and 17 need two-byte tags: (16 << 3) | 0 = 128 encodes as 0x80 0x01 and 136 as
        // 0x88 0x01, while fields 1 to 15 fit in one byte.
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_upgradeStage4, writer);
        bool __val_upgradeStage5 = obj.upgradeStage5;
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__val_upgradeStage5, writer);
        // Unknown fields kept by Read are appended after field 17.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the seventeen fields written by the Write above; each case number matches the field
    /// number Write uses for that member.
    /// </summary>
    private static global::rennotia.DicFactionRole Read(global::rennotia.DicFactionRole obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.factionRole = reader.ReadInt32();
                    break;
                }
            case 2: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    // Only a non-null string replaces stageName.
                    string __val = reader.ReadString();
                    if (__val != null) obj.stageName = __val;
                    break;
                }
            case 3: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.changeStageName = reader.ReadBoolean();
                    break;
                }
            case 4: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.changeFactionName = reader.ReadBoolean();
                    break;
                }
            case 5: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.changeFactionIcon = reader.ReadBoolean();
                    break;
                }
            case 6: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.bulletinModify = reader.ReadBoolean();
                    break;
                }
            case 7: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.changeApplyCondition = reader.ReadBoolean();
                    break;
                }
            case 8: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.sendMail = reader.ReadBoolean();
                    break;
                }
            case 9: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.agreeApplyAdd = reader.ReadBoolean();
                    break;
                }
            // Cases 10 to 13 fill expelStage2 to expelStage5 and cases 14 to 17 fill upgradeStage2
            // to upgradeStage5, matching the order in Write.
            case 10: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.expelStage2 = reader.ReadBoolean();
                    break;
                }
            case 11: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.expelStage3 = reader.ReadBoolean();
                    break;
                }
            case 12: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.expelStage4 = reader.ReadBoolean();
                    break;
                }
            case 13: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.expelStage5 = reader.ReadBoolean();
                    break;
                }
            case 14: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.upgradeStage2 = reader.ReadBoolean();
                    break;
                }
            case 15: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.upgradeStage3 = reader.ReadBoolean();
                    break;
                }
            case 16: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.upgradeStage4 = reader.ReadBoolean();
                    break;
                }
            case 17: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    obj.upgradeStage5 = reader.ReadBoolean();
                    break;
                }
            // Numbers above 17 are stored as extension data on obj.
            default: {
                    if ((object)obj == null) {
                        global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
                        ProtoReader.NoteObject(__ins, reader);
                        obj = __ins;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty message with a null obj still returns a new default DicFactionRole.
        if ((object)obj == null) {
            global::rennotia.DicFactionRole __ins = new global::rennotia.DicFactionRole();
            ProtoReader.NoteObject(__ins, reader);
            obj = __ins;
        }
        return obj;
    }
    /// <summary>
    /// Writes DicFactionTech as five int32 fields, 1 to 5, followed by the optional string icon as
    /// field 6.
    /// </summary>
    private static void Write(global::rennotia.DicFactionTech obj, ProtoWriter writer)
    {
        // A subclass instance throws here before anything is written; a null obj throws at
        // GetType.
        if (((object)obj).GetType() != typeof(global::rennotia.DicFactionTech)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicFactionTech), ((object)obj).GetType());
        int __val_techId = obj.techId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_techId, writer);
        int __val_stage = obj.stage;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_stage, writer);
        int __val_techType = obj.techType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_techType, writer);
        // techname is an int32, written as a varint under field 4 like techTip in field 5.
        int __val_techname = obj.techname;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_techname, writer);
        int __val_techTip = obj.techTip;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__val_techTip, writer);
        {
            string __val_icon = obj.icon;
            // A null icon omits field 6, so the record then ends after field 5 and any appended
            // unknown fields.
            if (__val_icon != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(__val_icon, writer);
            }
        }
        // Appends the unknown fields stored on obj after field 6.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
