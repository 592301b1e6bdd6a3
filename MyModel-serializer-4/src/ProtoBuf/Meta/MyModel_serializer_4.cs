/*
 * Serializes and deserializes a set of protobuf messages about daily exchanges and daily sign-ins,
 * through static Write and Read overloads on a TypeModel subclass. Each Write checks that the
 * object is exactly its declared type, emits the known fields in ascending field-number order
 * through ProtoWriter, and ends by appending any unknown fields kept from an earlier read. Each
 * Read loops over field headers from ProtoReader until the message or sub-message ends, creates
 * the target object lazily when the first field arrives, and returns a non-null instance. Nested
 * messages and list items go through the overload for their own type, framed by paired
 * StartSubItem and EndSubItem calls on the same reader or writer.
 */
#pragma warning disable CS1591

using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;
    public sealed partial class MyModel_serializer_4 : TypeModel
    {
        private readonly Type[] knownTypes;


        /// <summary>
        /// Writes errorCode as field 1, then every element of exchangeList as its own field 2
        /// entry, then any retained unknown fields.
        /// </summary>
        private static void Write(rennotia.Daily_Exchange_Interface_Res obj, ProtoWriter dest)
        {
            // Only the exact type is accepted; an instance of a derived class throws, because only
            // the fields known for the declared type would be written.
            if (obj.GetType() != typeof(global::rennotia.Daily_Exchange_Interface_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Exchange_Interface_Res), obj.GetType());
            int num = obj.errorCode;
            // errorCode is written even when zero, so 0 still costs two bytes: tag 0x08 (field 1,
            // varint) and value 0x00. A negative code such as -1 takes a ten-byte varint, because
            // int32 values are sign-extended on the wire.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            List<global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes> list = obj.exchangeList;
            // A null list writes nothing, and so does an empty one, so a reader cannot tell the
            // two apart.
            if (list != null)
            {
                using (List<global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes item = enumerator.Current;
                        // Each element gets its own header, tag 0x12 (field 2, length-delimited),
                        // so three items produce three separate field 2 entries rather than one
                        // packed block.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        // StartSubItem opens the length-prefixed block for the nested message and
                        // EndSubItem closes it; each start must be matched by an end on the same
                        // writer so that the fields after it are framed correctly.
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        {
                            // Resolves to the Exchange_Mes overload below, which writes the
                            // element's fields inside the open block.
                            Write(item, dest);
                        }

                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }

            // Unknown fields captured by Read through AppendExtensionData are written back last,
            // after all known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads until ReadFieldHeader returns 0, which happens at the end of the stream or, inside
        /// a sub-item, at the end of the sub-message's length. obj stays as passed until the first
        /// field arrives, so a passed-in instance is filled in place and a null one is created on
        /// demand.
        /// </summary>
        private static global::rennotia.Daily_Exchange_Interface_Res Read(global::rennotia.Daily_Exchange_Interface_Res obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
            {
                switch (key)
                {
                    // Any field number other than 1 or 2 is kept as extension data on the object,
                    // so a later Write can emit it again.
                    default:
                        if (obj == null)
                        {
                            global::rennotia.Daily_Exchange_Interface_Res minivalue = new global::rennotia.Daily_Exchange_Interface_Res();
                            // NoteObject registers the new instance with the reader right after
                            // creation, before any field value is stored into it.
                            ProtoReader.NoteObject(minivalue, source);
                            obj = minivalue;
                        }

                        // The current field's contents are taken off the reader and attached to
                        // obj, which lets the loop move on to the next header.
                        source.AppendExtensionData(obj);
                        continue;
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Interface_Res minivalue2 = new global::rennotia.Daily_Exchange_Interface_Res();
                                ProtoReader.NoteObject(minivalue2, source);
                                obj = minivalue2;
                            }

                            // If field 1 repeats, each occurrence overwrites the previous one, so
                            // the last value wins.
                            obj.errorCode = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Interface_Res minivalue3 = new global::rennotia.Daily_Exchange_Interface_Res();
                                ProtoReader.NoteObject(minivalue3, source);
                                obj = minivalue3;
                            }

                            // When obj already holds a list, the items read here are appended
                            // after its existing entries rather than replacing them.
                            List<global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes> list = obj.exchangeList;
                            if (list == null)
                            {
                                list = new List<global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes>();
                            }

                            // Remembers the field number of the header just read, so the loop
                            // below can keep consuming consecutive entries that share it.
                            int fieldNumber = source.FieldNumber;
                            // TryReadFieldHeader consumes the next header only if it carries the
                            // same field number and otherwise leaves it for the outer loop. With
                            // three consecutive field 2 entries, the outer loop takes the first
                            // header, the body runs three times, and the third check fails and
                            // hands the next header back.
                            do
                            {
                                List<global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes> list2 = list;
                                // StartSubItem reads the length prefix and confines the reader to
                                // that many bytes, so the nested Read stops at the element's end;
                                // EndSubItem then restores the outer limit.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // Passing null makes the nested Read create a fresh Exchange_Mes
                                // for each element instead of merging every element into one
                                // object.
                                global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes item = Read(default(global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes), source);
                                ProtoReader.EndSubItem(token, source);
                                list2.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            
                            continue;
                        }
                }
            }

            // An empty message carries no fields, so the loop never runs; an instance is still
            // created here so that callers never get null back.
            if (obj == null)
            {
                global::rennotia.Daily_Exchange_Interface_Res minivalue4 = new global::rennotia.Daily_Exchange_Interface_Res();
                ProtoReader.NoteObject(minivalue4, source);
                obj = minivalue4;
            }

            return obj;
        }

        /// <summary>
        /// Writes fields 1 to 8 in order. sheetID, exchangeType, exchangeNum, consumeType,
        /// consumeNum and isExchanged are always written, while exchangeUnit and consumeUnit are
        /// left out when zero.
        /// </summary>
        private static void Write(rennotia.Daily_Exchange_Interface_Res.Exchange_Mes obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes)) ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes), obj.GetType());
            int num = obj.sheetID;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            int num2 = obj.exchangeType;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
            int num3 = obj.exchangeNum;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
            int num4 = obj.exchangeUnit;
            // With exchangeUnit equal to 0, no field 4 appears at all, and Read then leaves
            // exchangeUnit untouched on its target object.
            if (num4 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num4, dest);
            }

            int num5 = obj.consumeType;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num5, dest);
            int num6 = obj.consumeNum;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num6, dest);
            int num7 = obj.consumeUnit;
            // Same zero-skip rule as field 4: a consumeUnit of 0 produces no field 7.
            if (num7 != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num7, dest);
            }

            bool flag = obj.isExchanged;
            // The flag is written even when false, as tag 0x40 (field 8, varint) followed by 0x00.
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag, dest);
            // Retained unknown fields follow the eight known ones.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Uses the same lazy-create loop as the other Read methods and maps field numbers 1 to 8
        /// onto the eight members. Fields may arrive in any order, and a later duplicate overwrites
        /// the earlier value.
        /// </summary>
        private static global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes Read(global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
            {
                switch (key)
                {
                    // Unrecognised field numbers, such as 9, are stored as extension data instead
                    // of being dropped.
                    default:
                        if (obj == null)
                        {
                            global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes minivalue = new global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes();
                            ProtoReader.NoteObject(minivalue, source);
                            obj = minivalue;
                        }

                        source.AppendExtensionData(obj);
                        continue;
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes minivalue2 = new global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes();
                                ProtoReader.NoteObject(minivalue2, source);
                                obj = minivalue2;
                            }

                            obj.sheetID = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes minivalue3 = new global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes();
                                ProtoReader.NoteObject(minivalue3, source);
                                obj = minivalue3;
                            }

                            obj.exchangeType = source.ReadInt32();
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes minivalue4 = new global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes();
                                ProtoReader.NoteObject(minivalue4, source);
                                obj = minivalue4;
                            }

                            obj.exchangeNum = source.ReadInt32();
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes minivalue5 = new global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes();
                                ProtoReader.NoteObject(minivalue5, source);
                                obj = minivalue5;
                            }

                            // Field 4 is present only when the writer's exchangeUnit was non-zero;
                            // when it is absent, this member is not assigned.
                            obj.exchangeUnit = source.ReadInt32();
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes minivalue6 = new global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes();
                                ProtoReader.NoteObject(minivalue6, source);
                                obj = minivalue6;
                            }

                            obj.consumeType = source.ReadInt32();
                            continue;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes minivalue7 = new global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes();
                                ProtoReader.NoteObject(minivalue7, source);
                                obj = minivalue7;
                            }

                            obj.consumeNum = source.ReadInt32();
                            continue;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes minivalue8 = new global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes();
                                ProtoReader.NoteObject(minivalue8, source);
                                obj = minivalue8;
                            }

                            // Field 7 is likewise absent when consumeUnit was zero on the writing
                            // side, and the member then keeps its current value.
                            obj.consumeUnit = source.ReadInt32();
                            continue;
                        }
                    case 8:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes minivalue9 = new global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes();
                                ProtoReader.NoteObject(minivalue9, source);
                                obj = minivalue9;
                            }

                            // ReadBoolean takes the varint value, so 0x00 gives false and 0x01
                            // gives true.
                            obj.isExchanged = source.ReadBoolean();
                            continue;
                        }
                }
            }

            // obj is still null here only when the sub-message carried no fields at all, for
            // example a zero-length list element.
            if (obj == null)
            {
                global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes minivalue10 = new global::rennotia.Daily_Exchange_Interface_Res.Exchange_Mes();
                ProtoReader.NoteObject(minivalue10, source);
                obj = minivalue10;
            }

            return obj;
        }

        /// <summary>
        /// The message has no known fields, so only retained extension data is written; an instance
        /// read from empty input therefore serializes to zero bytes.
        /// </summary>
        private static void Write(rennotia.Daily_Exchange_Refresh_Info_Req obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::rennotia.Daily_Exchange_Refresh_Info_Req)) ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Exchange_Refresh_Info_Req), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// No field number is mapped for this type, so there is no switch and every incoming field
        /// goes into extension data.
        /// </summary>
        private static global::rennotia.Daily_Exchange_Refresh_Info_Req Read(global::rennotia.Daily_Exchange_Refresh_Info_Req obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    global::rennotia.Daily_Exchange_Refresh_Info_Req minivalue = new global::rennotia.Daily_Exchange_Refresh_Info_Req();
                    ProtoReader.NoteObject(minivalue, source);
                    obj = minivalue;
                }

                source.AppendExtensionData(obj);
            }

            // With empty input the loop is skipped and a new empty instance is returned.
            if (obj == null)
            {
                global::rennotia.Daily_Exchange_Refresh_Info_Req minivalue2 = new global::rennotia.Daily_Exchange_Refresh_Info_Req();
                ProtoReader.NoteObject(minivalue2, source);
                obj = minivalue2;
            }

            return obj;
        }

        /// <summary>
        /// Writes errorCode as field 1 and, only when info is non-null, the Vip_Refresh sub-message
        /// as field 2.
        /// </summary>
        private static void Write(rennotia.Daily_Exchange_Refresh_Info_Res obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::rennotia.Daily_Exchange_Refresh_Info_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Exchange_Refresh_Info_Res), obj.GetType());
            int num = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            global::rennotia.Vip_Refresh vip_Refresh = obj.info;
            // A null info writes no field 2, so a reader keeps whatever info its target already
            // had.
            if (vip_Refresh != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(vip_Refresh, dest);
                {
                    // Resolves to the Vip_Refresh overload of Write, running inside the
                    // length-delimited block.
                    Write(vip_Refresh, dest);
                }

                ProtoWriter.EndSubItem(token, dest);
            }

            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Field 2 is merged into any Vip_Refresh the target already holds rather than replacing it
        /// outright; field 1 and unknown fields follow the usual pattern.
        /// </summary>
        private static global::rennotia.Daily_Exchange_Refresh_Info_Res Read(global::rennotia.Daily_Exchange_Refresh_Info_Res obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
            {
                switch (key)
                {
                    default:
                        if (obj == null)
                        {
                            global::rennotia.Daily_Exchange_Refresh_Info_Res minivalue = new global::rennotia.Daily_Exchange_Refresh_Info_Res();
                            ProtoReader.NoteObject(minivalue, source);
                            obj = minivalue;
                        }

                        source.AppendExtensionData(obj);
                        continue;
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Refresh_Info_Res minivalue2 = new global::rennotia.Daily_Exchange_Refresh_Info_Res();
                                ProtoReader.NoteObject(minivalue2, source);
                                obj = minivalue2;
                            }

                            obj.errorCode = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Refresh_Info_Res minivalue3 = new global::rennotia.Daily_Exchange_Refresh_Info_Res();
                                ProtoReader.NoteObject(minivalue3, source);
                                obj = minivalue3;
                            }

                            global::rennotia.Daily_Exchange_Refresh_Info_Res daily_Exchange_Refresh_Info_Res = obj;
                            // The current info, possibly null, is handed to the nested Read, so
                            // data from a repeated field 2 accumulates into one object.
                            global::rennotia.Vip_Refresh vip_Refresh = obj.info;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::rennotia.Vip_Refresh vip_Refresh2 = Read(vip_Refresh, source);
                            ProtoReader.EndSubItem(token, source);
                            // info is assigned only when the nested Read returns a non-null
                            // result, so an existing value is never cleared here.
                            if (vip_Refresh2 != null)
                            {
                                daily_Exchange_Refresh_Info_Res.info = vip_Refresh2;
                            }

                            continue;
                        }
                }
            }

            if (obj == null)
            {
                global::rennotia.Daily_Exchange_Refresh_Info_Res minivalue4 = new global::rennotia.Daily_Exchange_Refresh_Info_Res();
                ProtoReader.NoteObject(minivalue4, source);
                obj = minivalue4;
            }

            return obj;
        }

        /// <summary>
        /// Like the info request, this message has no known fields and writes only retained
        /// extension data.
        /// </summary>
        private static void Write(rennotia.Daily_Exchange_Refresh_Req obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::rennotia.Daily_Exchange_Refresh_Req)) ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Exchange_Refresh_Req), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Stores every incoming field as extension data and returns a non-null instance, even for
        /// empty input.
        /// </summary>
        private static global::rennotia.Daily_Exchange_Refresh_Req Read(global::rennotia.Daily_Exchange_Refresh_Req obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    global::rennotia.Daily_Exchange_Refresh_Req minivalue = new global::rennotia.Daily_Exchange_Refresh_Req();
                    ProtoReader.NoteObject(minivalue, source);
                    obj = minivalue;
                }

                source.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                global::rennotia.Daily_Exchange_Refresh_Req minivalue2 = new global::rennotia.Daily_Exchange_Refresh_Req();
                ProtoReader.NoteObject(minivalue2, source);
                obj = minivalue2;
            }

            return obj;
        }

        /// <summary>
        /// Writes only errorCode, always, plus retained extension data; an errorCode of 5 encodes
        /// as 0x08 0x05.
        /// </summary>
        private static void Write(rennotia.Daily_Exchange_Refresh_Res obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::rennotia.Daily_Exchange_Refresh_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Exchange_Refresh_Res), obj.GetType());
            int num = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Maps field 1 to errorCode; any other field number becomes extension data.
        /// </summary>
        private static global::rennotia.Daily_Exchange_Refresh_Res Read(global::rennotia.Daily_Exchange_Refresh_Res obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
            {
                switch (key)
                {
                    default:
                        if (obj == null)
                        {
                            global::rennotia.Daily_Exchange_Refresh_Res minivalue = new global::rennotia.Daily_Exchange_Refresh_Res();
                            ProtoReader.NoteObject(minivalue, source);
                            obj = minivalue;
                        }

                        source.AppendExtensionData(obj);
                        continue;
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Refresh_Res minivalue2 = new global::rennotia.Daily_Exchange_Refresh_Res();
                                ProtoReader.NoteObject(minivalue2, source);
                                obj = minivalue2;
                            }

                            obj.errorCode = source.ReadInt32();
                            continue;
                        }
                }
            }

            if (obj == null)
            {
                global::rennotia.Daily_Exchange_Refresh_Res minivalue3 = new global::rennotia.Daily_Exchange_Refresh_Res();
                ProtoReader.NoteObject(minivalue3, source);
                obj = minivalue3;
            }

            return obj;
        }

        /// <summary>
        /// Writes roleId as field 1 and sheetId as field 2, both even when zero. A roleId of 300
        /// becomes tag 0x08 followed by the two-byte varint 0xAC 0x02.
        /// </summary>
        private static void Write(rennotia.Daily_Exchange_Reward_Req obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::rennotia.Daily_Exchange_Reward_Req)) ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Exchange_Reward_Req), obj.GetType());
            int num = obj.roleId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            int num2 = obj.sheetId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Fills roleId from field 1 and sheetId from field 2; a message lacking either field
        /// leaves that member untouched on the target.
        /// </summary>
        private static global::rennotia.Daily_Exchange_Reward_Req Read(global::rennotia.Daily_Exchange_Reward_Req obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
            {
                switch (key)
                {
                    default:
                        if (obj == null)
                        {
                            global::rennotia.Daily_Exchange_Reward_Req minivalue = new global::rennotia.Daily_Exchange_Reward_Req();
                            ProtoReader.NoteObject(minivalue, source);
                            obj = minivalue;
                        }

                        source.AppendExtensionData(obj);
                        continue;
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Reward_Req minivalue2 = new global::rennotia.Daily_Exchange_Reward_Req();
                                ProtoReader.NoteObject(minivalue2, source);
                                obj = minivalue2;
                            }

                            obj.roleId = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Reward_Req minivalue3 = new global::rennotia.Daily_Exchange_Reward_Req();
                                ProtoReader.NoteObject(minivalue3, source);
                                obj = minivalue3;
                            }

                            obj.sheetId = source.ReadInt32();
                            continue;
                        }
                }
            }

            if (obj == null)
            {
                global::rennotia.Daily_Exchange_Reward_Req minivalue4 = new global::rennotia.Daily_Exchange_Reward_Req();
                ProtoReader.NoteObject(minivalue4, source);
                obj = minivalue4;
            }

            return obj;
        }

        /// <summary>
        /// Writes errorCode unconditionally, then retained extension data.
        /// </summary>
        private static void Write(rennotia.Daily_Exchange_Reward_Res obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::rennotia.Daily_Exchange_Reward_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Exchange_Reward_Res), obj.GetType());
            int num = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Same single-field pattern as the refresh result: field 1 sets errorCode and the rest go
        /// to extension data.
        /// </summary>
        private static global::rennotia.Daily_Exchange_Reward_Res Read(global::rennotia.Daily_Exchange_Reward_Res obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
            {
                switch (key)
                {
                    default:
                        if (obj == null)
                        {
                            global::rennotia.Daily_Exchange_Reward_Res minivalue = new global::rennotia.Daily_Exchange_Reward_Res();
                            ProtoReader.NoteObject(minivalue, source);
                            obj = minivalue;
                        }

                        source.AppendExtensionData(obj);
                        continue;
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Reward_Res minivalue2 = new global::rennotia.Daily_Exchange_Reward_Res();
                                ProtoReader.NoteObject(minivalue2, source);
                                obj = minivalue2;
                            }

                            obj.errorCode = source.ReadInt32();
                            continue;
                        }
                }
            }

            if (obj == null)
            {
                global::rennotia.Daily_Exchange_Reward_Res minivalue3 = new global::rennotia.Daily_Exchange_Reward_Res();
                ProtoReader.NoteObject(minivalue3, source);
                obj = minivalue3;
            }

            return obj;
        }

        /// <summary>
        /// Writes roleId as field 1 regardless of its value, then retained extension data.
        /// </summary>
        private static void Write(rennotia.Daily_Exchange_Type_Req obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::rennotia.Daily_Exchange_Type_Req)) ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Exchange_Type_Req), obj.GetType());
            int num = obj.roleId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads roleId from field 1, and the last occurrence wins if the field repeats; other
        /// fields are kept as extension data.
        /// </summary>
        private static global::rennotia.Daily_Exchange_Type_Req Read(global::rennotia.Daily_Exchange_Type_Req obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
            {
                switch (key)
                {
                    default:
                        if (obj == null)
                        {
                            global::rennotia.Daily_Exchange_Type_Req minivalue = new global::rennotia.Daily_Exchange_Type_Req();
                            ProtoReader.NoteObject(minivalue, source);
                            obj = minivalue;
                        }

                        source.AppendExtensionData(obj);
                        continue;
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Type_Req minivalue2 = new global::rennotia.Daily_Exchange_Type_Req();
                                ProtoReader.NoteObject(minivalue2, source);
                                obj = minivalue2;
                            }

                            obj.roleId = source.ReadInt32();
                            continue;
                        }
                }
            }

            if (obj == null)
            {
                global::rennotia.Daily_Exchange_Type_Req minivalue3 = new global::rennotia.Daily_Exchange_Type_Req();
                ProtoReader.NoteObject(minivalue3, source);
                obj = minivalue3;
            }

            return obj;
        }

        /// <summary>
        /// Writes errorCode as field 1 always, and isReward as field 2 only when it is true.
        /// </summary>
        private static void Write(rennotia.Daily_Exchange_Type_Res obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::rennotia.Daily_Exchange_Type_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Exchange_Type_Res), obj.GetType());
            int num = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            bool flag = obj.isReward;
            // A false isReward writes nothing, while true writes tag 0x10 (field 2, varint)
            // followed by 0x01.
            if (flag)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(flag, dest);
            }

            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Field 1 sets errorCode and field 2 sets isReward. Because the writer omits field 2 for
        /// false, a reused target keeps its earlier isReward whenever field 2 is absent.
        /// </summary>
        private static global::rennotia.Daily_Exchange_Type_Res Read(global::rennotia.Daily_Exchange_Type_Res obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
            {
                switch (key)
                {
                    default:
                        if (obj == null)
                        {
                            global::rennotia.Daily_Exchange_Type_Res minivalue = new global::rennotia.Daily_Exchange_Type_Res();
                            ProtoReader.NoteObject(minivalue, source);
                            obj = minivalue;
                        }

                        source.AppendExtensionData(obj);
                        continue;
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Type_Res minivalue2 = new global::rennotia.Daily_Exchange_Type_Res();
                                ProtoReader.NoteObject(minivalue2, source);
                                obj = minivalue2;
                            }

                            obj.errorCode = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Exchange_Type_Res minivalue3 = new global::rennotia.Daily_Exchange_Type_Res();
                                ProtoReader.NoteObject(minivalue3, source);
                                obj = minivalue3;
                            }

                            obj.isReward = source.ReadBoolean();
                            continue;
                        }
                }
            }

            if (obj == null)
            {
                global::rennotia.Daily_Exchange_Type_Res minivalue4 = new global::rennotia.Daily_Exchange_Type_Res();
                ProtoReader.NoteObject(minivalue4, source);
                obj = minivalue4;
            }

            return obj;
        }

        /// <summary>
        /// Writes roleId as field 1 even when zero, then retained extension data.
        /// </summary>
        private static void Write(rennotia.Daily_Sign_List_Req obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::rennotia.Daily_Sign_List_Req)) ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Sign_List_Req), obj.GetType());
            int num = obj.roleId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Field 1 sets roleId, any other field number is kept as extension data, and the result is
        /// never null.
        /// </summary>
        private static global::rennotia.Daily_Sign_List_Req Read(global::rennotia.Daily_Sign_List_Req obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
            {
                switch (key)
                {
                    default:
                        if (obj == null)
                        {
                            global::rennotia.Daily_Sign_List_Req minivalue = new global::rennotia.Daily_Sign_List_Req();
                            ProtoReader.NoteObject(minivalue, source);
                            obj = minivalue;
                        }

                        source.AppendExtensionData(obj);
                        continue;
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::rennotia.Daily_Sign_List_Req minivalue2 = new global::rennotia.Daily_Sign_List_Req();
                                ProtoReader.NoteObject(minivalue2, source);
                                obj = minivalue2;
                            }

                            obj.roleId = source.ReadInt32();
                            continue;
                        }
                }
            }

            if (obj == null)
            {
                global::rennotia.Daily_Sign_List_Req minivalue3 = new global::rennotia.Daily_Sign_List_Req();
                ProtoReader.NoteObject(minivalue3, source);
                obj = minivalue3;
            }

            return obj;
        }

        /// <summary>
        /// Writes errorCode, then each awardList element as its own field 2 sub-message, then
        /// fillCost, signType and signNum as fields 3 to 5, each omitted when zero.
        /// </summary>
        private static void Write(rennotia.Daily_Sign_List_Res obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::rennotia.Daily_Sign_List_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Daily_Sign_List_Res), obj.GetType());
            int num = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            List<global::rennotia.Daily_Sign_List_Res.Award_Mes> list = obj.awardList;
            // A null or empty awardList contributes no bytes.
            if (list != null)
            {
                using (List<global::rennotia.Daily_Sign_List_Res.Award_Mes>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::rennotia.Daily_Sign_List_Res.Award_Mes item = enumerator.Current;
                        // Every Award_Mes is framed separately under header 0x12, so two awards
                        // yield two field 2 blocks.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        {
                            // Resolves to the Award_Mes overload of Write inside the open
                            // length-delimited block.
                            Write(item, dest);
                        }

                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }

            int num2 = obj.fillCost;
            // A fillCost of 0 is left out entirely; a value of 12 would encode as 0x18 0x0C (field
            // 3, varint).
            if (num2 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }

            int num3 = obj.signType;
            // signType follows the same rule and is written only when non-zero, under tag 0x20.
            if (num3 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }

            int num4 = obj.signNum;
            // signNum is written under tag 0x28 only when non-zero, so when all three values are
            // zero the output ends with the award list and any extension data.
            if (num4 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num4, dest);
            }

            // Unknown fields kept from a previous read go last.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }

#pragma warning restore CS1591
