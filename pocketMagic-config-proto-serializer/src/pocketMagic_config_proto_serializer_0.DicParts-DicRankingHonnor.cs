public sealed partial class pocketMagic_config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
#pragma warning disable CS1591
#pragma warning restore CS1591
#pragma warning disable CS0183
#pragma warning disable CS0162

    // Read: sg.DicParts
    private static rennotia.DicParts Read(rennotia.DicParts instance, ProtoBuf.ProtoReader source)
    {
        // Reads one DicParts message field by field, either into the caller's instance or into a
        // new one created on demand. Each known field number from 1 to 17 sets one member. Any
        // other number is kept as extension data, so the result is never null.
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message's data is used up, which ends the
        // loop. Fields may arrive in any order. If the same field number appears twice, the second
        // value overwrites the first, because each case simply assigns.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
            {
                // An object is created only when the first field arrives and the caller passed
                // null. NoteObject registers the new object with the reader as the object now
                // being built, before any member is set.
                if(instance == null) { rennotia.DicParts t_1 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_1, source); instance = t_1; }
                // ReadInt32 decodes the value that follows the header just read. If a case skipped
                // this read, the value's bytes would be taken as the next field header and the
                // stream would fall out of step.
                instance.partsID = source.ReadInt32();
                break;
            }
            case 2:
            {
                if(instance == null) { rennotia.DicParts t_2 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_2, source); instance = t_2; }
                instance.quality = source.ReadInt32();
                break;
            }
            case 3:
            {
                if(instance == null) { rennotia.DicParts t_3 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_3, source); instance = t_3; }
                instance.rare = source.ReadInt32();
                break;
            }
            case 4:
            {
                if(instance == null) { rennotia.DicParts t_4 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_4, source); instance = t_4; }
                instance.level = source.ReadInt32();
                break;
            }
            case 5:
            {
                if(instance == null) { rennotia.DicParts t_5 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_5, source); instance = t_5; }
                // isAssem is the only member here read with ReadBoolean. A varint of 0 gives
                // false, and a nonzero value gives true.
                instance.isAssem = source.ReadBoolean();
                break;
            }
            case 6:
            {
                if(instance == null) { rennotia.DicParts t_6 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_6, source); instance = t_6; }
                instance.defaultExp = source.ReadInt32();
                break;
            }
            case 7:
            {
                if(instance == null) { rennotia.DicParts t_7 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_7, source); instance = t_7; }
                instance.needExp = source.ReadInt32();
                break;
            }
            case 8:
            {
                if(instance == null) { rennotia.DicParts t_8 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_8, source); instance = t_8; }
                instance.unitType = source.ReadInt32();
                break;
            }
            case 9:
            {
                if(instance == null) { rennotia.DicParts t_9 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_9, source); instance = t_9; }
                instance.effectType = source.ReadInt32();
                break;
            }
            case 10:
            {
                if(instance == null) { rennotia.DicParts t_10 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_10, source); instance = t_10; }
                // effectPercent is read as a single-precision float. Unlike the int members, it
                // comes from a 4-byte fixed-width value.
                instance.effectPercent = source.ReadSingle();
                break;
            }
            case 11:
            {
                if(instance == null) { rennotia.DicParts t_11 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_11, source); instance = t_11; }
                instance.weights = source.ReadInt32();
                break;
            }
            case 12:
            {
                if(instance == null) { rennotia.DicParts t_12 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_12, source); instance = t_12; }
                instance.pos = source.ReadInt32();
                break;
            }
            case 13:
            {
                if(instance == null) { rennotia.DicParts t_13 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_13, source); instance = t_13; }
                instance.nameIndex = source.ReadInt32();
                break;
            }
            case 14:
            {
                if(instance == null) { rennotia.DicParts t_14 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_14, source); instance = t_14; }
                instance.name = source.ReadInt32();
                break;
            }
            case 15:
            {
                if(instance == null) { rennotia.DicParts t_15 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_15, source); instance = t_15; }
                instance.icon = source.ReadInt32();
                break;
            }
            case 16:
            {
                if(instance == null) { rennotia.DicParts t_16 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_16, source); instance = t_16; }
                instance.desc = source.ReadInt32();
                break;
            }
            case 17:
            {
                if(instance == null) { rennotia.DicParts t_17 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_17, source); instance = t_17; }
                // Field 17 is the first field number whose header needs two bytes. (17 << 3) | 0 =
                // 136 is at least 128, so the varint header is 0x88 0x01, while fields 1 to 15 fit
                // in one byte.
                instance.fighting = source.ReadInt32();
                break;
            }
            default:
            {
                if(instance == null) { rennotia.DicParts t_18 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_18, source); instance = t_18; }
                // An unrecognised field number, for example 18, is not dropped.
                // AppendExtensionData copies its raw bytes onto the instance, so they can be
                // written out again. This also forces creation of the instance first.
                source.AppendExtensionData(instance);
                break;
            }
        }
        // This runs when the message had no fields at all and the caller passed null. A
        // zero-length message then still yields a fresh DicParts with constructor defaults instead
        // of null.
        if(instance == null) { rennotia.DicParts t_19 = new rennotia.DicParts(); ProtoBuf.ProtoReader.NoteObject(t_19, source); instance = t_19; }
        return instance;
    }
    // Write: sg.DicPointPosition
    private static void Write(rennotia.DicPointPosition instance, ProtoBuf.ProtoWriter dest)
    {
        // The check compares the exact runtime type, so a subclass of DicPointPosition throws
        // through ThrowUnexpectedSubtype instead of being written with only the base fields.
        if((object)instance.GetType() != (object)typeof(rennotia.DicPointPosition)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicPointPosition), instance.GetType()); }
        {
            // Int members are written unconditionally, with no skip for zero. A positionID of 0
            // still costs two bytes: header 0x08, from (1 << 3) | 0, followed by 0x00.
            int num = instance.positionID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // WriteInt32 under the Variant wire type follows the protobuf int32 rule. Small
            // non-negative numbers take one byte, for example 5 becomes 0x05, but a negative value
            // such as -1 is sign-extended to ten bytes.
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.checkPointID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            string tmp = instance.coordinate;
            // A null string is left out entirely, so on reading, coordinate keeps whatever the
            // constructor gave it. An empty string is not null, so it is still written, as a
            // header plus a zero length.
            if(tmp != null)
            {
                // For length-delimited strings, the header is (field << 3) | 2, so field 3 is
                // written as 0x1A, followed by the UTF-8 byte length and the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            string tmp = instance.pvpMap;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            string tmp = instance.map;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // direction is an int written as a varint on field 6, separate from the string
            // DirectionType on field 7. Both are written if present, and a null DirectionType
            // leaves only field 6.
            int num = instance.direction;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            string tmp = instance.DirectionType;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // CityName is written as an int on field 8, even though its name suggests text. The
            // Read counterpart likewise uses ReadInt32 for field 8, so both sides agree.
            int num = instance.CityName;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Fields that an earlier Read could not match are written back here, after all known
        // fields. A message read and then written again therefore keeps data this mapping does not
        // know.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    // Read: sg.DicPointPosition
    private static rennotia.DicPointPosition Read(rennotia.DicPointPosition instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Reads a DicPointPosition message using the same field numbers 1 to 8 that the Write
        // above emits. Reading does not depend on their ascending order.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
            {
                if(instance == null) { rennotia.DicPointPosition t_1 = new rennotia.DicPointPosition(); ProtoBuf.ProtoReader.NoteObject(t_1, source); instance = t_1; }
                instance.positionID = source.ReadInt32();
                break;
            }
            case 2:
            {
                if(instance == null) { rennotia.DicPointPosition t_2 = new rennotia.DicPointPosition(); ProtoBuf.ProtoReader.NoteObject(t_2, source); instance = t_2; }
                instance.checkPointID = source.ReadInt32();
                break;
            }
            case 3:
            {
                if(instance == null) { rennotia.DicPointPosition t_3 = new rennotia.DicPointPosition(); ProtoBuf.ProtoReader.NoteObject(t_3, source); instance = t_3; }
                // The string is assigned only when ReadString returns non-null. Otherwise the
                // existing value of coordinate is kept instead of being cleared.
                var tmp = source.ReadString();
                if(tmp != null) { instance.coordinate = tmp; }
                break;
            }
            case 4:
            {
                if(instance == null) { rennotia.DicPointPosition t_4 = new rennotia.DicPointPosition(); ProtoBuf.ProtoReader.NoteObject(t_4, source); instance = t_4; }
                var tmp = source.ReadString();
                if(tmp != null) { instance.pvpMap = tmp; }
                break;
            }
            case 5:
            {
                if(instance == null) { rennotia.DicPointPosition t_5 = new rennotia.DicPointPosition(); ProtoBuf.ProtoReader.NoteObject(t_5, source); instance = t_5; }
                var tmp = source.ReadString();
                if(tmp != null) { instance.map = tmp; }
                break;
            }
            case 6:
            {
                if(instance == null) { rennotia.DicPointPosition t_6 = new rennotia.DicPointPosition(); ProtoBuf.ProtoReader.NoteObject(t_6, source); instance = t_6; }
                // Field 6 is read with ReadInt32, matching the Variant int that Write emits for
                // direction.
                instance.direction = source.ReadInt32();
                break;
            }
            case 7:
            {
                if(instance == null) { rennotia.DicPointPosition t_7 = new rennotia.DicPointPosition(); ProtoBuf.ProtoReader.NoteObject(t_7, source); instance = t_7; }
                var tmp = source.ReadString();
                if(tmp != null) { instance.DirectionType = tmp; }
                break;
            }
            case 8:
            {
                if(instance == null) { rennotia.DicPointPosition t_8 = new rennotia.DicPointPosition(); ProtoBuf.ProtoReader.NoteObject(t_8, source); instance = t_8; }
                instance.CityName = source.ReadInt32();
                break;
            }
            default:
            {
                if(instance == null) { rennotia.DicPointPosition t_9 = new rennotia.DicPointPosition(); ProtoBuf.ProtoReader.NoteObject(t_9, source); instance = t_9; }
                // Unknown field numbers, for example 9 or higher, go to extension data, as in the
                // other Read methods. They come back out through AppendExtensionData on the next
                // Write.
                source.AppendExtensionData(instance);
                break;
            }
        }
        // If there were no fields and no instance was supplied, a default DicPointPosition is
        // returned. Strings never assigned here keep their constructor values.
        if(instance == null) { rennotia.DicPointPosition t_10 = new rennotia.DicPointPosition(); ProtoBuf.ProtoReader.NoteObject(t_10, source); instance = t_10; }
        return instance;
    }
    // Write: sg.DicPokedex
    private static void Write(rennotia.DicPokedex instance, ProtoBuf.ProtoWriter dest)
    {
        // DicPokedex is written as twelve fields in ascending order. Only sightRange is not a
        // varint, and no member is skipped, because none of them is a reference type that could be
        // null.
        if((object)instance.GetType() != (object)typeof(rennotia.DicPokedex)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicPokedex), instance.GetType()); }
        {
            int num = instance.battleUnitID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.campID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.Order;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.Position;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.attackRange;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.health;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.attackDamage;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.frontArmor;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            // A float is written with the Fixed32 wire type, so it always takes exactly 4 bytes
            // whatever its value. Its header is (10 << 3) | 5 = 85, which is 0x55.
            float num = instance.sightRange;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num, dest);
        }
        {
            int num = instance.speedOnRoad;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.Potency;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Extension data captured by an earlier Read of a DicPokedex is appended after field 12.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    // Read: sg.DicPokedex
    private static rennotia.DicPokedex Read(rennotia.DicPokedex instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Mirrors the Write above. Fields 1 to 9, 11 and 12 are decoded as ints and field 10 as a
        // float.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
            {
                if(instance == null) { rennotia.DicPokedex t_1 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_1, source); instance = t_1; }
                instance.battleUnitID = source.ReadInt32();
                break;
            }
            case 2:
            {
                if(instance == null) { rennotia.DicPokedex t_2 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_2, source); instance = t_2; }
                instance.campID = source.ReadInt32();
                break;
            }
            case 3:
            {
                if(instance == null) { rennotia.DicPokedex t_3 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_3, source); instance = t_3; }
                instance.type = source.ReadInt32();
                break;
            }
            case 4:
            {
                if(instance == null) { rennotia.DicPokedex t_4 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_4, source); instance = t_4; }
                instance.Order = source.ReadInt32();
                break;
            }
            case 5:
            {
                if(instance == null) { rennotia.DicPokedex t_5 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_5, source); instance = t_5; }
                instance.Position = source.ReadInt32();
                break;
            }
            case 6:
            {
                if(instance == null) { rennotia.DicPokedex t_6 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_6, source); instance = t_6; }
                instance.attackRange = source.ReadInt32();
                break;
            }
            case 7:
            {
                if(instance == null) { rennotia.DicPokedex t_7 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_7, source); instance = t_7; }
                instance.health = source.ReadInt32();
                break;
            }
            case 8:
            {
                if(instance == null) { rennotia.DicPokedex t_8 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_8, source); instance = t_8; }
                instance.attackDamage = source.ReadInt32();
                break;
            }
            case 9:
            {
                if(instance == null) { rennotia.DicPokedex t_9 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_9, source); instance = t_9; }
                instance.frontArmor = source.ReadInt32();
                break;
            }
            case 10:
            {
                if(instance == null) { rennotia.DicPokedex t_10 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_10, source); instance = t_10; }
                // sightRange uses ReadSingle to match the Fixed32 float that Write emits on field
                // 10. Reading it with ReadInt32 would misinterpret the value.
                instance.sightRange = source.ReadSingle();
                break;
            }
            case 11:
            {
                if(instance == null) { rennotia.DicPokedex t_11 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_11, source); instance = t_11; }
                instance.speedOnRoad = source.ReadInt32();
                break;
            }
            case 12:
            {
                if(instance == null) { rennotia.DicPokedex t_12 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_12, source); instance = t_12; }
                instance.Potency = source.ReadInt32();
                break;
            }
            default:
            {
                if(instance == null) { rennotia.DicPokedex t_13 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_13, source); instance = t_13; }
                // Any field number outside 1 to 12 goes to extension data rather than causing an
                // error.
                source.AppendExtensionData(instance);
                break;
            }
        }
        // A message with no fields still produces a non-null DicPokedex when the caller passed
        // null.
        if(instance == null) { rennotia.DicPokedex t_14 = new rennotia.DicPokedex(); ProtoBuf.ProtoReader.NoteObject(t_14, source); instance = t_14; }
        return instance;
    }
    // Write: sg.DicPrompt
    private static void Write(rennotia.DicPrompt instance, ProtoBuf.ProtoWriter dest)
    {
        // All seven DicPrompt members are ints, so each one is always written as a header byte
        // plus a varint. Even an all-zero record therefore costs 14 bytes before any extension
        // data.
        if((object)instance.GetType() != (object)typeof(rennotia.DicPrompt)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicPrompt), instance.GetType()); }
        {
            int num = instance.stepID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            // reachType and the members after it are written in field-number order 2 to 7. Read
            // uses the same numbers, so renumbering one side alone would swap values between
            // members.
            int num = instance.reachType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.camp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.assignId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.assignValue;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.rewardType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.rewardValue;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Unknown fields previously read into this DicPrompt are emitted after field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    // Read: sg.DicPrompt
    private static rennotia.DicPrompt Read(rennotia.DicPrompt instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Reads a DicPrompt. Each of fields 1 to 7 overwrites one int member, and members whose
        // field is absent keep their prior or default value.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
            {
                if(instance == null) { rennotia.DicPrompt t_1 = new rennotia.DicPrompt(); ProtoBuf.ProtoReader.NoteObject(t_1, source); instance = t_1; }
                instance.stepID = source.ReadInt32();
                break;
            }
            case 2:
            {
                if(instance == null) { rennotia.DicPrompt t_2 = new rennotia.DicPrompt(); ProtoBuf.ProtoReader.NoteObject(t_2, source); instance = t_2; }
                instance.reachType = source.ReadInt32();
                break;
            }
            case 3:
            {
                if(instance == null) { rennotia.DicPrompt t_3 = new rennotia.DicPrompt(); ProtoBuf.ProtoReader.NoteObject(t_3, source); instance = t_3; }
                instance.camp = source.ReadInt32();
                break;
            }
            case 4:
            {
                if(instance == null) { rennotia.DicPrompt t_4 = new rennotia.DicPrompt(); ProtoBuf.ProtoReader.NoteObject(t_4, source); instance = t_4; }
                instance.assignId = source.ReadInt32();
                break;
            }
            case 5:
            {
                if(instance == null) { rennotia.DicPrompt t_5 = new rennotia.DicPrompt(); ProtoBuf.ProtoReader.NoteObject(t_5, source); instance = t_5; }
                instance.assignValue = source.ReadInt32();
                break;
            }
            case 6:
            {
                if(instance == null) { rennotia.DicPrompt t_6 = new rennotia.DicPrompt(); ProtoBuf.ProtoReader.NoteObject(t_6, source); instance = t_6; }
                instance.rewardType = source.ReadInt32();
                break;
            }
            case 7:
            {
                if(instance == null) { rennotia.DicPrompt t_7 = new rennotia.DicPrompt(); ProtoBuf.ProtoReader.NoteObject(t_7, source); instance = t_7; }
                instance.rewardValue = source.ReadInt32();
                break;
            }
            default:
            {
                if(instance == null) { rennotia.DicPrompt t_8 = new rennotia.DicPrompt(); ProtoBuf.ProtoReader.NoteObject(t_8, source); instance = t_8; }
                // Fields numbered 8 or higher, or any number not listed, are kept as extension
                // data for a later Write.
                source.AppendExtensionData(instance);
                break;
            }
        }
        // A null input with an empty message gives a new default DicPrompt rather than null.
        if(instance == null) { rennotia.DicPrompt t_9 = new rennotia.DicPrompt(); ProtoBuf.ProtoReader.NoteObject(t_9, source); instance = t_9; }
        return instance;
    }
    // Write: sg.DicRank
    private static void Write(rennotia.DicRank instance, ProtoBuf.ProtoWriter dest)
    {
        // DicRank mixes int and string members. The ints on fields 1, 2, 6 and 7 are always
        // written, and the strings on fields 3 to 5 are written only when they are non-null.
        if((object)instance.GetType() != (object)typeof(rennotia.DicRank)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicRank), instance.GetType()); }
        {
            int num = instance.rankLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.campID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            // A null rankName produces no bytes for field 3, so a reader sees the field as absent.
            string tmp = instance.rankName;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            string tmp = instance.rankDes;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // In DicRank, icon is a string on field 5. Each type's Read and Write pair keeps its
            // own mapping, so a field's name says nothing about its wire type in another type; in
            // DicParts, for example, icon is an int on field 15.
            string tmp = instance.icon;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // rankExp comes after the three optional strings but still carries field number 6. The
            // number, not the position in the output, decides which member receives the value on
            // read.
            int num = instance.rankExp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            int num = instance.strategicPoints;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Unknown fields captured when this DicRank was read are written after field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    // Read: sg.DicRank
    private static rennotia.DicRank Read(rennotia.DicRank instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Reads a DicRank, taking ints for fields 1, 2, 6 and 7 and strings for fields 3 to 5.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
            {
                if(instance == null) { rennotia.DicRank t_1 = new rennotia.DicRank(); ProtoBuf.ProtoReader.NoteObject(t_1, source); instance = t_1; }
                instance.rankLevel = source.ReadInt32();
                break;
            }
            case 2:
            {
                if(instance == null) { rennotia.DicRank t_2 = new rennotia.DicRank(); ProtoBuf.ProtoReader.NoteObject(t_2, source); instance = t_2; }
                instance.campID = source.ReadInt32();
                break;
            }
            case 3:
            {
                if(instance == null) { rennotia.DicRank t_3 = new rennotia.DicRank(); ProtoBuf.ProtoReader.NoteObject(t_3, source); instance = t_3; }
                // A non-null string replaces rankName, while a null result leaves the existing
                // value as it was.
                var tmp = source.ReadString();
                if(tmp != null) { instance.rankName = tmp; }
                break;
            }
            case 4:
            {
                if(instance == null) { rennotia.DicRank t_4 = new rennotia.DicRank(); ProtoBuf.ProtoReader.NoteObject(t_4, source); instance = t_4; }
                var tmp = source.ReadString();
                if(tmp != null) { instance.rankDes = tmp; }
                break;
            }
            case 5:
            {
                if(instance == null) { rennotia.DicRank t_5 = new rennotia.DicRank(); ProtoBuf.ProtoReader.NoteObject(t_5, source); instance = t_5; }
                var tmp = source.ReadString();
                if(tmp != null) { instance.icon = tmp; }
                break;
            }
            case 6:
            {
                if(instance == null) { rennotia.DicRank t_6 = new rennotia.DicRank(); ProtoBuf.ProtoReader.NoteObject(t_6, source); instance = t_6; }
                instance.rankExp = source.ReadInt32();
                break;
            }
            case 7:
            {
                if(instance == null) { rennotia.DicRank t_7 = new rennotia.DicRank(); ProtoBuf.ProtoReader.NoteObject(t_7, source); instance = t_7; }
                instance.strategicPoints = source.ReadInt32();
                break;
            }
            default:
            {
                if(instance == null) { rennotia.DicRank t_8 = new rennotia.DicRank(); ProtoBuf.ProtoReader.NoteObject(t_8, source); instance = t_8; }
                // Field numbers outside 1 to 7 are stored as extension data.
                source.AppendExtensionData(instance);
                break;
            }
        }
        // With no fields and no supplied instance, a default DicRank is created and returned.
        if(instance == null) { rennotia.DicRank t_9 = new rennotia.DicRank(); ProtoBuf.ProtoReader.NoteObject(t_9, source); instance = t_9; }
        return instance;
    }
    // Write: sg.DicRankingBoss
    private static void Write(rennotia.DicRankingBoss instance, ProtoBuf.ProtoWriter dest)
    {
        // DicRankingBoss has two fields: an int ranking that is always written and a reward string
        // written only when non-null.
        if((object)instance.GetType() != (object)typeof(rennotia.DicRankingBoss)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicRankingBoss), instance.GetType()); }
        {
            int num = instance.ranking;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            // If reward is null, the output is just the two bytes for field 1, for example 0x08
            // 0x03 when ranking is 3.
            string tmp = instance.reward;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        // Extension data from an earlier Read follows field 2.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    // Read: sg.DicRankingBoss
    private static rennotia.DicRankingBoss Read(rennotia.DicRankingBoss instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Reads a DicRankingBoss. Field 1 is the int ranking, field 2 is the reward string, and
        // everything else becomes extension data.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
            {
                if(instance == null) { rennotia.DicRankingBoss t_1 = new rennotia.DicRankingBoss(); ProtoBuf.ProtoReader.NoteObject(t_1, source); instance = t_1; }
                instance.ranking = source.ReadInt32();
                break;
            }
            case 2:
            {
                if(instance == null) { rennotia.DicRankingBoss t_2 = new rennotia.DicRankingBoss(); ProtoBuf.ProtoReader.NoteObject(t_2, source); instance = t_2; }
                // reward is overwritten only by a non-null string.
                var tmp = source.ReadString();
                if(tmp != null) { instance.reward = tmp; }
                break;
            }
            default:
            {
                if(instance == null) { rennotia.DicRankingBoss t_3 = new rennotia.DicRankingBoss(); ProtoBuf.ProtoReader.NoteObject(t_3, source); instance = t_3; }
                // Unrecognised fields, numbered 3 or higher or otherwise not listed, are appended
                // to the instance's extension data.
                source.AppendExtensionData(instance);
                break;
            }
        }
        // An empty message still yields a DicRankingBoss, so callers never receive null.
        if(instance == null) { rennotia.DicRankingBoss t_4 = new rennotia.DicRankingBoss(); ProtoBuf.ProtoReader.NoteObject(t_4, source); instance = t_4; }
        return instance;
    }
    // Write: sg.DicRankingHonnor
    private static void Write(rennotia.DicRankingHonnor instance, ProtoBuf.ProtoWriter dest)
    {
        // DicRankingHonnor is written as int rank, string reward, string type and int value on
        // fields 1 to 4. Any subclass instance is rejected by the exact-type check.
        if((object)instance.GetType() != (object)typeof(rennotia.DicRankingHonnor)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicRankingHonnor), instance.GetType()); }
        {
            int num = instance.rank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            // reward is written on field 2 only when it is non-null, with header 0x12, from (2 <<
            // 3) | 2.
            string tmp = instance.reward;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // Here type is a string on field 3 and is skipped when null, unlike DicPokedex, where
            // type is an int that is always written.
            string tmp = instance.type;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // value is always written as a varint on field 4, even when it is zero.
            int num = instance.value;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Unknown fields kept on this instance are written last, after field 4.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

#pragma warning restore CS0183
#pragma warning restore CS0162
}
