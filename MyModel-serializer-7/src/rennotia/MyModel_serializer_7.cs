/*
 * Serializes and deserializes the message classes by hand, as private static Write and Read
 * overloads chosen by parameter type on a sealed partial TypeModel. Each Read loops over field
 * headers until the reader reports the end of the current message, and switches on the field
 * number. It creates the instance on the first field, so a caller-supplied object is merged into,
 * and it stores unrecognized fields as extension data. Each Write first rejects subclasses, then
 * emits known fields in ascending field-number order, omitting optional fields that hold their
 * default, and maps the mail type enum to wire values 1 and 2. Each Write ends by re-emitting
 * stored extension data. Mail_Get_List_Res nests Mail records, so its Read and Write call the Mail
 * pair inside StartSubItem and EndSubItem calls that frame each element with a length prefix.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021, IDE1006

    public sealed partial class MyModel_serializer_7 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Builds or fills a Login_Res from the reader's current message. instance may be null, in
        /// which case an object is created, or an existing object whose properties are overwritten
        /// only for the fields present. Fields may arrive in any order and a repeated scalar
        /// overwrites, so the last wins: two field-1 entries carrying 3 then 7 leave errorCode at
        /// 7.
        /// </summary>
        private static global::rennotia.Login_Res Read(global::rennotia.Login_Res instance, global::ProtoBuf.ProtoReader source)
        {
            
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or zero once the message or the
            // enclosing sub-item's bytes are used up, which ends the loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
        
                        // The instance is created on the first field seen rather than up front, so
                        // a caller-supplied object is kept. NoteObject registers a newly created
                        // object with the reader before its fields are filled.
                        if(instance == null) { instance = new global::rennotia.Login_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // TwosComplement ints are plain varints, so a negative error code such as
                        // -1 arrives as ten bytes and reads back intact.
                        instance.errorCode = source.ReadInt32();
                        break;
                    case 2:
        
                        if(instance == null) { instance = new global::rennotia.Login_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.userId = source.ReadInt32();
                        break;
                    case 3:
        
                        if(instance == null) { instance = new global::rennotia.Login_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // A zero-length string on the wire gives an empty sessionKey, not null.
                        instance.sessionKey = source.ReadString();
                        break;
                    case 4:
        
                        if(instance == null) { instance = new global::rennotia.Login_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.serverId = source.ReadInt32();
                        break;
                    case 5:
        
                        if(instance == null) { instance = new global::rennotia.Login_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.version = source.ReadString();
                        break;
                    default:
                        if(instance == null) { instance = new global::rennotia.Login_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        // Any field number other than 1 to 5, for example 9, is stored in the
                        // object's extension slot through AppendExtensionData instead of being
                        // dropped.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
        
            // With a zero-length body the loop never runs and a fresh object is returned, never
            // null: errorCode, userId and serverId are 0, and sessionKey and version are null.
            if(instance == null) { instance = new global::rennotia.Login_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        
        /// <summary>
        /// Writes errorCode unconditionally, sessionId whenever it is not null, and cuid only when
        /// it has content. Unknown fields kept from an earlier Read come last.
        /// </summary>
        private static void Write(rennotia.LS2C_Verify_Session_Res instance, global::ProtoBuf.ProtoWriter dest)
        {
            
            
            // Only the exact class is accepted; an instance of a derived class goes to
            // ThrowUnexpectedSubtype instead of being written as if it were the base type.
            if (instance.GetType() != typeof(global::rennotia.LS2C_Verify_Session_Res))
                ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Verify_Session_Res), instance.GetType());
        
            int num1 = instance.errorCode;
            // errorCode is required, so it is written even when 0: field 1 with wire type Variant
            // gives header byte 0x08, and a value of 0 adds 0x00.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            string str = instance.sessionId;
            // A null sessionId writes nothing, but an empty string is still written, as header
            // 0x12 followed by length 0x00, and reads back as an empty string.
            if(str == null)
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        
            str = instance.cuid;
            // cuid is optional, so both null and an empty string are left out; either way a reader
            // gets null back.
            if(str == null)
            {
        
                
                
                
            } else if(str == "")
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        
            // Unknown fields captured by Read are appended after the known ones, so data this
            // class has no property for survives a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// The same loop and lazy creation as the Login_Res reader; an empty body gives errorCode 0
        /// and a null sessionId and cuid.
        /// </summary>
        private static global::rennotia.LS2C_Verify_Session_Res Read(global::rennotia.LS2C_Verify_Session_Res instance, global::ProtoBuf.ProtoReader source)
        {
            
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
        
                        if(instance == null) { instance = new global::rennotia.LS2C_Verify_Session_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.errorCode = source.ReadInt32();
                        break;
                    case 2:
        
                        if(instance == null) { instance = new global::rennotia.LS2C_Verify_Session_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.sessionId = source.ReadString();
                        break;
                    case 3:
        
                        if(instance == null) { instance = new global::rennotia.LS2C_Verify_Session_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.cuid = source.ReadString();
                        break;
                    default:
                        if(instance == null) { instance = new global::rennotia.LS2C_Verify_Session_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        source.AppendExtensionData(instance);
                        break;
                }
            }
        
            if(instance == null) { instance = new global::rennotia.LS2C_Verify_Session_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        
        /// <summary>
        /// The mail id is required and always written; the mail type is written only when it is not
        /// SYSTEM.
        /// </summary>
        private static void Write(rennotia.Mail_Get_Content_Req instance, global::ProtoBuf.ProtoWriter dest)
        {
            
            
            if (instance.GetType() != typeof(global::rennotia.Mail_Get_Content_Req))
                ThrowUnexpectedSubtype(typeof(global::rennotia.Mail_Get_Content_Req), instance.GetType());
        
            global::rennotia.MailTypeEnum val;
            int num1 = instance.mailId;
            // mailId is required and written even at 0, as header 0x08 and then the varint; 42,
            // for example, becomes 0x08 0x2A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            val = instance.mailTypeEnum;
            // SYSTEM is the declared default for this member, so it is left off the wire; a
            // reader that sees no field 2 keeps the SYSTEM value set by the field initializer.
            if(val == global::rennotia.MailTypeEnum.SYSTEM)
            {
        
                
                
                
            } else
            {
        
                // The field header goes out before the value is chosen, so an unmapped enum value
                // makes ThrowEnumException abort the write with the header already in the output.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // The case for SYSTEM can never run here because the branch above already
                // skips it; it keeps the enum-to-wire mapping complete and matching the one in
                // Read.
                switch(val)
                {
                    case global::rennotia.MailTypeEnum.SYSTEM:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::rennotia.MailTypeEnum.PLAYER:
                        // PLAYER becomes wire value 2, so the whole field is the two bytes 0x10
                        // 0x02.
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                        // Any enum value other than SYSTEM or PLAYER, such as a value
                        // cast from an int, has no wire mapping and throws here rather than being
                        // written.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                        break;
                }
            }
        
            // Unknown fields stored on the request by an earlier Read are written back after field
            // 2.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the mail id and the optional mail type. When field 2 is absent, mailTypeEnum keeps
        /// whatever the instance held, which for a newly created request is the GlobalMail from its
        /// field initializer.
        /// </summary>
        private static global::rennotia.Mail_Get_Content_Req Read(global::rennotia.Mail_Get_Content_Req instance, global::ProtoBuf.ProtoReader source)
        {
            
            // Holds the mapped field-2 value, which reaches the instance only after the switch has
            // matched wire value 1 or 2.
            global::rennotia.MailTypeEnum f_2_mailTypeEnum = default;
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Req(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.mailId = source.ReadInt32();
                        break;
                    case 2:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Req(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Wire value 1 maps to SYSTEM and 2 to PLAYER; any other number
                        // throws, so an older reader rejects a message carrying a newer enum value
                        // instead of keeping it as unknown data.
                        int enumValue = source.ReadInt32();
                        switch (enumValue)
                        {
                            case 1: f_2_mailTypeEnum = global::rennotia.MailTypeEnum.SYSTEM; break;
                            case 2: f_2_mailTypeEnum = global::rennotia.MailTypeEnum.PLAYER; break;
                            default: source.ThrowEnumException(typeof(global::rennotia.MailTypeEnum), enumValue); break;
                        }
                        // A repeated field 2 overwrites, so wire values 1 then 2 leave PLAYER.
                        instance.mailTypeEnum = f_2_mailTypeEnum;
                        break;
                    default:
                        if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Req(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        source.AppendExtensionData(instance);
                        break;
                }
            }
        
            // An empty body yields mailId 0 and the initializer's GlobalMail.
            if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Req(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        
        /// <summary>
        /// errorCode and mailId are always written. Each of the five strings is written only when
        /// non-empty, and the mail type only when it is not SYSTEM. Because null and empty strings
        /// are both omitted, a content of "" reads back as null.
        /// </summary>
        private static void Write(rennotia.Mail_Get_Content_Res instance, global::ProtoBuf.ProtoWriter dest)
        {
            
            
            if (instance.GetType() != typeof(global::rennotia.Mail_Get_Content_Res))
                ThrowUnexpectedSubtype(typeof(global::rennotia.Mail_Get_Content_Res), instance.GetType());
        
            global::rennotia.MailTypeEnum val;
            int num1 = instance.errorCode;
            // Fields 1 and 2 are always present, so a body with both at 0, null strings and SYSTEM
            // is the four bytes 0x08 0x00 0x10 0x00 plus any extension data.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            int num2 = instance.mailId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            string str = instance.subject;
            // subject goes out as field 3, header 0x1A, only when it has at least one character.
            if(str == null)
            {
        
                
                
                
            } else if(str == "")
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        
            str = instance.content;
            // content uses field 4, header 0x22, and follows the same null-or-empty rule.
            if(str == null)
            {
        
                
                
                
            } else if(str == "")
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        
            str = instance.attachment;
            // attachment is carried as an opaque string in field 5, header 0x2A; nothing here
            // parses or checks it.
            if(str == null)
            {
        
                
                
                
            } else if(str == "")
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        
            str = instance.sendTime;
            // sendTime is a string, not a numeric time, in field 6 with header 0x32; no format is
            // checked here.
            if(str == null)
            {
        
                
                
                
            } else if(str == "")
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        
            val = instance.mailTypeEnum;
            // SYSTEM is the default and is not written; the field initializer restores it on
            // read.
            if(val == global::rennotia.MailTypeEnum.SYSTEM)
            {
        
                
                
                
            } else
            {
        
                // The field 7 header is 0x38, so PLAYER is written as 0x38 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                switch(val)
                {
                    case global::rennotia.MailTypeEnum.SYSTEM:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::rennotia.MailTypeEnum.PLAYER:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                        break;
                }
            }
        
            str = instance.senderRoleName;
            // senderRoleName is the last known field, 8, with header 0x42, and is written only
            // when non-empty.
            if(str == null)
            {
        
                
                
                
            } else if(str == "")
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        
            // Extension data from an earlier Read comes after field 8.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Fills a content response. Fields 3 to 8 are optional, so on a new instance any absent
        /// string stays null and mailTypeEnum stays GlobalMail.
        /// </summary>
        private static global::rennotia.Mail_Get_Content_Res Read(global::rennotia.Mail_Get_Content_Res instance, global::ProtoBuf.ProtoReader source)
        {
            
            global::rennotia.MailTypeEnum f_7_mailTypeEnum = default;
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.errorCode = source.ReadInt32();
                        break;
                    case 2:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.mailId = source.ReadInt32();
                        break;
                    case 3:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.subject = source.ReadString();
                        break;
                    case 4:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.content = source.ReadString();
                        break;
                    case 5:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.attachment = source.ReadString();
                        break;
                    case 6:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.sendTime = source.ReadString();
                        break;
                    case 7:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Wire value 1 is SYSTEM and 2 is PLAYER, the same mapping Write
                        // uses for field 7.
                        int enumValue = source.ReadInt32();
                        switch (enumValue)
                        {
                            case 1: f_7_mailTypeEnum = global::rennotia.MailTypeEnum.SYSTEM; break;
                            case 2: f_7_mailTypeEnum = global::rennotia.MailTypeEnum.PLAYER; break;
                            default: source.ThrowEnumException(typeof(global::rennotia.MailTypeEnum), enumValue); break;
                        }
                        // Assigned only after a successful mapping; a repeated field 7 overwrites
                        // the earlier value.
                        instance.mailTypeEnum = f_7_mailTypeEnum;
                        break;
                    case 8:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.senderRoleName = source.ReadString();
                        break;
                    default:
                        if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        source.AppendExtensionData(instance);
                        break;
                }
            }
        
            // An empty body yields errorCode 0, mailId 0, null strings and GlobalMail, never a
            // null result.
            if(instance == null) { instance = new global::rennotia.Mail_Get_Content_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        
        /// <summary>
        /// The message has a single field; when the type is SYSTEM nothing but any kept unknown
        /// fields is written, so the body can be zero bytes long.
        /// </summary>
        private static void Write(rennotia.Mail_Get_List_Req instance, global::ProtoBuf.ProtoWriter dest)
        {
            
            
            if (instance.GetType() != typeof(global::rennotia.Mail_Get_List_Req))
                ThrowUnexpectedSubtype(typeof(global::rennotia.Mail_Get_List_Req), instance.GetType());
        
            global::rennotia.MailTypeEnum val;
            val = instance.mailTypeEnum;
            if(val == global::rennotia.MailTypeEnum.SYSTEM)
            {
        
                
                
                
            } else
            {
        
                // When the type is PLAYER, the body is just 0x08 0x02 plus any extension data.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                switch(val)
                {
                    case global::rennotia.MailTypeEnum.SYSTEM:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::rennotia.MailTypeEnum.PLAYER:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                        break;
                }
            }
        
            // Extension data kept by Read is the only other output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the single mail-type field; a zero-length body returns a new request holding
        /// GlobalMail.
        /// </summary>
        private static global::rennotia.Mail_Get_List_Req Read(global::rennotia.Mail_Get_List_Req instance, global::ProtoBuf.ProtoReader source)
        {
            
            global::rennotia.MailTypeEnum f_1_mailTypeEnum = default;
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Req(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Wire value 1 is SYSTEM and 2 is PLAYER; other numbers throw.
                        int enumValue = source.ReadInt32();
                        switch (enumValue)
                        {
                            case 1: f_1_mailTypeEnum = global::rennotia.MailTypeEnum.SYSTEM; break;
                            case 2: f_1_mailTypeEnum = global::rennotia.MailTypeEnum.PLAYER; break;
                            default: source.ThrowEnumException(typeof(global::rennotia.MailTypeEnum), enumValue); break;
                        }
                        // Later field-1 entries overwrite earlier ones.
                        instance.mailTypeEnum = f_1_mailTypeEnum;
                        break;
                    default:
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Req(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        source.AppendExtensionData(instance);
                        break;
                }
            }
        
            if(instance == null) { instance = new global::rennotia.Mail_Get_List_Req(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        
        /// <summary>
        /// Writes errorCode, then every Mail in list order as its own field-2 entry, then the mail
        /// type when it is not SYSTEM. Read appends mails in the same order, so list order survives
        /// a round trip.
        /// </summary>
        private static void Write(rennotia.Mail_Get_List_Res instance, global::ProtoBuf.ProtoWriter dest)
        {
            
            
            if (instance.GetType() != typeof(global::rennotia.Mail_Get_List_Res))
                ThrowUnexpectedSubtype(typeof(global::rennotia.Mail_Get_List_Res), instance.GetType());
        
            global::System.Collections.Generic.List<global::rennotia.Mail_Get_List_Res.Mail> list;
            global::System.Collections.Generic.List<global::rennotia.Mail_Get_List_Res.Mail>.Enumerator en;
            global::rennotia.MailTypeEnum val;
            int num1 = instance.errorCode;
            // errorCode always goes out first, as 0x08 plus the varint.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            list = instance.mailList;
            // An empty list writes no field 2 at all, so an empty list and an absent one both read
            // back as an empty list.
            if(list == null)
            {
        
                
                
                
            } else
            {
        
                en = list.GetEnumerator();
                // The finally block disposes the enumerator even if writing an element throws
                // partway through.
                try
                {
                            while(en.MoveNext())
                            {
                                global::rennotia.Mail_Get_List_Res.Mail item = en.Current;
                                // Each element is a separate length-delimited field-2 entry with
                                // header 0x12, not one packed block; a Mail with only mailId 5
                                // becomes 0x12 0x02 0x08 0x05.
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                                // StartSubItem opens a length-prefixed region for the element, and
                                // EndSubItem closes it with the length of the bytes written in
                                // between. The token pairs the two calls, so they must match one
                                // to one.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                                // Overload resolution picks the Mail writer, which also rejects
                                // subclasses and appends the Mail's own extension data inside its
                                // region.
                                Write(item, dest);
                                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                            }
                        } finally { en.Dispose(); }
            }
        
            val = instance.mailTypeEnum;
            if(val == global::rennotia.MailTypeEnum.SYSTEM)
            {
        
                
                
                
            } else
            {
        
                // The field 3 header is 0x18, so PLAYER adds 0x18 0x02 after the mail entries.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                switch(val)
                {
                    case global::rennotia.MailTypeEnum.SYSTEM:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::rennotia.MailTypeEnum.PLAYER:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                        break;
                }
            }
        
            // The response's own extension data is written last, outside every Mail region.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads an error code, any number of Mail entries and the mail type. Mails are appended to
        /// the instance's existing list, so reading into an object that already holds mails keeps
        /// them ahead of the new ones.
        /// </summary>
        private static global::rennotia.Mail_Get_List_Res Read(global::rennotia.Mail_Get_List_Res instance, global::ProtoBuf.ProtoReader source)
        {
            
            global::rennotia.MailTypeEnum f_3_mailTypeEnum = default;
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.errorCode = source.ReadInt32();
                        break;
                    case 2:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            global::System.Collections.Generic.List<global::rennotia.Mail_Get_List_Res.Mail> tmp = instance.mailList;
                            if(tmp == null) tmp = new global::System.Collections.Generic.List<global::rennotia.Mail_Get_List_Res.Mail>();
                            // Remembers the current field number, 2, so the loop below can consume
                            // directly following field-2 entries without going back through the
                            // outer switch.
                            int __pbn__tmp = source.FieldNumber;
                            // TryReadFieldHeader(2) advances only when the next header is field 2;
                            // otherwise it leaves that header for the outer loop. Field-2 entries
                            // separated by other fields are still collected, because the outer
                            // switch reaches case 2 again and appends to the same list.
                            do
                            {
                                
                                // Starting from null makes the Mail reader build a fresh object
                                // for each element instead of merging into the previous one.
                                global::rennotia.Mail_Get_List_Res.Mail tmp3 = null;
                                { // .sg.Mail_Get_List_Res.mailList
                                    // StartSubItem reads the element's length prefix and limits
                                    // the reader to those bytes, so the Mail reader's loop sees
                                    // field number 0 at the element's end and returns. EndSubItem
                                    // then restores the outer message's limit.
                                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    tmp3 = Read(tmp3, source);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                                }
                                // A zero-length element still adds an all-default Mail, never
                                // null, since the Mail reader always returns an object.
                                tmp.Add(tmp3);
                            } while(source.TryReadFieldHeader(__pbn__tmp));
                        }
                        break;
                    case 3:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Same mapping as the other mail messages: 1 is SYSTEM, 2 is
                        // PLAYER, anything else throws.
                        int enumValue = source.ReadInt32();
                        switch (enumValue)
                        {
                            case 1: f_3_mailTypeEnum = global::rennotia.MailTypeEnum.SYSTEM; break;
                            case 2: f_3_mailTypeEnum = global::rennotia.MailTypeEnum.PLAYER; break;
                            default: source.ThrowEnumException(typeof(global::rennotia.MailTypeEnum), enumValue); break;
                        }
                        // Repeated field-3 entries overwrite, so the last one wins.
                        instance.mailTypeEnum = f_3_mailTypeEnum;
                        break;
                    default:
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        source.AppendExtensionData(instance);
                        break;
                }
            }
        
            // An empty body returns errorCode 0, an empty mail list and GlobalMail.
            if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        
        /// <summary>
        /// Every Mail field is optional, so zero, null, the empty string and false are all left
        /// out. A Mail with only isRead set to true is written as just 0x20 0x01, and one with
        /// every field at its default produces no bytes besides extension data.
        /// </summary>
        private static void Write(rennotia.Mail_Get_List_Res.Mail instance, global::ProtoBuf.ProtoWriter dest)
        {
            
            
            if (instance.GetType() != typeof(global::rennotia.Mail_Get_List_Res.Mail))
                ThrowUnexpectedSubtype(typeof(global::rennotia.Mail_Get_List_Res.Mail), instance.GetType());
        
            int num1 = instance.mailId;
            // A mailId of 0 is not sent; the reader's new Mail already starts at 0, so the value
            // is unchanged after a round trip.
            if(num1 == 0)
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
        
            string str = instance.subject;
            // subject is field 2 here, header 0x12, unlike field 3 in the content response.
            if(str == null)
            {
        
                
                
                
            } else if(str == "")
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        
            str = instance.sendTime;
            // sendTime is field 3, header 0x1A, and is sent only when non-empty.
            if(str == null)
            {
        
                
                
                
            } else if(str == "")
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        
            bool bol = instance.isRead;
            // false is the default and is omitted; true is written as header 0x20 and then 0x01.
            if(bol == false)
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(bol, dest);
            }
        
            str = instance.senderRoleName;
            // senderRoleName is field 5, header 0x2A.
            if(str == null)
            {
        
                
                
                
            } else if(str == "")
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        
            bol = instance.isAttachMent;
            // isAttachMent is field 6, so true becomes 0x30 0x01.
            if(bol == false)
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(bol, dest);
            }
        
            str = instance.senderAvatar;
            // senderAvatar is field 7, header 0x3A, and is written only when non-empty.
            if(str == null)
            {
        
                
                
                
            } else if(str == "")
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
        
            // The Mail's own extension data is written here, inside the region its caller opened
            // with StartSubItem.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads one Mail within the bounds set by the caller's StartSubItem; the loop ends when
        /// those bytes run out.
        /// </summary>
        private static global::rennotia.Mail_Get_List_Res.Mail Read(global::rennotia.Mail_Get_List_Res.Mail instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res.Mail(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.mailId = source.ReadInt32();
                        break;
                    case 2:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res.Mail(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.subject = source.ReadString();
                        break;
                    case 3:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res.Mail(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.sendTime = source.ReadString();
                        break;
                    case 4:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res.Mail(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // ReadBoolean takes the varint of field 4; when the field is absent,
                        // isRead stays false.
                        instance.isRead = source.ReadBoolean();
                        break;
                    case 5:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res.Mail(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.senderRoleName = source.ReadString();
                        break;
                    case 6:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res.Mail(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.isAttachMent = source.ReadBoolean();
                        break;
                    case 7:
        
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res.Mail(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.senderAvatar = source.ReadString();
                        break;
                    default:
                        if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res.Mail(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        source.AppendExtensionData(instance);
                        break;
                }
            }
        
            // A zero-length element still produces a Mail with mailId 0, false flags and null
            // strings.
            if(instance == null) { instance = new global::rennotia.Mail_Get_List_Res.Mail(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        
        /// <summary>
        /// Both fields are optional and left out at 0. An Item with itemId 1001 and num 0 is
        /// written as 0x08 0xE9 0x07 only, and a negative num takes ten bytes as a TwosComplement
        /// varint.
        /// </summary>
        private static void Write(rennotia.Item instance, global::ProtoBuf.ProtoWriter dest)
        {
            
            
            if (instance.GetType() != typeof(global::rennotia.Item))
                ThrowUnexpectedSubtype(typeof(global::rennotia.Item), instance.GetType());
        
            int num1 = instance.itemId;
            // itemId 0 is omitted, and the reader's new Item starts at 0, so the value still
            // round-trips.
            if(num1 == 0)
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
        
            int num2 = instance.num;
            // num follows the same rule in field 2, header 0x10.
            if(num2 == 0)
            {
        
                
                
                
            } else
            {
        
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
        
            // Extension data kept by Read is appended after field 2.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Fills an Item from the reader; an absent field stays 0, and any other field number is
        /// kept as extension data.
        /// </summary>
        private static global::rennotia.Item Read(global::rennotia.Item instance, global::ProtoBuf.ProtoReader source)
        {
            
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
        
                        if(instance == null) { instance = new global::rennotia.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.itemId = source.ReadInt32();
                        break;
                    case 2:
        
                        if(instance == null) { instance = new global::rennotia.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.num = source.ReadInt32();
                        break;
                    default:
                        if(instance == null) { instance = new global::rennotia.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        source.AppendExtensionData(instance);
                        break;
                }
            }
        
            // An empty body yields an Item with both values at 0.
            if(instance == null) { instance = new global::rennotia.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
    }
#pragma warning restore CS1591, CS1573, CS0612, CS3021, IDE1006
