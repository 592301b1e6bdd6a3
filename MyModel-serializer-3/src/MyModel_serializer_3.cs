/*
 * Converts a set of request messages to and from protocol buffer bytes through protobuf-net's
 * TypeModel, with one static Write and one static Read per message type. Each Write first rejects
 * subclasses. It then emits the populated members as a field header plus value, in ascending
 * field-number order, and finishes with any extension data the object carries. Each Read loops
 * over field headers until the reader signals the end, creating the target object on the first
 * field when none was passed in. Known field numbers go to their members and unknown ones are kept
 * as extension data, so a read followed by a write preserves them. The list member of the
 * notify-status request is written and read through the overloads for its item type, inside
 * StartSubItem and EndSubItem pairs that must always match.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;

public sealed partial class MyModel_serializer_3 : global::ProtoBuf.Meta.TypeModel
{
    private readonly global::System.Type[] knownTypes;
    /// <summary>
    /// Emits at most field 1 and then the extension data. A null orderId produces no bytes for
    /// field 1, while an empty string is still written as a zero-length field, so the reader can
    /// tell the two apart.
    /// </summary>
    private static void Write(global::rennotia.C2GS_Pay_Get_Order_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The runtime type is compared by reference against the exact declared type, so an
        // instance of any subclass goes to ThrowUnexpectedSubtype instead of being written with
        // only this type's fields.
        if ((object)obj.GetType() != typeof(global::rennotia.C2GS_Pay_Get_Order_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Pay_Get_Order_Req), obj.GetType());
        // Reading the member once into a local means the null test and the write see the same
        // value.
        string orderId__1 = obj.orderId;
        if (orderId__1 != null)
        {
            // The String wire type marks a length-delimited value: a varint byte count followed by
            // the UTF-8 bytes of the text.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(orderId__1, writer);
        }
        // Runs last, after the known fields, and writes back the fields that Read stored in the
        // object because this model has no member for them. The cast requires the message type to
        // implement IExtensible.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// The obj argument is either null or an existing instance to merge into. Fields present in the
    /// stream overwrite its members and absent ones are left as they were; the same or the new
    /// instance is returned.
    /// </summary>
    private static global::rennotia.C2GS_Pay_Get_Order_Req Read(global::rennotia.C2GS_Pay_Get_Order_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Each case must consume its value before continue so that the next header is
        // read from the right position.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The instance is created only when a field actually arrives and is
                        // registered with the reader through NoteObject. Every case repeats this
                        // because any field number may come first.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Get_Order_Req(), reader);
                        string orderId = reader.ReadString();
                        // A null read leaves the previous value in place. Repeated occurrences of
                        // field 1 follow last-one-wins: "a" then "b" leaves orderId as "b".
                        if (orderId != null) obj.orderId = orderId;
                        continue;
                    }
                default:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Get_Order_Req(), reader);
                        // Unknown field numbers are not discarded but stored with the object, and
                        // the matching Write appends them again.
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        // An empty message, such as a zero-length sub-item, still yields a new instance, so this
        // method never returns null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Get_Order_Req(), reader);
        return obj;
    }
    /// <summary>
    /// Uses the same single-field layout as the order request: orderId as field 1, skipped when
    /// null, followed by extension data.
    /// </summary>
    private static void Write(global::rennotia.C2GS_Pay_Get_Status_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(global::rennotia.C2GS_Pay_Get_Status_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Pay_Get_Status_Req), obj.GetType());
        string orderId__1 = obj.orderId;
        if (orderId__1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(orderId__1, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes only field 1 into orderId and sends every other number to extension data. A message
    /// without field 1 yields an instance whose orderId keeps its constructed value.
    /// </summary>
    private static global::rennotia.C2GS_Pay_Get_Status_Req Read(global::rennotia.C2GS_Pay_Get_Status_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Get_Status_Req(), reader);
                        string orderId = reader.ReadString();
                        if (orderId != null) obj.orderId = orderId;
                        continue;
                    }
                default:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Get_Status_Req(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Get_Status_Req(), reader);
        return obj;
    }
    /// <summary>
    /// Writes fields 1 to 8 in ascending order. Strings are skipped when null and most integers
    /// when zero, but payStatus is written unconditionally, so a zero status still reaches the
    /// reader as an explicit field. Field 6 is repeated, with one entry per list element.
    /// </summary>
    private static void Write(global::rennotia.C2GS_Pay_Notify_Status_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(global::rennotia.C2GS_Pay_Notify_Status_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Pay_Notify_Status_Req), obj.GetType());
        string orderId__1 = obj.orderId;
        if (orderId__1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(orderId__1, writer);
        }
        int payStatus__2 = obj.payStatus;
        // There is no default check here: a payStatus of 0 is encoded as a header plus a single
        // zero byte, whereas a zero virtualAmount below produces nothing. Under the standard int32
        // varint encoding a negative value takes ten bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(payStatus__2, writer);
        int virtualAmount__3 = obj.virtualAmount;
        // Comparing with default(int) drops zeros. The receiver then sees no field 3 at all, so
        // its member keeps whatever a new instance starts with instead of being set to zero
        // explicitly.
        if (virtualAmount__3 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(virtualAmount__3, writer);
        }
        int roleId__4 = obj.roleId;
        if (roleId__4 != default(int))
        {
            // roleId is also a plain int32 varint, so a roleId of 300 takes two bytes after the
            // header and 0 takes none because of the check above.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(roleId__4, writer);
        }
        int amountUnit__5 = obj.amountUnit;
        if (amountUnit__5 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(amountUnit__5, writer);
        }
        // A null list writes nothing, and an empty list also writes nothing, so the reader cannot
        // distinguish the two.
        var handselResourcesArray__6 = obj.handselResourcesArray;
        if (handselResourcesArray__6 != null)
            foreach (var item in (global::System.Collections.Generic.List<global::rennotia.BI_Pay_HandselResources_Mes>)handselResourcesArray__6)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-prefixed region and EndSubItem completes the prefix
                // once the nested Write has finished. The returned token must be handed to the
                // matching EndSubItem, and the pairs must nest properly.
                var __key = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // The item's own fields are encoded by the Write overload for
                // BI_Pay_HandselResources_Mes, inside the region opened above.
                Write((global::rennotia.BI_Pay_HandselResources_Mes)item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(__key, writer);
            }
        // typeId and firstSendAmount follow the same zero-skipping rule as fields 3 to 5.
        int typeId__7 = obj.typeId;
        if (typeId__7 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(typeId__7, writer);
        }
        int firstSendAmount__8 = obj.firstSendAmount;
        if (firstSendAmount__8 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(firstSendAmount__8, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Integer fields are assigned directly, so a repeated number keeps its last value. A field
    /// missing from the stream, such as a zero that Write dropped, leaves the member untouched.
    /// </summary>
    private static global::rennotia.C2GS_Pay_Notify_Status_Req Read(global::rennotia.C2GS_Pay_Notify_Status_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Notify_Status_Req(), reader);
                        string orderId = reader.ReadString();
                        if (orderId != null) obj.orderId = orderId;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Notify_Status_Req(), reader);
                        // ReadInt32 decodes the varint back to a signed int, so a negative status
                        // written as ten bytes returns as the same negative value.
                        obj.payStatus = reader.ReadInt32();
                        continue;
                    }
                case 3:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Notify_Status_Req(), reader);
                        obj.virtualAmount = reader.ReadInt32();
                        continue;
                    }
                case 4:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Notify_Status_Req(), reader);
                        obj.roleId = reader.ReadInt32();
                        continue;
                    }
                case 5:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Notify_Status_Req(), reader);
                        obj.amountUnit = reader.ReadInt32();
                        continue;
                    }
                case 6:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Notify_Status_Req(), reader);
                        // The list to fill is the object's existing list, or a new list when the
                        // member is null.
                        var tmp6 = obj.handselResourcesArray ?? new global::System.Collections.Generic.List<global::rennotia.BI_Pay_HandselResources_Mes>();
                        // reader.FieldNumber holds the number of the header just consumed, here 6.
                        // It is kept so the loop below can recognise further entries of the same
                        // field.
                        int field = reader.FieldNumber;
                        // The outer loop has already consumed the first entry's header, so the
                        // body must run once before any further header is tried.
                        do
                        {
                            var tmp = tmp6;
                            // StartSubItem reads the item's length prefix and limits the reader to
                            // those bytes. EndSubItem checks that the item was fully consumed and
                            // restores the outer limit, so the two must always surround the nested
                            // Read.
                            var __key = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read build a fresh item for every
                            // entry instead of merging into an earlier element.
                            var newItem = Read((global::rennotia.BI_Pay_HandselResources_Mes)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(__key, reader);
                            tmp.Add(newItem);
                        }
                        while (reader.TryReadFieldHeader(field));
                        continue;
                    }
                case 7:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Notify_Status_Req(), reader);
                        obj.typeId = reader.ReadInt32();
                        continue;
                    }
                case 8:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Notify_Status_Req(), reader);
                        obj.firstSendAmount = reader.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Notify_Status_Req(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2GS_Pay_Notify_Status_Req(), reader);
        return obj;
    }
    /// <summary>
    /// Writes four string members as fields 1 to 4: accountName, password, deviceUniqueID and
    /// cooperateID. Each is skipped when null, and the extension data follows.
    /// </summary>
    private static void Write(global::rennotia.C2LS_Account_Bind_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(global::rennotia.C2LS_Account_Bind_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Account_Bind_Req), obj.GetType());
        string accountName__1 = obj.accountName;
        if (accountName__1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(accountName__1, writer);
        }
        string password__2 = obj.password;
        if (password__2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(password__2, writer);
        }
        string deviceUniqueID__3 = obj.deviceUniqueID;
        if (deviceUniqueID__3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(deviceUniqueID__3, writer);
        }
        string cooperateID__4 = obj.cooperateID;
        if (cooperateID__4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(cooperateID__4, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Maps field numbers 1 to 4 back to the same four members. Because each string is assigned
    /// only when the read is non-null, a merge into an existing object keeps the members the stream
    /// omits.
    /// </summary>
    private static global::rennotia.C2LS_Account_Bind_Req Read(global::rennotia.C2LS_Account_Bind_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Account_Bind_Req(), reader);
                        string accountName = reader.ReadString();
                        if (accountName != null) obj.accountName = accountName;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Account_Bind_Req(), reader);
                        string password = reader.ReadString();
                        if (password != null) obj.password = password;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Account_Bind_Req(), reader);
                        string deviceUniqueID = reader.ReadString();
                        if (deviceUniqueID != null) obj.deviceUniqueID = deviceUniqueID;
                        continue;
                    }
                case 4:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Account_Bind_Req(), reader);
                        string cooperateID = reader.ReadString();
                        if (cooperateID != null) obj.cooperateID = cooperateID;
                        continue;
                    }
                default:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Account_Bind_Req(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Account_Bind_Req(), reader);
        return obj;
    }
    /// <summary>
    /// Carries the bind request's members without password, which moves deviceUniqueID to field 2
    /// and cooperateID to field 3. These numbers, not the member names, decide how a receiver
    /// decodes the bytes.
    /// </summary>
    private static void Write(global::rennotia.C2LS_Account_Unbind_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(global::rennotia.C2LS_Account_Unbind_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Account_Unbind_Req), obj.GetType());
        string accountName__1 = obj.accountName;
        if (accountName__1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(accountName__1, writer);
        }
        string deviceUniqueID__2 = obj.deviceUniqueID;
        if (deviceUniqueID__2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(deviceUniqueID__2, writer);
        }
        string cooperateID__3 = obj.cooperateID;
        if (cooperateID__3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(cooperateID__3, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Field numbers 2 and 3 map to deviceUniqueID and cooperateID, matching this type's Write
    /// rather than the bind request's numbering.
    /// </summary>
    private static global::rennotia.C2LS_Account_Unbind_Req Read(global::rennotia.C2LS_Account_Unbind_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Account_Unbind_Req(), reader);
                        string accountName = reader.ReadString();
                        if (accountName != null) obj.accountName = accountName;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Account_Unbind_Req(), reader);
                        string deviceUniqueID = reader.ReadString();
                        if (deviceUniqueID != null) obj.deviceUniqueID = deviceUniqueID;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Account_Unbind_Req(), reader);
                        string cooperateID = reader.ReadString();
                        if (cooperateID != null) obj.cooperateID = cooperateID;
                        continue;
                    }
                default:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Account_Unbind_Req(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Account_Unbind_Req(), reader);
        return obj;
    }
    /// <summary>
    /// Writes two optional strings, channelId as field 1 and versionNum as field 2. versionNum
    /// travels as text, so no numeric conversion happens here.
    /// </summary>
    private static void Write(global::rennotia.C2LS_Channel_And_Version_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(global::rennotia.C2LS_Channel_And_Version_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Channel_And_Version_Req), obj.GetType());
        string channelId__1 = obj.channelId;
        if (channelId__1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(channelId__1, writer);
        }
        string versionNum__2 = obj.versionNum;
        if (versionNum__2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(versionNum__2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Assigns channelId and versionNum only from non-null reads. An empty message returns a new
    /// instance with both members at their constructed values.
    /// </summary>
    private static global::rennotia.C2LS_Channel_And_Version_Req Read(global::rennotia.C2LS_Channel_And_Version_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Channel_And_Version_Req(), reader);
                        string channelId = reader.ReadString();
                        if (channelId != null) obj.channelId = channelId;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Channel_And_Version_Req(), reader);
                        string versionNum = reader.ReadString();
                        if (versionNum != null) obj.versionNum = versionNum;
                        continue;
                    }
                default:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Channel_And_Version_Req(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Channel_And_Version_Req(), reader);
        return obj;
    }
    /// <summary>
    /// accountID and serverID are always emitted, even when zero, unlike the zero-skipping integers
    /// of the notify-status request. Only distributeChannelID, field 3, is optional.
    /// </summary>
    private static void Write(global::rennotia.C2LS_Confirm_Server_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(global::rennotia.C2LS_Confirm_Server_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Confirm_Server_Req), obj.GetType());
        int accountID__1 = obj.accountID;
        // The Variant wire type means the value follows as a base-128 varint, so an accountID of 1
        // occupies one byte after the header.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(accountID__1, writer);
        int serverID__2 = obj.serverID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(serverID__2, writer);
        string distributeChannelID__3 = obj.distributeChannelID;
        if (distributeChannelID__3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(distributeChannelID__3, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Because Write always sends fields 1 and 2, a round-tripped message sets both integers
    /// explicitly, including zero values. distributeChannelID is assigned only when the read is
    /// non-null.
    /// </summary>
    private static global::rennotia.C2LS_Confirm_Server_Req Read(global::rennotia.C2LS_Confirm_Server_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Confirm_Server_Req(), reader);
                        obj.accountID = reader.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Confirm_Server_Req(), reader);
                        obj.serverID = reader.ReadInt32();
                        continue;
                    }
                case 3:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Confirm_Server_Req(), reader);
                        string distributeChannelID = reader.ReadString();
                        if (distributeChannelID != null) obj.distributeChannelID = distributeChannelID;
                        continue;
                    }
                default:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Confirm_Server_Req(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Confirm_Server_Req(), reader);
        return obj;
    }
    /// <summary>
    /// Writes accountName, password, signature and imei as fields 1 to 4, each omitted when null,
    /// followed by the extension data.
    /// </summary>
    private static void Write(global::rennotia.C2LS_Create_Account_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(global::rennotia.C2LS_Create_Account_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Create_Account_Req), obj.GetType());
        string accountName__1 = obj.accountName;
        if (accountName__1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(accountName__1, writer);
        }
        string password__2 = obj.password;
        if (password__2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(password__2, writer);
        }
        string signature__3 = obj.signature;
        if (signature__3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(signature__3, writer);
        }
        string imei__4 = obj.imei;
        if (imei__4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(imei__4, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes fields 1 to 4 into the four string members. A later occurrence of the same number
    /// overwrites the earlier one, and every other number is kept as extension data.
    /// </summary>
    private static global::rennotia.C2LS_Create_Account_Req Read(global::rennotia.C2LS_Create_Account_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Create_Account_Req(), reader);
                        string accountName = reader.ReadString();
                        if (accountName != null) obj.accountName = accountName;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Create_Account_Req(), reader);
                        string password = reader.ReadString();
                        if (password != null) obj.password = password;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Create_Account_Req(), reader);
                        string signature = reader.ReadString();
                        if (signature != null) obj.signature = signature;
                        continue;
                    }
                case 4:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Create_Account_Req(), reader);
                        string imei = reader.ReadString();
                        if (imei != null) obj.imei = imei;
                        continue;
                    }
                default:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Create_Account_Req(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Create_Account_Req(), reader);
        return obj;
    }
    /// <summary>
    /// The type has no mapped members, so the output consists only of extension data. An instance
    /// that never received any produces an empty message.
    /// </summary>
    private static void Write(global::rennotia.C2LS_Login_Announcement_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(global::rennotia.C2LS_Login_Announcement_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Login_Announcement_Req), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// With no numbered cases, every field goes through the default branch into extension data. The
    /// object is created at the first field or, for an empty message, after the loop.
    /// </summary>
    private static global::rennotia.C2LS_Login_Announcement_Req Read(global::rennotia.C2LS_Login_Announcement_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Login_Announcement_Req(), reader);
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.C2LS_Login_Announcement_Req(), reader);
        return obj;
    }
    /// <summary>
    /// Uses the unbind request's numbering: accountName as 1, deviceUniqueID as 2 and cooperateID
    /// as 3. Each is written only when non-null, before the extension data.
    /// </summary>
    private static void Write(global::rennotia.C2LS_Login_Challenge_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(global::rennotia.C2LS_Login_Challenge_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Login_Challenge_Req), obj.GetType());
        string accountName__1 = obj.accountName;
        if (accountName__1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(accountName__1, writer);
        }
        string deviceUniqueID__2 = obj.deviceUniqueID;
        if (deviceUniqueID__2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(deviceUniqueID__2, writer);
        }
        string cooperateID__3 = obj.cooperateID;
        if (cooperateID__3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(cooperateID__3, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
}
