/*
 * Converts the rennotia task, tech, treasure-hunt, unit, VIP, chat and zone-battle messages to and
 * from the protocol buffers wire format through protobuf-net's ProtoWriter and ProtoReader, with
 * one static Write and Read overload per type. Each Write rejects subclasses, emits the known
 * fields in ascending field-number order as a header (field number plus wire type) followed by the
 * value, and ends by replaying any unknown fields an earlier Read kept. Each Read loops over
 * headers until the reader returns 0, creates the object on the first field, branches on the field
 * number, and keeps unrecognised fields as extension data. Nested messages and list elements go
 * through the matching overload inside a StartSubItem/EndSubItem pair, so a parent's Write or Read
 * calls the child's and the length prefix is written or enforced around it. For each field number,
 * the wire type chosen in Write must match the reader call used in Read.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_12 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes a Task_List_Req body: roleId as varint field 1, then any kept unknown fields. roleId
    /// is written even when it is zero, so the body is never shorter than two bytes. When this
    /// message is nested, the caller must already have opened the sub-item, because this method
    /// writes only the body and no length prefix.
    /// </summary>
    private static void Write(global::rennotia.Task_List_Req value, ProtoWriter writer) {
        // Only the exact type is accepted. A subclass instance throws before any byte is written,
        // because this overload knows only the fields listed below and would write nothing a
        // subclass adds.
        if (value.GetType() != typeof(global::rennotia.Task_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Task_List_Req), value.GetType());
        }
        // Field 1 with wire type Variant gives the tag byte (1 << 3) | 0 = 0x08. A roleId of 300
        // then follows as the varint bytes 0xAC 0x02, and a negative roleId is sign-extended and
        // takes ten bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        // Re-emits the fields that Read stored through AppendExtensionData, so unknown fields from
        // a newer peer survive a read-then-write round trip. They always come after the known
        // fields, whatever their field numbers.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a Task_List_Req body from the current reader position. A non-null value receives the
    /// fields that are found, which merges them into it; with null, a new instance is built. The
    /// loop stops when ReadFieldHeader returns 0, which happens at the end of the enclosing
    /// sub-item or of the input.
    /// </summary>
    private static global::rennotia.Task_List_Req Read(global::rennotia.Task_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created lazily on the first header and registered with NoteObject at
            // once, so the reader's object tracking knows it before any further content is read.
            if (value == null) {
                value = new global::rennotia.Task_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // If field 1 appears more than once, each read overwrites the last, so the
                    // final occurrence wins, as protobuf requires for scalar fields.
                    value.roleId = reader.ReadInt32();
                    break;
                }
                default:
                    // Any field number this type does not declare is stored on value as extension
                    // data instead of being dropped. The call also consumes the field's payload,
                    // so the next ReadFieldHeader starts at the following header.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Reached only when the body had no headers at all, so an empty body still returns a fresh
        // registered instance and never null.
        if (value == null) {
            value = new global::rennotia.Task_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, then both task lists as repeated embedded messages, then
    /// dailyTaskCoefficient. errorCode and the coefficient have no zero check, so a zero
    /// coefficient still costs five bytes: one tag byte and four float bytes.
    /// </summary>
    private static void Write(global::rennotia.Task_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Task_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Task_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        // A null list writes nothing, and so does an empty list, so the wire cannot tell them
        // apart. A reader that never sees field 2 leaves playerTaskList as the target object
        // already had it.
        if (value.playerTaskList != null) {
            foreach (global::rennotia.Task_List_Res.Player_Task_List item in value.playerTaskList) {
                // Every element gets its own header, field 2 with wire type String (tag 0x12).
                // Three tasks therefore produce three separate length-delimited records, not one
                // packed block.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem reserves room for this element's length prefix, and EndSubItem
                // fills it in once the body is written. The two must always be paired and nested
                // in this order, or the length of this element and of every enclosing message is
                // wrong.
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                // Resolves to the Player_Task_List overload, which writes only the element's six
                // fields inside the bracket opened above.
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        if (value.dailyTaskList != null) {
            foreach (global::rennotia.Task_List_Res.Player_Task_List item in value.dailyTaskList) {
                // Same layout as playerTaskList but under field 3 (tag 0x1A). Both lists share the
                // element type, so only the field number tells a reader which list an element
                // belongs to.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // Fixed32 stores the float as four little-endian IEEE 754 bytes after the tag (4 << 3) | 5
        // = 0x25. Read must use ReadSingle for field 4 to match.
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.dailyTaskCoefficient, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a Task_List_Res body. Fields may arrive in any order and a list may be split: if field
    /// 2 records are interleaved with field 3 records, each run re-enters its case and adds to the
    /// same list.
    /// </summary>
    private static global::rennotia.Task_List_Res Read(global::rennotia.Task_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Task_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // When playerTaskList is already set, elements are appended to it, so merging
                    // into an existing object extends the list rather than replacing it.
                    System.Collections.Generic.List<global::rennotia.Task_List_Res.Player_Task_List> list = value.playerTaskList ?? new System.Collections.Generic.List<global::rennotia.Task_List_Res.Player_Task_List>();
                    // Saves the current field number so the loop below keeps consuming headers
                    // only while they repeat this same field.
                    int fieldNumber = reader.FieldNumber;
                    // Each pass reads one element. The loop condition, TryReadFieldHeader,
                    // consumes the next header only if it carries the saved field number and
                    // otherwise leaves it for the outer while loop. Three back-to-back field 2
                    // records stay in this loop and yield three elements.
                    do {
                        // Limits the reader to the element's length prefix, so the element's Read
                        // cannot run past it. EndSubItem then checks that the element was consumed
                        // exactly and restores the outer limit.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing default (null) makes the element Read build a new
                        // Player_Task_List for every record, so two records never merge into one
                        // object.
                        global::rennotia.Task_List_Res.Player_Task_List item = Read(default(global::rennotia.Task_List_Res.Player_Task_List), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    // Same repeated-message loop as field 2, feeding dailyTaskList. Both cases
                    // call the same element Read, so a change to the Player_Task_List layout
                    // affects both lists at once.
                    System.Collections.Generic.List<global::rennotia.Task_List_Res.Player_Task_List> list = value.dailyTaskList ?? new System.Collections.Generic.List<global::rennotia.Task_List_Res.Player_Task_List>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Task_List_Res.Player_Task_List item = Read(default(global::rennotia.Task_List_Res.Player_Task_List), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4: {
                    // Pairs with the Fixed32 WriteSingle for field 4. A coefficient of 0f is still
                    // sent, so on a well-formed message this case always runs.
                    value.dailyTaskCoefficient = reader.ReadSingle();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Task_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes all six task fields with no default checks, in field order. Every element body is at
    /// least twelve bytes: six one-byte tags and six values of at least one byte each.
    /// </summary>
    private static void Write(global::rennotia.Task_List_Res.Player_Task_List value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Task_List_Res.Player_Task_List)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Task_List_Res.Player_Task_List), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.taskID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.stage, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.finishNum, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        // Booleans go out as a one-byte varint, 1 for true and 0 for false. False is written too,
        // because this type has no default check.
        ProtoWriter.WriteBoolean(value.isFinish, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        // finishTime is a 64-bit varint. Values up to 2^35 − 1 fit in five bytes, and a negative
        // value takes ten.
        ProtoWriter.WriteInt64(value.finishTime, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.isReceive, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads one Player_Task_List body inside the sub-item the caller opened. The header loop stops
    /// at the element's own end, not the parent's, because the reader is limited to the sub-item
    /// length.
    /// </summary>
    private static global::rennotia.Task_List_Res.Player_Task_List Read(global::rennotia.Task_List_Res.Player_Task_List value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Task_List_Res.Player_Task_List();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.taskID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.stage = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.finishNum = reader.ReadInt32();
                    break;
                }
                case 4: {
                    // ReadBoolean pairs with WriteBoolean on field 4, and field 6 uses the same
                    // pairing for isReceive. A flag the sender left out keeps the value the new
                    // object started with.
                    value.isFinish = reader.ReadBoolean();
                    break;
                }
                case 5: {
                    // Must stay ReadInt64 to match the WriteInt64 on field 5; both sides have to
                    // agree on the 64-bit width.
                    value.finishTime = reader.ReadInt64();
                    break;
                }
                case 6: {
                    value.isReceive = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Task_List_Res.Player_Task_List();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleId, taskID, stage and taskType as int32 varint fields 1 to 4, each without a zero
    /// check. With all four at zero the body is eight bytes: a tag and a single 0x00 per field.
    /// </summary>
    private static void Write(global::rennotia.Task_Reward_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Task_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Task_Reward_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.taskID, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.stage, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.taskType, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Mirrors Write field for field. Any field the sender did not include keeps the value that
    /// value already holds, which for a new object is its initial value.
    /// </summary>
    private static global::rennotia.Task_Reward_Req Read(global::rennotia.Task_Reward_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Task_Reward_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.taskID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.stage = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.taskType = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Task_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Carries only errorCode as field 1 and always writes it, so a zero code still produces the
    /// two bytes 0x08 0x00.
    /// </summary>
    private static void Write(global::rennotia.Task_Reward_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Task_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Task_Reward_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// A single-field reader. A second field 1 overwrites the first, and any other field number is
    /// kept as extension data.
    /// </summary>
    private static global::rennotia.Task_Reward_Res Read(global::rennotia.Task_Reward_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Task_Reward_Res();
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
            value = new global::rennotia.Task_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// roleId is always written. The four tech fields are written only when non-zero, so a zero on
    /// the sending side cannot be told apart from an absent field.
    /// </summary>
    private static void Write(global::rennotia.Tech_Update_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Tech_Update_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Tech_Update_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        // Skipping zero saves two bytes per field. For example, roleId 7 with every tech field
        // zero encodes as just 0x08 0x07.
        if (value.techTypeID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.techTypeID, writer);
        }
        if (value.techLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.techLevel, writer);
        }
        if (value.techOp != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.techOp, writer);
        }
        if (value.techCost != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.techCost, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Because Write skips zeros, a body without fields 2 to 5 is normal. The switch then never
    /// sets those members, and a merge into an existing object keeps that object's earlier values
    /// for them.
    /// </summary>
    private static global::rennotia.Tech_Update_Req Read(global::rennotia.Tech_Update_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Tech_Update_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.techTypeID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.techLevel = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.techOp = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.techCost = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Tech_Update_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written. techTypeID, techLevel, startTime, endTime and updateNum are
    /// written only when non-zero, and the two times are 64-bit values compared against 0L.
    /// </summary>
    private static void Write(global::rennotia.Tech_Update_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Tech_Update_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Tech_Update_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.techTypeID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.techTypeID, writer);
        }
        if (value.techLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.techLevel, writer);
        }
        // A startTime of zero is left out entirely. A reader merging into an object that already
        // held a start time therefore keeps the old time.
        if (value.startTime != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.startTime, writer);
        }
        if (value.endTime != 0L) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.endTime, writer);
        }
        if (value.updateNum != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.updateNum, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fields 4 and 5 are read with ReadInt64 to match the WriteInt64 calls. All other fields are
    /// int32 varints.
    /// </summary>
    private static global::rennotia.Tech_Update_Res Read(global::rennotia.Tech_Update_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Tech_Update_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.techTypeID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.techLevel = reader.ReadInt32();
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
                case 6: {
                    value.updateNum = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Tech_Update_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// count is the only field and is always written. For example, count 10 encodes as 0x08 0x0A.
    /// </summary>
    private static void Write(global::rennotia.Treasure_Hunt_Get_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Treasure_Hunt_Get_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Treasure_Hunt_Get_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.count, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads count from field 1. A body without it returns an object whose count is whatever the
    /// new or passed-in object already held.
    /// </summary>
    private static global::rennotia.Treasure_Hunt_Get_Req Read(global::rennotia.Treasure_Hunt_Get_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Treasure_Hunt_Get_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.count = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Treasure_Hunt_Get_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, then each Reward_Info in log as its own length-delimited field 2 record. A
    /// null or empty log adds nothing after errorCode.
    /// </summary>
    private static void Write(global::rennotia.Treasure_Hunt_Get_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Treasure_Hunt_Get_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Treasure_Hunt_Get_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.log != null) {
            foreach (global::rennotia.Treasure_Hunt_Get_Res.Reward_Info item in value.log) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                // Writes one Reward_Info body between the sub-item calls, so its byte count
                // becomes the record's length prefix.
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Builds the log entries through the Reward_Info overload, one new object per record, in the
    /// order the records appear on the wire.
    /// </summary>
    private static global::rennotia.Treasure_Hunt_Get_Res Read(global::rennotia.Treasure_Hunt_Get_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Treasure_Hunt_Get_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // When log is already set, each record is appended, so reading twice into the
                    // same object lists every reward from both reads.
                    System.Collections.Generic.List<global::rennotia.Treasure_Hunt_Get_Res.Reward_Info> list = value.log ?? new System.Collections.Generic.List<global::rennotia.Treasure_Hunt_Get_Res.Reward_Info>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each record yields a separate Reward_Info, even if two records carry
                        // identical ids.
                        global::rennotia.Treasure_Hunt_Get_Res.Reward_Info item = Read(default(global::rennotia.Treasure_Hunt_Get_Res.Reward_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Treasure_Hunt_Get_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// id and num are both written without a zero check. Each entry body is therefore at least four
    /// bytes, and its record, with the 0x12 tag and a one-byte length, at least six.
    /// </summary>
    private static void Write(global::rennotia.Treasure_Hunt_Get_Res.Reward_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Treasure_Hunt_Get_Res.Reward_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Treasure_Hunt_Get_Res.Reward_Info), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.num, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads id and num as int32 varints. A repeated field number inside one entry keeps only its
    /// last value.
    /// </summary>
    private static global::rennotia.Treasure_Hunt_Get_Res.Reward_Info Read(global::rennotia.Treasure_Hunt_Get_Res.Reward_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Treasure_Hunt_Get_Res.Reward_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.num = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Treasure_Hunt_Get_Res.Reward_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// This type declares no known fields, so the body holds only the unknown fields an earlier
    /// Read kept. An instance with no kept extension data writes an empty body.
    /// </summary>
    private static void Write(global::rennotia.Treasure_Hunt_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Treasure_Hunt_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Treasure_Hunt_Info_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field is unknown to this type, so the switch has only its default branch and all
    /// incoming fields become extension data. An empty body still returns a new instance.
    /// </summary>
    private static global::rennotia.Treasure_Hunt_Info_Req Read(global::rennotia.Treasure_Hunt_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Treasure_Hunt_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Treasure_Hunt_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, then two repeated message lists: log entries under field 2 and items under
    /// field 3, each element in its own sub-item.
    /// </summary>
    private static void Write(global::rennotia.Treasure_Hunt_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Treasure_Hunt_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Treasure_Hunt_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.log != null) {
            foreach (global::rennotia.Treasure_Hunt_Info_Res.Log_Info item in value.log) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                // Resolves to the Log_Info overload by the element's static type.
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        if (value.items != null) {
            foreach (global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item item in value.items) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                // Resolves to the Treasure_Hunt_Item overload. The tag for field 3 with wire type
                // String is 0x1A.
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the two lists through their element overloads. A record for field 2 and one for field
    /// 3 can be interleaved on the wire, and each goes to its own list.
    /// </summary>
    private static global::rennotia.Treasure_Hunt_Info_Res Read(global::rennotia.Treasure_Hunt_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Treasure_Hunt_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // When log is already set, each field 2 record is appended to it, in wire
                    // order.
                    System.Collections.Generic.List<global::rennotia.Treasure_Hunt_Info_Res.Log_Info> list = value.log ?? new System.Collections.Generic.List<global::rennotia.Treasure_Hunt_Info_Res.Log_Info>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each record is read into a new Log_Info, so entries do not share state.
                        global::rennotia.Treasure_Hunt_Info_Res.Log_Info item = Read(default(global::rennotia.Treasure_Hunt_Info_Res.Log_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    // When items is already set, field 3 records are appended to it in the same
                    // way.
                    System.Collections.Generic.List<global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item> list = value.items ?? new System.Collections.Generic.List<global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item item = Read(default(global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Treasure_Hunt_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// roleName is written whenever it is non-null, so an empty string still goes out as tag 0x0A
    /// and a zero length byte. The four int fields follow with no zero check.
    /// </summary>
    private static void Write(global::rennotia.Treasure_Hunt_Info_Res.Log_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Treasure_Hunt_Info_Res.Log_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Treasure_Hunt_Info_Res.Log_Info), value.GetType());
        }
        // A null roleName omits field 1 entirely, and the reader then leaves its roleName
        // unchanged.
        if (value.roleName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.roleName, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.itemId, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.dropnum, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.quality, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.type, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleName as a UTF-8 string from its length-delimited payload, and the four ints as
    /// varints.
    /// </summary>
    private static global::rennotia.Treasure_Hunt_Info_Res.Log_Info Read(global::rennotia.Treasure_Hunt_Info_Res.Log_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Treasure_Hunt_Info_Res.Log_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleName = reader.ReadString();
                    break;
                }
                case 2: {
                    value.itemId = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.dropnum = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.quality = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.type = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Treasure_Hunt_Info_Res.Log_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes all five int fields without zero checks, so every item body is at least ten bytes.
    /// </summary>
    private static void Write(global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.quality, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.resourcetype, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.dropvalue, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.dropnum, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the five fields in any order. A field sent twice keeps its later value.
    /// </summary>
    private static global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item Read(global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.quality = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.resourcetype = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.dropvalue = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.dropnum = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleID, then every battle unit as a field 2 record. The element layout is the
    /// Battle_Unit_Start_Mes one, which the zone-battle messages further down share.
    /// </summary>
    private static void Write(global::rennotia.Unit_Check_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Unit_Check_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Unit_Check_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleID, writer);
        if (value.battleUnitList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.battleUnitList) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                // Calls the Battle_Unit_Start_Mes overload, which can write an empty body. The
                // record still appears here as a header and a zero length.
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleID and the unit list. A zero-length unit record still produces a list entry, so
    /// the receiver counts the same number of units the sender wrote.
    /// </summary>
    private static global::rennotia.Unit_Check_Req Read(global::rennotia.Unit_Check_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Unit_Check_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // When battleUnitList is already set, units are appended to it rather than
                    // replacing it.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.battleUnitList ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each record produces a new Battle_Unit_Start_Mes through the overload
                        // below.
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Unit_Check_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// All three fields are skipped when zero. A unit with id, level and count all zero therefore
    /// writes an empty body.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Start_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Start_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Start_Mes), value.GetType());
        }
        // battleUnitID 0 is left out, so a receiver cannot tell a zero id from a missing one. Both
        // read back as the member's current value.
        if (value.battleUnitID != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitID, writer);
        }
        if (value.unitLevel != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitLevel, writer);
        }
        if (value.unitNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitNum, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// An empty body skips the loop and falls through to the creation after it, so zero-valued
    /// units still come back as distinct entries and never as null.
    /// </summary>
    private static global::rennotia.Battle_Unit_Start_Mes Read(global::rennotia.Battle_Unit_Start_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Start_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleUnitID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.unitLevel = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.unitNum = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Reached for an empty body, for example a unit whose three fields were all zero and
        // therefore left out by Write.
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Start_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes only errorCode, always, as field 1.
    /// </summary>
    private static void Write(global::rennotia.Unit_Check_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Unit_Check_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Unit_Check_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode. Other field numbers are preserved as extension data for a later Write.
    /// </summary>
    private static global::rennotia.Unit_Check_Res Read(global::rennotia.Unit_Check_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Unit_Check_Res();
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
            value = new global::rennotia.Unit_Check_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// unitId and skillId are both written without zero checks, as varint fields 1 and 2. With both
    /// at 5 the body is 0x08 0x05 0x10 0x05.
    /// </summary>
    private static void Write(global::rennotia.Unit_Skill_Add_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Unit_Skill_Add_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Unit_Skill_Add_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.unitId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.skillId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the two ids. A message carrying only one of them leaves the other at its current
    /// value.
    /// </summary>
    private static global::rennotia.Unit_Skill_Add_Req Read(global::rennotia.Unit_Skill_Add_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Unit_Skill_Add_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.unitId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.skillId = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Unit_Skill_Add_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// A single always-present errorCode field.
    /// </summary>
    private static void Write(global::rennotia.Unit_Skill_Add_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Unit_Skill_Add_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Unit_Skill_Add_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode as an int32 varint. A negative code arrives as ten bytes and decodes back to
    /// the same negative value.
    /// </summary>
    private static global::rennotia.Unit_Skill_Add_Res Read(global::rennotia.Unit_Skill_Add_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Unit_Skill_Add_Res();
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
            value = new global::rennotia.Unit_Skill_Add_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// No known fields. Write emits only the extension data that Read kept, which for an instance
    /// with none is an empty body.
    /// </summary>
    private static void Write(global::rennotia.Unit_Skill_Num_Buy_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Unit_Skill_Num_Buy_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Unit_Skill_Num_Buy_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// With no declared fields, every incoming field is kept through the default branch.
    /// </summary>
    private static global::rennotia.Unit_Skill_Num_Buy_Req Read(global::rennotia.Unit_Skill_Num_Buy_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Unit_Skill_Num_Buy_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Unit_Skill_Num_Buy_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 and nothing else besides extension data.
    /// </summary>
    private static void Write(global::rennotia.Unit_Skill_Num_Buy_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Unit_Skill_Num_Buy_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Unit_Skill_Num_Buy_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode. Unknown fields are kept through the default branch.
    /// </summary>
    private static global::rennotia.Unit_Skill_Num_Buy_Res Read(global::rennotia.Unit_Skill_Num_Buy_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Unit_Skill_Num_Buy_Res();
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
            value = new global::rennotia.Unit_Skill_Num_Buy_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// No known fields, so only the extension data kept by Read is written.
    /// </summary>
    private static void Write(global::rennotia.Unit_Skill_Num_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Unit_Skill_Num_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Unit_Skill_Num_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Same empty-schema reader as the other request types without fields. An empty body yields a
    /// new instance.
    /// </summary>
    private static global::rennotia.Unit_Skill_Num_Req Read(global::rennotia.Unit_Skill_Num_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Unit_Skill_Num_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Unit_Skill_Num_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written, but num only when non-zero. A result of zero is therefore sent
    /// as an absent field 2.
    /// </summary>
    private static void Write(global::rennotia.Unit_Skill_Num_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Unit_Skill_Num_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Unit_Skill_Num_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        // Skipping num at zero means a merging reader keeps its previous num when the new value is
        // zero.
        if (value.num != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.num, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and num. An omitted num leaves the member unchanged, so callers reading into
    /// a reused object must reset it themselves if they need zero.
    /// </summary>
    private static global::rennotia.Unit_Skill_Num_Res Read(global::rennotia.Unit_Skill_Num_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Unit_Skill_Num_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.num = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Unit_Skill_Num_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// roleName is the only field and is written when non-null, including an empty string. A null
    /// name produces an empty body.
    /// </summary>
    private static void Write(global::rennotia.Update_Role_Name_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Update_Role_Name_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Update_Role_Name_Req), value.GetType());
        }
        if (value.roleName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.roleName, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleName from field 1. An empty body returns a new object whose roleName this code
    /// never sets.
    /// </summary>
    private static global::rennotia.Update_Role_Name_Req Read(global::rennotia.Update_Role_Name_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Update_Role_Name_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleName = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Update_Role_Name_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// A single always-written errorCode.
    /// </summary>
    private static void Write(global::rennotia.Update_Role_Name_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Update_Role_Name_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Update_Role_Name_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode, and anything else goes to extension data.
    /// </summary>
    private static global::rennotia.Update_Role_Name_Res Read(global::rennotia.Update_Role_Name_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Update_Role_Name_Res();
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
            value = new global::rennotia.Update_Role_Name_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// level is always written as varint field 1, so level 0 still costs two bytes.
    /// </summary>
    private static void Write(global::rennotia.Vip_Get_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Vip_Get_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Vip_Get_Info_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.level, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads level. Several field 1 occurrences leave the last value.
    /// </summary>
    private static global::rennotia.Vip_Get_Info_Req Read(global::rennotia.Vip_Get_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Vip_Get_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.level = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Vip_Get_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, then vip as one embedded BI_Vip_Mes under field 2. The vip's body is
    /// bracketed by a sub-item so its length prefix comes first, and a null vip leaves field 2 out.
    /// </summary>
    private static void Write(global::rennotia.Vip_Get_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Vip_Get_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Vip_Get_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.vip != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem gets the vip object itself, and EndSubItem must close the same token
            // once the vip body is written.
            SubItemToken token2 = ProtoWriter.StartSubItem(value.vip, writer);
            Write(value.vip, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and the optional vip message.
    /// </summary>
    private static global::rennotia.Vip_Get_Info_Res Read(global::rennotia.Vip_Get_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Vip_Get_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Unlike list elements, the current value.vip is passed in. A second field 2
                    // record therefore merges its fields into the same object instead of replacing
                    // it, as protobuf requires for a singular embedded message.
                    value.vip = Read(value.vip, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Vip_Get_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Every one of the sixteen fields is skipped when it equals its default. Ints are varints and
    /// the seven floats are Fixed32. -0f compares equal to 0f and is omitted too, while NaN
    /// compares unequal to 0f and is written.
    /// </summary>
    private static void Write(global::rennotia.BI_Vip_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.BI_Vip_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.BI_Vip_Mes), value.GetType());
        }
        if (value.vipDegree != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.vipDegree, writer);
        }
        if (value.requireDiamond != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.requireDiamond, writer);
        }
        if (value.freeAccMinutes != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.freeAccMinutes, writer);
        }
        // A float costs a one-byte tag plus four fixed bytes, so a non-zero goldProduce such as
        // 1.5f adds five bytes to the body.
        if (value.goldProduce != 0f) {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.goldProduce, writer);
        }
        if (value.stoneProduce != 0f) {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.stoneProduce, writer);
        }
        if (value.ironProduce != 0f) {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.ironProduce, writer);
        }
        if (value.oilProduce != 0f) {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.oilProduce, writer);
        }
        if (value.rankRefreshTimes != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rankRefreshTimes, writer);
        }
        if (value.battleRefreshTimes != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleRefreshTimes, writer);
        }
        if (value.shipRefreshTimes != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.shipRefreshTimes, writer);
        }
        if (value.workerNum != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.workerNum, writer);
        }
        // partsDiscount follows the same float rule. Only an exact zero is dropped, and a tiny
        // non-zero value such as 0.0001f is still written.
        if (value.partsDiscount != 0f) {
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.partsDiscount, writer);
        }
        if (value.lifeAdd != 0f) {
            ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.lifeAdd, writer);
        }
        if (value.attackAdd != 0f) {
            ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.attackAdd, writer);
        }
        if (value.defenseAdd != 0f) {
            ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.defenseAdd, writer);
        }
        // From field 16 on, the tag needs two varint bytes: (16 << 3) | 5 = 133 encodes as 0x85
        // 0x01.
        if (value.rankAdd != 0f) {
            ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.rankAdd, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// A missing field leaves its member at the current value. Since Write drops every default, a
    /// zero or false reaches a reader only as an absent field.
    /// </summary>
    private static global::rennotia.BI_Vip_Mes Read(global::rennotia.BI_Vip_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.BI_Vip_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.vipDegree = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.requireDiamond = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.freeAccMinutes = reader.ReadInt32();
                    break;
                }
                case 4: {
                    // ReadSingle pairs with the Fixed32 writes on fields 4 to 7 and 12 to 16.
                    // Fields 8 to 11 are int32 varints and must stay ReadInt32.
                    value.goldProduce = reader.ReadSingle();
                    break;
                }
                case 5: {
                    value.stoneProduce = reader.ReadSingle();
                    break;
                }
                case 6: {
                    value.ironProduce = reader.ReadSingle();
                    break;
                }
                case 7: {
                    value.oilProduce = reader.ReadSingle();
                    break;
                }
                case 8: {
                    value.rankRefreshTimes = reader.ReadInt32();
                    break;
                }
                case 9: {
                    value.battleRefreshTimes = reader.ReadInt32();
                    break;
                }
                case 10: {
                    value.shipRefreshTimes = reader.ReadInt32();
                    break;
                }
                case 11: {
                    value.workerNum = reader.ReadInt32();
                    break;
                }
                case 12: {
                    value.partsDiscount = reader.ReadSingle();
                    break;
                }
                case 13: {
                    value.lifeAdd = reader.ReadSingle();
                    break;
                }
                case 14: {
                    value.attackAdd = reader.ReadSingle();
                    break;
                }
                case 15: {
                    value.defenseAdd = reader.ReadSingle();
                    break;
                }
                case 16: {
                    value.rankAdd = reader.ReadSingle();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.BI_Vip_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// No known fields. Only the extension data kept by Read is written back.
    /// </summary>
    private static void Write(global::rennotia.Vip_Get_List_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Vip_Get_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Vip_Get_List_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data, and an empty body still gives a non-null
    /// instance.
    /// </summary>
    private static global::rennotia.Vip_Get_List_Req Read(global::rennotia.Vip_Get_List_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Vip_Get_List_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Vip_Get_List_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, then each BI_Vip_Mes in vips as a field 2 record, preserving list order on
    /// the wire.
    /// </summary>
    private static void Write(global::rennotia.Vip_Get_List_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Vip_Get_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Vip_Get_List_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.vips != null) {
            foreach (global::rennotia.BI_Vip_Mes item in value.vips) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                // Writes the entry through the BI_Vip_Mes overload. An entry with all sixteen
                // fields at default has an empty body but still appears as a record.
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and the vip level list.
    /// </summary>
    private static global::rennotia.Vip_Get_List_Res Read(global::rennotia.Vip_Get_List_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Vip_Get_List_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // When vips is already set, entries are appended in wire order.
                    System.Collections.Generic.List<global::rennotia.BI_Vip_Mes> list = value.vips ?? new System.Collections.Generic.List<global::rennotia.BI_Vip_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // A new BI_Vip_Mes is built for each record. An all-default entry arrives
                        // as an empty body and still becomes a list item, so the entry count
                        // matches the sender's.
                        global::rennotia.BI_Vip_Mes item = Read(default(global::rennotia.BI_Vip_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Vip_Get_List_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// No known fields. A fresh instance writes only its kept extension data, if any.
    /// </summary>
    private static void Write(global::rennotia.Vip_Get_Player_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Vip_Get_Player_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Vip_Get_Player_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// The default branch keeps every field as extension data.
    /// </summary>
    private static global::rennotia.Vip_Get_Player_Req Read(global::rennotia.Vip_Get_Player_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Vip_Get_Player_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Vip_Get_Player_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written, while level, amount and nextLevelAmount are written only when
    /// non-zero and isMaxLevel only when true.
    /// </summary>
    private static void Write(global::rennotia.Vip_Get_Player_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Vip_Get_Player_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Vip_Get_Player_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.level != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.level, writer);
        }
        if (value.amount != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.amount, writer);
        }
        if (value.nextLevelAmount != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.nextLevelAmount, writer);
        }
        // false is the omitted value, so only a true flag costs bytes: 0x28 0x01 for field 5.
        if (value.isMaxLevel != false) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isMaxLevel, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the five fields. A missing isMaxLevel keeps the object's current flag, so a reused
    /// object that was true stays true unless field 5 arrives.
    /// </summary>
    private static global::rennotia.Vip_Get_Player_Res Read(global::rennotia.Vip_Get_Player_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Vip_Get_Player_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.level = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.amount = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.nextLevelAmount = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.isMaxLevel = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Vip_Get_Player_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Mixes four rules. roleId, campId, generalDegree and vipLevel are always written; roleName,
    /// avatar and message are written when non-null, even if empty; chatTime only when neither null
    /// nor empty; isFriend only when non-zero.
    /// </summary>
    private static void Write(global::rennotia.World_Chat_Notify_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.World_Chat_Notify_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.World_Chat_Notify_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        // An empty roleName is still sent as tag 0x12 and a zero length, so the receiver sets
        // roleName to an empty string rather than leaving it unchanged.
        if (value.roleName != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.roleName, writer);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.campId, writer);
        if (value.avatar != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.avatar, writer);
        }
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.generalDegree, writer);
        if (value.message != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(value.message, writer);
        }
        // isFriend is an int compared to 0, so every non-zero value, negatives included, is
        // written. A negative one takes ten bytes.
        if (value.isFriend != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.isFriend, writer);
        }
        // Unlike roleName and message, an empty chatTime is left out, so the receiver cannot tell
        // an empty chatTime from a missing one.
        if (value.chatTime != null && value.chatTime != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(value.chatTime, writer);
        }
        // vipLevel comes after the optional fields but is still always written, so the wire order
        // stays ascending whichever optional fields are skipped.
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.vipLevel, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads all nine fields in any order. Each string case assigns the decoded UTF-8 text, and
    /// fields left out by Write keep their current value.
    /// </summary>
    private static global::rennotia.World_Chat_Notify_Res Read(global::rennotia.World_Chat_Notify_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.World_Chat_Notify_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.roleName = reader.ReadString();
                    break;
                }
                case 3: {
                    value.campId = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.avatar = reader.ReadString();
                    break;
                }
                case 5: {
                    value.generalDegree = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.message = reader.ReadString();
                    break;
                }
                case 7: {
                    value.isFriend = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.chatTime = reader.ReadString();
                    break;
                }
                case 9: {
                    value.vipLevel = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.World_Chat_Notify_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// All six members are strings, each written only when non-null. A request with every member
    /// null encodes as an empty body, apart from any kept extension data.
    /// </summary>
    private static void Write(global::rennotia.World_Chat_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.World_Chat_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.World_Chat_Req), value.GetType());
        }
        if (value.roleName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.roleName, writer);
        }
        if (value.message != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.message, writer);
        }
        // Fields 3 to 6 follow the same rule as roleName and message. An empty string is sent, and
        // a null one is not.
        if (value.zqId != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.zqId, writer);
        }
        if (value.mac != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.mac, writer);
        }
        if (value.idfa != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.idfa, writer);
        }
        if (value.deviceUniqueId != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(value.deviceUniqueId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Each case assigns one string independently, so members that were null when sent keep
    /// whatever the target object already held.
    /// </summary>
    private static global::rennotia.World_Chat_Req Read(global::rennotia.World_Chat_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.World_Chat_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleName = reader.ReadString();
                    break;
                }
                case 2: {
                    value.message = reader.ReadString();
                    break;
                }
                case 3: {
                    value.zqId = reader.ReadString();
                    break;
                }
                case 4: {
                    value.mac = reader.ReadString();
                    break;
                }
                case 5: {
                    value.idfa = reader.ReadString();
                    break;
                }
                case 6: {
                    value.deviceUniqueId = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.World_Chat_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written. chatTimes is written only when non-zero, so a count of zero is
    /// sent as an absent field 2.
    /// </summary>
    private static void Write(global::rennotia.World_Chat_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.World_Chat_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.World_Chat_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.chatTimes != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.chatTimes, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and chatTimes. A reused object keeps its old chatTimes when field 2 is
    /// absent.
    /// </summary>
    private static global::rennotia.World_Chat_Res Read(global::rennotia.World_Chat_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.World_Chat_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.chatTimes = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.World_Chat_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// isRevanche, resMineID and battleLogID are left out when false or zero, and battleRes is
    /// always written. Two lists of Battle_Unit_Start_Mes follow as repeated fields 5 and 6.
    /// </summary>
    private static void Write(global::rennotia.Zone_Battle_End_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Battle_End_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Battle_End_Req), value.GetType());
        }
        if (value.isRevanche != false) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isRevanche, writer);
        }
        if (value.resMineID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.resMineID, writer);
        }
        // battleLogID is 64-bit and compared against 0L, and it pairs with ReadInt64 on field 3.
        if (value.battleLogID != 0L) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.battleLogID, writer);
        }
        // battleRes is the only scalar here written without a default check, so it is present on
        // the wire even when 0.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.battleRes, writer);
        if (value.totalList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.totalList) {
                // Field 5 with wire type String gives tag (5 << 3) | 2 = 0x2A. The damageList loop
                // below uses field 6, tag 0x32.
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        if (value.damageList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.damageList) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the flags, ids and two unit lists. The lists share the Battle_Unit_Start_Mes element
    /// reader, so their element layout is the same.
    /// </summary>
    private static global::rennotia.Zone_Battle_End_Req Read(global::rennotia.Zone_Battle_End_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Battle_End_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.isRevanche = reader.ReadBoolean();
                    break;
                }
                case 2: {
                    value.resMineID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.battleLogID = reader.ReadInt64();
                    break;
                }
                case 4: {
                    value.battleRes = reader.ReadInt32();
                    break;
                }
                case 5: {
                    // When totalList is already set, the field 5 records are appended to it.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.totalList ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 6: {
                    // When damageList is already set, the field 6 records are appended to it, and
                    // each record gets its own new element.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.damageList ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Battle_End_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written, and the four reward amounts only when non-zero. Here gold,
    /// iron, oil and stone are fields 2 to 5 in that order, which differs from the reward numbering
    /// in Zone_Battle_Info_Mes, so each type must keep its own numbers.
    /// </summary>
    private static void Write(global::rennotia.Zone_Battle_End_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Battle_End_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Battle_End_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.rewardGold != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardGold, writer);
        }
        if (value.rewardIron != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardIron, writer);
        }
        if (value.rewardOil != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardOil, writer);
        }
        if (value.rewardStone != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardStone, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the rewards by this type's numbering: 2 gold, 3 iron, 4 oil, 5 stone. An absent reward
    /// keeps its current value.
    /// </summary>
    private static global::rennotia.Zone_Battle_End_Res Read(global::rennotia.Zone_Battle_End_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Battle_End_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.rewardGold = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.rewardIron = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.rewardOil = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.rewardStone = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Battle_End_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// All eighteen fields are optional. Ints and longs are skipped at zero, the two bools at
    /// false, the two attacker strings when null or empty, and the unit lists when null or empty. A
    /// record with everything at default has an empty body.
    /// </summary>
    private static void Write(global::rennotia.Zone_Battle_Info_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Battle_Info_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Battle_Info_Mes), value.GetType());
        }
        if (value.battleLogID != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.battleLogID, writer);
        }
        if (value.resMineID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.resMineID, writer);
        }
        if (value.battleResult != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleResult, writer);
        }
        if (value.battleTime != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.battleTime, writer);
        }
        // Attacker units go under field 5 and damaged units under field 6. Each unit is its own
        // nested record inside this message's own sub-item.
        if (value.attackerBattleUnit != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.attackerBattleUnit) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        if (value.damageBattleUnit != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.damageBattleUnit) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
        }
        if (value.attackerRoleId != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackerRoleId, writer);
        }
        // An empty attackerRoleName is treated like null and left out. attackerAvatar below
        // follows the same rule.
        if (value.attackerRoleName != null && value.attackerRoleName != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(value.attackerRoleName, writer);
        }
        if (value.attackerCampId != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackerCampId, writer);
        }
        if (value.attackerAvatar != null && value.attackerAvatar != "") {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(value.attackerAvatar, writer);
        }
        if (value.attackerGeneralDegree != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackerGeneralDegree, writer);
        }
        if (value.attackerRoleGrade != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackerRoleGrade, writer);
        }
        // The rewards are numbered gold 13, oil 14, stone 15 and iron 16 here, an order that
        // differs from Zone_Battle_End_Res.
        if (value.rewardGold != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardGold, writer);
        }
        if (value.rewardOil != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardOil, writer);
        }
        if (value.rewardStone != 0) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardStone, writer);
        }
        if (value.rewardIron != 0) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardIron, writer);
        }
        // isRevanche and isOnline are sent only when true, as a two-byte field with a one-byte tag
        // and the value 1.
        if (value.isRevanche != false) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isRevanche, writer);
        }
        if (value.isOnline != false) {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isOnline, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the eighteen fields in any order. Fields 5 and 6 may be interleaved with scalars, and
    /// each run of a list field re-enters its case.
    /// </summary>
    private static global::rennotia.Zone_Battle_Info_Mes Read(global::rennotia.Zone_Battle_Info_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Battle_Info_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleLogID = reader.ReadInt64();
                    break;
                }
                case 2: {
                    value.resMineID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.battleResult = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.battleTime = reader.ReadInt64();
                    break;
                }
                case 5: {
                    // When attackerBattleUnit is already set, the records are appended to it.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.attackerBattleUnit ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 6: {
                    // When damageBattleUnit is already set, the records are appended to it. The
                    // element reader is the one shared with the unit-check and battle-end
                    // messages.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.damageBattleUnit ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 7: {
                    value.attackerRoleId = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.attackerRoleName = reader.ReadString();
                    break;
                }
                case 9: {
                    value.attackerCampId = reader.ReadInt32();
                    break;
                }
                case 10: {
                    value.attackerAvatar = reader.ReadString();
                    break;
                }
                case 11: {
                    value.attackerGeneralDegree = reader.ReadInt32();
                    break;
                }
                case 12: {
                    value.attackerRoleGrade = reader.ReadInt32();
                    break;
                }
                case 13: {
                    value.rewardGold = reader.ReadInt32();
                    break;
                }
                case 14: {
                    value.rewardOil = reader.ReadInt32();
                    break;
                }
                case 15: {
                    value.rewardStone = reader.ReadInt32();
                    break;
                }
                case 16: {
                    value.rewardIron = reader.ReadInt32();
                    break;
                }
                case 17: {
                    value.isRevanche = reader.ReadBoolean();
                    break;
                }
                case 18: {
                    value.isOnline = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Battle_Info_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// No known fields. The body is only kept extension data.
    /// </summary>
    private static void Write(global::rennotia.Zone_Battle_Log_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Battle_Log_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Battle_Log_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field becomes extension data, and an empty body yields a new instance.
    /// </summary>
    private static global::rennotia.Zone_Battle_Log_Req Read(global::rennotia.Zone_Battle_Log_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Battle_Log_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Battle_Log_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode and three lists of Zone_Battle_Info_Mes under fields 2, 3 and 4. Each
    /// element writes its own unit sub-items, so the nesting runs three deep: this response, a
    /// battle entry, then a unit.
    /// </summary>
    private static void Write(global::rennotia.Zone_Battle_Log_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Battle_Log_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Battle_Log_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.attackedList != null) {
            foreach (global::rennotia.Zone_Battle_Info_Mes item in value.attackedList) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                // Each entry's Write opens further sub-items for its unit lists. Those must all
                // close before EndSubItem here, which the nested calls ensure.
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        if (value.revancheSuccessList != null) {
            foreach (global::rennotia.Zone_Battle_Info_Mes item in value.revancheSuccessList) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        if (value.revanchedList != null) {
            foreach (global::rennotia.Zone_Battle_Info_Mes item in value.revanchedList) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the three battle lists. The element reader for all three is the Zone_Battle_Info_Mes
    /// overload above.
    /// </summary>
    private static global::rennotia.Zone_Battle_Log_Res Read(global::rennotia.Zone_Battle_Log_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Battle_Log_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // When attackedList is already set, field 2 entries are appended to it.
                    System.Collections.Generic.List<global::rennotia.Zone_Battle_Info_Mes> list = value.attackedList ?? new System.Collections.Generic.List<global::rennotia.Zone_Battle_Info_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each entry is read into a new Zone_Battle_Info_Mes within its own length
                        // limit. Its own nested unit records stay inside that limit.
                        global::rennotia.Zone_Battle_Info_Mes item = Read(default(global::rennotia.Zone_Battle_Info_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    // Field 3 entries go to revancheSuccessList when it is set, in wire order.
                    System.Collections.Generic.List<global::rennotia.Zone_Battle_Info_Mes> list = value.revancheSuccessList ?? new System.Collections.Generic.List<global::rennotia.Zone_Battle_Info_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Zone_Battle_Info_Mes item = Read(default(global::rennotia.Zone_Battle_Info_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4: {
                    // Field 4 entries go to revanchedList when it is set, in wire order.
                    System.Collections.Generic.List<global::rennotia.Zone_Battle_Info_Mes> list = value.revanchedList ?? new System.Collections.Generic.List<global::rennotia.Zone_Battle_Info_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Zone_Battle_Info_Mes item = Read(default(global::rennotia.Zone_Battle_Info_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Battle_Log_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes isRevanche when true, resMineID and battleLogID when non-zero, then every unit as a
    /// field 4 record. A request with all defaults and no units writes only extension data.
    /// </summary>
    private static void Write(global::rennotia.Zone_Battle_Start_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Battle_Start_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Battle_Start_Req), value.GetType());
        }
        if (value.isRevanche != false) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isRevanche, writer);
        }
        if (value.resMineID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.resMineID, writer);
        }
        if (value.battleLogID != 0L) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.battleLogID, writer);
        }
        // The unit records use field 4 here, not field 2 as in Unit_Check_Req, though the element
        // layout is the same.
        if (value.battleUnitList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.battleUnitList) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the same four fields. Field 3 is 64-bit and must stay ReadInt64.
    /// </summary>
    private static global::rennotia.Zone_Battle_Start_Req Read(global::rennotia.Zone_Battle_Start_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Battle_Start_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.isRevanche = reader.ReadBoolean();
                    break;
                }
                case 2: {
                    value.resMineID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.battleLogID = reader.ReadInt64();
                    break;
                }
                case 4: {
                    // When battleUnitList is already set, units are appended, and each record
                    // becomes a new element.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.battleUnitList ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Battle_Start_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// errorCode is always written. limitTime, headerquartersLevel and commanderInstruction are
    /// written when non-zero, playerTactics as one embedded message when non-null, the unit and map
    /// lists as repeated records, and the two string fields only when non-null and non-empty.
    /// </summary>
    private static void Write(global::rennotia.Zone_Battle_Start_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Zone_Battle_Start_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Zone_Battle_Start_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.limitTime != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.limitTime, writer);
        }
        if (value.headerquartersLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.headerquartersLevel, writer);
        }
        if (value.playerTactics != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            // playerTactics is one embedded message under field 4. Its own list and zigzag field
            // are written inside this bracket.
            SubItemToken token4 = ProtoWriter.StartSubItem(value.playerTactics, writer);
            Write(value.playerTactics, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        if (value.playerBattleUnitInfo != null) {
            foreach (global::rennotia.Battle_Unit item in value.playerBattleUnitInfo) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item, writer);
                // Each Battle_Unit body can hold up to forty-four fields plus its skills, so its
                // length prefix may need more than one varint byte. StartSubItem and EndSubItem
                // take care of that.
                Write(item, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        if (value.battleUnitMapInfo != null) {
            foreach (global::rennotia.Battle_Unit_Position item in value.battleUnitMapInfo) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem(item, writer);
                // Calls the Battle_Unit_Position overload for the element body inside the field 6
                // bracket.
                Write(item, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
        }
        // An empty blockHouseNPCInfo is left out like null. landMineInfo below follows the same
        // rule.
        if (value.blockHouseNPCInfo != null && value.blockHouseNPCInfo != "") {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(value.blockHouseNPCInfo, writer);
        }
        if (value.commanderInstruction != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.commanderInstruction, writer);
        }
        if (value.landMineInfo != null && value.landMineInfo != "") {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(value.landMineInfo, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the battle start response. The scalars, the embedded tactics and the two lists can
    /// arrive in any order.
    /// </summary>
    private static global::rennotia.Zone_Battle_Start_Res Read(global::rennotia.Zone_Battle_Start_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Zone_Battle_Start_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.limitTime = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.headerquartersLevel = reader.ReadInt32();
                    break;
                }
                case 4: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The current playerTactics is passed in, so a second field 4 record merges
                    // into the same object instead of replacing it.
                    value.playerTactics = Read(value.playerTactics, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 5: {
                    // When playerBattleUnitInfo is already set, each Battle_Unit record is
                    // appended, read into a new object.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit> list = value.playerBattleUnitInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit item = Read(default(global::rennotia.Battle_Unit), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 6: {
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Position> list = value.battleUnitMapInfo ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Position>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each field 6 record is read through the Battle_Unit_Position overload
                        // into a new object and then appended.
                        global::rennotia.Battle_Unit_Position item = Read(default(global::rennotia.Battle_Unit_Position), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 7: {
                    value.blockHouseNPCInfo = reader.ReadString();
                    break;
                }
                case 8: {
                    value.commanderInstruction = reader.ReadInt32();
                    break;
                }
                case 9: {
                    value.landMineInfo = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Zone_Battle_Start_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the tactics list as repeated field 1 records, then playerPower with SignedVariant,
    /// which ZigZag-encodes it. -1 becomes 1 and 1 becomes 2, so a small negative power takes one
    /// byte instead of ten.
    /// </summary>
    private static void Write(global::rennotia.Player_Tactics_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Tactics_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Tactics_Mes), value.GetType());
        }
        if (value.tacticsList != null) {
            foreach (global::rennotia.Player_Tactics_Unit item in value.tacticsList) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        if (value.playerPower != 0) {
            // SignedVariant is the protobuf-net marker for a ZigZag varint. The reader must call
            // Hint with the same marker before ReadInt32 on field 2, or the value is misdecoded.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.playerPower, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the tactics list and the zigzag-encoded playerPower.
    /// </summary>
    private static global::rennotia.Player_Tactics_Mes Read(global::rennotia.Player_Tactics_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Tactics_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // When tacticsList is already set, entries are appended, each read into a new
                    // Player_Tactics_Unit.
                    System.Collections.Generic.List<global::rennotia.Player_Tactics_Unit> list = value.tacticsList ?? new System.Collections.Generic.List<global::rennotia.Player_Tactics_Unit>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Player_Tactics_Unit item = Read(default(global::rennotia.Player_Tactics_Unit), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2: {
                    // Hint tells the reader that this varint is ZigZag-encoded. Without it,
                    // ReadInt32 would decode the raw varint, and a sent -1 would come back as 1.
                    reader.Hint(WireType.SignedVariant);
                    value.playerPower = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Tactics_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Both fields are ZigZag-encoded and skipped at zero, so a unit with id and level both zero
    /// writes an empty body.
    /// </summary>
    private static void Write(global::rennotia.Player_Tactics_Unit value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Tactics_Unit)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Tactics_Unit), value.GetType());
        }
        if (value.tacticsID != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.tacticsID, writer);
        }
        if (value.tacticsLevel != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.tacticsLevel, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static global::rennotia.Player_Tactics_Unit Read(global::rennotia.Player_Tactics_Unit value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Tactics_Unit();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // The hint applies only to the field just read, so it must be repeated before
                    // each ZigZag field, as case 2 does.
                    reader.Hint(WireType.SignedVariant);
                    value.tacticsID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    reader.Hint(WireType.SignedVariant);
                    value.tacticsLevel = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Tactics_Unit();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the largest message in this file: forty-three scalar and string fields, each skipped
    /// at its default (zero, 0f, false, or null/empty for strings), then the skill list as repeated
    /// field 44. The floats use Fixed32, and every field from 16 up needs a two-byte tag.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit), value.GetType());
        }
        if (value.battleUnitID != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitID, writer);
        }
        if (value.unitLevel != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitLevel, writer);
        }
        if (value.storageNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.storageNum, writer);
        }
        if (value.campID != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.campID, writer);
        }
        if (value.type != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.type, writer);
        }
        if (value.subType != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.subType, writer);
        }
        if (value.cannonType != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.cannonType, writer);
        }
        if (value.modelAmount != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.modelAmount, writer);
        }
        if (value.effectID != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.effectID, writer);
        }
        if (value.nameInCh != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.nameInCh, writer);
        }
        if (value.nameInEn != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.nameInEn, writer);
        }
        // model and icon, like every string in this type, are dropped when empty, so the receiver
        // keeps its existing value for an empty string.
        if (value.model != null && value.model != "") {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(value.model, writer);
        }
        if (value.icon != null && value.icon != "") {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(value.icon, writer);
        }
        if (value.health != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.health, writer);
        }
        if (value.attackDamage != 0) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackDamage, writer);
        }
        if (value.frontArmor != 0) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.frontArmor, writer);
        }
        if (value.sideArmor != 0) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.sideArmor, writer);
        }
        // Tag (18 << 3) | 5 = 149 encodes as 0x95 0x01. The float then follows in four bytes, so a
        // non-zero attackFrequency adds six bytes.
        if (value.attackFrequency != 0f) {
            ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.attackFrequency, writer);
        }
        if (value.attackRange != 0f) {
            ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.attackRange, writer);
        }
        if (value.disAttackRange != 0f) {
            ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.disAttackRange, writer);
        }
        if (value.sightRange != 0f) {
            ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.sightRange, writer);
        }
        if (value.speedOnGrass != 0f) {
            ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnGrass, writer);
        }
        if (value.speedOnHill != 0f) {
            ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnHill, writer);
        }
        if (value.speedOnSand != 0f) {
            ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnSand, writer);
        }
        if (value.speedOnSnow != 0f) {
            ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnSnow, writer);
        }
        if (value.speedOnRoad != 0f) {
            ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnRoad, writer);
        }
        if (value.rotationSpeed != 0f) {
            ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.rotationSpeed, writer);
        }
        if (value.accurateRate != 0f) {
            ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.accurateRate, writer);
        }
        if (value.dodgeRate != 0f) {
            ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.dodgeRate, writer);
        }
        if (value.critRate != 0f) {
            ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.critRate, writer);
        }
        if (value.innerRange != 0f) {
            ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.innerRange, writer);
        }
        if (value.innerDamageRate != 0f) {
            ProtoWriter.WriteFieldHeader(32, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.innerDamageRate, writer);
        }
        if (value.outerRange != 0f) {
            ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.outerRange, writer);
        }
        if (value.outerDamageRate != 0f) {
            ProtoWriter.WriteFieldHeader(34, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.outerDamageRate, writer);
        }
        if (value.speedForView != null && value.speedForView != "") {
            ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
            ProtoWriter.WriteString(value.speedForView, writer);
        }
        if (value.enginePowerForView != null && value.enginePowerForView != "") {
            ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
            ProtoWriter.WriteString(value.enginePowerForView, writer);
        }
        if (value.weightForView != null && value.weightForView != "") {
            ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
            ProtoWriter.WriteString(value.weightForView, writer);
        }
        // rewardPower sits among the strings but is an int32 varint, and Read must keep it on
        // ReadInt32.
        if (value.rewardPower != 0) {
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardPower, writer);
        }
        if (value.deathParticle != null && value.deathParticle != "") {
            ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
            ProtoWriter.WriteString(value.deathParticle, writer);
        }
        if (value.deathAction != null && value.deathAction != "") {
            ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
            ProtoWriter.WriteString(value.deathAction, writer);
        }
        if (value.classLevel != 0) {
            ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.classLevel, writer);
        }
        if (value.starLevel != 0) {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.starLevel, writer);
        }
        // isSpecial is written only when true. The tag for field 43, varint, is (43 << 3) | 0 =
        // 344, encoded as 0xD8 0x02.
        if (value.isSpecial != false) {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isSpecial, writer);
        }
        // Each skill record carries field 44 with wire type String: tag 354, encoded as 0xE2 0x02,
        // then the length prefix and the skill body.
        if (value.skill != null) {
            foreach (global::rennotia.Battle_Unit.Skill item in value.skill) {
                ProtoWriter.WriteFieldHeader(44, WireType.String, writer);
                SubItemToken token44 = ProtoWriter.StartSubItem(item, writer);
                // Writes one Battle_Unit.Skill body through its overload, inside this unit's own
                // sub-item.
                Write(item, writer);
                ProtoWriter.EndSubItem(token44, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the forty-four fields in any order. Members that are not present keep their current
    /// value, and that is common because Write omits every default-valued field.
    /// </summary>
    private static global::rennotia.Battle_Unit Read(global::rennotia.Battle_Unit value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleUnitID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.unitLevel = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.storageNum = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.campID = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.type = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.subType = reader.ReadInt32();
                    break;
                }
                case 7: {
                    value.cannonType = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.modelAmount = reader.ReadInt32();
                    break;
                }
                case 9: {
                    value.effectID = reader.ReadInt32();
                    break;
                }
                case 10: {
                    value.nameInCh = reader.ReadInt32();
                    break;
                }
                case 11: {
                    value.nameInEn = reader.ReadInt32();
                    break;
                }
                case 12: {
                    // Reads the model string. A value sent as empty never arrives, because Write
                    // drops empty strings here.
                    value.model = reader.ReadString();
                    break;
                }
                case 13: {
                    value.icon = reader.ReadString();
                    break;
                }
                case 14: {
                    value.health = reader.ReadInt32();
                    break;
                }
                case 15: {
                    value.attackDamage = reader.ReadInt32();
                    break;
                }
                case 16: {
                    value.frontArmor = reader.ReadInt32();
                    break;
                }
                case 17: {
                    value.sideArmor = reader.ReadInt32();
                    break;
                }
                case 18: {
                    // Fields 18 to 34 are Fixed32 floats and must be read with ReadSingle.
                    // Changing one of them to a varint type would need the same change in Write.
                    value.attackFrequency = reader.ReadSingle();
                    break;
                }
                case 19: {
                    value.attackRange = reader.ReadSingle();
                    break;
                }
                case 20: {
                    value.disAttackRange = reader.ReadSingle();
                    break;
                }
                case 21: {
                    value.sightRange = reader.ReadSingle();
                    break;
                }
                case 22: {
                    value.speedOnGrass = reader.ReadSingle();
                    break;
                }
                case 23: {
                    value.speedOnHill = reader.ReadSingle();
                    break;
                }
                case 24: {
                    value.speedOnSand = reader.ReadSingle();
                    break;
                }
                case 25: {
                    value.speedOnSnow = reader.ReadSingle();
                    break;
                }
                case 26: {
                    value.speedOnRoad = reader.ReadSingle();
                    break;
                }
                case 27: {
                    value.rotationSpeed = reader.ReadSingle();
                    break;
                }
                case 28: {
                    value.accurateRate = reader.ReadSingle();
                    break;
                }
                case 29: {
                    value.dodgeRate = reader.ReadSingle();
                    break;
                }
                case 30: {
                    value.critRate = reader.ReadSingle();
                    break;
                }
                case 31: {
                    value.innerRange = reader.ReadSingle();
                    break;
                }
                case 32: {
                    value.innerDamageRate = reader.ReadSingle();
                    break;
                }
                case 33: {
                    value.outerRange = reader.ReadSingle();
                    break;
                }
                case 34: {
                    value.outerDamageRate = reader.ReadSingle();
                    break;
                }
                case 35: {
                    value.speedForView = reader.ReadString();
                    break;
                }
                case 36: {
                    value.enginePowerForView = reader.ReadString();
                    break;
                }
                case 37: {
                    value.weightForView = reader.ReadString();
                    break;
                }
                case 38: {
                    value.rewardPower = reader.ReadInt32();
                    break;
                }
                case 39: {
                    value.deathParticle = reader.ReadString();
                    break;
                }
                case 40: {
                    value.deathAction = reader.ReadString();
                    break;
                }
                case 41: {
                    value.classLevel = reader.ReadInt32();
                    break;
                }
                case 42: {
                    value.starLevel = reader.ReadInt32();
                    break;
                }
                case 43: {
                    value.isSpecial = reader.ReadBoolean();
                    break;
                }
                case 44: {
                    // When skill is already set, skill records are appended to it in wire order.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit.Skill> list = value.skill ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit.Skill>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each skill record is read into a new Battle_Unit.Skill within the
                        // record's length limit.
                        global::rennotia.Battle_Unit.Skill item = Read(default(global::rennotia.Battle_Unit.Skill), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Reached when the unit body was empty, for example a unit whose every field was at its
        // default and so left out by Write. It still returns a new instance.
        if (value == null) {
            value = new global::rennotia.Battle_Unit();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
