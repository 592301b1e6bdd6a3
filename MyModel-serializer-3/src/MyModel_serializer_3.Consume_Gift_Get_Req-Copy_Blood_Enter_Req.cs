/*
 * Converts a group of rennotia request and response message objects to and from the protocol
 * buffers wire format, as one part of a partial TypeModel class. Each message type has a Write
 * overload and a Read overload, chosen by the static type of the first argument. When a message
 * holds a list of other messages, its Write and Read call the overload for the element type inside
 * a length-prefixed sub-item. Write emits the known fields in ascending field number and then any
 * stored unknown fields. Read loops over field headers until the reader reports none, and it
 * creates the target object the first time one is needed.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class MyModel_serializer_3 : global::ProtoBuf.Meta.TypeModel
{

        /// <summary>
        /// Writes stepId as field 2 and has no field 1. A zero stepId is left out entirely, so a
        /// default instance with no extension data produces no bytes of its own.
        /// </summary>
        private static void Write(rennotia.Consume_Gift_Get_Req obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The exact-type test sends an instance of any derived class to ThrowUnexpectedSubtype
            // instead of writing it. This overload knows only the fields of this one type.
            if(((object)obj).GetType() != typeof(rennotia.Consume_Gift_Get_Req)) ThrowUnexpectedSubtype(typeof(rennotia.Consume_Gift_Get_Req), ((object)obj).GetType());
            
                {
                    int val = obj.stepId;
                    if (val != default(int))
                    {
                        // This is a varint header for field 2, so the tag byte is (2 << 3) | 0 =
                        // 0x10. A stepId of 5 goes out as the two bytes 0x10 0x05.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    }
                }
            // Emits any fields that Read stored as extension data, after the known fields. Fields
            // this model does not decode therefore survive a read followed by a write.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Read merges into obj when the caller passes an instance. Otherwise it builds a new
        /// instance only once a field arrives or the input ends, so it never returns null.
        /// </summary>
        private static rennotia.Consume_Gift_Get_Req Read(rennotia.Consume_Gift_Get_Req obj, global::ProtoBuf.ProtoReader reader)
        {while(reader.ReadFieldHeader() > 0)
            {
                // ReadFieldHeader returns 0 once the current message or sub-item has no bytes
                // left, and that ends the loop. Each pass dispatches on the field number that was
                // just read.
                switch(reader.FieldNumber)
                {
                    case 2:
                        // The instance is created lazily and handed to NoteObject before any
                        // member is assigned. The same create-register-assign pattern repeats in
                        // every case of every Read below.
                        if(obj == null) { var tmp = new rennotia.Consume_Gift_Get_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.stepId = reader.ReadInt32();
                        break;
                    // Any other field number, including 1, is not decoded here. It is kept on obj
                    // as extension data so that Write can emit it again later.
                    default:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift_Get_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // This is reached when the input held no fields at all, for example a zero-length
            // message. The caller still gets a new, registered instance holding its default
            // values.
            if(obj == null) { var tmp = new rennotia.Consume_Gift_Get_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// errorCode is written whether or not it is zero, unlike the optional fields of other
        /// messages. A zero errorCode therefore still costs two bytes, 0x08 0x00.
        /// </summary>
        private static void Write(rennotia.Consume_Gift_Get_Res obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(rennotia.Consume_Gift_Get_Res)) ThrowUnexpectedSubtype(typeof(rennotia.Consume_Gift_Get_Res), ((object)obj).GetType());
            
                {
                    int val = obj.errorCode;
                    // A negative errorCode is written as a sign-extended varint, so -1 takes ten
                    // bytes after the tag byte.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Field 1 sets errorCode. If field 1 appears more than once, the last value read wins,
        /// because each occurrence overwrites the member.
        /// </summary>
        private static rennotia.Consume_Gift_Get_Res Read(rennotia.Consume_Gift_Get_Res obj, global::ProtoBuf.ProtoReader reader)
        {while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift_Get_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.errorCode = reader.ReadInt32();
                        break;
                    default:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift_Get_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) { var tmp = new rennotia.Consume_Gift_Get_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// This type has no known fields, so its encoding is only the extension data the instance
        /// carries, which may be nothing.
        /// </summary>
        private static void Write(rennotia.Consume_Gift_Query_Req obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(rennotia.Consume_Gift_Query_Req)) ThrowUnexpectedSubtype(typeof(rennotia.Consume_Gift_Query_Req), ((object)obj).GetType());
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// With no case except default, every field in the input is stored as extension data on the
        /// supplied or newly created instance.
        /// </summary>
        private static rennotia.Consume_Gift_Query_Req Read(rennotia.Consume_Gift_Query_Req obj, global::ProtoBuf.ProtoReader reader)
        {while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    default:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift_Query_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) { var tmp = new rennotia.Consume_Gift_Query_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Each of the four fields is skipped when it holds its type's default: zero stepId, null
        /// or empty giftInfo, false isGifted and zero giftTime. A reader of such a message leaves
        /// those members as they were.
        /// </summary>
        private static void Write(rennotia.Consume_Gift obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(rennotia.Consume_Gift)) ThrowUnexpectedSubtype(typeof(rennotia.Consume_Gift), ((object)obj).GetType());
            
                {
                    int val = obj.stepId;
                    if (val != default(int))
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    }
                }
                {
                    string val = obj.giftInfo;
                    // Null and the empty string are both left out, so a reader cannot tell them
                    // apart. A non-empty giftInfo goes out with tag 0x12, then its byte length,
                    // then its UTF-8 bytes.
                    if (val != null && val != "")
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                    }
                }
                {
                    // true is written as varint 1 after tag 0x18, and false is never written.
                    bool val = obj.isGifted;
                    if (val != default(bool))
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
                    }
                }
                {
                    // giftTime is encoded as a 64-bit varint. For example, a value of
                    // 5,000,000,000 needs five payload bytes after the tag 0x20.
                    long val = obj.giftTime;
                    if (val != default(long))
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
                    }
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fields may arrive in any order, and each case sets only its own member. Fields missing
        /// from the input keep whatever value obj already had, which matters when the caller passes
        /// an existing instance.
        /// </summary>
        private static rennotia.Consume_Gift Read(rennotia.Consume_Gift obj, global::ProtoBuf.ProtoReader reader)
        {while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.stepId = reader.ReadInt32();
                        break;
                    case 2:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // field2 is an alias of obj, used only for the string assignment below.
                        var field2 = obj;
                        string tmp2;
                        tmp2 = reader.ReadString();
                        // A null result from ReadString leaves giftInfo unchanged instead of
                        // clearing it.
                        if (tmp2 != null) field2.giftInfo = tmp2;
                        break;
                    case 3:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.isGifted = reader.ReadBoolean();
                        break;
                    case 4:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.giftTime = reader.ReadInt64();
                        break;
                    default:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) { var tmp = new rennotia.Consume_Gift(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Writes errorCode every time, then each playerGift element as its own field 2 entry, then
        /// totalConsume only when it is non-zero.
        /// </summary>
        private static void Write(rennotia.Consume_Gift_Query_Res obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(rennotia.Consume_Gift_Query_Res)) ThrowUnexpectedSubtype(typeof(rennotia.Consume_Gift_Query_Res), ((object)obj).GetType());
            
                {
                    int val = obj.errorCode;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }
                {
                    var list = obj.playerGift;
                    // A null list and an empty list both write nothing for field 2, so a reader
                    // cannot tell them apart.
                    if (list != null && list.Count != 0)
                    {
                        foreach(var tmp in list)
                        {
                            // Each element repeats the field 2 header, tag 0x12, because message
                            // elements are written one after another rather than as one packed
                            // block.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                            // StartSubItem and EndSubItem enclose the nested write so that the
                            // element's byte length is written ahead of its content. Each token
                            // must go back to EndSubItem for the same element, after that
                            // element's Write call.
                            var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                            // Overload resolution selects the Consume_Gift Write, so nested fields
                            // follow that method's default-skipping rules.
                            Write(tmp, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                    }
                }
                {
                    int val = obj.totalConsume;
                    if (val != default(int))
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    }
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes errorCode, the playerGift elements and totalConsume. Unknown fields go to
        /// extension data, as in the other Read overloads.
        /// </summary>
        private static rennotia.Consume_Gift_Query_Res Read(rennotia.Consume_Gift_Query_Res obj, global::ProtoBuf.ProtoReader reader)
        {while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift_Query_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.errorCode = reader.ReadInt32();
                        break;
                    case 2:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift_Query_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        
                        var short_list = obj.playerGift;
                        if (short_list == null) short_list = new System.Collections.Generic.List<rennotia.Consume_Gift>();
                        
                            // The field number is saved so the loop below keeps reading while the
                            // next header repeats that number. A playerGift entry that comes after
                            // some other field is handled by a later pass through this case.
                            int field = reader.FieldNumber;
                            do
                            {
                                // Each element is read inside its own sub-item, so the nested Read
                                // treats the end of that element's bytes as the end of its input,
                                // and its header loop stops there.
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                rennotia.Consume_Gift newItem;
                                // Passing a typed null selects the Consume_Gift overload and makes
                                // it create a new instance for every element instead of merging
                                // into an existing one.
                                newItem = Read((rennotia.Consume_Gift)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                // Elements are added in wire order. When obj.playerGift already
                                // exists, new elements follow its current entries.
                                short_list.Add(newItem);
                            } while (reader.TryReadFieldHeader(field));
                        
                        break;
                    case 3:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift_Query_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // totalConsume is set only when field 3 is present. A sender that had zero
                        // left the field out, so the existing value stays.
                        obj.totalConsume = reader.ReadInt32();
                        break;
                    default:
                        if(obj == null) { var tmp = new rennotia.Consume_Gift_Query_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) { var tmp = new rennotia.Consume_Gift_Query_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// This type has no known fields either, so Write passes only extension data through.
        /// </summary>
        private static void Write(rennotia.Copy_Blood_Cono_Info_Req obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(rennotia.Copy_Blood_Cono_Info_Req)) ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Cono_Info_Req), ((object)obj).GetType());
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every incoming field number reaches the default case and is kept as extension data on
        /// the instance.
        /// </summary>
        private static rennotia.Copy_Blood_Cono_Info_Req Read(rennotia.Copy_Blood_Cono_Info_Req obj, global::ProtoBuf.ProtoReader reader)
        {while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    default:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Info_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Info_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// errorCode is always written. roleSand and roleGnpwdr are written only when non-zero, and
        /// conoList follows as repeated field 4 sub-messages with tag 0x22.
        /// </summary>
        private static void Write(rennotia.Copy_Blood_Cono_Info_Res obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(rennotia.Copy_Blood_Cono_Info_Res)) ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Cono_Info_Res), ((object)obj).GetType());
            
                {
                    int val = obj.errorCode;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }
                {
                    int val = obj.roleSand;
                    if (val != default(int))
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    }
                }
                {
                    int val = obj.roleGnpwdr;
                    if (val != default(int))
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    }
                }
                {
                    var list = obj.conoList;
                    // An empty or null conoList contributes no bytes, so the reader sees no field
                    // 4 and does not run its list case.
                    if (list != null && list.Count != 0)
                    {
                        foreach(var tmp in list)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                            var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                            // Delegates each element to the Write overload for the element type of
                            // conoList, inside the sub-item opened just above.
                            Write(tmp, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                    }
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes errorCode, roleSand, roleGnpwdr and the conoList entries. When any of them are
        /// absent, obj keeps its earlier values for those members.
        /// </summary>
        private static rennotia.Copy_Blood_Cono_Info_Res Read(rennotia.Copy_Blood_Cono_Info_Res obj, global::ProtoBuf.ProtoReader reader)
        {while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Info_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.errorCode = reader.ReadInt32();
                        break;
                    case 2:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Info_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.roleSand = reader.ReadInt32();
                        break;
                    case 3:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Info_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.roleGnpwdr = reader.ReadInt32();
                        break;
                    case 4:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Info_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        
                        var short_list = obj.conoList;
                        if (short_list == null) short_list = new System.Collections.Generic.List<rennotia.CBlood_Cono_Info>();
                        
                            // This uses the same batching as the playerGift case: consecutive
                            // field 4 headers are consumed here without going back to the switch.
                            int field = reader.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                rennotia.CBlood_Cono_Info newItem;
                                // Each element gets a newly created CBlood_Cono_Info from the
                                // nested Read, bounded by its own sub-item.
                                newItem = Read((rennotia.CBlood_Cono_Info)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                short_list.Add(newItem);
                            } while (reader.TryReadFieldHeader(field));
                        
                        break;
                    default:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Info_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Info_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Both id and targetLevel are written even when zero, so a receiver always sees fields 1
        /// and 2. An id of 7 with targetLevel 3 encodes as 0x08 0x07 0x10 0x03.
        /// </summary>
        private static void Write(rennotia.Copy_Blood_Cono_Update_Req obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(rennotia.Copy_Blood_Cono_Update_Req)) ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Cono_Update_Req), ((object)obj).GetType());
            
                {
                    int val = obj.id;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }
                {
                    int val = obj.targetLevel;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// When input arrives from another writer that leaves zeros out, a missing field leaves id
        /// or targetLevel at its prior value. This Read cannot tell that case apart from an
        /// explicit zero.
        /// </summary>
        private static rennotia.Copy_Blood_Cono_Update_Req Read(rennotia.Copy_Blood_Cono_Update_Req obj, global::ProtoBuf.ProtoReader reader)
        {while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Update_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.id = reader.ReadInt32();
                        break;
                    case 2:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Update_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.targetLevel = reader.ReadInt32();
                        break;
                    default:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Update_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Update_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Carries only errorCode, written as field 1 whatever its value, followed by any extension
        /// data.
        /// </summary>
        private static void Write(rennotia.Copy_Blood_Cono_Update_Res obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(rennotia.Copy_Blood_Cono_Update_Res)) ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Cono_Update_Res), ((object)obj).GetType());
            
                {
                    int val = obj.errorCode;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Only field 1 is decoded. Every other field number is kept as extension data.
        /// </summary>
        private static rennotia.Copy_Blood_Cono_Update_Res Read(rennotia.Copy_Blood_Cono_Update_Res obj, global::ProtoBuf.ProtoReader reader)
        {while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Update_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.errorCode = reader.ReadInt32();
                        break;
                    default:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Update_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) { var tmp = new rennotia.Copy_Blood_Cono_Update_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// level and result are always written. deathList entries follow as field 3 sub-messages
        /// with tag 0x1A, one header per element, in list order.
        /// </summary>
        private static void Write(rennotia.Copy_Blood_End_Req obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(rennotia.Copy_Blood_End_Req)) ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_End_Req), ((object)obj).GetType());
            
                {
                    int val = obj.level;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }
                {
                    int val = obj.result;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }
                {
                    var list = obj.deathList;
                    if (list != null && list.Count != 0)
                    {
                        foreach(var tmp in list)
                        {
                            // A list of three entries produces three separate field 3 headers,
                            // each followed by its own length and content.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                            var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                            Write(tmp, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                    }
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes level, result and the deathList entries into obj, creating obj the first time a
        /// field arrives.
        /// </summary>
        private static rennotia.Copy_Blood_End_Req Read(rennotia.Copy_Blood_End_Req obj, global::ProtoBuf.ProtoReader reader)
        {while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_End_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.level = reader.ReadInt32();
                        break;
                    case 2:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_End_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.result = reader.ReadInt32();
                        break;
                    case 3:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_End_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        
                        var short_list = obj.deathList;
                        if (short_list == null) short_list = new System.Collections.Generic.List<rennotia.CBlood_Unit_Info>();
                        
                            // Captures field 3 so that a run of deathList entries is read in one
                            // pass of this case.
                            int field = reader.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                rennotia.CBlood_Unit_Info newItem;
                                // The typed null selects the CBlood_Unit_Info Read overload and
                                // asks it for a new instance for each entry.
                                newItem = Read((rennotia.CBlood_Unit_Info)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                short_list.Add(newItem);
                            } while (reader.TryReadFieldHeader(field));
                        
                        break;
                    default:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_End_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) { var tmp = new rennotia.Copy_Blood_End_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Here level is optional and skipped when zero, unlike the request, where level is always
        /// written. boxList follows as repeated field 3 sub-messages.
        /// </summary>
        private static void Write(rennotia.Copy_Blood_End_Res obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(rennotia.Copy_Blood_End_Res)) ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_End_Res), ((object)obj).GetType());
            
                {
                    int val = obj.errorCode;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }
                {
                    int val = obj.level;
                    if (val != default(int))
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                    }
                }
                {
                    var list = obj.boxList;
                    if (list != null && list.Count != 0)
                    {
                        foreach(var tmp in list)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                            var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                            // Each box entry is written through the Write overload for the element
                            // type of boxList, inside its own length-prefixed sub-item.
                            Write(tmp, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                    }
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes errorCode, level and the boxList entries. Unknown field numbers are kept as
        /// extension data.
        /// </summary>
        private static rennotia.Copy_Blood_End_Res Read(rennotia.Copy_Blood_End_Res obj, global::ProtoBuf.ProtoReader reader)
        {while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    case 1:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_End_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.errorCode = reader.ReadInt32();
                        break;
                    case 2:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_End_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.level = reader.ReadInt32();
                        break;
                    case 3:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_End_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        
                        var short_list = obj.boxList;
                        if (short_list == null) short_list = new System.Collections.Generic.List<rennotia.CBlood_Box_Info>();
                        
                            // Captures field 3 so that consecutive boxList entries are gathered
                            // without going back through the switch.
                            int field = reader.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                rennotia.CBlood_Box_Info newItem;
                                // Each element gets a new CBlood_Box_Info, read only from its own
                                // sub-item bytes.
                                newItem = Read((rennotia.CBlood_Box_Info)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                short_list.Add(newItem);
                            } while (reader.TryReadFieldHeader(field));
                        
                        break;
                    default:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_End_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) { var tmp = new rennotia.Copy_Blood_End_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// This type has no known fields, so only stored extension data is written.
        /// </summary>
        private static void Write(rennotia.Copy_Blood_Enter_Req obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(rennotia.Copy_Blood_Enter_Req)) ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Enter_Req), ((object)obj).GetType());
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// All fields go to extension data. An empty input still yields a new instance through the
        /// check after the loop.
        /// </summary>
        private static rennotia.Copy_Blood_Enter_Req Read(rennotia.Copy_Blood_Enter_Req obj, global::ProtoBuf.ProtoReader reader)
        {while(reader.ReadFieldHeader() > 0)
            {
                switch(reader.FieldNumber)
                {
                    default:
                        if(obj == null) { var tmp = new rennotia.Copy_Blood_Enter_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) { var tmp = new rennotia.Copy_Blood_Enter_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
