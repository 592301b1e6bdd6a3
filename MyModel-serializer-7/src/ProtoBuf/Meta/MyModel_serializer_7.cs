    /*
     * Converts login-related message objects to and from the protocol buffers wire format through
     * protobuf-net's ProtoReader and ProtoWriter, inside a TypeModel. Each message Write emits its
     * known fields in ascending field number, skipping some default values, and then appends any
     * stored extension data. Each Read loops over field headers, creates the object on the first
     * field it meets, and stores unknown field numbers as extension data. The proof response holds
     * a list of server entries, and its Write and Read call the entry overloads between
     * StartSubItem and EndSubItem so that each entry becomes a nested, length-delimited message.
     * The server-type enum is mapped to the explicit integers 0 to 3 in both directions, and any
     * other value throws.
     */
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    
    
    public sealed partial class MyModel_serializer_7 : ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Reads field headers until ReadFieldHeader returns 0, which marks the end of the current
        /// message or sub-message. The value may be null or an existing object; incoming fields
        /// overwrite the matching members of that object.
        /// </summary>
        private static global::rennotia.LS2C_Confirm_Server_Res Read(global::rennotia.LS2C_Confirm_Server_Res value, global::ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        // The instance is created inside each case rather than before the loop, so
                        // a caller-supplied object is reused as it is. NoteObject registers a
                        // newly built instance with the reader straight after construction, before
                        // any field is assigned.
                        if ((object)value == null) { value = new global::rennotia.LS2C_Confirm_Server_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.errorCode = source.ReadInt32();
                        break;
                    case 2:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Confirm_Server_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.serverID = source.ReadInt32();
                        break;
                    // ReadString's result is assigned only when it is non-null, so a null read
                    // leaves versionNum at its prior or default value.
                    case 3:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Confirm_Server_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        { string tmp = source.ReadString(); if (tmp != null) value.versionNum = tmp; }
                        break;
                    default:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Confirm_Server_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Field numbers with no case are stored on the object as extension data
                        // rather than skipped, so a later Write's AppendExtensionData can emit
                        // them again.
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // A message with no fields at all still produces a new instance, so this Read never
            // returns null.
            if ((object)value == null) { value = new global::rennotia.LS2C_Confirm_Server_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// Field 1 (errorCode) is the only known field and is written even when it is 0, so a
        /// reader always sees it on the wire.
        /// </summary>
        private static void Write(global::rennotia.LS2C_Create_Account_Res value, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact declared type is accepted. A derived instance throws through
            // ThrowUnexpectedSubtype, because this method writes only the fields of the base type.
            if((object)value.GetType() != (object)typeof(global::rennotia.LS2C_Create_Account_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Create_Account_Res), value.GetType());
            int num;
            num = value.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            // Extension data kept by an earlier Read is written after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Same loop as the other Reads, with a single known field. An input holding only unknown
        /// fields still returns an instance that carries them as extension data.
        /// </summary>
        private static global::rennotia.LS2C_Create_Account_Res Read(global::rennotia.LS2C_Create_Account_Res value, global::ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Create_Account_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.errorCode = source.ReadInt32();
                        break;
                    default:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Create_Account_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if ((object)value == null) { value = new global::rennotia.LS2C_Create_Account_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// errorCode is always written as field 1. announcement is optional and becomes field 2.
        /// </summary>
        private static void Write(global::rennotia.LS2C_Login_Announcement_Res value, global::ProtoBuf.ProtoWriter dest) {
            if((object)value.GetType() != (object)typeof(global::rennotia.LS2C_Login_Announcement_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Login_Announcement_Res), value.GetType());
            int num;
            num = value.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            string propvalue = value.announcement;
            // A null announcement and an empty one are both omitted. A reader then gets no field 2
            // and keeps whatever announcement the instance already had.
            if (propvalue != null && propvalue != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(propvalue, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Mirrors the Write above: field 1 goes to errorCode and field 2 to announcement, and any
        /// other number is kept as extension data.
        /// </summary>
        private static global::rennotia.LS2C_Login_Announcement_Res Read(global::rennotia.LS2C_Login_Announcement_Res value, global::ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Announcement_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.errorCode = source.ReadInt32();
                        break;
                    // A null string from the reader is ignored, so a missing or null value never
                    // clears an existing announcement.
                    case 2:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Announcement_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        { string tmp = source.ReadString(); if (tmp != null) value.announcement = tmp; }
                        break;
                    default:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Announcement_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if ((object)value == null) { value = new global::rennotia.LS2C_Login_Announcement_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// Writes up to four fields in order: the error code always, then the flag and the two byte
        /// arrays only when they are set.
        /// </summary>
        private static void Write(global::rennotia.LS2C_Login_Challenge_Res value, global::ProtoBuf.ProtoWriter dest) {
            if((object)value.GetType() != (object)typeof(global::rennotia.LS2C_Login_Challenge_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Login_Challenge_Res), value.GetType());
            int num;
            num = value.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            bool boolval = value.requireVerifyCode;
            // requireVerifyCode is written only when it is true. A false value is expressed by
            // leaving field 2 out, which a reader then sees as the bool default.
            if (boolval) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(boolval, dest);
            }
            byte[] bytesval = value.salt;
            // salt is written whenever the array is non-null, so an empty array still produces
            // field 3 with a zero length prefix; only null omits it.
            if (bytesval != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(bytesval, dest);
            }
            // b follows the same non-null rule as salt and is written as field 4.
            byte[] bytesval1 = value.b;
            if (bytesval1 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(bytesval1, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads the challenge response. Field numbers 1 to 4 match the Write above, so data from
        /// that method round-trips.
        /// </summary>
        private static global::rennotia.LS2C_Login_Challenge_Res Read(global::rennotia.LS2C_Login_Challenge_Res value, global::ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Challenge_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.errorCode = source.ReadInt32();
                        break;
                    case 2:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Challenge_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.requireVerifyCode = source.ReadBoolean();
                        break;
                    // AppendBytes puts the incoming bytes after whatever array salt already holds.
                    // When salt is null the result is just the field's bytes. If the object
                    // already has 2 bytes, or field 3 appears twice, 3 more bytes give a 5-byte
                    // array.
                    case 3:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Challenge_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        { byte[] tmp = ProtoBuf.ProtoReader.AppendBytes(value.salt, source); if (tmp != null) value.salt = tmp; }
                        break;
                    // b uses the same append-then-assign pattern, so repeated field-4 data is
                    // joined rather than replaced.
                    case 4:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Challenge_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        { byte[] tmp = ProtoBuf.ProtoReader.AppendBytes(value.b, source); if (tmp != null) value.b = tmp; }
                        break;
                    default:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Challenge_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // With no fields read, an empty instance is still built and returned.
            if ((object)value == null) { value = new global::rennotia.LS2C_Login_Challenge_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Field numbers here differ from the challenge response: salt is field 2 and b is field 3,
        /// with no flag field.
        /// </summary>
        private static void Write(global::rennotia.LS2C_Login_Challenge_Verify_Res value, global::ProtoBuf.ProtoWriter dest) {
            if((object)value.GetType() != (object)typeof(global::rennotia.LS2C_Login_Challenge_Verify_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Login_Challenge_Verify_Res), value.GetType());
            int num;
            num = value.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            byte[] bytesval = value.salt;
            // Only a null salt omits field 2; an empty array is still written.
            if (bytesval != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(bytesval, dest);
            }
            byte[] bytesval1 = value.b;
            if (bytesval1 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(bytesval1, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// The case numbers must match the Write above (2 for salt, 3 for b) or the bytes land in
        /// the wrong member.
        /// </summary>
        private static global::rennotia.LS2C_Login_Challenge_Verify_Res Read(global::rennotia.LS2C_Login_Challenge_Verify_Res value, global::ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Challenge_Verify_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.errorCode = source.ReadInt32();
                        break;
                    // Bytes are appended onto any existing salt array, so reading into a populated
                    // object extends the array instead of replacing it.
                    case 2:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Challenge_Verify_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        { byte[] tmp = ProtoBuf.ProtoReader.AppendBytes(value.salt, source); if (tmp != null) value.salt = tmp; }
                        break;
                    case 3:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Challenge_Verify_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        { byte[] tmp = ProtoBuf.ProtoReader.AppendBytes(value.b, source); if (tmp != null) value.b = tmp; }
                        break;
                    default:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Challenge_Verify_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if ((object)value == null) { value = new global::rennotia.LS2C_Login_Challenge_Verify_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// Writes the error code, the optional proof bytes and account id, then one nested message
        /// for each server entry.
        /// </summary>
        private static void Write(global::rennotia.LS2C_Login_Proof_Res value, global::ProtoBuf.ProtoWriter dest) {
            if((object)value.GetType() != (object)typeof(global::rennotia.LS2C_Login_Proof_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Login_Proof_Res), value.GetType());
            int num;
            num = value.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            byte[] bytesval = value.m2;
            // A null m2 omits field 2, while an empty array is still written with length zero.
            if (bytesval != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(bytesval, dest);
            }
            int i = value.accountID;
            // An accountID of 0 is left off the wire, so a reader cannot tell a zero id from an
            // absent one.
            if (i != (int)0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(i, dest);
            }
            global::System.Collections.Generic.List<global::rennotia.LS2C_Login_Proof_Res.LoginGameServer> items = value.allGameList;
            // A null list writes nothing. Otherwise each element gets its own field-4 header, so
            // the list goes out as a repeated, unpacked field in list order.
            if (items != null) {
                foreach (global::rennotia.LS2C_Login_Proof_Res.LoginGameServer subItem in items) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    // The token returned by StartSubItem must be passed unchanged to the matching
                    // EndSubItem, which closes the nested message's length-delimited frame.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                    // Overload resolution picks the LoginGameServer Write, which emits the entry's
                    // fields inside the open sub-item.
                    Write(subItem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads the proof response. Field 4 may repeat, and each occurrence is one nested server
        /// entry.
        /// </summary>
        private static global::rennotia.LS2C_Login_Proof_Res Read(global::rennotia.LS2C_Login_Proof_Res value, global::ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.errorCode = source.ReadInt32();
                        break;
                    case 2:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        { byte[] tmp = ProtoBuf.ProtoReader.AppendBytes(value.m2, source); if (tmp != null) value.m2 = tmp; }
                        break;
                    case 3:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.accountID = source.ReadInt32();
                        break;
                    case 4:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        {
                            // Starts from the list already on the object when there is one, and
                            // otherwise builds a new list.
                            global::System.Collections.Generic.List<global::rennotia.LS2C_Login_Proof_Res.LoginGameServer> list = value.allGameList;
                            if (list == null) list = new global::System.Collections.Generic.List<global::rennotia.LS2C_Login_Proof_Res.LoginGameServer>();
                            // Saves the current field number so the do-while can keep consuming
                            // back-to-back field-4 entries without going back through the outer
                            // switch.
                            int tmp = source.FieldNumber;
                            do {
                                // Each entry is length-delimited. The sub-item token bounds the
                                // reader, so the nested Read's header loop stops at the end of the
                                // entry rather than at the end of the whole message.
                                ProtoBuf.SubItemToken subToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the nested Read build a fresh LoginGameServer
                                // for each entry.
                                global::rennotia.LS2C_Login_Proof_Res.LoginGameServer item = Read((global::rennotia.LS2C_Login_Proof_Res.LoginGameServer)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                                // TryReadFieldHeader continues only while the next header is the
                                // saved field number. Three consecutive field-4 entries are read
                                // in one pass of this case, while a field-4 entry that follows a
                                // different field comes back through the switch.
                                list.Add(item);
                            } while(source.TryReadFieldHeader(tmp));
                        }
                        break;
                    default:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes one server entry. Unlike the outer messages, strings here are omitted only when
        /// null, and several defaults are still written.
        /// </summary>
        private static void Write(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer value, global::ProtoBuf.ProtoWriter dest) {
            if((object)value.GetType() != (object)typeof(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer), value.GetType());
            int num;
            // id is always written, even when 0.
            num = value.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            string propvalue = value.name;
            // name is written whenever it is non-null, including an empty string. The announcement
            // and Login_Res strings instead omit empty values.
            if (propvalue != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(propvalue, dest);
            }
            string propvalue1 = value.ip;
            if (propvalue1 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(propvalue1, dest);
            }
            int num1;
            num1 = value.port;
            // A port of 0 is left out as field 4.
            if (num1 != (int)0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            int num2;
            // loginState and recommendState are both written on every call, with no zero check.
            num2 = value.loginState;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            int num3;
            num3 = value.recommendState;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            // isNew is written even when false, unlike requireVerifyCode, which is written only
            // when true.
            bool boolval = value.isNew;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(boolval, dest);
            global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum serverType = value.serverType;
            // The field-8 header is written before the enum is checked, so an unmapped value
            // throws after the header is already in the output.
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            // Maps each named member to a fixed wire number whatever its numeric value in C#; for
            // example CROWD is written as 2 and FULL as 3.
            switch (serverType) {
                case global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.DEFEND:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.IDLE:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.CROWD:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.FULL:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    // Any value outside the four named members, such as one cast from an integer,
                    // throws instead of being written.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, serverType);
                    break;
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads one server entry. Field numbers 1 to 8 mirror the Write above, and the enum is
        /// mapped back from its wire integer.
        /// </summary>
        private static global::rennotia.LS2C_Login_Proof_Res.LoginGameServer Read(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer value, global::ProtoBuf.ProtoReader source) {
            int field;
            // Declared outside the loop and assigned only by a successful mapping in case 8 before
            // it is copied to serverType.
            global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum tmpEnum = default(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum);
            while ((field = source.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.id = source.ReadInt32();
                        break;
                    case 2:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        { string tmp = source.ReadString(); if (tmp != null) value.name = tmp; }
                        break;
                    case 3:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        { string tmp = source.ReadString(); if (tmp != null) value.ip = tmp; }
                        break;
                    case 4:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.port = source.ReadInt32();
                        break;
                    case 5:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.loginState = source.ReadInt32();
                        break;
                    case 6:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.recommendState = source.ReadInt32();
                        break;
                    case 7:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.isNew = source.ReadBoolean();
                        break;
                    case 8:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        {
                            // The wire integer is mapped back explicitly: 0 becomes DEFEND and 3
                            // becomes FULL, while a value such as 7 reaches the default branch and
                            // throws.
                            int enumValue = source.ReadInt32();
                            switch (enumValue) {
                                case 0: tmpEnum = global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.DEFEND; break;
                                case 1: tmpEnum = global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.IDLE; break;
                                case 2: tmpEnum = global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.CROWD; break;
                                case 3: tmpEnum = global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.FULL; break;
                                default: source.ThrowEnumException(typeof(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum), enumValue); break;
                            }
                        }
                        // Runs only after the switch has mapped a known value, because an unknown
                        // one throws before this point.
                        value.serverType = tmpEnum;
                        break;
                    default:
                        if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if ((object)value == null) { value = new global::rennotia.LS2C_Login_Proof_Res.LoginGameServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes the enum on its own as field 1, using the same 0 to 3 mapping as the entry
        /// writer. No extension data is appended.
        /// </summary>
        private static void Write(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum value, global::ProtoBuf.ProtoWriter dest) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // The mapping must match the Read below and the field-8 code above. Changing one
            // number without the others breaks round-tripping.
            switch (value) {
                case global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.DEFEND:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.IDLE:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.CROWD:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.FULL:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// The incoming value parameter is ignored. The result depends only on the single int32
        /// read from the source.
        /// </summary>
        private static global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum Read(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum value, global::ProtoBuf.ProtoReader source) {
            int num = source.ReadInt32();
            switch (num) {
                case 0: return global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.DEFEND;
                case 1: return global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.IDLE;
                case 2: return global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.CROWD;
                case 3: return global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.FULL;
                // ThrowEnumException raises an exception for unmapped numbers. The return after it
                // only satisfies C#'s rule that every path returns a value.
                default: source.ThrowEnumException(typeof(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum), num); return default(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum);
            }
        }
        /// <summary>
        /// Writes the login response. The error code is always present, and the user id, session
        /// key, server id and version are written only when they are set.
        /// </summary>
        private static void Write(global::rennotia.Login_Res value, global::ProtoBuf.ProtoWriter dest) {
            if((object)value.GetType() != (object)typeof(global::rennotia.Login_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Login_Res), value.GetType());
            int num;
            num = value.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int i = value.userId;
            // A userId of 0 is omitted from field 2.
            if (i != (int)0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(i, dest);
            }
            string propvalue = value.sessionKey;
            // A null sessionKey and an empty one both omit field 3.
            if (propvalue != null && propvalue != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(propvalue, dest);
            }
            int num1;
            num1 = value.serverId;
            // A serverId of 0 is omitted from field 4.
            if (num1 != (int)0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            }
            string propvalue1 = value.version;
            // version follows the same null-or-empty rule as sessionKey and becomes field 5.
            if (propvalue1 != null && propvalue1 != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(propvalue1, dest);
            }
            // Any extension data carried on the object is written after field 5.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    
    }
    
#pragma warning restore CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006
