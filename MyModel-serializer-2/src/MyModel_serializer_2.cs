public sealed partial class MyModel_serializer_2 : global::ProtoBuf.Meta.TypeModel {
    private readonly System.Type[] knownTypes;

    /// <summary>
    /// Serializes a Mine_Info_Mes into the writer as fields 1 to 23. Each field is guarded so that
    /// a value equal to its type's default (0, false, null or an empty string) produces no bytes at
    /// all. For example, health = 0 with mineState = 7 emits a header and varint for field 9 but
    /// nothing for field 5. The reader then leaves an omitted field at whatever value its instance
    /// already held, so zero and absence look the same on the wire.
    /// </summary>
    private static void Write(rennotia.Mine_Info_Mes instance, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted, and an instance of a subtype is rejected through
        // ThrowUnexpectedSubtype. The steps below cover only the fields declared on this type, so
        // anything a subtype adds would otherwise be dropped without notice.
        if (instance.GetType() != typeof(rennotia.Mine_Info_Mes)) ThrowUnexpectedSubtype(typeof(rennotia.Mine_Info_Mes), instance.GetType());
        {long __value = (long)instance.resMineInstanceID; if(__value != default(long)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);}}
        {int __value = (int)instance.resMineID; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.mineBuildingID; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.mineBuildingLevel; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.health; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.produceResType; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.producePerHour; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.storageLimit; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.mineState; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {bool __value = (bool)instance.isUnlock; if(__value != default(bool)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteBoolean(__value, dest);}}
        {string __value = (string)instance.mineNpcInfo; if(__value != null && __value != "") {global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);global::ProtoBuf.ProtoWriter.WriteString(__value, dest);}}
        {string __value = (string)instance.npcBlockHouseNpcInfo; if(__value != null && __value != "") {global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);global::ProtoBuf.ProtoWriter.WriteString(__value, dest);}}
        {int __value = (int)instance.otherRoleId; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {string __value = (string)instance.otherRoleName; if(__value != null && __value != "") {global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);global::ProtoBuf.ProtoWriter.WriteString(__value, dest);}}
        {int __value = (int)instance.otherCampId; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {string __value = (string)instance.otherAvatar; if(__value != null && __value != "") {global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);global::ProtoBuf.ProtoWriter.WriteString(__value, dest);}}
        {int __value = (int)instance.otherGeneralDegree; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.otherRoleGrade; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {bool __value = (bool)instance.otherIsOnline; if(__value != default(bool)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteBoolean(__value, dest);}}
        {var __list = instance.otherBattleUnitInfo; if(__list != null) {foreach(var __item in __list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
                        // Each list element is framed as its own length-delimited sub-message. The
                        // token returned here marks where the element's bytes begin, so its length
                        // prefix can be completed once the element has been written. A null list
                        // writes nothing for field 20, the same as an empty list.
                        var __key = global::ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                        // The overload chosen here is the one for the element's type, so each
                        // nested element is encoded with its own field numbers inside the frame
                        // opened above.
                        Write(__item, dest);
                        // Closing with the same token completes the length prefix. Each
                        // StartSubItem must be matched by exactly one EndSubItem, in nesting
                        // order, or the frame sizes written to the stream come out wrong.
                        global::ProtoBuf.ProtoWriter.EndSubItem(__key, dest);
                    }}}
        {string __value = (string)instance.otherBlockHouseNpcInfo; if(__value != null && __value != "") {global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);global::ProtoBuf.ProtoWriter.WriteString(__value, dest);}}
        {int __value = (int)instance.rewardRes; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {var __list = instance.unitInfo; if(__list != null) {foreach(var __item in __list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
                        // Field 23 uses the same framing as field 20: one header and one
                        // sub-message per element, written in list order. The reader keeps that
                        // order when it appends the elements.
                        var __key = global::ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                        Write(__item, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(__key, dest);
                    }}}
        // Fields this code does not know, which the instance kept in its IExtensible storage when
        // it was read, are written back after the known fields. A message that is decoded and
        // re-encoded therefore keeps its unknown data. This step depends on the cast succeeding,
        // so the type must implement IExtensible.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes one Mine_Info_Mes from the reader, filling the instance passed in or, when that is
    /// null, building one on the first field seen. Fields may arrive in any order and are handled
    /// one header at a time. A scalar that appears twice takes the later value, and a field absent
    /// from the stream keeps the instance's existing value, so passing a non-null instance merges
    /// the data into it.
    /// </summary>
    private static rennotia.Mine_Info_Mes Read(rennotia.Mine_Info_Mes instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns a positive field number for each field and 0 once the current
        // message or sub-item limit is reached, which ends the loop. Nested reads rely on this to
        // stop at the end of their own frame.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) { 
            case 1: {
                // The object is created lazily and registered with NoteObject before any value is
                // stored in it, so the reader knows about it while it is still being filled. Every
                // case repeats this step because any field can be the first one in the stream.
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                // Field 1 is read as a 64-bit varint to match the WriteInt64 call that encodes it;
                // every other numeric field in this message uses 32-bit reads.
                instance.resMineInstanceID = source.ReadInt64();
                 break;}
            case 2: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.resMineID = source.ReadInt32();
                 break;}
            case 3: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.mineBuildingID = source.ReadInt32();
                 break;}
            case 4: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.mineBuildingLevel = source.ReadInt32();
                 break;}
            case 5: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.health = source.ReadInt32();
                 break;}
            case 6: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.produceResType = source.ReadInt32();
                 break;}
            case 7: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.producePerHour = source.ReadInt32();
                 break;}
            case 8: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.storageLimit = source.ReadInt32();
                 break;}
            case 9: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.mineState = source.ReadInt32();
                 break;}
            case 10: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.isUnlock = source.ReadBoolean();
                 break;}
            case 11: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                // A string read from the wire is assigned only when it is non-null. An empty
                // string present on the wire would still be stored, although this writer never
                // produces one because it skips empty strings.
                var __value = (string)source.ReadString();
                if(__value != null) instance.mineNpcInfo = __value;
                 break;}
            case 12: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                var __value = (string)source.ReadString();
                if(__value != null) instance.npcBlockHouseNpcInfo = __value;
                 break;}
            case 13: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.otherRoleId = source.ReadInt32();
                 break;}
            case 14: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                var __value = (string)source.ReadString();
                if(__value != null) instance.otherRoleName = __value;
                 break;}
            case 15: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.otherCampId = source.ReadInt32();
                 break;}
            case 16: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                var __value = (string)source.ReadString();
                if(__value != null) instance.otherAvatar = __value;
                 break;}
            case 17: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.otherGeneralDegree = source.ReadInt32();
                 break;}
            case 18: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.otherRoleGrade = source.ReadInt32();
                 break;}
            case 19: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.otherIsOnline = source.ReadBoolean();
                 break;}
            case 20: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                // When the instance already has a list, incoming elements are appended to it, so
                // decoding into an existing object extends that list rather than replacing it.
                var __tmp = instance.otherBattleUnitInfo;
                if(__tmp == null) { __tmp = new System.Collections.Generic.List<rennotia.Battle_Unit_Position>();}
                // The field number is captured so the loop below can keep consuming entries while
                // the next header carries the same number. For example, three consecutive field-20
                // entries are read in one pass through this case. If a field-21 entry sits between
                // them, the later field-20 entries come back through this case on a later
                // iteration of the outer loop.
                var __key = source.FieldNumber;
                // StartSubItem reads the element's length prefix and limits the reader to that
                // many bytes, so the nested Read sees the end of its element as the end of input.
                do { var __item = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing a typed null selects the overload for the element type and makes it
                    // construct a fresh element instead of merging into an existing one.
                    var __tmp2 = Read((rennotia.Battle_Unit_Position)null, source);
                    // EndSubItem takes the token from StartSubItem and returns the reader to the
                    // enclosing message's limit. The pair must stay balanced, just as on the
                    // writing side.
                    global::ProtoBuf.ProtoReader.EndSubItem(__item, source);
                    // Elements are added in the order they appear in the stream, matching the
                    // order in which Write emitted them.
                    __tmp.Add(__tmp2);
                } while (source.TryReadFieldHeader(__key));
                 break;}
            case 21: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                var __value = (string)source.ReadString();
                if(__value != null) instance.otherBlockHouseNpcInfo = __value;
                 break;}
            case 22: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                instance.rewardRes = source.ReadInt32();
                 break;}
            case 23: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                var __tmp = instance.unitInfo;
                if(__tmp == null) { __tmp = new System.Collections.Generic.List<rennotia.Battle_Unit>();}
                // As for field 20, the captured number lets consecutive field-23 entries be read
                // in one pass. Each entry is framed by StartSubItem and EndSubItem and decoded
                // into a new element.
                var __key = source.FieldNumber;
                do { var __item = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var __tmp2 = Read((rennotia.Battle_Unit)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(__item, source);
                    __tmp.Add(__tmp2);
                } while (source.TryReadFieldHeader(__key));
                 break;}
            default: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
                // A field number with no case is kept rather than discarded: its data goes into
                // the instance's extension storage, and the matching Write emits it again after
                // the known fields. For example, a field 30 in the input survives a read followed
                // by a write.
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                 break;} } }
        // When the stream held no fields at all, such as a zero-length sub-message, an instance is
        // still built and registered, so the result is never null. Every field then holds its
        // type's default or the value set by the constructor.
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Info_Mes(), source); }
        return instance;
    }
    /// <summary>
    /// Serializes a Mine_Resource_Mes as fields 1 to 6 under the same rule: a field whose value
    /// equals its default is left out. For example, produceNum = 0 with isMineCarDrive = true emits
    /// only field 3, as a header followed by a single varint byte for true.
    /// </summary>
    private static void Write(rennotia.Mine_Resource_Mes instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(rennotia.Mine_Resource_Mes)) ThrowUnexpectedSubtype(typeof(rennotia.Mine_Resource_Mes), instance.GetType());
        {int __value = (int)instance.produceResType; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.produceNum; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {bool __value = (bool)instance.isMineCarDrive; if(__value != default(bool)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteBoolean(__value, dest);}}
        {int __value = (int)instance.mineResourceNum; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.produceMuduls; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.produceNumPerhour; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        // Unknown fields kept from an earlier read are emitted last, as in the Mine_Info_Mes
        // writer, so a read-then-write round trip keeps them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads fields 1 to 6 into a supplied or lazily created Mine_Resource_Mes. The last occurrence
    /// of a field wins, and fields not present keep their current values.
    /// </summary>
    private static rennotia.Mine_Resource_Mes Read(rennotia.Mine_Resource_Mes instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // The loop ends when the header reader reports 0, either at the end of the stream or at
        // the boundary of the enclosing sub-message.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) { 
            case 1: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Resource_Mes(), source); }
                instance.produceResType = source.ReadInt32();
                 break;}
            case 2: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Resource_Mes(), source); }
                instance.produceNum = source.ReadInt32();
                 break;}
            case 3: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Resource_Mes(), source); }
                instance.isMineCarDrive = source.ReadBoolean();
                 break;}
            case 4: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Resource_Mes(), source); }
                instance.mineResourceNum = source.ReadInt32();
                 break;}
            case 5: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Resource_Mes(), source); }
                instance.produceMuduls = source.ReadInt32();
                 break;}
            case 6: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Resource_Mes(), source); }
                instance.produceNumPerhour = source.ReadInt32();
                 break;}
            // An unrecognized field number goes to extension storage instead of causing an error,
            // so a later Write can emit it again.
            default: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Resource_Mes(), source); }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                 break;} } }
        // An empty message still yields a registered, non-null instance.
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Mine_Resource_Mes(), source); }
        return instance;
    }
    /// <summary>
    /// Writes a Parts_Info as six fields: field 1 as a 64-bit varint and the rest as 32-bit varints
    /// or a boolean, each skipped when it holds its default. For example, a pId of 0 writes nothing
    /// for field 1, and the reader then leaves that member untouched.
    /// </summary>
    private static void Write(rennotia.Parts_Info instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(rennotia.Parts_Info)) ThrowUnexpectedSubtype(typeof(rennotia.Parts_Info), instance.GetType());
        {long __value = (long)instance.pId; if(__value != default(long)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);}}
        {int __value = (int)instance.partsId; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.partsLevel; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.partsQuality; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {bool __value = (bool)instance.isAssem; if(__value != default(bool)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteBoolean(__value, dest);}}
        {int __value = (int)instance.exp; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        // Extension data goes after the known fields, the same order used by the other writers
        // here.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads each Parts_Info field by number into a supplied or newly created instance, using
    /// ReadInt64 for field 1 to match the encoding chosen by the writer.
    /// </summary>
    private static rennotia.Parts_Info Read(rennotia.Parts_Info instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) { 
            case 1: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Parts_Info(), source); }
                instance.pId = source.ReadInt64();
                 break;}
            case 2: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Parts_Info(), source); }
                instance.partsId = source.ReadInt32();
                 break;}
            case 3: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Parts_Info(), source); }
                instance.partsLevel = source.ReadInt32();
                 break;}
            case 4: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Parts_Info(), source); }
                instance.partsQuality = source.ReadInt32();
                 break;}
            case 5: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Parts_Info(), source); }
                instance.isAssem = source.ReadBoolean();
                 break;}
            case 6: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Parts_Info(), source); }
                instance.exp = source.ReadInt32();
                 break;}
            default: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Parts_Info(), source); }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                 break;} } }
        // Returns a fresh, registered instance even when no fields were present.
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.Parts_Info(), source); }
        return instance;
    }
    /// <summary>
    /// Writes the two 32-bit fields of a BI_Pay_HandselResources_Mes, omitting either one when it
    /// is 0. An instance with both fields at 0 and no extension data therefore produces an empty
    /// body.
    /// </summary>
    private static void Write(rennotia.BI_Pay_HandselResources_Mes instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(rennotia.BI_Pay_HandselResources_Mes)) ThrowUnexpectedSubtype(typeof(rennotia.BI_Pay_HandselResources_Mes), instance.GetType());
        {int __value = (int)instance.handselType; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        {int __value = (int)instance.handselValue; if(__value != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);}}
        // Unknown fields kept from a previous read are appended after fields 1 and 2.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads fields 1 and 2 and stores any other field as extension data. With an empty body it
    /// returns a new instance whose two fields keep their initial values.
    /// </summary>
    private static rennotia.BI_Pay_HandselResources_Mes Read(rennotia.BI_Pay_HandselResources_Mes instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) { 
            case 1: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.BI_Pay_HandselResources_Mes(), source); }
                instance.handselType = source.ReadInt32();
                 break;}
            case 2: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.BI_Pay_HandselResources_Mes(), source); }
                instance.handselValue = source.ReadInt32();
                 break;}
            default: {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.BI_Pay_HandselResources_Mes(), source); }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                 break;} } }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new rennotia.BI_Pay_HandselResources_Mes(), source); }
        return instance;
    }
    /// <summary>
    /// Encodes a PayTypeEnum as field 1 holding a varint. Each of the five named members maps to a
    /// fixed number from 1 to 5; for example, CONTINUE becomes 3. Any value outside those members
    /// reaches ThrowEnumException instead of being written.
    /// </summary>
    private static void Write(rennotia.PayTypeEnum instance, global::ProtoBuf.ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    #pragma warning disable 0642
            switch(instance) {
    #pragma warning restore 0642
                case rennotia.PayTypeEnum.FIRST: global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest); break;
                case rennotia.PayTypeEnum.FIRSTTIME: global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest); break;
                case rennotia.PayTypeEnum.CONTINUE: global::ProtoBuf.ProtoWriter.WriteInt32((int) 3, dest); break;
                case rennotia.PayTypeEnum.ACCUMUL: global::ProtoBuf.ProtoWriter.WriteInt32((int) 4, dest); break;
                case rennotia.PayTypeEnum.ACCUMULTIME: global::ProtoBuf.ProtoWriter.WriteInt32((int) 5, dest); break;
                // A value that matches none of the named members, such as a number cast to the
                // enum, is reported through ThrowEnumException.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance); break;
            }
    }
    /// <summary>
    /// Decodes one varint into a PayTypeEnum by comparing it with each named member's numeric
    /// value. Unlike the message readers, it reads no field header and has no loop, so the caller
    /// must already be positioned on the value.
    /// </summary>
    private static rennotia.PayTypeEnum Read(rennotia.PayTypeEnum instance, global::ProtoBuf.ProtoReader source) {
        // The result starts at the enum's default and changes only when a case matches.
        rennotia.PayTypeEnum result = default(rennotia.PayTypeEnum);
        // ReadInt32 reads the raw varint as a signed 32-bit number, which must then match a member
        // exactly; combined flag values are not accepted.
        int token = source.ReadInt32();
    switch(token) {
         case (int)rennotia.PayTypeEnum.FIRST: result = rennotia.PayTypeEnum.FIRST; break;
         case (int)rennotia.PayTypeEnum.FIRSTTIME: result = rennotia.PayTypeEnum.FIRSTTIME; break;
         case (int)rennotia.PayTypeEnum.CONTINUE: result = rennotia.PayTypeEnum.CONTINUE; break;
         case (int)rennotia.PayTypeEnum.ACCUMUL: result = rennotia.PayTypeEnum.ACCUMUL; break;
         case (int)rennotia.PayTypeEnum.ACCUMULTIME: result = rennotia.PayTypeEnum.ACCUMULTIME; break;
            default:
                // A token with no matching member is passed to ThrowEnumException together with
                // the target type.
                source.ThrowEnumException(typeof(rennotia.PayTypeEnum), token);
                break;
        }
        return result;
    }
}
