/*
 * Converts a set of login, session and event messages to and from the protocol buffers wire
 * format, using protobuf-net's ProtoReader and ProtoWriter, through static Read and Write
 * overloads chosen by message type. Every Read shown loops over field headers until the reader
 * reports zero, switches on the field number, creates the target object only when first needed,
 * and routes unrecognised fields into the object's extension data. Every Write shown first rejects
 * subclasses, then emits known fields in ascending field-number order, skipping some default
 * values, and appends any stored extension data last. Nested messages (the task list and the item
 * in the carnival response) are framed with StartSubItem/EndSubItem and dispatched to the overload
 * for their type. The account-type enum is mapped explicitly to the integers 0 to 4, and any other
 * value throws during both reading and writing.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class MyModel_serializer_3 : TypeModel {
    
    /// <summary>
    /// Reads fields 1 to 3 as strings into the instance passed in, or into a new one if null, so a
    /// caller can merge wire data into an existing object. The result is never null: an empty
    /// message still yields a fresh instance with default field values.
    /// </summary>
    private static rennotia.C2LS_Login_Challenge_Req Read(rennotia.C2LS_Login_Challenge_Req instance, ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or of the current length-limited
        // sub-item, which ends the loop; any positive value is a field number to dispatch on.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    // The object is created lazily inside every case, so a non-null instance from
                    // the caller is filled in place rather than replaced.
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Challenge_Req();
                        // Registering the new object with the reader right after construction lets
                        // protobuf-net's reference tracking resolve later references to it while
                        // the rest of its fields are still being read.
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value;
                    value = reader.ReadString();
                    // A null result leaves the field's existing value untouched; a non-null
                    // string, including an empty one, overwrites it.
                    if ((value != null)) {
                        instance.accountName = value;
                    }
                    continue;
                case 2:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Challenge_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value0;
                    value0 = reader.ReadString();
                    if ((value0 != null)) {
                        instance.deviceUniqueID = value0;
                    }
                    continue;
                case 3:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Challenge_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value1;
                    value1 = reader.ReadString();
                    if ((value1 != null)) {
                        instance.cooperateID = value1;
                    }
                    continue;
                // Field numbers this type does not know are not discarded: the raw field is copied
                // into the instance's extension data, so it can be written back out unchanged by
                // the matching Write.
                default:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Challenge_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // Reached when the message had no fields at all and no instance was supplied; returning a
        // default object keeps callers from having to handle null.
        if ((instance == null)) {
            instance = new rennotia.C2LS_Login_Challenge_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes the three identity strings and the code string as fields 1 to 4, then any preserved
    /// unknown fields. The field order matches the Read overload below, so a round trip restores
    /// every non-null field.
    /// </summary>
    private static void Write(rennotia.C2LS_Login_Challenge_Verify_Req instance, ProtoWriter writer) {
        // Only the exact type is accepted: a subclass could carry members this method would
        // silently drop, so it is rejected instead of being written partially.
        if ((instance.GetType() != typeof(rennotia.C2LS_Login_Challenge_Verify_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Login_Challenge_Verify_Req), instance.GetType());
        }
        string accountName;
        accountName = instance.accountName;
        // Fields 1 to 3 are only skipped when null, so an empty string is still sent. For example,
        // an empty accountName produces the header byte 0x0A ((1 << 3) | 2 for a length-delimited
        // field) followed by a length byte of 0.
        if ((accountName != null)) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(accountName, writer);
        }
        string deviceUniqueID;
        deviceUniqueID = instance.deviceUniqueID;
        if ((deviceUniqueID != null)) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(deviceUniqueID, writer);
        }
        string cooperateID;
        cooperateID = instance.cooperateID;
        if ((cooperateID != null)) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(cooperateID, writer);
        }
        string verifyCode;
        verifyCode = instance.verifyCode;
        if ((verifyCode != null)) {
            // Unlike fields 1 to 3, field 4 is omitted both when null and when empty, so after a
            // round trip an empty verifyCode comes back as whatever default the new object had,
            // not as "".
            if ((verifyCode != "")) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(verifyCode, writer);
            }
        }
        // Unknown fields captured by a previous Read are appended after the known ones, so they
        // survive being forwarded.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Same lazy-create, null-preserving pattern as the previous Read, with field 4 added; each
    /// string case only assigns when the reader returned a non-null value.
    /// </summary>
    private static rennotia.C2LS_Login_Challenge_Verify_Req Read(rennotia.C2LS_Login_Challenge_Verify_Req instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Challenge_Verify_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value;
                    value = reader.ReadString();
                    if ((value != null)) {
                        instance.accountName = value;
                    }
                    continue;
                case 2:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Challenge_Verify_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value0;
                    value0 = reader.ReadString();
                    if ((value0 != null)) {
                        instance.deviceUniqueID = value0;
                    }
                    continue;
                case 3:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Challenge_Verify_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value1;
                    value1 = reader.ReadString();
                    if ((value1 != null)) {
                        instance.cooperateID = value1;
                    }
                    continue;
                case 4:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Challenge_Verify_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value2;
                    value2 = reader.ReadString();
                    if ((value2 != null)) {
                        instance.verifyCode = value2;
                    }
                    continue;
                default:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Challenge_Verify_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.C2LS_Login_Challenge_Verify_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes two byte arrays (fields 1 and 2), a string (field 3) and a flag (field 4). The arrays
    /// are skipped only when null, the string when null or empty, and the flag when false.
    /// </summary>
    private static void Write(rennotia.C2LS_Login_Proof_Req instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.C2LS_Login_Proof_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Login_Proof_Req), instance.GetType());
        }
        byte[] a;
        a = instance.a;
        // A byte array is written as a length-delimited field, so a zero-length array still
        // produces a header byte and a length of 0.
        if ((a != null)) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(a, writer);
        }
        byte[] m1;
        m1 = instance.m1;
        if ((m1 != null)) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(m1, writer);
        }
        string versionNum;
        versionNum = instance.versionNum;
        if ((versionNum != null)) {
            if ((versionNum != "")) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(versionNum, writer);
            }
        }
        bool isAdd;
        isAdd = instance.isAdd;
        // False is the protobuf default and is left off the wire; true writes header 0x20 ((4 <<
        // 3) | 0 for a varint) followed by 0x01.
        if (isAdd) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isAdd, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads the four fields of the message; the two byte fields are built with AppendBytes rather
    /// than a plain read, which changes how repeated occurrences combine.
    /// </summary>
    private static rennotia.C2LS_Login_Proof_Req Read(rennotia.C2LS_Login_Proof_Req instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Proof_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    byte[] value;
                    // AppendBytes adds the incoming bytes to the end of the array already held in
                    // the field. If field 1 appears twice on the wire, with 3 bytes and then 2
                    // bytes, the result is one 5-byte array, not just the last 2 bytes.
                    value = ProtoReader.AppendBytes(instance.a, reader);
                    if ((value != null)) {
                        instance.a = value;
                    }
                    continue;
                case 2:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Proof_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    byte[] value0;
                    value0 = ProtoReader.AppendBytes(instance.m1, reader);
                    if ((value0 != null)) {
                        instance.m1 = value0;
                    }
                    continue;
                case 3:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Proof_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value1;
                    value1 = reader.ReadString();
                    if ((value1 != null)) {
                        instance.versionNum = value1;
                    }
                    continue;
                case 4:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Proof_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // A boolean is read from a varint, so field 4 is replaced on every occurrence
                    // and an absent field leaves the existing value.
                    instance.isAdd = reader.ReadBoolean();
                    continue;
                default:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Login_Proof_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.C2LS_Login_Proof_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Field 1 is always written, even for the zero enum value, because there is no default check
    /// around it; fields 2 to 7 are skipped when zero, null or empty.
    /// </summary>
    private static void Write(rennotia.Login_Req instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Login_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Login_Req), instance.GetType());
        }
        rennotia.Login_Req.AccountType value;
        value = instance.accountType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        rennotia.Login_Req.AccountType value0;
        value0 = value;
        // Each known member is mapped to a fixed wire integer (0 to 4 in the order of the cases)
        // rather than its underlying .NET value, so renumbering the enum in code does not change
        // the wire format.
        switch (value0) {
            case rennotia.Login_Req.AccountType.INNERACC:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case rennotia.Login_Req.AccountType.ONEAPP_IOS:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case rennotia.Login_Req.AccountType.TAPTAP:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case rennotia.Login_Req.AccountType.ONEAPP_ANDROID:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case rennotia.Login_Req.AccountType.FACEBOOK:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                // Any value outside the five listed members stops serialization with an exception
                // instead of sending an unknown number.
                ProtoWriter.ThrowEnumException(writer, value0);
                break;
        }
        int serverId;
        serverId = instance.serverId;
        // A zero serverId is omitted, so the reader leaves its field at the object's default. With
        // serverId 7 the bytes are 0x10 then 0x07.
        if ((serverId != 0)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(serverId, writer);
        }
        string mac;
        mac = instance.mac;
        // Strings 3 to 7 all follow the same rule: null and empty are both treated as absent and
        // nothing is written.
        if ((mac != null)) {
            if ((mac != "")) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(mac, writer);
            }
        }
        string imei;
        imei = instance.imei;
        if ((imei != null)) {
            if ((imei != "")) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(imei, writer);
            }
        }
        string account;
        account = instance.account;
        if ((account != null)) {
            if ((account != "")) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(account, writer);
            }
        }
        string password;
        password = instance.password;
        if ((password != null)) {
            if ((password != "")) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(password, writer);
            }
        }
        string deviceModel;
        deviceModel = instance.deviceModel;
        if ((deviceModel != null)) {
            if ((deviceModel != "")) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(deviceModel, writer);
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads the login request. Field 1 goes through an explicit integer-to-enum switch, and the
    /// remaining fields use the usual lazy-create, null-preserving assignments.
    /// </summary>
    private static rennotia.Login_Req Read(rennotia.Login_Req instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if ((instance == null)) {
                        instance = new rennotia.Login_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The local starts at the enum default and is only replaced when the wire
                    // integer matches one of the five mapped values.
                    rennotia.Login_Req.AccountType value = default(rennotia.Login_Req.AccountType);
                    int enumValue;
                    enumValue = reader.ReadInt32();
                    switch (enumValue) {
                        case 0:
                            value = rennotia.Login_Req.AccountType.INNERACC;
                            break;
                        case 1:
                            value = rennotia.Login_Req.AccountType.ONEAPP_IOS;
                            break;
                        case 2:
                            value = rennotia.Login_Req.AccountType.TAPTAP;
                            break;
                        case 3:
                            value = rennotia.Login_Req.AccountType.ONEAPP_ANDROID;
                            break;
                        case 4:
                            value = rennotia.Login_Req.AccountType.FACEBOOK;
                            break;
                        default:
                            // An integer outside 0 to 4 is reported as an enum error, so a sender
                            // using a newer enum value makes the whole read fail rather than
                            // storing an unmapped number.
                            reader.ThrowEnumException(typeof(rennotia.Login_Req.AccountType), enumValue);
                            break;
                    }
                    instance.accountType = value;
                    continue;
                case 2:
                    if ((instance == null)) {
                        instance = new rennotia.Login_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Each occurrence of field 2 overwrites the previous value, so the last one on
                    // the wire wins.
                    instance.serverId = reader.ReadInt32();
                    continue;
                case 3:
                    if ((instance == null)) {
                        instance = new rennotia.Login_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value0;
                    value0 = reader.ReadString();
                    if ((value0 != null)) {
                        instance.mac = value0;
                    }
                    continue;
                case 4:
                    if ((instance == null)) {
                        instance = new rennotia.Login_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value1;
                    value1 = reader.ReadString();
                    if ((value1 != null)) {
                        instance.imei = value1;
                    }
                    continue;
                case 5:
                    if ((instance == null)) {
                        instance = new rennotia.Login_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value2;
                    value2 = reader.ReadString();
                    if ((value2 != null)) {
                        instance.account = value2;
                    }
                    continue;
                case 6:
                    if ((instance == null)) {
                        instance = new rennotia.Login_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value3;
                    value3 = reader.ReadString();
                    if ((value3 != null)) {
                        instance.password = value3;
                    }
                    continue;
                case 7:
                    if ((instance == null)) {
                        instance = new rennotia.Login_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value4;
                    value4 = reader.ReadString();
                    if ((value4 != null)) {
                        instance.deviceModel = value4;
                    }
                    continue;
                default:
                    if ((instance == null)) {
                        instance = new rennotia.Login_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.Login_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes a bare account-type value as if it were field 1 of a one-field message, using the
    /// same member-to-integer mapping and the same exception for unknown values as the login
    /// request writer.
    /// </summary>
    private static void Write(rennotia.Login_Req.AccountType instance, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        rennotia.Login_Req.AccountType value;
        value = instance;
        switch (value) {
            case rennotia.Login_Req.AccountType.INNERACC:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case rennotia.Login_Req.AccountType.ONEAPP_IOS:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case rennotia.Login_Req.AccountType.TAPTAP:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case rennotia.Login_Req.AccountType.ONEAPP_ANDROID:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case rennotia.Login_Req.AccountType.FACEBOOK:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    
    /// <summary>
    /// Reads a bare account-type integer at the current position and maps it back to the enum. The
    /// incoming instance parameter is not used, so the result depends only on the wire value; an
    /// unmapped integer raises an enum error.
    /// </summary>
    private static rennotia.Login_Req.AccountType Read(rennotia.Login_Req.AccountType instance, ProtoReader reader) {
        rennotia.Login_Req.AccountType value = default(rennotia.Login_Req.AccountType);
        int enumValue;
        enumValue = reader.ReadInt32();
        switch (enumValue) {
            case 0:
                value = rennotia.Login_Req.AccountType.INNERACC;
                break;
            case 1:
                value = rennotia.Login_Req.AccountType.ONEAPP_IOS;
                break;
            case 2:
                value = rennotia.Login_Req.AccountType.TAPTAP;
                break;
            case 3:
                value = rennotia.Login_Req.AccountType.ONEAPP_ANDROID;
                break;
            case 4:
                value = rennotia.Login_Req.AccountType.FACEBOOK;
                break;
            default:
                reader.ThrowEnumException(typeof(rennotia.Login_Req.AccountType), enumValue);
                break;
        }
        return value;
    }
    
    /// <summary>
    /// Writes the two identifier strings as fields 1 and 2, skipping each only when null, so empty
    /// strings are still sent as zero-length fields.
    /// </summary>
    private static void Write(rennotia.C2LS_Verify_Session_Req instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.C2LS_Verify_Session_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Verify_Session_Req), instance.GetType());
        }
        string channelId;
        channelId = instance.channelId;
        if ((channelId != null)) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(channelId, writer);
        }
        string sessionId;
        sessionId = instance.sessionId;
        if ((sessionId != null)) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(sessionId, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads fields 1 and 2 into the given or a new instance; a string already present is kept if
    /// the reader returns null.
    /// </summary>
    private static rennotia.C2LS_Verify_Session_Req Read(rennotia.C2LS_Verify_Session_Req instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Verify_Session_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value;
                    value = reader.ReadString();
                    if ((value != null)) {
                        instance.channelId = value;
                    }
                    continue;
                case 2:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Verify_Session_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string value0;
                    value0 = reader.ReadString();
                    if ((value0 != null)) {
                        instance.sessionId = value0;
                    }
                    continue;
                default:
                    if ((instance == null)) {
                        instance = new rennotia.C2LS_Verify_Session_Req();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.C2LS_Verify_Session_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// The message has no declared fields, so only preserved extension data is written; a freshly
    /// created instance produces an empty message.
    /// </summary>
    private static void Write(rennotia.Carnival_Info_Req instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Carnival_Info_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Carnival_Info_Req), instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads a message with no known fields: every field encountered is copied into extension data,
    /// and an empty payload still yields a new instance.
    /// </summary>
    private static rennotia.Carnival_Info_Req Read(rennotia.Carnival_Info_Req instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // With no switch, the first header of any number creates the instance and every header
            // is treated as unknown.
            if ((instance == null)) {
                instance = new rennotia.Carnival_Info_Req();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
        }
        if ((instance == null)) {
            instance = new rennotia.Carnival_Info_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes the result code, the task list, the remaining-time value and the item, in ascending
    /// field order, followed by extension data.
    /// </summary>
    private static void Write(rennotia.Carnival_Info_Res instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Carnival_Info_Res))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Carnival_Info_Res), instance.GetType());
        }
        int errorCode;
        errorCode = instance.errorCode;
        // The result code is always sent, even when zero. A negative code such as -1 is written as
        // a 10-byte varint, because int32 values are sign-extended to 64 bits on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.Carnival_Info_Res.Task_Info> task;
        task = instance.task;
        // One token variable serves both nested writes; this is safe because each StartSubItem is
        // closed by its EndSubItem before the next begins.
        SubItemToken token;
        if ((task != null)) {
            // Each list entry gets its own field-2 header and sub-message, so the list is written
            // as repeated, non-packed entries; a null list writes nothing and an empty list also
            // writes nothing.
            using (List<rennotia.Carnival_Info_Res.Task_Info>.Enumerator en = task.GetEnumerator()) {
                while (en.MoveNext()) {
                    rennotia.Carnival_Info_Res.Task_Info taskInfo = en.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem reserves the length prefix for the nested message and
                    // EndSubItem fills it in once the Task_Info body is known, so the two calls
                    // must always be paired around the nested Write.
                    token = ProtoWriter.StartSubItem(taskInfo, writer);
                    Write(taskInfo, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        long surplusTime;
        surplusTime = instance.surplusTime;
        // Zero is omitted. For 300 the bytes are header 0x18 then 0xAC 0x02: the low seven bits
        // 0x2C with the continuation bit set, then the remaining value 2.
        if ((surplusTime != 0)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(surplusTime, writer);
        }
        rennotia.Item item;
        item = instance.item;
        // The item is written as a length-delimited sub-message through the Item overload, and is
        // left out entirely when null.
        if ((item != null)) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads the response; nested task entries and the item are each read inside their own sub-item
    /// boundary so their field numbers do not collide with the outer message's.
    /// </summary>
    private static rennotia.Carnival_Info_Res Read(rennotia.Carnival_Info_Res instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if ((instance == null)) {
                        instance = new rennotia.Carnival_Info_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if ((instance == null)) {
                        instance = new rennotia.Carnival_Info_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<rennotia.Carnival_Info_Res.Task_Info> subitem;
                    subitem = instance.task;
                    if ((subitem == null)) {
                        subitem = new List<rennotia.Carnival_Info_Res.Task_Info>();
                    }
                    int num;
                    // The current field number (2) is kept so the loop below can keep consuming
                    // entries only while the next header is the same field.
                    num = reader.FieldNumber;
                    // Consecutive field-2 entries are read in one pass: TryReadFieldHeader
                    // consumes the next header only if it matches, otherwise it leaves it for the
                    // outer loop. Entries split by another field re-enter this case later.
                    do {
                        SubItemToken token;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested Read stops at the end of the entry when
                        // ReadFieldHeader returns 0.
                        token = ProtoReader.StartSubItem(reader);
                        rennotia.Carnival_Info_Res.Task_Info subitem0;
                        // Passing a default value makes the nested Read construct a fresh
                        // Task_Info for every entry rather than merging entries into one object.
                        subitem0 = Read(default(rennotia.Carnival_Info_Res.Task_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        subitem.Add(subitem0);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 3:
                    if ((instance == null)) {
                        instance = new rennotia.Carnival_Info_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.surplusTime = reader.ReadInt64();
                    continue;
                case 4:
                    if ((instance == null)) {
                        instance = new rennotia.Carnival_Info_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    SubItemToken token0;
                    token0 = ProtoReader.StartSubItem(reader);
                    rennotia.Item subitem1;
                    // The existing item, if any, is passed in so incoming fields are merged into
                    // it; a second field-4 occurrence therefore updates the same object rather
                    // than replacing it.
                    subitem1 = Read(instance.item, reader);
                    ProtoReader.EndSubItem(token0, reader);
                    if ((subitem1 != null)) {
                        instance.item = subitem1;
                    }
                    continue;
                default:
                    if ((instance == null)) {
                        instance = new rennotia.Carnival_Info_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.Carnival_Info_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes all five task fields unconditionally, including zeros and false flags, so every entry
    /// on the wire carries fields 1 to 5 even when they hold default values.
    /// </summary>
    private static void Write(rennotia.Carnival_Info_Res.Task_Info instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Carnival_Info_Res.Task_Info))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Carnival_Info_Res.Task_Info), instance.GetType());
        }
        int taskId;
        taskId = instance.taskId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(taskId, writer);
        int finishNum;
        finishNum = instance.finishNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(finishNum, writer);
        bool isFinish;
        isFinish = instance.isFinish;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        // Booleans go out as a single varint byte, 0x00 or 0x01, after their header; for field 3
        // the header byte is 0x18.
        ProtoWriter.WriteBoolean(isFinish, writer);
        bool isReward;
        isReward = instance.isReward;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isReward, writer);
        bool showProgress;
        showProgress = instance.showProgress;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(showProgress, writer);
        // Extension data from an earlier read of this entry is appended after field 5, keeping
        // unknown fields inside the same sub-message.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
