/*
 * Serializes and deserializes a group of small request and response messages in the
 * protocol-buffer wire format for the partial MyModel_serializer_1 model. Each message type has a
 * Write that emits tagged fields in field-number order and a Read that loops over incoming field
 * headers, fills a lazily created instance and returns it. Write and Read mirror each other: every
 * field number a Write emits has a matching case in Read. Any field a Read does not recognise is
 * kept as extension data, so the next Write can append it again. The methods keep no state between
 * calls; all position and length bookkeeping lives in the ProtoWriter or ProtoReader passed in.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_1 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Emits Battle_Unit_Unlock_Req as a single varint field. The exact-type check rejects a
    /// derived instance instead of writing only its base fields. A null value fails earlier with a
    /// NullReferenceException at GetType, so callers must pass a real instance. For unitId 5 the
    /// body is the two bytes 0x08 0x05: the header (1 &lt;&lt; 3) | 0 = 8, then the varint 5.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Unlock_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Unlock_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Unlock_Req), value.GetType());
        }
        // Field 1 is written even when unitId is 0, so the wire always carries it and a reader
        // sees an explicit zero rather than an absent field.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.unitId, writer);
        // Re-emits, after the known fields, any unrecognised fields that an earlier Read stored on
        // this instance. A message passed through this model therefore keeps data it does not
        // understand.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
    /// sub-message. A non-null value passed in is updated in place, which lets a caller merge wire
    /// data into an existing object. If field 1 appears twice, the later occurrence overwrites the
    /// earlier one.
    /// </summary>
    private static global::rennotia.Battle_Unit_Unlock_Req Read(global::rennotia.Battle_Unit_Unlock_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created only when the first field arrives, so a caller-supplied
            // object is never replaced. NoteObject registers the new object with the reader before
            // any of its fields are assigned.
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Unlock_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.unitId = reader.ReadInt32();
                    break;
                }
                default:
                    // Unknown field numbers are neither dropped nor treated as errors: the reader
                    // stores them on the instance so Write can append them again.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // For an empty message the loop body never ran, but this still returns a fresh instance,
        // so Read never returns null.
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Unlock_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is written unconditionally as a plain varint. A negative code such as -1 is
    /// sign-extended to 64 bits and takes ten bytes after the 0x08 header, while 0 takes a single
    /// byte.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Unlock_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Unlock_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Unlock_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Unit_Unlock_Res Read(global::rennotia.Battle_Unit_Unlock_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Unlock_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Unlock_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Only roleId in field 1 is always written; fields 2 to 5 are skipped when zero. For roleId 3,
    /// unitLevel 2 and everything else 0, the body is 0x08 0x03 0x18 0x02. A reader cannot tell a
    /// zero field from one that was never sent.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Update_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Update_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Update_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        if (value.battleUnitID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitID, writer);
        }
        if (value.unitLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitLevel, writer);
        }
        if (value.unitOp != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitOp, writer);
        }
        if (value.unitCost != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitCost, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fields may arrive in any order, and each case simply assigns, so the last occurrence of a
    /// number wins. A field omitted because it was zero leaves the target member as it was; on a
    /// freshly created instance, that is whatever the constructor set.
    /// </summary>
    private static global::rennotia.Battle_Unit_Update_Req Read(global::rennotia.Battle_Unit_Update_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Update_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.battleUnitID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.unitLevel = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.unitOp = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.unitCost = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Update_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Uses the same optional-field rule as the request, with startTime and endTime written as
    /// 64-bit varints and compared against 0L. A startTime of 1000 gives the header 0x20 followed
    /// by the two-byte varint 0xE8 0x07; a startTime of 0 sends nothing for field 4.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Update_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Update_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Update_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.battleUnitID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitID, writer);
        }
        if (value.unitLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitLevel, writer);
        }
        if (value.startTime != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.startTime, writer);
        }
        if (value.endTime != 0L) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.endTime, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Unit_Update_Res Read(global::rennotia.Battle_Unit_Update_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Update_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.battleUnitID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.unitLevel = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.startTime = reader.ReadInt64();
                    break;
                }
                case 5: {
                    value.endTime = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Update_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The up-star request and response use the unlock pair's layout: one unconditional varint in
    /// field 1, plus any retained extension data.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Up_Star_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Up_Star_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Up_Star_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.unitId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Unit_Up_Star_Req Read(global::rennotia.Battle_Unit_Up_Star_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Up_Star_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.unitId = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Up_Star_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(global::rennotia.Battle_Unit_Up_Star_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Up_Star_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Up_Star_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Unit_Up_Star_Res Read(global::rennotia.Battle_Unit_Up_Star_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Up_Star_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Up_Star_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// copyID is the only field and is always written, so even copyID 0 produces the two bytes 0x08
    /// 0x00.
    /// </summary>
    private static void Write(global::rennotia.Battle_Verify_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Verify_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Verify_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.copyID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Battle_Verify_Req Read(global::rennotia.Battle_Verify_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Verify_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.copyID = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Verify_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(global::rennotia.Battle_Verify_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Verify_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Verify_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Has the same shape as the other single-errorCode responses here. The returned object is the
    /// caller's instance when one was passed, otherwise a new one.
    /// </summary>
    private static global::rennotia.Battle_Verify_Res Read(global::rennotia.Battle_Verify_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Verify_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Verify_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
