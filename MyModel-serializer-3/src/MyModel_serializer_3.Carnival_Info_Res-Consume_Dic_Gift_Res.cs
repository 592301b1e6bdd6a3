public sealed partial class MyModel_serializer_3 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a Task_Info from the current message. Passing null starts a new object;
    /// passing an existing one merges into it, and each field read overwrites what was there. The
    /// loop runs until ReadFieldHeader returns 0. That happens at the end of the input or, when
    /// this is called for a nested message, at the end of that sub-item.
    /// </summary>
    private static rennotia.Carnival_Info_Res.Task_Info Read(rennotia.Carnival_Info_Res.Task_Info value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                // Field numbers other than 1 to 5 are not dropped. AppendExtensionData keeps the
                // raw field on the object, so a matching Write can emit it again and extra fields
                // survive a round trip.
                default:
                    // The object is created lazily on the first field seen and registered with
                    // NoteObject before any value is stored in it. Every case repeats this, so
                    // whichever field comes first triggers the creation.
                    if (value == null) {
                        rennotia.Carnival_Info_Res.Task_Info local = new rennotia.Carnival_Info_Res.Task_Info();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        value = local;
                    }
                    source.AppendExtensionData(value);
                    continue;
                case 1:
                    if (value == null) {
                        rennotia.Carnival_Info_Res.Task_Info local2 = new rennotia.Carnival_Info_Res.Task_Info();
                        ProtoBuf.ProtoReader.NoteObject(local2, source);
                        value = local2;
                    }
                    // If the same field number appears twice, each read overwrites the previous
                    // one, so the last occurrence wins, as protobuf expects for scalar fields.
                    value.taskId = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null) {
                        rennotia.Carnival_Info_Res.Task_Info local3 = new rennotia.Carnival_Info_Res.Task_Info();
                        ProtoBuf.ProtoReader.NoteObject(local3, source);
                        value = local3;
                    }
                    value.finishNum = source.ReadInt32();
                    continue;
                case 3:
                    if (value == null) {
                        rennotia.Carnival_Info_Res.Task_Info local4 = new rennotia.Carnival_Info_Res.Task_Info();
                        ProtoBuf.ProtoReader.NoteObject(local4, source);
                        value = local4;
                    }
                    // Fields 3, 4 and 5 are varint booleans. ReadBoolean turns the wire integer
                    // into a bool, so 0 reads as false and 1 as true.
                    value.isFinish = source.ReadBoolean();
                    continue;
                case 4:
                    if (value == null) {
                        rennotia.Carnival_Info_Res.Task_Info local5 = new rennotia.Carnival_Info_Res.Task_Info();
                        ProtoBuf.ProtoReader.NoteObject(local5, source);
                        value = local5;
                    }
                    value.isReward = source.ReadBoolean();
                    continue;
                case 5:
                    if (value == null) {
                        rennotia.Carnival_Info_Res.Task_Info local6 = new rennotia.Carnival_Info_Res.Task_Info();
                        ProtoBuf.ProtoReader.NoteObject(local6, source);
                        value = local6;
                    }
                    value.showProgress = source.ReadBoolean();
                    continue;
            }
        }
        // This is reached when the message had no fields at all, for example an empty sub-item of
        // length 0. A fresh object is still created and registered, so Read never returns null.
        if (value == null) {
            rennotia.Carnival_Info_Res.Task_Info local7 = new rennotia.Carnival_Info_Res.Task_Info();
            ProtoBuf.ProtoReader.NoteObject(local7, source);
            value = local7;
        }
        return value;
    }
    /// <summary>
    /// Carnival_Reward_Req has no serialized members, so the output consists only of whatever
    /// extension data the object holds.
    /// </summary>
    private static void Write(rennotia.Carnival_Reward_Req value, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype raise
        // an error, so no partial message is written.
        if (value.GetType() != typeof(rennotia.Carnival_Reward_Req)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Carnival_Reward_Req), value.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// With no known fields there is no switch. Every field header read goes straight to extension
    /// data, and the lazy creation still guarantees a non-null result for empty input.
    /// </summary>
    private static rennotia.Carnival_Reward_Req Read(rennotia.Carnival_Reward_Req value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (value == null) {
                rennotia.Carnival_Reward_Req local = new rennotia.Carnival_Reward_Req();
                ProtoBuf.ProtoReader.NoteObject(local, source);
                value = local;
            }
            source.AppendExtensionData(value);
        }
        if (value == null) {
            rennotia.Carnival_Reward_Req local2 = new rennotia.Carnival_Reward_Req();
            ProtoBuf.ProtoReader.NoteObject(local2, source);
            value = local2;
        }
        return value;
    }
    private static void Write(rennotia.Carnival_Reward_Res value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(rennotia.Carnival_Reward_Res)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Carnival_Reward_Res), value.GetType());
        }
        // errorCode is written unconditionally, including 0, so field 1 is always present on the
        // wire. Example: errorCode 0 produces the header byte 0x08 (field 1, varint) followed by
        // 0x00.
        int errorCode = value.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        // Extension data is appended after the known fields. Unknown fields collected by Read
        // therefore come out after errorCode, wherever they sat in the input.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static rennotia.Carnival_Reward_Res Read(rennotia.Carnival_Reward_Res value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (value == null) {
                        rennotia.Carnival_Reward_Res local = new rennotia.Carnival_Reward_Res();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        value = local;
                    }
                    source.AppendExtensionData(value);
                    continue;
                case 1:
                    if (value == null) {
                        rennotia.Carnival_Reward_Res local2 = new rennotia.Carnival_Reward_Res();
                        ProtoBuf.ProtoReader.NoteObject(local2, source);
                        value = local2;
                    }
                    // ReadInt32 accepts the varint written by WriteInt32. A negative errorCode is
                    // sign-extended to ten bytes on the wire but reads back as the same int.
                    value.errorCode = source.ReadInt32();
                    continue;
            }
        }
        if (value == null) {
            rennotia.Carnival_Reward_Res local3 = new rennotia.Carnival_Reward_Res();
            ProtoBuf.ProtoReader.NoteObject(local3, source);
            value = local3;
        }
        return value;
    }
    private static void Write(rennotia.Carnival_Task_Finish_Send value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(rennotia.Carnival_Task_Finish_Send)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Carnival_Task_Finish_Send), value.GetType());
        }
        // taskId follows the same always-written rule as errorCode: a taskId of 0 still produces
        // field 1 on the wire.
        int taskId = value.taskId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(taskId, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static rennotia.Carnival_Task_Finish_Send Read(rennotia.Carnival_Task_Finish_Send value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (value == null) {
                        rennotia.Carnival_Task_Finish_Send local = new rennotia.Carnival_Task_Finish_Send();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        value = local;
                    }
                    source.AppendExtensionData(value);
                    continue;
                case 1:
                    if (value == null) {
                        rennotia.Carnival_Task_Finish_Send local2 = new rennotia.Carnival_Task_Finish_Send();
                        ProtoBuf.ProtoReader.NoteObject(local2, source);
                        value = local2;
                    }
                    // Only field 1 maps to a member. The value read replaces any taskId already on
                    // an object that was passed in.
                    value.taskId = source.ReadInt32();
                    continue;
            }
        }
        if (value == null) {
            rennotia.Carnival_Task_Finish_Send local3 = new rennotia.Carnival_Task_Finish_Send();
            ProtoBuf.ProtoReader.NoteObject(local3, source);
            value = local3;
        }
        return value;
    }
    /// <summary>
    /// This has the same layout as Carnival_Task_Finish_Send: one int32 taskId in field 1, written
    /// even when 0, followed by extension data.
    /// </summary>
    private static void Write(rennotia.Carnival_Task_Reward_Req value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(rennotia.Carnival_Task_Reward_Req)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Carnival_Task_Reward_Req), value.GetType());
        }
        int taskId = value.taskId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(taskId, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads field 1 into taskId and keeps every other field as extension data; an empty input
    /// still yields a new object.
    /// </summary>
    private static rennotia.Carnival_Task_Reward_Req Read(rennotia.Carnival_Task_Reward_Req value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (value == null) {
                        rennotia.Carnival_Task_Reward_Req local = new rennotia.Carnival_Task_Reward_Req();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        value = local;
                    }
                    source.AppendExtensionData(value);
                    continue;
                case 1:
                    if (value == null) {
                        rennotia.Carnival_Task_Reward_Req local2 = new rennotia.Carnival_Task_Reward_Req();
                        ProtoBuf.ProtoReader.NoteObject(local2, source);
                        value = local2;
                    }
                    value.taskId = source.ReadInt32();
                    continue;
            }
        }
        if (value == null) {
            rennotia.Carnival_Task_Reward_Req local3 = new rennotia.Carnival_Task_Reward_Req();
            ProtoBuf.ProtoReader.NoteObject(local3, source);
            value = local3;
        }
        return value;
    }
    /// <summary>
    /// A single int32 errorCode in field 1, always written, followed by extension data.
    /// </summary>
    private static void Write(rennotia.Carnival_Task_Reward_Res value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(rennotia.Carnival_Task_Reward_Res)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Carnival_Task_Reward_Res), value.GetType());
        }
        int errorCode = value.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Field 1 sets errorCode; any other field number is stored as extension data rather than
    /// rejected.
    /// </summary>
    private static rennotia.Carnival_Task_Reward_Res Read(rennotia.Carnival_Task_Reward_Res value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (value == null) {
                        rennotia.Carnival_Task_Reward_Res local = new rennotia.Carnival_Task_Reward_Res();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        value = local;
                    }
                    source.AppendExtensionData(value);
                    continue;
                case 1:
                    if (value == null) {
                        rennotia.Carnival_Task_Reward_Res local2 = new rennotia.Carnival_Task_Reward_Res();
                        ProtoBuf.ProtoReader.NoteObject(local2, source);
                        value = local2;
                    }
                    value.errorCode = source.ReadInt32();
                    continue;
            }
        }
        if (value == null) {
            rennotia.Carnival_Task_Reward_Res local3 = new rennotia.Carnival_Task_Reward_Res();
            ProtoBuf.ProtoReader.NoteObject(local3, source);
            value = local3;
        }
        return value;
    }
    private static void Write(rennotia.Chat_List_Req value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(rennotia.Chat_List_Req)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Chat_List_Req), value.GetType());
        }
        // WORLD is the default and is left off the wire. The reader starts from the
        // same default, so an absent field reads back as WORLD.
        if (value.chatTypeEnum != rennotia.ChatTypeEnum.WORLD) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Enum members map to fixed wire numbers: WORLD 1, FACTION 2, FRIEND 3. Renumbering the
            // enum in code must not change these, or old data will be misread.
            switch (value.chatTypeEnum) {
                // Unreachable under the outer check, which excludes WORLD. It is kept so the
                // mapping table stays complete.
                case rennotia.ChatTypeEnum.WORLD:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case rennotia.ChatTypeEnum.FACTION:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case rennotia.ChatTypeEnum.FRIEND:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    // Any value that is not one of the three named members, such as
                    // (ChatTypeEnum)9 produced by a cast, ends up here. ThrowEnumException stops
                    // the write instead of emitting an unmapped number.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.chatTypeEnum);
                    break;
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static rennotia.Chat_List_Req Read(rennotia.Chat_List_Req value, ProtoBuf.ProtoReader source) {
        // The local starts at WORLD and changes only when field 1 is read. It is stored into value
        // only inside case 1, so when the field is absent, an object passed in keeps whatever
        // chatTypeEnum it already had.
        rennotia.ChatTypeEnum chatTypeEnum = rennotia.ChatTypeEnum.WORLD;
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (value == null) {
                        rennotia.Chat_List_Req local = new rennotia.Chat_List_Req();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        value = local;
                    }
                    source.AppendExtensionData(value);
                    continue;
                case 1: {
                    if (value == null) {
                        rennotia.Chat_List_Req local2 = new rennotia.Chat_List_Req();
                        ProtoBuf.ProtoReader.NoteObject(local2, source);
                        value = local2;
                    }
                    int enumValue = source.ReadInt32();
                    // Decodes the wire number through the inverse of the writer's table: 1 gives
                    // WORLD, 2 FACTION, 3 FRIEND. Example: the bytes 0x08 0x02 are header field 1
                    // and value 2, so chatTypeEnum becomes FACTION.
                    switch (enumValue) {
                        case 1:
                            chatTypeEnum = rennotia.ChatTypeEnum.WORLD;
                            break;
                        case 2:
                            chatTypeEnum = rennotia.ChatTypeEnum.FACTION;
                            break;
                        case 3:
                            chatTypeEnum = rennotia.ChatTypeEnum.FRIEND;
                            break;
                        default:
                            // Any other number, including 0, makes ThrowEnumException abort the
                            // read. Such values are not kept as extension data, and
                            // value.chatTypeEnum is not assigned.
                            source.ThrowEnumException(typeof(rennotia.ChatTypeEnum), enumValue);
                            break;
                    }
                    value.chatTypeEnum = chatTypeEnum;
                    continue;
                }
            }
        }
        if (value == null) {
            rennotia.Chat_List_Req local3 = new rennotia.Chat_List_Req();
            ProtoBuf.ProtoReader.NoteObject(local3, source);
            value = local3;
        }
        return value;
    }
    /// <summary>
    /// Emits the fields in ascending order: errorCode always, one entry per chatList item,
    /// chatTypeEnum unless it is WORLD, chatTimes unless it is 0, then extension data.
    /// </summary>
    private static void Write(rennotia.Chat_List_Res value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(rennotia.Chat_List_Res)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Chat_List_Res), value.GetType());
        }
        int errorCode = value.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        // A null list and an empty list both produce no field 2 at all, so a reader cannot tell
        // them apart.
        if (value.chatList != null) {
            using (System.Collections.Generic.List<rennotia.Chat_Info>.Enumerator enumerator = value.chatList.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    rennotia.Chat_Info current = enumerator.Current;
                    // Each element becomes its own length-delimited field 2. StartSubItem opens
                    // the nested message, and EndSubItem, given the same token, closes it and
                    // settles its length prefix. These calls must stay paired and in this order
                    // around the nested Write.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    // Overload resolution picks the Chat_Info writer from the static type of
                    // current.
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Field 3 uses the same omission rule and wire table as the request's field 1. FACTION,
        // for example, is written as header 0x18 followed by 2.
        if (value.chatTypeEnum != rennotia.ChatTypeEnum.WORLD) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            switch (value.chatTypeEnum) {
                case rennotia.ChatTypeEnum.WORLD:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case rennotia.ChatTypeEnum.FACTION:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case rennotia.ChatTypeEnum.FRIEND:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.chatTypeEnum);
                    break;
            }
        }
        int chatTimes = value.chatTimes;
        // A chatTimes of 0 is omitted, so Read makes no assignment to chatTimes for such data.
        // errorCode, by contrast, is always sent.
        if (chatTimes != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(chatTimes, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static rennotia.Chat_List_Res Read(rennotia.Chat_List_Res value, ProtoBuf.ProtoReader source) {
        // Initialized to WORLD because the default branch below only calls ThrowEnumException,
        // which the compiler does not treat as ending the path. The local must therefore already
        // hold a value there.
        rennotia.ChatTypeEnum chatTypeEnum = rennotia.ChatTypeEnum.WORLD;
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (value == null) {
                        rennotia.Chat_List_Res local = new rennotia.Chat_List_Res();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        value = local;
                    }
                    source.AppendExtensionData(value);
                    continue;
                case 1:
                    if (value == null) {
                        rennotia.Chat_List_Res local2 = new rennotia.Chat_List_Res();
                        ProtoBuf.ProtoReader.NoteObject(local2, source);
                        value = local2;
                    }
                    value.errorCode = source.ReadInt32();
                    continue;
                case 2: {
                    if (value == null) {
                        rennotia.Chat_List_Res local3 = new rennotia.Chat_List_Res();
                        ProtoBuf.ProtoReader.NoteObject(local3, source);
                        value = local3;
                    }
                    // An existing list on value is appended to, not cleared, so reading into an
                    // object that already has entries adds to them. When value.chatList is null, a
                    // new list is created to hold the items.
                    System.Collections.Generic.List<rennotia.Chat_Info> chatList = value.chatList;
                    if (chatList == null) {
                        chatList = new System.Collections.Generic.List<rennotia.Chat_Info>();
                    }
                    // Remembers the current field number, 2, so the loop below can consume
                    // consecutive field-2 headers directly.
                    int num2 = source.FieldNumber;
                    // TryReadFieldHeader consumes the next header only if it is field 2 again, so
                    // a run of adjacent entries is read in one pass. Any other header is left for
                    // the outer ReadFieldHeader. Example: fields 2, 2, 4 read two entries here,
                    // then case 4 handles the last one.
                    do {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested Read sees ReadFieldHeader return 0 at the element's
                        // end. EndSubItem with the same token returns the reader to the enclosing
                        // message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the element reader create a fresh Chat_Info for every
                        // entry, so no two entries share an instance.
                        rennotia.Chat_Info item = Read((rennotia.Chat_Info)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        chatList.Add(item);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
                }
                case 3: {
                    if (value == null) {
                        rennotia.Chat_List_Res local4 = new rennotia.Chat_List_Res();
                        ProtoBuf.ProtoReader.NoteObject(local4, source);
                        value = local4;
                    }
                    // Field 3 is decoded with the same table as in Chat_List_Req. An unknown
                    // number stops the read before value.chatTypeEnum is touched.
                    int enumValue = source.ReadInt32();
                    switch (enumValue) {
                        case 1:
                            chatTypeEnum = rennotia.ChatTypeEnum.WORLD;
                            break;
                        case 2:
                            chatTypeEnum = rennotia.ChatTypeEnum.FACTION;
                            break;
                        case 3:
                            chatTypeEnum = rennotia.ChatTypeEnum.FRIEND;
                            break;
                        default:
                            source.ThrowEnumException(typeof(rennotia.ChatTypeEnum), enumValue);
                            break;
                    }
                    value.chatTypeEnum = chatTypeEnum;
                    continue;
                }
                case 4:
                    if (value == null) {
                        rennotia.Chat_List_Res local5 = new rennotia.Chat_List_Res();
                        ProtoBuf.ProtoReader.NoteObject(local5, source);
                        value = local5;
                    }
                    // Field 4 replaces chatTimes whenever it is present, even with 0, although the
                    // writer above never sends 0.
                    value.chatTimes = source.ReadInt32();
                    continue;
            }
        }
        if (value == null) {
            rennotia.Chat_List_Res local6 = new rennotia.Chat_List_Res();
            ProtoBuf.ProtoReader.NoteObject(local6, source);
            value = local6;
        }
        return value;
    }
    /// <summary>
    /// roleName is omitted only when it is null. An empty string is still written as field 1 with
    /// length 0, unlike giftInfo in Dic_Consume_Gift, which skips empty strings as well.
    /// </summary>
    private static void Write(rennotia.Check_Player_Name_Req value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(rennotia.Check_Player_Name_Req)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Check_Player_Name_Req), value.GetType());
        }
        string roleName = value.roleName;
        if (roleName != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(roleName, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static rennotia.Check_Player_Name_Req Read(rennotia.Check_Player_Name_Req value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (value == null) {
                        rennotia.Check_Player_Name_Req local = new rennotia.Check_Player_Name_Req();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        value = local;
                    }
                    source.AppendExtensionData(value);
                    continue;
                case 1: {
                    if (value == null) {
                        rennotia.Check_Player_Name_Req local2 = new rennotia.Check_Player_Name_Req();
                        ProtoBuf.ProtoReader.NoteObject(local2, source);
                        value = local2;
                    }
                    // Only a non-null string is stored, so roleName on an object passed in is left
                    // as it was unless a string arrives. A zero-length field sets it to the empty
                    // string.
                    string text = source.ReadString();
                    if (text != null) {
                        value.roleName = text;
                    }
                    continue;
                }
            }
        }
        if (value == null) {
            rennotia.Check_Player_Name_Req local3 = new rennotia.Check_Player_Name_Req();
            ProtoBuf.ProtoReader.NoteObject(local3, source);
            value = local3;
        }
        return value;
    }
    private static void Write(rennotia.Check_Player_Name_Res value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(rennotia.Check_Player_Name_Res)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Check_Player_Name_Res), value.GetType());
        }
        // errorCode is written unconditionally, like the other response messages here, so a 0
        // result is still sent as field 1.
        int errorCode = value.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static rennotia.Check_Player_Name_Res Read(rennotia.Check_Player_Name_Res value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (value == null) {
                        rennotia.Check_Player_Name_Res local = new rennotia.Check_Player_Name_Res();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        value = local;
                    }
                    source.AppendExtensionData(value);
                    continue;
                case 1:
                    if (value == null) {
                        rennotia.Check_Player_Name_Res local2 = new rennotia.Check_Player_Name_Res();
                        ProtoBuf.ProtoReader.NoteObject(local2, source);
                        value = local2;
                    }
                    value.errorCode = source.ReadInt32();
                    continue;
            }
        }
        if (value == null) {
            rennotia.Check_Player_Name_Res local3 = new rennotia.Check_Player_Name_Res();
            ProtoBuf.ProtoReader.NoteObject(local3, source);
            value = local3;
        }
        return value;
    }
    /// <summary>
    /// Consume_Dic_Gift_Req has no serialized members; only extension data, if the object holds
    /// any, is written.
    /// </summary>
    private static void Write(rennotia.Consume_Dic_Gift_Req value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(rennotia.Consume_Dic_Gift_Req)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Consume_Dic_Gift_Req), value.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Every field in the input is unknown to this type, so each is kept as extension data. An
    /// empty input yields a new, empty Consume_Dic_Gift_Req.
    /// </summary>
    private static rennotia.Consume_Dic_Gift_Req Read(rennotia.Consume_Dic_Gift_Req value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (value == null) {
                rennotia.Consume_Dic_Gift_Req local = new rennotia.Consume_Dic_Gift_Req();
                ProtoBuf.ProtoReader.NoteObject(local, source);
                value = local;
            }
            source.AppendExtensionData(value);
        }
        if (value == null) {
            rennotia.Consume_Dic_Gift_Req local2 = new rennotia.Consume_Dic_Gift_Req();
            ProtoBuf.ProtoReader.NoteObject(local2, source);
            value = local2;
        }
        return value;
    }
    /// <summary>
    /// Each member is written only when it differs from its zero or empty value, so an all-default
    /// Dic_Consume_Gift serializes to nothing but its extension data. Example: stepId 3 with
    /// everything else default produces just 0x08 0x03.
    /// </summary>
    private static void Write(rennotia.Dic_Consume_Gift value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(rennotia.Dic_Consume_Gift)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Dic_Consume_Gift), value.GetType());
        }
        int stepId = value.stepId;
        if (stepId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(stepId, dest);
        }
        string giftInfo = value.giftInfo;
        // Both null and the empty string are skipped here. Read therefore never assigns giftInfo
        // for an object whose giftInfo was empty when written.
        if (giftInfo != null && giftInfo != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(giftInfo, dest);
        }
        // startTime and endTime are 64-bit values written as varints through WriteInt64. Zero is
        // omitted, like the other numeric fields.
        long startTime = value.startTime;
        if (startTime != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(startTime, dest);
        }
        long endTime = value.endTime;
        if (endTime != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(endTime, dest);
        }
        int accumulConsume = value.accumulConsume;
        if (accumulConsume != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(accumulConsume, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirrors the writer: fields 1 and 5 are int32, fields 3 and 4 are int64, and field 2 is a
    /// string. Fields the writer skipped are never assigned, so a fresh object keeps its
    /// constructed values for them.
    /// </summary>
    private static rennotia.Dic_Consume_Gift Read(rennotia.Dic_Consume_Gift value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (value == null) {
                        rennotia.Dic_Consume_Gift local = new rennotia.Dic_Consume_Gift();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        value = local;
                    }
                    source.AppendExtensionData(value);
                    continue;
                case 1:
                    if (value == null) {
                        rennotia.Dic_Consume_Gift local2 = new rennotia.Dic_Consume_Gift();
                        ProtoBuf.ProtoReader.NoteObject(local2, source);
                        value = local2;
                    }
                    value.stepId = source.ReadInt32();
                    continue;
                case 2: {
                    if (value == null) {
                        rennotia.Dic_Consume_Gift local3 = new rennotia.Dic_Consume_Gift();
                        ProtoBuf.ProtoReader.NoteObject(local3, source);
                        value = local3;
                    }
                    // A null string leaves giftInfo untouched, while any string read, empty
                    // included, replaces it.
                    string text = source.ReadString();
                    if (text != null) {
                        value.giftInfo = text;
                    }
                    continue;
                }
                case 3:
                    if (value == null) {
                        rennotia.Dic_Consume_Gift local4 = new rennotia.Dic_Consume_Gift();
                        ProtoBuf.ProtoReader.NoteObject(local4, source);
                        value = local4;
                    }
                    // ReadInt64 pairs with WriteInt64, so the full 64-bit range round trips. A
                    // value such as 5000000000, beyond the int range, reads back unchanged.
                    value.startTime = source.ReadInt64();
                    continue;
                case 4:
                    if (value == null) {
                        rennotia.Dic_Consume_Gift local5 = new rennotia.Dic_Consume_Gift();
                        ProtoBuf.ProtoReader.NoteObject(local5, source);
                        value = local5;
                    }
                    value.endTime = source.ReadInt64();
                    continue;
                case 5:
                    if (value == null) {
                        rennotia.Dic_Consume_Gift local6 = new rennotia.Dic_Consume_Gift();
                        ProtoBuf.ProtoReader.NoteObject(local6, source);
                        value = local6;
                    }
                    value.accumulConsume = source.ReadInt32();
                    continue;
            }
        }
        if (value == null) {
            rennotia.Dic_Consume_Gift local7 = new rennotia.Dic_Consume_Gift();
            ProtoBuf.ProtoReader.NoteObject(local7, source);
            value = local7;
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode first, whatever its value, then the gift list and finally extension data.
    /// </summary>
    private static void Write(rennotia.Consume_Dic_Gift_Res value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(rennotia.Consume_Dic_Gift_Res)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Consume_Dic_Gift_Res), value.GetType());
        }
        int errorCode = value.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        // Each gift becomes its own length-delimited field 2, built by the Dic_Consume_Gift writer
        // between StartSubItem and EndSubItem. A gift whose members are all default still produces
        // a field 2 of length 0, so the number of entries is preserved.
        if (value.consumeGift != null) {
            using (System.Collections.Generic.List<rennotia.Dic_Consume_Gift>.Enumerator enumerator = value.consumeGift.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    rennotia.Dic_Consume_Gift current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static rennotia.Consume_Dic_Gift_Res Read(rennotia.Consume_Dic_Gift_Res value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (value == null) {
                        rennotia.Consume_Dic_Gift_Res local = new rennotia.Consume_Dic_Gift_Res();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        value = local;
                    }
                    source.AppendExtensionData(value);
                    continue;
                case 1:
                    if (value == null) {
                        rennotia.Consume_Dic_Gift_Res local2 = new rennotia.Consume_Dic_Gift_Res();
                        ProtoBuf.ProtoReader.NoteObject(local2, source);
                        value = local2;
                    }
                    value.errorCode = source.ReadInt32();
                    continue;
                case 2: {
                    if (value == null) {
                        rennotia.Consume_Dic_Gift_Res local3 = new rennotia.Consume_Dic_Gift_Res();
                        ProtoBuf.ProtoReader.NoteObject(local3, source);
                        value = local3;
                    }
                    // As with chatList, entries are appended to an existing consumeGift list. When
                    // it is null, a new list is created for the entries read.
                    System.Collections.Generic.List<rennotia.Dic_Consume_Gift> list = value.consumeGift;
                    if (list == null) {
                        list = new System.Collections.Generic.List<rennotia.Dic_Consume_Gift>();
                    }
                    // Keeps field number 2 so that TryReadFieldHeader below pulls in adjacent gift
                    // entries without going back through the outer switch.
                    int num2 = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each gift is read within its own sub-item boundary into a new instance.
                        // A zero-length entry still yields a Dic_Consume_Gift object rather than
                        // being skipped, because its Read creates one after an empty loop.
                        rennotia.Dic_Consume_Gift item = Read((rennotia.Dic_Consume_Gift)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
                }
            }
        }
        if (value == null) {
            rennotia.Consume_Dic_Gift_Res local4 = new rennotia.Consume_Dic_Gift_Res();
            ProtoBuf.ProtoReader.NoteObject(local4, source);
            value = local4;
        }
        return value;
    }
}
