/*
 * Encodes and decodes a family of request and response messages in the protocol-buffers wire
 * format, using protobuf-net's ProtoWriter and ProtoReader inside a partial TypeModel. Each
 * message type has a Write and Read overload pair. Write rejects any runtime type other than the
 * exact declared one, emits known fields in ascending field-number order, then appends stored
 * extension data. Read loops over field headers until ReadFieldHeader returns 0, creates the
 * instance on the first header it sees, and keeps unrecognised fields as extension data. Repeated
 * nested messages are framed with StartSubItem/EndSubItem around recursive calls to the element
 * type's overload.
 */
using System;

    public sealed partial class MyModel_serializer_2 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// For a message with no declared fields, only extension data kept from an earlier Read is
        /// written after the type check, so an instance that has none produces zero bytes.
        /// </summary>
        private static void Write(rennotia.Black_Technology_List_Req instance, global::ProtoBuf.ProtoWriter dest)
        {
            // This compares Type references, so an instance of a subclass fails the test and
            // ThrowUnexpectedSubtype throws instead of writing only the base layout and silently
            // dropping the subclass's data.
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Black_Technology_List_Req)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Black_Technology_List_Req), instance.GetType());

            // The cast requires the message type to implement IExtensible. Unknown fields captured
            // during Read are written back here, after all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Every field header is treated as unknown because this message declares no fields. A
        /// non-null instance has the data merged into it, and a null one is created on demand.
        /// </summary>
        private static rennotia.Black_Technology_List_Req Read(rennotia.Black_Technology_List_Req instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message.
            // Inside StartSubItem that end is the end of the length-prefixed block, so the loop
            // stops at the element boundary.
            while((i=source.ReadFieldHeader()) > 0) {
                // Creation is lazy: the object is built only once a header arrives. NoteObject
                // registers it with the reader before any of its field data is consumed.
                if(instance == null) {
                    instance = new rennotia.Black_Technology_List_Req();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // This consumes the current field's payload into the instance's extension storage.
                // Without the call the reader would stay positioned inside the field, and the next
                // ReadFieldHeader would parse payload bytes as a header.
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
            }
            // Input with zero headers still returns a new default instance, so callers never
            // receive null from this method.
            if(instance == null)
            {
                instance = new rennotia.Black_Technology_List_Req();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes errorCode as field 1, then each techInfo entry as a repeated field 2, then each
        /// item entry as a repeated field 3.
        /// </summary>
        private static void Write(rennotia.Black_Technology_List_Res instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Black_Technology_List_Res)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Black_Technology_List_Res), instance.GetType());

            // errorCode is written even when it is 0. For 0 the output is header byte 0x08 ((1<<3)
            // with Variant wire type 0) followed by 0x00, two bytes in all. Negative values are
            // sign-extended to a ten-byte varint.
            int num1 = instance.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);

            {
                System.Collections.Generic.List<rennotia.Black_Technology_Info> tmp = instance.techInfo;
                // A null list writes nothing for field 2, and so does an empty list, so the two
                // cases look identical on the wire.
                if (tmp != null)
                {
                    // Count is read once before the loop. Each element becomes its own field-2
                    // record rather than a packed block, because nested messages are
                    // length-delimited. For example, two entries produce two records, each
                    // starting with header byte 0x12 ((2<<3) with String wire type 2).
                    for (int i = 0, count = tmp.Count; i < count; i++)
                    {
                        rennotia.Black_Technology_Info nestedVal = tmp[i];
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem opens a length-prefixed block. EndSubItem must get the same
                        // token after the nested Write, so the prefix holds the nested message's
                        // byte count. Calls must nest in this order.
                        global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(nestedVal, dest);
                        // Overload resolution picks the Black_Technology_Info Write defined below.
                        // That call writes only the element's fields, and the surrounding calls
                        // supply the length framing.
                        Write(nestedVal, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
                    }
                }
            }
            {
                // Same pattern as techInfo, for field 3. Each Item element is written through its
                // own Write overload inside its own sub-item.
                System.Collections.Generic.List<rennotia.Item> tmp = instance.item;
                if (tmp != null)
                {
                    for (int i = 0, count = tmp.Count; i < count; i++)
                    {
                        rennotia.Item nestedVal = tmp[i];
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(nestedVal, dest);
                        // Chosen by overload resolution on the static type rennotia.Item.
                        Write(nestedVal, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
                    }
                }
            }
            // Extension data goes last, after field 3, so known fields keep their ascending order
            // ahead of any retained unknown ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Dispatches on field number. 1 is an int32 errorCode, 2 and 3 are repeated nested
        /// messages, and any other number goes to extension data so Write can emit it again.
        /// </summary>
        private static rennotia.Black_Technology_List_Res Read(rennotia.Black_Technology_List_Res instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                switch(i) {
                    case 1: {
                        // Each case repeats the lazy creation because protobuf does not fix field
                        // order, so any field may be the first one seen.
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_List_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // If field 1 occurs more than once, each read overwrites the last, so the
                        // final value wins, as protobuf specifies for scalar fields.
                        instance.errorCode = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_List_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<rennotia.Black_Technology_Info> tmp0 = (System.Collections.Generic.List<rennotia.Black_Technology_Info>)instance.techInfo;
                        if(tmp0 == null)
                        {
                            tmp0 = new System.Collections.Generic.List<rennotia.Black_Technology_Info>();
                        }
                        // The current field number is saved so the do/while can consume
                        // consecutive records of the same repeated field without going back
                        // through the switch.
                        int num0 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<rennotia.Black_Technology_Info> oldVal3 = tmp0;
                            // StartSubItem reads the element's length prefix and limits the reader
                            // to that many bytes. That limit is what lets the nested Read's header
                            // loop end at the element boundary. EndSubItem then restores the outer
                            // limit.
                            global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read create a fresh element for each
                            // record rather than merging into an existing one.
                            rennotia.Black_Technology_Info newVal3 = Read((rennotia.Black_Technology_Info)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                            oldVal3.Add(newVal3);
                        } while(source.TryReadFieldHeader(num0));
                        continue;
                    }
                    case 3: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_List_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<rennotia.Item> tmp1 = (System.Collections.Generic.List<rennotia.Item>)instance.item;
                        if(tmp1 == null)
                        {
                            tmp1 = new System.Collections.Generic.List<rennotia.Item>();
                        }
                        // Same repeated-field pattern as case 2, for Item elements under field 3.
                        int num1 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<rennotia.Item> oldVal13 = tmp1;
                            global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each record gets its own new Item, because null is passed as the
                            // instance.
                            rennotia.Item newVal13 = Read((rennotia.Item)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                            oldVal13.Add(newVal13);
                        } while(source.TryReadFieldHeader(num1));
                        continue;
                    }
                    // Unrecognised numbers, such as a field 4, are retained rather than skipped,
                    // and Write outputs them after the known fields.
                    default: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_List_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                    }
                }
            }
            // A response with no fields at all still decodes to a non-null default instance.
            if(instance == null)
            {
                instance = new rennotia.Black_Technology_List_Res();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// techId is always written as field 1. num is written as field 2 only when it is non-zero.
        /// </summary>
        private static void Write(rennotia.Black_Technology_Info instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Black_Technology_Info)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Black_Technology_Info), instance.GetType());

            // Written unconditionally, so a techId of 0 still costs two bytes, 0x08 0x00.
            int num1 = instance.techId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);

            int num2 = instance.num;
            // When num is 0, no bytes are written for field 2. Read then never assigns num, so the
            // decoded object keeps whatever value a new instance starts with. For num = 5 the
            // output is 0x10 0x05, where header 0x10 is (2<<3) with Variant wire type.
            if(num2 != (int)(0))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }

            // Extension data follows the two known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Decodes techId from field 1 and num from field 2, both as int32. An absent field leaves
        /// the corresponding member untouched.
        /// </summary>
        private static rennotia.Black_Technology_Info Read(rennotia.Black_Technology_Info instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                switch(i) {
                    case 1: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_Info();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A repeated field-1 record overwrites the previous value.
                        instance.techId = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_Info();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.num = source.ReadInt32();
                        continue;
                    }
                    default: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_Info();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown fields inside one element are stored on that element, not on the
                        // enclosing list message.
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                    }
                }
            }
            // Reached when the sub-item is empty (length 0). The element still comes back non-null
            // and is added to the list.
            if(instance == null)
            {
                instance = new rennotia.Black_Technology_Info();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Both opCode (field 1) and technologyId (field 2) are written unconditionally, so even
        /// all-zero values produce four bytes: 0x08 0x00 0x10 0x00.
        /// </summary>
        private static void Write(rennotia.Black_Technology_Option_Req instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Black_Technology_Option_Req)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Black_Technology_Option_Req), instance.GetType());

            int num1 = instance.opCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);

            int num2 = instance.technologyId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads opCode and technologyId as int32. Any other field number goes to extension data.
        /// </summary>
        private static rennotia.Black_Technology_Option_Req Read(rennotia.Black_Technology_Option_Req instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                switch(i) {
                    case 1: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_Option_Req();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The read must match the varint int32 encoding used by Write. Reading a
                        // different width here would misinterpret negative values.
                        instance.opCode = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_Option_Req();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.technologyId = source.ReadInt32();
                        continue;
                    }
                    default: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_Option_Req();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                    }
                }
            }
            if(instance == null)
            {
                instance = new rennotia.Black_Technology_Option_Req();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Only errorCode is known. It is written unconditionally as field 1.
        /// </summary>
        private static void Write(rennotia.Black_Technology_Option_Res instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Black_Technology_Option_Res)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Black_Technology_Option_Res), instance.GetType());

            int num1 = instance.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Field 1 fills errorCode, and every other field is retained as extension data.
        /// </summary>
        private static rennotia.Black_Technology_Option_Res Read(rennotia.Black_Technology_Option_Res instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                switch(i) {
                    case 1: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_Option_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.errorCode = source.ReadInt32();
                        continue;
                    }
                    default: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_Option_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                    }
                }
            }
            if(instance == null)
            {
                instance = new rennotia.Black_Technology_Option_Res();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// No declared fields, so the written output consists solely of any retained extension
        /// data.
        /// </summary>
        private static void Write(rennotia.Black_Technology_Queue_Req instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Black_Technology_Queue_Req)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Black_Technology_Queue_Req), instance.GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Every incoming field is unknown here and is copied into extension storage.
        /// </summary>
        private static rennotia.Black_Technology_Queue_Req Read(rennotia.Black_Technology_Queue_Req instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                if(instance == null) {
                    instance = new rennotia.Black_Technology_Queue_Req();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
            }
            if(instance == null)
            {
                instance = new rennotia.Black_Technology_Queue_Req();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// errorCode is always written. technologyId (field 2) and limitTime (field 3) are left out
        /// when zero.
        /// </summary>
        private static void Write(rennotia.Black_Technology_Queue_Res instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Black_Technology_Queue_Res)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Black_Technology_Queue_Res), instance.GetType());

            int num1 = instance.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);

            int num2 = instance.technologyId;
            // A technologyId of 0 is not written, so the reader cannot tell 0 from absent.
            if(num2 != (int)(0))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }

            // limitTime is a long written with WriteInt64 as field 3, with header byte 0x18
            // ((3<<3) with Variant wire type). It is left out when 0. Values beyond the int range
            // still fit, since a varint carries up to 64 bits.
            long num3 = instance.limitTime;
            if(num3 != (long)(0))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(num3, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads errorCode and technologyId as int32 and limitTime as int64, matching the widths
        /// Write uses.
        /// </summary>
        private static rennotia.Black_Technology_Queue_Res Read(rennotia.Black_Technology_Queue_Res instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                switch(i) {
                    case 1: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_Queue_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.errorCode = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_Queue_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.technologyId = source.ReadInt32();
                        continue;
                    }
                    case 3: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_Queue_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ReadInt64 is needed here. ReadInt32 would fail or truncate on a
                        // limitTime larger than the int range.
                        instance.limitTime = source.ReadInt64();
                        continue;
                    }
                    default: {
                        if(instance == null) {
                            instance = new rennotia.Black_Technology_Queue_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                    }
                }
            }
            if(instance == null)
            {
                instance = new rennotia.Black_Technology_Queue_Res();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// No declared fields, so only retained extension data is written.
        /// </summary>
        private static void Write(rennotia.Boss_Battle_End_Req instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Boss_Battle_End_Req)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Boss_Battle_End_Req), instance.GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Every incoming field is unknown here and goes to extension storage.
        /// </summary>
        private static rennotia.Boss_Battle_End_Req Read(rennotia.Boss_Battle_End_Req instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                if(instance == null) {
                    instance = new rennotia.Boss_Battle_End_Req();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
            }
            if(instance == null)
            {
                instance = new rennotia.Boss_Battle_End_Req();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// errorCode is always written as field 1. reward is written as field 2 only when it is a
        /// non-empty string.
        /// </summary>
        private static void Write(rennotia.Boss_Battle_End_Res instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Boss_Battle_End_Res)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Boss_Battle_End_Res), instance.GetType());

            int num1 = instance.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);

            string strContent = instance.reward;
            // Both null and "" skip field 2, so the two values are indistinguishable on the wire.
            if (strContent != null)
            {
                if (strContent != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // WriteString writes the string as UTF-8 bytes after a varint byte count,
                    // matching the length-delimited String wire type in the header.
                    global::ProtoBuf.ProtoWriter.WriteString(strContent, dest);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Field 1 fills errorCode and field 2 fills reward. Other fields are retained as extension
        /// data.
        /// </summary>
        private static rennotia.Boss_Battle_End_Res Read(rennotia.Boss_Battle_End_Res instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                switch(i) {
                    case 1: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Battle_End_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.errorCode = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Battle_End_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        rennotia.Boss_Battle_End_Res oldVal6 = instance;
                        string newVal6 = source.ReadString();
                        // reward is replaced only when ReadString returns non-null. When field 2
                        // occurs more than once, the last assigned value remains.
                        if (newVal6 != null)
                        {
                            oldVal6.reward = (string)(newVal6);
                        }

                        continue;
                    }
                    default: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Battle_End_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                    }
                }
            }
            if(instance == null)
            {
                instance = new rennotia.Boss_Battle_End_Res();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// isPrompt is always written as field 1, so false still produces 0x08 0x00. Each
        /// battleUnit entry follows as a repeated length-delimited field 2.
        /// </summary>
        private static void Write(rennotia.Boss_Battle_Start_Req instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Boss_Battle_Start_Req)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Boss_Battle_Start_Req), instance.GetType());

            bool boo0 = instance.isPrompt;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteBoolean encodes true as varint 1 and false as varint 0.
            global::ProtoBuf.ProtoWriter.WriteBoolean(boo0, dest);

            {
                System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes> tmp = instance.battleUnit;
                // A null or empty battleUnit list produces no field-2 records.
                if (tmp != null)
                {
                    for (int i = 0, count = tmp.Count; i < count; i++)
                    {
                        rennotia.Battle_Unit_Start_Mes nestedVal = tmp[i];
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        // The length prefix is filled in by EndSubItem once the nested Write for
                        // Battle_Unit_Start_Mes has produced its bytes.
                        global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(nestedVal, dest);
                        Write(nestedVal, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Field 1 is read as a boolean, and field 2 records are decoded one per element through
        /// the Battle_Unit_Start_Mes Read overload.
        /// </summary>
        private static rennotia.Boss_Battle_Start_Req Read(rennotia.Boss_Battle_Start_Req instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                switch(i) {
                    case 1: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Battle_Start_Req();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ReadBoolean pairs with WriteBoolean. Reading the varint as int32 instead
                        // would also decode, but the member here is a bool.
                        instance.isPrompt = source.ReadBoolean();
                        continue;
                    }
                    case 2: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Battle_Start_Req();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes> tmp0 = (System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes>)instance.battleUnit;
                        if(tmp0 == null)
                        {
                            tmp0 = new System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes>();
                        }
                        // The field number is saved for the same-field loop below, so consecutive
                        // field-2 records are read without returning to the switch.
                        int num0 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes> oldVal7 = tmp0;
                            // The sub-item limit confines the nested Read to this element's bytes.
                            // Each iteration opens and closes its own token.
                            global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            rennotia.Battle_Unit_Start_Mes newVal7 = Read((rennotia.Battle_Unit_Start_Mes)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                            oldVal7.Add(newVal7);
                        } while(source.TryReadFieldHeader(num0));
                        continue;
                    }
                    default: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Battle_Start_Req();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                    }
                }
            }
            if(instance == null)
            {
                instance = new rennotia.Boss_Battle_Start_Req();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Only errorCode is known, and it is written unconditionally.
        /// </summary>
        private static void Write(rennotia.Boss_Battle_Start_Res instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Boss_Battle_Start_Res)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Boss_Battle_Start_Res), instance.GetType());

            int num1 = instance.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Field 1 fills errorCode, and all other fields become extension data.
        /// </summary>
        private static rennotia.Boss_Battle_Start_Res Read(rennotia.Boss_Battle_Start_Res instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                switch(i) {
                    case 1: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Battle_Start_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.errorCode = source.ReadInt32();
                        continue;
                    }
                    default: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Battle_Start_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                    }
                }
            }
            if(instance == null)
            {
                instance = new rennotia.Boss_Battle_Start_Res();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// No declared fields, so the output is only retained extension data.
        /// </summary>
        private static void Write(rennotia.Boss_Config_Req instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Boss_Config_Req)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Boss_Config_Req), instance.GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Each incoming field is unknown here and is copied into extension storage.
        /// </summary>
        private static rennotia.Boss_Config_Req Read(rennotia.Boss_Config_Req instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                if(instance == null) {
                    instance = new rennotia.Boss_Config_Req();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
            }
            if(instance == null)
            {
                instance = new rennotia.Boss_Config_Req();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// errorCode is always written. fightTime, readyTime and endTime are each left out when 0.
        /// For example, errorCode 0, fightTime 30 and the rest 0 encode as 08 00 10 1E.
        /// </summary>
        private static void Write(rennotia.Boss_Config_Res instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Boss_Config_Res)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Boss_Config_Res), instance.GetType());

            int num1 = instance.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);

            int num2 = instance.fightTime;
            if(num2 != (int)(0))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }

            int num3 = instance.readyTime;
            // Zero values are not written, so Read never assigns a zero readyTime and the member
            // keeps its initial value.
            if(num3 != (int)(0))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            }

            int num4 = instance.endTime;
            // Field 4 has header byte 0x20 ((4<<3) with Variant wire type) when endTime is
            // non-zero.
            if(num4 != (int)(0))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads errorCode, fightTime, readyTime and endTime from fields 1 to 4 as int32. Any other
        /// number goes to extension data.
        /// </summary>
        private static rennotia.Boss_Config_Res Read(rennotia.Boss_Config_Res instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                switch(i) {
                    case 1: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Config_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.errorCode = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Config_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.fightTime = source.ReadInt32();
                        continue;
                    }
                    case 3: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Config_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.readyTime = source.ReadInt32();
                        continue;
                    }
                    case 4: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Config_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A repeated field-4 record overwrites the previous endTime.
                        instance.endTime = source.ReadInt32();
                        continue;
                    }
                    default: {
                        if(instance == null) {
                            instance = new rennotia.Boss_Config_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                    }
                }
            }
            if(instance == null)
            {
                instance = new rennotia.Boss_Config_Res();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// No declared fields, so only retained extension data is written after the type check.
        /// </summary>
        private static void Write(rennotia.Boss_Fighter_Info_Req instance, global::ProtoBuf.ProtoWriter dest)
        {
            if((object)(instance.GetType()) != (object)(typeof(rennotia.Boss_Fighter_Info_Req)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Boss_Fighter_Info_Req), instance.GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Every incoming field is unknown here and is copied into extension storage. Empty input
        /// still returns a new instance.
        /// </summary>
        private static rennotia.Boss_Fighter_Info_Req Read(rennotia.Boss_Fighter_Info_Req instance, global::ProtoBuf.ProtoReader source)
        {
            int i;
            while((i=source.ReadFieldHeader()) > 0) {
                if(instance == null) {
                    instance = new rennotia.Boss_Fighter_Info_Req();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
            }
            if(instance == null)
            {
                instance = new rennotia.Boss_Fighter_Info_Req();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
