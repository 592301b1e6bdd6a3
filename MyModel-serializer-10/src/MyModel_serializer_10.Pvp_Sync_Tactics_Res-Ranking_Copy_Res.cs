public sealed partial class MyModel_serializer_10 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rebuilds a Pvp_Sync_Tactics_Res from the reader and fills `obj` when the caller passes one.
    /// It reads field headers until `ReadFieldHeader` returns 0, which marks the end of the current
    /// message or stream. Field numbers are dispatched in whatever order they arrive. If a number
    /// occurs twice, the later value overwrites the earlier one.
    /// </summary>
    private static global::rennotia.Pvp_Sync_Tactics_Res Read(global::rennotia.Pvp_Sync_Tactics_Res obj, global::ProtoBuf.ProtoReader source) {
        int num;
        // Each pass consumes one header. The matching case then has to consume that field's
        // payload, or the next header would be read from the middle of a value.
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                case 1:
                    // The instance is created lazily and registered with the reader through
                    // `NoteObject` before any member is assigned. Every case carries this same
                    // guard, so whichever field arrives first triggers creation, and a
                    // caller-supplied `obj` is never replaced.
                    if (obj == null) { global::rennotia.Pvp_Sync_Tactics_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Sync_Tactics_Res(), source); obj = oops; }
                    // The wire varint is decoded as a 32-bit int, and the `(int)` cast does not
                    // change it. Negative codes arrive as ten-byte varints and come back
                    // unchanged.
                    obj.errorCode = (int)source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { global::rennotia.Pvp_Sync_Tactics_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Sync_Tactics_Res(), source); obj = oops; }
                    // `serverTime` is a 64-bit member, so `ReadInt64` is used. A 32-bit read here
                    // would fail for values beyond the int range.
                    obj.serverTime = (long)source.ReadInt64();
                    continue;
                default:
                    // Any field number other than 1 or 2 lands here. For example, a field 3 from a
                    // newer schema still forces the instance to exist before its bytes are stored.
                    if (obj == null) { global::rennotia.Pvp_Sync_Tactics_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Sync_Tactics_Res(), source); obj = oops; }
                    // Unknown fields are stored in the object's extension data through
                    // `IExtensible` instead of being skipped. A later write that appends extension
                    // data can then emit them again, so unknown fields survive a read and write
                    // round trip.
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        // This reached only when the message had no fields at all, for example a zero-length
        // payload. The method still returns a new registered instance, so callers never get null
        // back from an empty message.
        if (obj == null) { global::rennotia.Pvp_Sync_Tactics_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Sync_Tactics_Res(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// Writes a Pvp_Sync_Tick_Notify_Res as protobuf fields, followed by any extension data it
    /// carries.
    /// </summary>
    private static void Write(global::rennotia.Pvp_Sync_Tick_Notify_Res obj, global::ProtoBuf.ProtoWriter dest) {
        // The check compares exact runtime types, so an instance of a subclass is rejected through
        // `ThrowUnexpectedSubtype` instead of losing its extra members. `obj` must not be null,
        // because calling `GetType` on null throws before anything is written.
        if (((object)(obj)).GetType() != typeof(global::rennotia.Pvp_Sync_Tick_Notify_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Sync_Tick_Notify_Res), ((object)(obj)).GetType());
        // `turnCount` is optional, so a zero value writes nothing. For 5, the output is the header
        // byte 0x08 (field 1 shifted left three bits, wire type 0) followed by 0x05. For 0, the
        // output is empty, and the reader then leaves the member at its default of 0, so the value
        // round-trips.
        int num = (int)obj.turnCount;
        if(num != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Extension data is written after the known fields. The fields captured by the reader's
        // default case therefore come back out in their stored form.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Follows the same lazy-create loop as the other readers, with one known field. An empty
    /// message yields a new instance with `turnCount` equal to 0.
    /// </summary>
    private static global::rennotia.Pvp_Sync_Tick_Notify_Res Read(global::rennotia.Pvp_Sync_Tick_Notify_Res obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { global::rennotia.Pvp_Sync_Tick_Notify_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Sync_Tick_Notify_Res(), source); obj = oops; }
                    // When field 1 appears more than once, the last occurrence wins.
                    obj.turnCount = (int)source.ReadInt32();
                    continue;
                default:
                    // Field numbers other than 1 go to extension data instead of being discarded.
                    if (obj == null) { global::rennotia.Pvp_Sync_Tick_Notify_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Sync_Tick_Notify_Res(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        // Guarantees a non-null result even when no field header was read.
        if (obj == null) { global::rennotia.Pvp_Sync_Tick_Notify_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Sync_Tick_Notify_Res(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// Pvp_Time_Req declares no members, so only extension data is emitted. An instance without
    /// extension data serializes to zero bytes.
    /// </summary>
    private static void Write(global::rennotia.Pvp_Time_Req obj, global::ProtoBuf.ProtoWriter dest) {
        if (((object)(obj)).GetType() != typeof(global::rennotia.Pvp_Time_Req))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Time_Req), ((object)(obj)).GetType());
        // This is the only output of the method, and any fields kept from an earlier read are
        // written back unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// With no known fields, every header read here falls into the default case.
    /// </summary>
    private static global::rennotia.Pvp_Time_Req Read(global::rennotia.Pvp_Time_Req obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                default:
                    // Every incoming field is stored as extension data, which is the only place
                    // this type holds content.
                    if (obj == null) { global::rennotia.Pvp_Time_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Time_Req(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        // A zero-length input, the form this method writes for an instance without extension data,
        // ends here and produces a fresh instance.
        if (obj == null) { global::rennotia.Pvp_Time_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Time_Req(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// Writes `errorCode` and the `time` strings in field order, then extension data.
    /// </summary>
    private static void Write(global::rennotia.Pvp_Time_Res obj, global::ProtoBuf.ProtoWriter dest) {
        if (((object)(obj)).GetType() != typeof(global::rennotia.Pvp_Time_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Time_Res), ((object)(obj)).GetType());
        {
            // `errorCode` is written unconditionally, unlike the optional members elsewhere in
            // this class. A value of 0 still produces the two bytes 0x08 0x00, so the field is
            // always present on the wire, in line with `IsRequired = true` on the member.
            int num = (int)obj.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            // The list is written as a repeated field and not as one packed block. A null list
            // writes nothing. Because the member getter returns a list created by a field
            // initializer, the list is non-null for instances built normally.
            global::System.Collections.Generic.List<string> list = obj.time;
            if (list != null) {
                global::System.Collections.Generic.List<string>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext()) {
                    string item = enumerator.Current;
                    // Every element gets its own header, and strings always use the
                    // length-delimited wire type. For field 2 the header byte is 0x12, that is (2
                    // << 3) | 2. A two-element list therefore produces two separate 0x12 entries,
                    // each with its own length prefix, in list order.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(item, dest);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads `errorCode` and a repeated string field. Entries from every field-2 occurrence are
    /// appended to one list, whether or not they are adjacent in the stream.
    /// </summary>
    private static global::rennotia.Pvp_Time_Res Read(global::rennotia.Pvp_Time_Res obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { global::rennotia.Pvp_Time_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Time_Res(), source); obj = oops; }
                    obj.errorCode = (int)source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { global::rennotia.Pvp_Time_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Time_Res(), source); obj = oops; }
                    // The getter returns the object's own read-only list, so the strings are
                    // appended to the existing contents rather than replacing them. Reading into
                    // an instance that already holds entries therefore extends it.
                    global::System.Collections.Generic.List<string> list = obj.time;
                    if (list == null) list = new global::System.Collections.Generic.List<string>();
                    // This captures the number of the header just consumed, so that the loop below
                    // can recognise further entries of the same field.
                    int fieldNumber = source.FieldNumber;
                    do {
                        // The first string is read before any check, because the outer loop has
                        // already consumed its header. `TryReadFieldHeader` then consumes the next
                        // header only if it carries the same number. A run of three consecutive
                        // field-2 entries is read in one pass, while a field-2 entry appearing
                        // after a field 1 re-enters this case and appends to the same list.
                        list.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (obj == null) { global::rennotia.Pvp_Time_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Time_Res(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        if (obj == null) { global::rennotia.Pvp_Time_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Time_Res(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// Like Pvp_Time_Req, this type has no declared members. It writes extension data only, which
    /// is zero bytes when none was captured.
    /// </summary>
    private static void Write(global::rennotia.Pvp_Token_Info_Req obj, global::ProtoBuf.ProtoWriter dest) {
        if (((object)(obj)).GetType() != typeof(global::rennotia.Pvp_Token_Info_Req))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Token_Info_Req), ((object)(obj)).GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Stores every field in extension data, and returns a new instance for an empty message.
    /// </summary>
    private static global::rennotia.Pvp_Token_Info_Req Read(global::rennotia.Pvp_Token_Info_Req obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                default:
                    if (obj == null) { global::rennotia.Pvp_Token_Info_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Token_Info_Req(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        if (obj == null) { global::rennotia.Pvp_Token_Info_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Token_Info_Req(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// `errorCode` is always written, and `tokenLeftTimes` is written only when it is non-zero.
    /// </summary>
    private static void Write(global::rennotia.Pvp_Token_Info_Res obj, global::ProtoBuf.ProtoWriter dest) {
        if (((object)(obj)).GetType() != typeof(global::rennotia.Pvp_Token_Info_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Token_Info_Res), ((object)(obj)).GetType());
        {
            int num = (int)obj.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            // An absent field 2 reads back as 0, so omitting a zero value loses nothing. A value
            // of 3, for example, is written as 0x10 0x03 (field 2, varint).
            int num = (int)obj.tokenLeftTimes;
            if(num != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    private static global::rennotia.Pvp_Token_Info_Res Read(global::rennotia.Pvp_Token_Info_Res obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { global::rennotia.Pvp_Token_Info_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Token_Info_Res(), source); obj = oops; }
                    obj.errorCode = (int)source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { global::rennotia.Pvp_Token_Info_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Token_Info_Res(), source); obj = oops; }
                    // Reading this field leaves `errorCode` untouched, so the two fields can
                    // arrive in either order.
                    obj.tokenLeftTimes = (int)source.ReadInt32();
                    continue;
                default:
                    if (obj == null) { global::rennotia.Pvp_Token_Info_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Token_Info_Res(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        if (obj == null) { global::rennotia.Pvp_Token_Info_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Token_Info_Res(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// Writes `commandStr` as field 1, skipping it when there is nothing to send, and then writes
    /// extension data.
    /// </summary>
    private static void Write(global::rennotia.Pvp_Turn_Command_Req obj, global::ProtoBuf.ProtoWriter dest) {
        if (((object)(obj)).GetType() != typeof(global::rennotia.Pvp_Turn_Command_Req))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Turn_Command_Req), ((object)(obj)).GetType());
        {
            // Both null and "" are omitted from the output. On reading, a freshly created instance
            // keeps its initial empty string, so a null command comes back as "" rather than null.
            string val = (string)obj.commandStr;
            if(val != null && val != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads `commandStr`, sending all other fields to extension data.
    /// </summary>
    private static global::rennotia.Pvp_Turn_Command_Req Read(global::rennotia.Pvp_Turn_Command_Req obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { global::rennotia.Pvp_Turn_Command_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Turn_Command_Req(), source); obj = oops; }
                    {
                        // The value is read as a UTF-8 length-delimited string, and an empty
                        // string on the wire gives "".
                        string val = source.ReadString();
                        // The member is assigned only when the read result is non-null. Otherwise
                        // whatever `obj` already held is kept.
                        if(val != null) obj.commandStr = val;
                    }
                    continue;
                default:
                    if (obj == null) { global::rennotia.Pvp_Turn_Command_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Turn_Command_Req(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        if (obj == null) { global::rennotia.Pvp_Turn_Command_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Turn_Command_Req(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// Writes the single `errorCode` member, which always produces at least two bytes, 0x08 and the
    /// varint.
    /// </summary>
    private static void Write(global::rennotia.Pvp_Turn_Command_Res obj, global::ProtoBuf.ProtoWriter dest) {
        if (((object)(obj)).GetType() != typeof(global::rennotia.Pvp_Turn_Command_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Turn_Command_Res), ((object)(obj)).GetType());
        {
            // No zero check is done here, so an `errorCode` of 0 is sent explicitly.
            int num = (int)obj.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Returns an instance whose `errorCode` stays 0 when field 1 is absent from the input.
    /// </summary>
    private static global::rennotia.Pvp_Turn_Command_Res Read(global::rennotia.Pvp_Turn_Command_Res obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { global::rennotia.Pvp_Turn_Command_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Turn_Command_Res(), source); obj = oops; }
                    obj.errorCode = (int)source.ReadInt32();
                    continue;
                default:
                    if (obj == null) { global::rennotia.Pvp_Turn_Command_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Turn_Command_Res(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        if (obj == null) { global::rennotia.Pvp_Turn_Command_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Pvp_Turn_Command_Res(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// Writes `roleID` and `sex` as fields 1 and 2, and neither is skipped when zero.
    /// </summary>
    private static void Write(global::rennotia.Random_Name_Req obj, global::ProtoBuf.ProtoWriter dest) {
        if (((object)(obj)).GetType() != typeof(global::rennotia.Random_Name_Req))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Random_Name_Req), ((object)(obj)).GetType());
        {
            // `roleID` is written even when 0, giving 0x08 0x00.
            int num = (int)obj.roleID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            // `sex` is always written as field 2 with header 0x10, so an all-zero request still
            // encodes to four bytes: 0x08 0x00 0x10 0x00.
            int num = (int)obj.sex;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads the two int fields in any order, and a field that is absent keeps its current value.
    /// </summary>
    private static global::rennotia.Random_Name_Req Read(global::rennotia.Random_Name_Req obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { global::rennotia.Random_Name_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Random_Name_Req(), source); obj = oops; }
                    obj.roleID = (int)source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { global::rennotia.Random_Name_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Random_Name_Req(), source); obj = oops; }
                    obj.sex = (int)source.ReadInt32();
                    continue;
                default:
                    if (obj == null) { global::rennotia.Random_Name_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Random_Name_Req(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        if (obj == null) { global::rennotia.Random_Name_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Random_Name_Req(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// Writes `errorCode` unconditionally, then `playerName` only when it is non-empty, then
    /// extension data.
    /// </summary>
    private static void Write(global::rennotia.Random_Name_Res obj, global::ProtoBuf.ProtoWriter dest) {
        if (((object)(obj)).GetType() != typeof(global::rennotia.Random_Name_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Random_Name_Res), ((object)(obj)).GetType());
        {
            int num = (int)obj.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            // A null or empty `playerName` is omitted. The reader then leaves the member at its
            // initial "" on a new instance.
            string val = (string)obj.playerName;
            if(val != null && val != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads `errorCode` and `playerName`, and unknown fields go to extension data.
    /// </summary>
    private static global::rennotia.Random_Name_Res Read(global::rennotia.Random_Name_Res obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { global::rennotia.Random_Name_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Random_Name_Res(), source); obj = oops; }
                    obj.errorCode = (int)source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { global::rennotia.Random_Name_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Random_Name_Res(), source); obj = oops; }
                    {
                        // This consumes the whole length-delimited payload even when the string
                        // turns out empty, so the stream stays aligned for the next header.
                        string val = source.ReadString();
                        // Only a non-null result overwrites the member.
                        if(val != null) obj.playerName = val;
                    }
                    continue;
                default:
                    if (obj == null) { global::rennotia.Random_Name_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Random_Name_Res(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        if (obj == null) { global::rennotia.Random_Name_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Random_Name_Res(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// Writes `roleId` as field 1 regardless of its value.
    /// </summary>
    private static void Write(global::rennotia.Ranking_Copy_Japan_Req obj, global::ProtoBuf.ProtoWriter dest) {
        if (((object)(obj)).GetType() != typeof(global::rennotia.Ranking_Copy_Japan_Req))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Ranking_Copy_Japan_Req), ((object)(obj)).GetType());
        {
            // A `roleId` of 0 is still emitted, giving the bytes 0x08 0x00.
            int num = (int)obj.roleId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads `roleId`, and any other field goes to extension data.
    /// </summary>
    private static global::rennotia.Ranking_Copy_Japan_Req Read(global::rennotia.Ranking_Copy_Japan_Req obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { global::rennotia.Ranking_Copy_Japan_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Japan_Req(), source); obj = oops; }
                    obj.roleId = (int)source.ReadInt32();
                    continue;
                default:
                    if (obj == null) { global::rennotia.Ranking_Copy_Japan_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Japan_Req(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        if (obj == null) { global::rennotia.Ranking_Copy_Japan_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Japan_Req(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// Writes `errorCode`, then every element of `players` as an embedded message, then the
    /// optional `rankNum` and `killNum`, and finally extension data.
    /// </summary>
    private static void Write(global::rennotia.Ranking_Copy_Japan_Res obj, global::ProtoBuf.ProtoWriter dest) {
        if (((object)(obj)).GetType() != typeof(global::rennotia.Ranking_Copy_Japan_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Ranking_Copy_Japan_Res), ((object)(obj)).GetType());
        {
            int num = (int)obj.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            // A null list writes nothing, and an empty list also writes nothing. The two cases
            // cannot be told apart on the wire.
            global::System.Collections.Generic.List<global::rennotia.Ranking_Value> list = obj.players;
            if (list != null) {
                global::System.Collections.Generic.List<global::rennotia.Ranking_Value>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext()) {
                    global::rennotia.Ranking_Value item = enumerator.Current;
                    // Embedded messages use the length-delimited wire type, so the header for
                    // field 2 is 0x12, just as for strings.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        // `StartSubItem` opens a length-prefixed region for this element. The
                        // returned token has to be handed to the matching `EndSubItem` after the
                        // element's fields are written, so that the length is set correctly.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        // Overload resolution on the static type `Ranking_Value` selects the
                        // writer overload for that element type. That writer runs its own
                        // exact-type check, so a null element or a subclass instance throws here.
                        Write(item, dest);
                        // This closes the element's region. Skipping this call, or calling it out
                        // of order, leaves the enclosing length unbalanced.
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            // `rankNum` is optional, so 0 is skipped.
            int num = (int)obj.rankNum;
            if(num != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
        }
        {
            // `killNum` is likewise omitted when 0, and reads back as 0 when absent.
            int num = (int)obj.killNum;
            if(num != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads `errorCode`, a repeated embedded `Ranking_Value` list, `rankNum` and `killNum`. Fields
    /// may arrive in any order.
    /// </summary>
    private static global::rennotia.Ranking_Copy_Japan_Res Read(global::rennotia.Ranking_Copy_Japan_Res obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { global::rennotia.Ranking_Copy_Japan_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Japan_Res(), source); obj = oops; }
                    obj.errorCode = (int)source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { global::rennotia.Ranking_Copy_Japan_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Japan_Res(), source); obj = oops; }
                    {
                        // The list comes from the object's read-only member, so decoded elements
                        // are appended after any it already holds.
                        global::System.Collections.Generic.List<global::rennotia.Ranking_Value> newListData = obj.players;
                        if(newListData == null) newListData = new global::System.Collections.Generic.List<global::rennotia.Ranking_Value>();
                        // This records the field number for the same-number look-ahead at the
                        // bottom of the loop.
                        int fieldNumber = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<global::rennotia.Ranking_Value> items = newListData;
                            // `StartSubItem` reads the element's length prefix and limits the
                            // reader to that many bytes, so the nested `Read` stops at the
                            // element's end. Passing null makes that reader create a new element
                            // each time. `EndSubItem` restores the outer limit before the element
                            // is appended, so three consecutive entries become three separate
                            // objects.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::rennotia.Ranking_Value newItem = Read((global::rennotia.Ranking_Value)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source);items.Add(newItem);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    // Non-adjacent field-2 entries re-enter this case later and keep appending to
                    // the same list.
                    continue;
                case 3:
                    if (obj == null) { global::rennotia.Ranking_Copy_Japan_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Japan_Res(), source); obj = oops; }
                    obj.rankNum = (int)source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) { global::rennotia.Ranking_Copy_Japan_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Japan_Res(), source); obj = oops; }
                    obj.killNum = (int)source.ReadInt32();
                    continue;
                default:
                    if (obj == null) { global::rennotia.Ranking_Copy_Japan_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Japan_Res(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        if (obj == null) { global::rennotia.Ranking_Copy_Japan_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Japan_Res(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// Writes `roleId` as field 1 unconditionally, then extension data.
    /// </summary>
    private static void Write(global::rennotia.Ranking_Copy_Req obj, global::ProtoBuf.ProtoWriter dest) {
        if (((object)(obj)).GetType() != typeof(global::rennotia.Ranking_Copy_Req))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Ranking_Copy_Req), ((object)(obj)).GetType());
        {
            int num = (int)obj.roleId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads `roleId`, and any other field goes to extension data.
    /// </summary>
    private static global::rennotia.Ranking_Copy_Req Read(global::rennotia.Ranking_Copy_Req obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { global::rennotia.Ranking_Copy_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Req(), source); obj = oops; }
                    obj.roleId = (int)source.ReadInt32();
                    continue;
                default:
                    if (obj == null) { global::rennotia.Ranking_Copy_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Req(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        if (obj == null) { global::rennotia.Ranking_Copy_Req oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Req(), source); obj = oops; }
        return obj;
    }
    /// <summary>
    /// Uses the same layout as the Ranking_Copy_Japan_Res writer, but the elements are `Copy_Rank`
    /// and field 4 is `star`.
    /// </summary>
    private static void Write(global::rennotia.Ranking_Copy_Res obj, global::ProtoBuf.ProtoWriter dest) {
        if (((object)(obj)).GetType() != typeof(global::rennotia.Ranking_Copy_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Ranking_Copy_Res), ((object)(obj)).GetType());
        {
            int num = (int)obj.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        {
            // A null or empty list writes nothing. Otherwise each element becomes its own field-2
            // embedded message, in list order.
            global::System.Collections.Generic.List<global::rennotia.Ranking_Copy_Res.Copy_Rank> list = obj.players;
            if (list != null) {
                global::System.Collections.Generic.List<global::rennotia.Ranking_Copy_Res.Copy_Rank>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext()) {
                    global::rennotia.Ranking_Copy_Res.Copy_Rank item = enumerator.Current;
                    // Each element is length-prefixed under header 0x12, written by the overload
                    // that matches the nested `Copy_Rank` type.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            // `rankNum` is skipped when 0.
            int num = (int)obj.rankNum;
            if(num != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
        }
        {
            // `star` is written as field 4 with header 0x20 only when non-zero. A value of 2, for
            // example, gives 0x20 0x02.
            int num = (int)obj.star;
            if(num != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads `errorCode`, the repeated `Copy_Rank` entries, `rankNum` and `star`. Unknown fields go
    /// to extension data.
    /// </summary>
    private static global::rennotia.Ranking_Copy_Res Read(global::rennotia.Ranking_Copy_Res obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while (((num = source.ReadFieldHeader())) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) { global::rennotia.Ranking_Copy_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Res(), source); obj = oops; }
                    obj.errorCode = (int)source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { global::rennotia.Ranking_Copy_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Res(), source); obj = oops; }
                    {
                        // Elements are appended to the object's existing `players` list and do not
                        // replace it.
                        global::System.Collections.Generic.List<global::rennotia.Ranking_Copy_Res.Copy_Rank> newListData = obj.players;
                        if(newListData == null) newListData = new global::System.Collections.Generic.List<global::rennotia.Ranking_Copy_Res.Copy_Rank>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<global::rennotia.Ranking_Copy_Res.Copy_Rank> items = newListData;
                            // Each element is read inside its own length-limited region as a fresh
                            // `Copy_Rank`. It is then added once `EndSubItem` has restored the
                            // reader's outer bounds.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::rennotia.Ranking_Copy_Res.Copy_Rank newItem = Read((global::rennotia.Ranking_Copy_Res.Copy_Rank)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source);items.Add(newItem);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 3:
                    if (obj == null) { global::rennotia.Ranking_Copy_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Res(), source); obj = oops; }
                    obj.rankNum = (int)source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) { global::rennotia.Ranking_Copy_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Res(), source); obj = oops; }
                    // `star` keeps its previous value when field 4 is absent.
                    obj.star = (int)source.ReadInt32();
                    continue;
                default:
                    if (obj == null) { global::rennotia.Ranking_Copy_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Res(), source); obj = oops; }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    continue;
            }
        }
        // An empty message still returns a new instance, with an empty `players` list and zero
        // ints.
        if (obj == null) { global::rennotia.Ranking_Copy_Res oops; global::ProtoBuf.ProtoReader.NoteObject(oops = new global::rennotia.Ranking_Copy_Res(), source); obj = oops; }
        return obj;
    }
}
