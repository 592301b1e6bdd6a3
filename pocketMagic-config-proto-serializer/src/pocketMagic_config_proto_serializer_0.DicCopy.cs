public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a DicCopy from the reader and returns it. If the caller passes an existing instance,
    /// the fields present in the stream overwrite its members and absent fields keep their values,
    /// so this merges. If the caller passes null, an instance is created the first time one is
    /// needed. The result is never null, because the fallback after the loop creates an instance
    /// even for an empty message.
    /// </summary>
    private static global::rennotia.DicCopy Read(global::rennotia.DicCopy obj, global::ProtoBuf.ProtoReader source)
    {
        // Holds the protobuf field number taken from each header. Which case runs is chosen by
        // this number alone, not by a member name.
        int fieldNumber;
        // ReadFieldHeader returns zero once the current message is exhausted, which ends the loop.
        // Fields may arrive in any order and may repeat; for a repeated field the last occurrence
        // wins, because every case simply assigns.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Starts as true and is cleared only by the default branch. Known fields are then
            // assigned inside the switch, and unknown ones are preserved after it.
            bool handled = true;
            switch (fieldNumber)
            {
                // Field 1 maps to copyID. On the wire its varint header is the single byte 0x08,
                // which is (1 << 3) | 0.
                case 1:
                    // The instance is created lazily inside every case, so a caller that passed an
                    // object keeps that same object. The identical block is repeated in each case
                    // and again after the loop.
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        // Registers the new instance with the reader before any member is
                        // assigned, so anything the reader does with noted objects sees this
                        // instance from its first field on.
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Reads a varint as a 32-bit int. A second field 1 later in the same stream
                    // would replace this value.
                    obj.copyID = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 2 maps to preCopyID and is stored exactly like copyID, as an overwrite
                    // with no validation of the value.
                    obj.preCopyID = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.battleID = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Fields 4 and 5 (copyName and copyDes) are read as 32-bit integers, the same
                    // as the other numeric members, not as strings.
                    obj.copyName = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.copyDes = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 6 is length-delimited. ReadString decodes the bytes as UTF-8 text.
                    string copyThumbPic = source.ReadString();
                    // The member is assigned only when a non-null string came back. When the read
                    // yields null, the member keeps whatever it held before, such as a value from
                    // a merged instance.
                    if (copyThumbPic != null)
                    {
                        obj.copyThumbPic = copyThumbPic;
                    }
                    break;
                case 7:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 7 feeds mapScence, and field 8 below feeds cgMap. Both follow the same
                    // null-guarded pattern as field 6.
                    string mapScence = source.ReadString();
                    if (mapScence != null)
                    {
                        obj.mapScence = mapScence;
                    }
                    break;
                case 8:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    string cgMap = source.ReadString();
                    if (cgMap != null)
                    {
                        obj.cgMap = cgMap;
                    }
                    break;
                case 9:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 9 maps to limitTime. Like every int in this method it is copied as
                    // read, with no range check, so zero or negative values pass straight through.
                    obj.limitTime = source.ReadInt32();
                    break;
                case 10:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Fields 10 to 12 (startAI, changeAI, changeAITime) are three independent
                    // ints. Nothing here ties one to another.
                    obj.startAI = source.ReadInt32();
                    break;
                case 11:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.changeAI = source.ReadInt32();
                    break;
                case 12:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.changeAITime = source.ReadInt32();
                    break;
                case 13:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Fields 13 to 18 are plain ints: one cost (enterCostGold) and five rewards
                    // (gold, stone, oil, iron, honor). They are read one per case in field-number
                    // order.
                    obj.enterCostGold = source.ReadInt32();
                    break;
                case 14:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.rewardGold = source.ReadInt32();
                    break;
                case 15:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.rewardStone = source.ReadInt32();
                    break;
                case 16:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.rewardOil = source.ReadInt32();
                    break;
                case 17:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.rewardIron = source.ReadInt32();
                    break;
                case 18:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.rewardHonor = source.ReadInt32();
                    break;
                case 19:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 19 maps to limitMaxTimes. Its header byte is (19 << 3) | 0 = 152, and
                    // because that is above 127 the header itself takes two varint bytes.
                    obj.limitMaxTimes = source.ReadInt32();
                    break;
                case 20:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 20 is stored in WeavailableTactics. This is a different member from
                    // availableTactics, which field 22 fills. Moving a case would swap which
                    // member receives the data.
                    string weavailableTactics = source.ReadString();
                    if (weavailableTactics != null)
                    {
                        obj.WeavailableTactics = weavailableTactics;
                    }
                    break;
                case 21:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 21 maps to availableArea. Like the other strings it is left untouched
                    // when the read gives null.
                    string availableArea = source.ReadString();
                    if (availableArea != null)
                    {
                        obj.availableArea = availableArea;
                    }
                    break;
                case 22:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    string availableTactics = source.ReadString();
                    if (availableTactics != null)
                    {
                        obj.availableTactics = availableTactics;
                    }
                    break;
                case 23:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Fields 23 and 24 (copyCoordinate and weather) are text members. No parsing
                    // of their contents happens here; the raw string is stored as it is.
                    string copyCoordinate = source.ReadString();
                    if (copyCoordinate != null)
                    {
                        obj.copyCoordinate = copyCoordinate;
                    }
                    break;
                case 24:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    string weather = source.ReadString();
                    if (weather != null)
                    {
                        obj.weather = weather;
                    }
                    break;
                case 25:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 25 maps to rewardRankExp, an int placed between the string fields 24
                    // and 26. Field numbers, not member types, decide the order of the cases.
                    obj.rewardRankExp = source.ReadInt32();
                    break;
                case 26:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 26 maps to copyPrompt, read with the same null guard as the other
                    // strings.
                    string copyPrompt = source.ReadString();
                    if (copyPrompt != null)
                    {
                        obj.copyPrompt = copyPrompt;
                    }
                    break;
                case 27:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Fields 27 and 28 (copyRegional and groupID) are ints read as varints.
                    obj.copyRegional = source.ReadInt32();
                    break;
                case 28:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.groupID = source.ReadInt32();
                    break;
                case 29:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 29 maps to mineArea, the last string member of DicCopy.
                    string mineArea = source.ReadString();
                    if (mineArea != null)
                    {
                        obj.mineArea = mineArea;
                    }
                    break;
                case 30:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Fields 30 to 33 (parts, Target, TriggerID, AttackNote) are ints. Their
                    // capitalization in the member names does not affect the mapping.
                    obj.parts = source.ReadInt32();
                    break;
                case 31:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.Target = source.ReadInt32();
                    break;
                case 32:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.TriggerID = source.ReadInt32();
                    break;
                case 33:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.AttackNote = source.ReadInt32();
                    break;
                case 34:
                    if (obj == null)
                    {
                        global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 34 maps to dropGroupID and is the highest field number this switch
                    // knows. Any other number, including a higher one, reaches the default branch.
                    obj.dropGroupID = source.ReadInt32();
                    break;
                // An unknown field number is not consumed here. Clearing the flag hands the field
                // over to the extension handling below the switch.
                default:
                    handled = false;
                    break;
            }
            // Unknown fields are kept rather than skipped. The object must exist first, so it is
            // created here too when the first field in the stream is unknown.
            if(!handled) {
                if(obj == null) {
                    global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
                    global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                    obj = cp;
                }
                // The cast requires the DicCopy type to implement IExtensible, because the unknown
                // data is stored on the object itself.
                global::ProtoBuf.IExtensible ext = (global::ProtoBuf.IExtensible)obj;
                // Copies the unknown field's raw bytes into the object's extension storage and
                // advances the reader past that field's payload. That advance matters: the next
                // ReadFieldHeader must land on the following header, not inside this field's data.
                source.AppendExtensionData(ext);
            }
        }
        // Reached with obj still null only when the caller passed null and the message held no
        // fields at all. A default-constructed instance is returned in that case.
        if (obj == null)
        {
            global::rennotia.DicCopy cp = new global::rennotia.DicCopy();
            global::ProtoBuf.ProtoReader.NoteObject(cp, source);
            obj = cp;
        }
        // Returns either the caller's object, now updated, or the instance created and noted
        // during this call.
        return obj;
    }
    /// <summary>
    /// Writes a DicCopyBloodBoxConsume as two varint fields followed by any preserved unknown
    /// fields. obj must not be null, because the very first statement calls GetType on it.
    /// </summary>
    private static void Write(global::rennotia.DicCopyBloodBoxConsume obj, global::ProtoBuf.ProtoWriter dest) {
        // Compares the exact runtime type, so a subclass is rejected through
        // ThrowUnexpectedSubtype instead of being written with only the base members.
        if (((object)(obj)).GetType() != typeof(global::rennotia.DicCopyBloodBoxConsume))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicCopyBloodBoxConsume), ((object)(obj)).GetType());
        }
        // Field 1 is always emitted, even when it is zero. For count = 0 the output is the two
        // bytes 0x08 0x00; for count = 3 it is 0x08 0x03.
        int x1 = obj.count;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // WriteInt32 uses a plain varint, so a negative count is sign-extended and takes ten bytes
        // instead of one or two.
        global::ProtoBuf.ProtoWriter.WriteInt32(x1, dest);
        
        int x2 = obj.consume;
        
        // Field 2 uses header byte 0x10, which is (2 << 3) | 0. For consume = 150 the field
        // becomes 0x10 0x96 0x01, because 150 needs two varint bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x2, dest);
        

        // Writes back any unknown fields that Read stored on the object, after the known fields.
        // Data from a newer schema can therefore pass through unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads or merges a DicCopyBloodBoxConsume. It knows only fields 1 and 2, and it returns a
    /// non-null instance even for an empty message.
    /// </summary>
    private static global::rennotia.DicCopyBloodBoxConsume Read(global::rennotia.DicCopyBloodBoxConsume obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop runs until the reader reports the end of this message, and fields may come in
        // any order.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            bool handled = true;
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodBoxConsume cp = new global::rennotia.DicCopyBloodBoxConsume();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 1 goes to count. A repeated field 1 leaves the last value read.
                    obj.count = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodBoxConsume cp = new global::rennotia.DicCopyBloodBoxConsume();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 2 goes to consume. Write always emits both fields, but if a stream
                    // lacks one, that member keeps its prior or default value.
                    obj.consume = source.ReadInt32();
                    break;
                // Every field number other than 1 and 2 goes to extension storage below instead of
                // a member.
                default:
                    handled = false;
                    break;
            }
            if(!handled) {
                if(obj == null) {
                    global::rennotia.DicCopyBloodBoxConsume cp = new global::rennotia.DicCopyBloodBoxConsume();
                    global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                    obj = cp;
                }
                // As in the DicCopy reader, this cast requires the type to implement IExtensible.
                // AppendExtensionData both stores the unknown field and moves the reader past it.
                global::ProtoBuf.IExtensible ext = (global::ProtoBuf.IExtensible)obj;
                source.AppendExtensionData(ext);
            }
        }
        // Covers a null input combined with an empty message, so callers never receive null.
        if (obj == null)
        {
            global::rennotia.DicCopyBloodBoxConsume cp = new global::rennotia.DicCopyBloodBoxConsume();
            global::ProtoBuf.ProtoReader.NoteObject(cp, source);
            obj = cp;
        }
        return obj;
    }
    /// <summary>
    /// Writes a DicCopyBloodCono. Numeric and boolean members are written unconditionally, while
    /// each string member is written only when it is non-null. Fields go out in ascending number
    /// order, 1 to 10.
    /// </summary>
    private static void Write(global::rennotia.DicCopyBloodCono obj, global::ProtoBuf.ProtoWriter dest) {
        // The exact type must match, so a subclass instance throws here instead of being partly
        // serialized.
        if (((object)(obj)).GetType() != typeof(global::rennotia.DicCopyBloodCono))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicCopyBloodCono), ((object)(obj)).GetType());
        }
        // Field 1 is id, as a varint with header byte 0x08.
        int x3 = obj.id;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x3, dest);
        
        int x4 = obj.unitId;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x4, dest);
        
        // Field 3 is a bool written on the Variant wire type.
        bool x5 = obj.isOwn;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        // A true value is written as the varint 1 and false as 0, so this field always costs two
        // bytes: 0x18 followed by 0x01 or 0x00.
        global::ProtoBuf.ProtoWriter.WriteBoolean(x5, dest);
        
        // Strings follow a different rule from numbers: a null member produces no field at all. On
        // reading, the member then stays at whatever value the target already holds.
        string x6 = obj.blockhousePos;
        if (x6 != null)
        {
            // Field 4 with the String wire type has header byte (4 << 3) | 2 = 0x22. For the value
            // "ab" the field is 0x22 0x02 0x61 0x62, meaning header, byte length, then the UTF-8
            // bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(x6, dest);
        }
        
        // Field 5 is num, an unconditional varint int.
        int x7 = obj.num;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x7, dest);
        
        float x8 = obj.scale;
        
        // scale uses the Fixed32 wire type, so the header byte is (6 << 3) | 5 = 0x35. The reader
        // must use ReadSingle on the same field for the round trip to hold.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
        // Writes the four IEEE 754 bytes in little-endian order. For example, 1.0f becomes 00 00
        // 80 3F, whatever the value's magnitude.
        global::ProtoBuf.ProtoWriter.WriteSingle(x8, dest);
        
        // Fields 7 to 10 hold pos1, angle1, pos2 and angle2 as text, and each is skipped
        // independently when null. The header for field 10 is (10 << 3) | 2 = 82.
        string x9 = obj.pos1;
        if (x9 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(x9, dest);
        }
        
        string x10 = obj.angle1;
        if (x10 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(x10, dest);
        }
        
        string x11 = obj.pos2;
        if (x11 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(x11, dest);
        }
        
        string x12 = obj.angle2;
        if (x12 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(x12, dest);
        }
        

        // Appends any unknown fields preserved on the object, after field 10.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads or merges a DicCopyBloodCono with fields 1 to 10. It uses the same lazy creation,
    /// null-guarded strings and extension fallback as the other readers here.
    /// </summary>
    private static global::rennotia.DicCopyBloodCono Read(global::rennotia.DicCopyBloodCono obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop stops when ReadFieldHeader returns zero, meaning the end of this message.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            bool handled = true;
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodCono cp = new global::rennotia.DicCopyBloodCono();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.id = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodCono cp = new global::rennotia.DicCopyBloodCono();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.unitId = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodCono cp = new global::rennotia.DicCopyBloodCono();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 3 is decoded with ReadBoolean, which matches the varint 0 or 1 that
                    // Write emits.
                    obj.isOwn = source.ReadBoolean();
                    break;
                case 4:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodCono cp = new global::rennotia.DicCopyBloodCono();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 4, blockhousePos, is assigned only when the read returns a non-null
                    // string. This mirrors the null skip in Write.
                    string blockhousePos = source.ReadString();
                    if (blockhousePos != null)
                    {
                        obj.blockhousePos = blockhousePos;
                    }
                    break;
                case 5:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodCono cp = new global::rennotia.DicCopyBloodCono();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 5 goes to num as a plain overwrite.
                    obj.num = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodCono cp = new global::rennotia.DicCopyBloodCono();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 6 is decoded as a 32-bit float, which matches the Fixed32 encoding
                    // Write uses for scale.
                    obj.scale = source.ReadSingle();
                    break;
                case 7:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodCono cp = new global::rennotia.DicCopyBloodCono();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Fields 7 to 10 each fill their own string member and leave it untouched on a
                    // null read, so any mix of them may be absent.
                    string pos1 = source.ReadString();
                    if (pos1 != null)
                    {
                        obj.pos1 = pos1;
                    }
                    break;
                case 8:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodCono cp = new global::rennotia.DicCopyBloodCono();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    string angle1 = source.ReadString();
                    if (angle1 != null)
                    {
                        obj.angle1 = angle1;
                    }
                    break;
                case 9:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodCono cp = new global::rennotia.DicCopyBloodCono();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    string pos2 = source.ReadString();
                    if (pos2 != null)
                    {
                        obj.pos2 = pos2;
                    }
                    break;
                case 10:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodCono cp = new global::rennotia.DicCopyBloodCono();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    string angle2 = source.ReadString();
                    if (angle2 != null)
                    {
                        obj.angle2 = angle2;
                    }
                    break;
                // Any field number outside 1 to 10 goes to extension storage, not to a member.
                default:
                    handled = false;
                    break;
            }
            if(!handled) {
                if(obj == null) {
                    global::rennotia.DicCopyBloodCono cp = new global::rennotia.DicCopyBloodCono();
                    global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                    obj = cp;
                }
                // The cast assumes the type implements IExtensible. AppendExtensionData stores the
                // raw field and advances the reader past it.
                global::ProtoBuf.IExtensible ext = (global::ProtoBuf.IExtensible)obj;
                source.AppendExtensionData(ext);
            }
        }
        // Guarantees a non-null result when the input object was null and the message was empty.
        if (obj == null)
        {
            global::rennotia.DicCopyBloodCono cp = new global::rennotia.DicCopyBloodCono();
            global::ProtoBuf.ProtoReader.NoteObject(cp, source);
            obj = cp;
        }
        return obj;
    }
    /// <summary>
    /// Writes a DicCopyBloodConoInfo: four unconditional varint ints in fields 1 to 4, then
    /// showName in field 5 only when non-null, then the preserved unknown fields.
    /// </summary>
    private static void Write(global::rennotia.DicCopyBloodConoInfo obj, global::ProtoBuf.ProtoWriter dest) {
        // An exact-type check; a subclass instance throws instead of being written.
        if (((object)(obj)).GetType() != typeof(global::rennotia.DicCopyBloodConoInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicCopyBloodConoInfo), ((object)(obj)).GetType());
        }
        int x13 = obj.id;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x13, dest);
        
        // Field 2 is level, with header byte 0x10. A level of 0 is still written, as 0x10 0x00.
        int x14 = obj.level;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x14, dest);
        
        // Fields 3 and 4 (costSand and costGnpwdr) are written with no range check. A negative
        // cost would take ten bytes as a varint.
        int x15 = obj.costSand;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x15, dest);
        
        int x16 = obj.costGnpwdr;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x16, dest);
        
        // showName is the only optional field of this type. A null value leaves field 5 out
        // entirely.
        string x17 = obj.showName;
        if (x17 != null)
        {
            // The header for field 5 with the String wire type is (5 << 3) | 2 = 0x2A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(x17, dest);
        }
        

        // Re-emits any unknown fields that a prior Read kept, so they survive the round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads or merges a DicCopyBloodConoInfo with fields 1 to 5, and returns a new instance when
    /// the input was null.
    /// </summary>
    private static global::rennotia.DicCopyBloodConoInfo Read(global::rennotia.DicCopyBloodConoInfo obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            bool handled = true;
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodConoInfo cp = new global::rennotia.DicCopyBloodConoInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Fields 1 to 4 are overwritten in the order they appear in the stream, and
                    // for duplicates the last one wins.
                    obj.id = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodConoInfo cp = new global::rennotia.DicCopyBloodConoInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.level = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodConoInfo cp = new global::rennotia.DicCopyBloodConoInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.costSand = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodConoInfo cp = new global::rennotia.DicCopyBloodConoInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    obj.costGnpwdr = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        global::rennotia.DicCopyBloodConoInfo cp = new global::rennotia.DicCopyBloodConoInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                        obj = cp;
                    }
                    // Field 5 fills showName only when the read yields a non-null string.
                    string showName = source.ReadString();
                    if (showName != null)
                    {
                        obj.showName = showName;
                    }
                    break;
                // Numbers above 5, and any other unlisted number, go to extension storage.
                default:
                    handled = false;
                    break;
            }
            if(!handled) {
                if(obj == null) {
                    global::rennotia.DicCopyBloodConoInfo cp = new global::rennotia.DicCopyBloodConoInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(cp, source);
                    obj = cp;
                }
                // Stores the unknown field on the object through IExtensible and consumes its
                // bytes, so the loop can continue.
                global::ProtoBuf.IExtensible ext = (global::ProtoBuf.IExtensible)obj;
                source.AppendExtensionData(ext);
            }
        }
        // Covers the empty-message case when no instance was passed in.
        if (obj == null)
        {
            global::rennotia.DicCopyBloodConoInfo cp = new global::rennotia.DicCopyBloodConoInfo();
            global::ProtoBuf.ProtoReader.NoteObject(cp, source);
            obj = cp;
        }
        return obj;
    }
    /// <summary>
    /// Writes a DicCopyBloodInfo as fourteen unconditional varint ints in ascending field order,
    /// then any preserved unknown fields. No member is skipped, even when it is zero.
    /// </summary>
    private static void Write(global::rennotia.DicCopyBloodInfo obj, global::ProtoBuf.ProtoWriter dest) {
        // The runtime type must equal DicCopyBloodInfo exactly, or ThrowUnexpectedSubtype is
        // raised.
        if (((object)(obj)).GetType() != typeof(global::rennotia.DicCopyBloodInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicCopyBloodInfo), ((object)(obj)).GetType());
        }
        int x18 = obj.id;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x18, dest);
        
        // Fields 2 to 4 (camp, boxNum, battleLevel) use header bytes 0x10, 0x18 and 0x20.
        int x19 = obj.camp;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x19, dest);
        
        int x20 = obj.boxNum;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x20, dest);
        
        int x21 = obj.battleLevel;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x21, dest);
        
        // Fields 5 to 14 hold five pairs of unitID and unitNum: pair k uses field 2k + 3 for the
        // ID and 2k + 4 for the count. For example, pair 3 gives unitID3 at field 9 and unitNum3
        // at field 10.
        int x22 = obj.unitID1;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x22, dest);
        
        int x23 = obj.unitNum1;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x23, dest);
        
        int x24 = obj.unitID2;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x24, dest);
        
        int x25 = obj.unitNum2;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x25, dest);
        
        int x26 = obj.unitID3;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x26, dest);
        
        int x27 = obj.unitNum3;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x27, dest);
        
        // unitID4 and unitNum4 take fields 11 and 12, keeping the ID-before-count order of the
        // earlier pairs.
        int x28 = obj.unitID4;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x28, dest);
        
        int x29 = obj.unitNum4;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x29, dest);
        
        int x30 = obj.unitID5;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x30, dest);
        
        int x31 = obj.unitNum5;
        
        // Field 14 has header byte (14 << 3) | 0 = 112. Every field of this type is below 16, so
        // each header fits in one byte.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(x31, dest);
        

        // Appends the unknown fields stored on the object after all fourteen known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
