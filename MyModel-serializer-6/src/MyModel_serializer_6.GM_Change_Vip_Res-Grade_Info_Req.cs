public sealed partial class MyModel_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a GM_Change_Vip_Res as a protobuf message body: the int member errorCode goes out
    /// as field 1, followed by any extension data carried on the object. This method writes no
    /// length prefix or end marker, so whoever frames the message inside a stream or a parent field
    /// has to supply that.
    /// </summary>
    private static void Write(rennotia.GM_Change_Vip_Res Source, global::ProtoBuf.ProtoWriter writer) {
        // The check compares the exact runtime type rather than testing assignability. An instance
        // of any class derived from GM_Change_Vip_Res is therefore passed to
        // ThrowUnexpectedSubtype instead of being written with only its base-class members.
        if (!object.ReferenceEquals(Source.GetType(), typeof(rennotia.GM_Change_Vip_Res))) ThrowUnexpectedSubtype(typeof(rennotia.GM_Change_Vip_Res), Source.GetType());
        int Field1 = Source.errorCode;
        // errorCode is written even when it is 0, so field 1 is present in every message this
        // method produces. For field 1 with wire type Variant the tag is (1 << 3) | 0 = 8, so a
        // value of 0 costs exactly two bytes, 0x08 0x00. Under standard protobuf int32 encoding, a
        // negative value is sign-extended to a ten-byte varint.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(Field1, writer);
        // Extension data holds fields that an earlier Read did not recognise. Writing it after the
        // known fields lets those fields survive a read-modify-write round trip of the object.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(Source, writer);
    }
    /// <summary>
    /// Deserializes a GM_Change_Vip_Res or merges into one. When instance is null, a new object is
    /// created. When a non-null instance is passed in, fields found in the stream overwrite its
    /// members and all other state on it is left as it was.
    /// </summary>
    private static rennotia.GM_Change_Vip_Res Read(rennotia.GM_Change_Vip_Res instance, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader gives the next field number and returns zero or less once the current
        // message is exhausted, which ends the loop. Fields may arrive in any order. If field 1
        // appears more than once, each occurrence overwrites the previous one, so the last value
        // wins.
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    // The object is created lazily, when the first field is seen, rather than
                    // before the loop. NoteObject registers the new object with the reader as soon
                    // as it exists, before any member is assigned.
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Change_Vip_Res(), reader);
                    }
                    // A passed-in instance has its errorCode replaced here. It is not reset
                    // beforehand, so a message without field 1 keeps the old value.
                    instance.errorCode = reader.ReadInt32();
                    break;
                // Every field number other than 1 ends up here, whatever its wire type.
                default:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Change_Vip_Res(), reader);
                    }
                    // Unrecognised fields are not dropped. The reader stores the raw field in the
                    // instance's extension data, and the matching Write replays it through
                    // AppendExtensionData.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // This branch runs when the message held no fields and no instance was passed in. Creating
        // one here means the method never returns null: an empty payload decodes to a freshly
        // constructed object whose errorCode is whatever its constructor leaves.
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Change_Vip_Res(), reader);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a GM_Find_Role_Req with the same shape as the GM_Change_Vip_Res writer above: one
    /// int as field 1, written even when zero, then extension data.
    /// </summary>
    private static void Write(rennotia.GM_Find_Role_Req Source, global::ProtoBuf.ProtoWriter writer) {
        if (!object.ReferenceEquals(Source.GetType(), typeof(rennotia.GM_Find_Role_Req))) ThrowUnexpectedSubtype(typeof(rennotia.GM_Find_Role_Req), Source.GetType());
        // roleName is read as an int member and encoded with wire type Variant, so field 1 carries
        // a varint number, not length-delimited text.
        int Field1 = Source.roleName;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(Field1, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(Source, writer);
    }
    /// <summary>
    /// Mirrors the Write above. Field 1 sets roleName, any other field number goes to extension
    /// data, and an empty message still produces a fresh instance.
    /// </summary>
    private static rennotia.GM_Find_Role_Req Read(rennotia.GM_Find_Role_Req instance, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Req(), reader);
                    }
                    // ReadInt32 decodes the varint back into a 32-bit value. If field 1 occurs
                    // more than once, only the last occurrence remains.
                    instance.roleName = reader.ReadInt32();
                    break;
                default:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Req(), reader);
                    }
                    // Extension data accumulates here, so a message with several unknown fields
                    // keeps all of them on the instance.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Req(), reader);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a GM_Find_Role_Res in ascending field order: errorCode as field 1, then 31 string
    /// members as fields 2 to 32, then extension data. Only the int is unconditionally written.
    /// Each string appears on the wire only when it is neither null nor empty.
    /// </summary>
    private static void Write(rennotia.GM_Find_Role_Res Source, global::ProtoBuf.ProtoWriter writer) {
        if (!object.ReferenceEquals(Source.GetType(), typeof(rennotia.GM_Find_Role_Res))) ThrowUnexpectedSubtype(typeof(rennotia.GM_Find_Role_Res), Source.GetType());
        // As in the shorter messages, errorCode goes out even when it is zero, so a reader can
        // always find field 1 in a message produced here.
        int Field1 = Source.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(Field1, writer);
        string Field2 = Source.roleId;
        // Null and empty strings are both skipped, so they cannot be told apart on the wire. After
        // a round trip, a member that was "" comes back holding whatever value the target object
        // already had. That is the constructor's value when Read creates the object, or the
        // previous value when an existing instance is merged into. Every string member below
        // follows the same rule.
        if(Field2 != null && Field2 != "") {
        // WireType.String means length-delimited. For field 2 the tag is (2 << 3) | 2 = 18, a
        // single byte 0x12, followed by a varint byte count and the UTF-8 bytes. For example,
        // roleId "ab" encodes as 0x12 0x02 0x61 0x62.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field2, writer);
        }
        // Each string block repeats the same three steps (read the member, skip it if null or
        // empty, write tag and value) with its own field number. Renumbering one block changes the
        // wire format for every peer reading this message.
        string Field3 = Source.campName;
        if(Field3 != null && Field3 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field3, writer);
        }
        string Field4 = Source.creatTime;
        if(Field4 != null && Field4 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field4, writer);
        }
        string Field5 = Source.rankName;
        if(Field5 != null && Field5 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field5, writer);
        }
        string Field6 = Source.playerLevel;
        if(Field6 != null && Field6 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field6, writer);
        }
        string Field7 = Source.playerName;
        if(Field7 != null && Field7 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field7, writer);
        }
        string Field8 = Source.playerTon;
        if(Field8 != null && Field8 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field8, writer);
        }
        string Field9 = Source.playerHonor;
        if(Field9 != null && Field9 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field9, writer);
        }
        string Field10 = Source.orangeParts;
        if(Field10 != null && Field10 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field10, writer);
        }
        string Field11 = Source.getResourceNum;
        if(Field11 != null && Field11 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field11, writer);
        }
        string Field12 = Source.getCopyProgress;
        if(Field12 != null && Field12 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field12, writer);
        }
        string Field13 = Source.getPurpleParts;
        if(Field13 != null && Field13 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field13, writer);
        }
        string Field14 = Source.playerStone;
        if(Field14 != null && Field14 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field14, writer);
        }
        string Field15 = Source.playerDiamond;
        if(Field15 != null && Field15 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field15, writer);
        }
        // From field 16 on, the tag no longer fits in one varint byte. (16 << 3) | 2 = 130 encodes
        // as 0x82 0x01, so each of fields 16 to 32 costs one byte more tag overhead than fields 2
        // to 15. Field 15 gives 122, which still fits in one byte.
        string Field16 = Source.playerIron;
        if(Field16 != null && Field16 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field16, writer);
        }
        string Field17 = Source.playerOil;
        if(Field17 != null && Field17 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field17, writer);
        }
        string Field18 = Source.playerGold;
        if(Field18 != null && Field18 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field18, writer);
        }
        string Field19 = Source.costDiamond;
        if(Field19 != null && Field19 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field19, writer);
        }
        string Field20 = Source.lastLoginTime;
        if(Field20 != null && Field20 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field20, writer);
        }
        string Field21 = Source.maxTon;
        if(Field21 != null && Field21 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field21, writer);
        }
        string Field22 = Source.buildQueueNum;
        if(Field22 != null && Field22 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field22, writer);
        }
        string Field23 = Source.rolePower;
        if(Field23 != null && Field23 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field23, writer);
        }
        string Field24 = Source.rechargeNum;
        if(Field24 != null && Field24 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field24, writer);
        }
        string Field25 = Source.lastRechargeTime;
        if(Field25 != null && Field25 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field25, writer);
        }
        string Field26 = Source.getFreeDiamond;
        if(Field26 != null && Field26 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field26, writer);
        }
        string Field27 = Source.legionName;
        if(Field27 != null && Field27 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field27, writer);
        }
        string Field28 = Source.legionPost;
        if(Field28 != null && Field28 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field28, writer);
        }
        string Field29 = Source.legionContribution;
        if(Field29 != null && Field29 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field29, writer);
        }
        // vipLevel is carried as text like the other string members, so no numeric range is
        // enforced by this writer. Any non-empty string is written unchanged.
        string Field30 = Source.vipLevel;
        if(Field30 != null && Field30 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field30, writer);
        }
        string Field31 = Source.isGag;
        if(Field31 != null && Field31 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field31, writer);
        }
        // Field 32 is the highest number this writer emits. Its tag, (32 << 3) | 2 = 258, still
        // takes two bytes, 0x82 0x02.
        string Field32 = Source.isSeal;
        if(Field32 != null && Field32 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(Field32, writer);
        }
        // Extension data follows field 32, so unknown fields kept from an earlier read come after
        // all known ones. Protobuf readers accept fields in any order, so this placement does not
        // change how the message decodes.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(Source, writer);
    }
    /// <summary>
    /// Deserializes a GM_Find_Role_Res or merges into one, using the same lazy-creation loop as the
    /// smaller readers. It has one case per known field 1 to 32 and a default case for everything
    /// else. When an existing instance is passed in, members absent from the stream keep their
    /// current values rather than being cleared.
    /// </summary>
    private static rennotia.GM_Find_Role_Res Read(rennotia.GM_Find_Role_Res instance, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // A message written by the Write above contains at most 32 known fields plus extension
        // data, but the loop accepts any number of headers. A field sent twice is simply assigned
        // twice.
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    // errorCode is decoded as a varint exactly as in the single-int messages, so a
                    // value of 0 sent by the writer arrives as 0 rather than being left untouched.
                    instance.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    // Each string case reads the length-delimited payload and assigns it only when
                    // the result is non-null. Otherwise the empty else branch leaves the member as
                    // it was. Cases 3 to 32 repeat this pattern for their own member.
                    string Field2 = reader.ReadString();
                    if(Field2 != null) {
                        instance.roleId = Field2;
                    } else {
                    }
                    break;
                case 3:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    // campName follows the same rule. A repeated field 3 replaces the earlier
                    // value instead of appending to it.
                    string Field3 = reader.ReadString();
                    if(Field3 != null) {
                        instance.campName = Field3;
                    } else {
                    }
                    break;
                case 4:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field4 = reader.ReadString();
                    if(Field4 != null) {
                        instance.creatTime = Field4;
                    } else {
                    }
                    break;
                case 5:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field5 = reader.ReadString();
                    if(Field5 != null) {
                        instance.rankName = Field5;
                    } else {
                    }
                    break;
                case 6:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field6 = reader.ReadString();
                    if(Field6 != null) {
                        instance.playerLevel = Field6;
                    } else {
                    }
                    break;
                case 7:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field7 = reader.ReadString();
                    if(Field7 != null) {
                        instance.playerName = Field7;
                    } else {
                    }
                    break;
                case 8:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field8 = reader.ReadString();
                    if(Field8 != null) {
                        instance.playerTon = Field8;
                    } else {
                    }
                    break;
                case 9:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field9 = reader.ReadString();
                    if(Field9 != null) {
                        instance.playerHonor = Field9;
                    } else {
                    }
                    break;
                case 10:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field10 = reader.ReadString();
                    if(Field10 != null) {
                        instance.orangeParts = Field10;
                    } else {
                    }
                    break;
                case 11:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field11 = reader.ReadString();
                    if(Field11 != null) {
                        instance.getResourceNum = Field11;
                    } else {
                    }
                    break;
                case 12:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field12 = reader.ReadString();
                    if(Field12 != null) {
                        instance.getCopyProgress = Field12;
                    } else {
                    }
                    break;
                case 13:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field13 = reader.ReadString();
                    if(Field13 != null) {
                        instance.getPurpleParts = Field13;
                    } else {
                    }
                    break;
                case 14:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field14 = reader.ReadString();
                    if(Field14 != null) {
                        instance.playerStone = Field14;
                    } else {
                    }
                    break;
                case 15:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field15 = reader.ReadString();
                    if(Field15 != null) {
                        instance.playerDiamond = Field15;
                    } else {
                    }
                    break;
                case 16:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    // Cases from 16 upward are reached the same way as the lower ones. The
                    // two-byte tags produced by the writer are decoded by ReadFieldHeader into
                    // plain field numbers before this switch sees them.
                    string Field16 = reader.ReadString();
                    if(Field16 != null) {
                        instance.playerIron = Field16;
                    } else {
                    }
                    break;
                case 17:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field17 = reader.ReadString();
                    if(Field17 != null) {
                        instance.playerOil = Field17;
                    } else {
                    }
                    break;
                case 18:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field18 = reader.ReadString();
                    if(Field18 != null) {
                        instance.playerGold = Field18;
                    } else {
                    }
                    break;
                case 19:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field19 = reader.ReadString();
                    if(Field19 != null) {
                        instance.costDiamond = Field19;
                    } else {
                    }
                    break;
                case 20:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field20 = reader.ReadString();
                    if(Field20 != null) {
                        instance.lastLoginTime = Field20;
                    } else {
                    }
                    break;
                case 21:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field21 = reader.ReadString();
                    if(Field21 != null) {
                        instance.maxTon = Field21;
                    } else {
                    }
                    break;
                case 22:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field22 = reader.ReadString();
                    if(Field22 != null) {
                        instance.buildQueueNum = Field22;
                    } else {
                    }
                    break;
                case 23:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field23 = reader.ReadString();
                    if(Field23 != null) {
                        instance.rolePower = Field23;
                    } else {
                    }
                    break;
                case 24:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field24 = reader.ReadString();
                    if(Field24 != null) {
                        instance.rechargeNum = Field24;
                    } else {
                    }
                    break;
                case 25:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field25 = reader.ReadString();
                    if(Field25 != null) {
                        instance.lastRechargeTime = Field25;
                    } else {
                    }
                    break;
                case 26:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field26 = reader.ReadString();
                    if(Field26 != null) {
                        instance.getFreeDiamond = Field26;
                    } else {
                    }
                    break;
                case 27:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field27 = reader.ReadString();
                    if(Field27 != null) {
                        instance.legionName = Field27;
                    } else {
                    }
                    break;
                case 28:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field28 = reader.ReadString();
                    if(Field28 != null) {
                        instance.legionPost = Field28;
                    } else {
                    }
                    break;
                case 29:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field29 = reader.ReadString();
                    if(Field29 != null) {
                        instance.legionContribution = Field29;
                    } else {
                    }
                    break;
                case 30:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field30 = reader.ReadString();
                    if(Field30 != null) {
                        instance.vipLevel = Field30;
                    } else {
                    }
                    break;
                case 31:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field31 = reader.ReadString();
                    if(Field31 != null) {
                        instance.isGag = Field31;
                    } else {
                    }
                    break;
                case 32:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    string Field32 = reader.ReadString();
                    // isSeal is stored as a string, like isGag above, so the text sent by the peer
                    // is kept verbatim. This reader does no conversion to a flag or number.
                    if(Field32 != null) {
                        instance.isSeal = Field32;
                    } else {
                    }
                    break;
                // Field numbers above 32, and any number not listed, fall through to here. A peer
                // that sends extra fields still has them carried forward by the next Write of this
                // object.
                default:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
                    }
                    // Storing the field also consumes its payload from the reader. Without this
                    // call the loop would read the next header from the middle of the unknown
                    // field's data.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // A message with no fields at all still yields a new GM_Find_Role_Res, so callers can rely
        // on a non-null result.
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Find_Role_Res(), reader);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a GM_Gag_Req. roleId, an int member here, goes out as field 1 with tag byte 0x08
    /// whether or not it is zero, followed by extension data.
    /// </summary>
    private static void Write(rennotia.GM_Gag_Req Source, global::ProtoBuf.ProtoWriter writer) {
        if (!object.ReferenceEquals(Source.GetType(), typeof(rennotia.GM_Gag_Req))) ThrowUnexpectedSubtype(typeof(rennotia.GM_Gag_Req), Source.GetType());
        // Here roleId is an int, whereas GM_Find_Role_Res carries a member of the same name as a
        // string in field 2. The two messages encode it differently and are not interchangeable.
        int Field1 = Source.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(Field1, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(Source, writer);
    }
    /// <summary>
    /// Reads a GM_Gag_Req with the same loop as the other single-int messages. Only field 1 maps to
    /// a member.
    /// </summary>
    private static rennotia.GM_Gag_Req Read(rennotia.GM_Gag_Req instance, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Gag_Req(), reader);
                    }
                    // For example, the bytes 0x08 0x96 0x01 decode as field 1 with varint 150:
                    // 0x96 contributes 22 and sets the continuation bit, and 0x01 contributes 128.
                    // roleId becomes 150.
                    instance.roleId = reader.ReadInt32();
                    break;
                default:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Gag_Req(), reader);
                    }
                    // Any other field is preserved in extension data rather than rejected, so
                    // extra fields do not make this read fail here.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty payload still returns a fresh GM_Gag_Req whose roleId is the constructor's
        // value.
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Gag_Req(), reader);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a GM_Gag_Res: errorCode as field 1, written even when zero, then extension data.
    /// For example, errorCode 3 becomes the two bytes 0x08 0x03.
    /// </summary>
    private static void Write(rennotia.GM_Gag_Res Source, global::ProtoBuf.ProtoWriter writer) {
        if (!object.ReferenceEquals(Source.GetType(), typeof(rennotia.GM_Gag_Res))) ThrowUnexpectedSubtype(typeof(rennotia.GM_Gag_Res), Source.GetType());
        int Field1 = Source.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(Field1, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(Source, writer);
    }
    /// <summary>
    /// Mirrors the GM_Gag_Res writer. Field 1 sets errorCode and other fields go to extension data.
    /// </summary>
    private static rennotia.GM_Gag_Res Read(rennotia.GM_Gag_Res instance, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Gag_Res(), reader);
                    }
                    // On a passed-in instance, this overwrites any errorCode it already held. If
                    // field 1 is absent, the previous value stays.
                    instance.errorCode = reader.ReadInt32();
                    break;
                default:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Gag_Res(), reader);
                    }
                    // The unknown field's payload is consumed and kept, which keeps the reader
                    // positioned at the next header.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // No fields and no instance passed in still yield a new GM_Gag_Res, never null.
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.GM_Gag_Res(), reader);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a Grade_Info_Req. The type has no known members in this serializer, so the
    /// encoded body contains only whatever extension data the object carries.
    /// </summary>
    private static void Write(rennotia.Grade_Info_Req Source, global::ProtoBuf.ProtoWriter writer) {
        // The same exact-type rule as the other writers applies. A derived instance is passed to
        // ThrowUnexpectedSubtype even though no members would be written for it.
        if (!object.ReferenceEquals(Source.GetType(), typeof(rennotia.Grade_Info_Req))) ThrowUnexpectedSubtype(typeof(rennotia.Grade_Info_Req), Source.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(Source, writer);
    }
    /// <summary>
    /// Reads a Grade_Info_Req. No field number is known to this type, so the result's only content
    /// is extension data gathered from the stream.
    /// </summary>
    private static rennotia.Grade_Info_Req Read(rennotia.Grade_Info_Req instance, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // The switch has only a default case, so every field found is stored as extension data
            // on the instance. Writing the instance back then reproduces those fields.
            switch(fieldNumber) {
                default:
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Grade_Info_Req(), reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // A message with no fields, the common shape for this type, still produces a new instance
        // rather than null.
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Grade_Info_Req(), reader);
        }
        return instance;
    }
}
