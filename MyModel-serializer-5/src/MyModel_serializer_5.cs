/*
 * Converts faction-battle request and response messages, plus one faction-application request, to
 * and from the protocol buffer wire format using protobuf-net's ProtoWriter and ProtoReader. Each
 * message type has a Write and a Read. Write checks the exact runtime type, emits the known fields
 * by number and then replays any unknown fields kept from an earlier read. Read loops over field
 * headers, creates the target object the first time it needs one, and stores unknown fields as
 * extension data. The two enums are mapped by hand to fixed wire numbers, and any other value
 * raises an enum exception. List fields are handled by calling the per-item Write and Read for
 * BI_FactionBattle_Register_Mes inside sub-item tokens.
 */
using System;
using ProtoBuf.Meta;
using rennotia;
public sealed partial class MyModel_serializer_5 : TypeModel {
    /// <summary>
    /// Being readonly, this array can be assigned only in a constructor or field initializer.
    /// </summary>
    private readonly Type[] knownTypes;
    static void Write(FactionBattle_Receive_Reward_Res a, global::ProtoBuf.ProtoWriter b) {
        // Only the exact type is accepted: ThrowUnexpectedSubtype is called for a derived instance
        // before anything is written, so no partial output reaches the stream.
        if (a.GetType() != typeof(FactionBattle_Receive_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FactionBattle_Receive_Reward_Res), a.GetType());
        }
        // errorCode is written unconditionally, even when zero, so the output always starts with
        // header byte 0x08 (field 1, varint); errorCode 0 encodes as 08 00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(a.errorCode, b);
        // Fields 2 and 3 are skipped when zero, so a zero value costs no bytes. Example: errorCode
        // 0, rewardContribution 5, rewardCoin 0 encodes as 08 00 10 05, where 0x10 is the header
        // for field 2 as a varint.
        int c = a.rewardContribution;
        if (c != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
        }
        int d = a.rewardCoin;
        if (d != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(d, b);
        }
        // Replays any unknown fields stored on the object during Read, after the known fields, so
        // data this type does not recognise survives a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 at the end of the message. An instance passed
    /// in by the caller is filled in place; otherwise one is created on the first field. Fields may
    /// arrive in any order, and a repeated number overwrites the earlier value, so the last one
    /// wins.
    /// </summary>
    static FactionBattle_Receive_Reward_Res Read(FactionBattle_Receive_Reward_Res a, global::ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
                case 1: {
                    // The instance is created lazily and handed to NoteObject at once, before any
                    // of its fields are set, so the reader has it recorded for the rest of this
                    // message.
                    if (a is null) {
                        a = new FactionBattle_Receive_Reward_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // ReadInt32 decodes the varint; a negative errorCode still round-trips,
                    // because WriteInt32 writes negative values sign-extended to 64 bits.
                    a.errorCode = b.ReadInt32();
                    break;
                }
                case 2: {
                    if (a is null) {
                        a = new FactionBattle_Receive_Reward_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    a.rewardContribution = b.ReadInt32();
                    break;
                }
                case 3: {
                    if (a is null) {
                        a = new FactionBattle_Receive_Reward_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    a.rewardCoin = b.ReadInt32();
                    break;
                }
                // A field number other than 1 to 3 is not discarded. It is stored on the object as
                // extension data, which the matching Write appends back later.
                default: {
                    if (a is null) {
                        a = new FactionBattle_Receive_Reward_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        // Reached with a still null when the message had no fields at all, as with an empty
        // payload, so the method never returns null.
        if (a is null) {
            a = new FactionBattle_Receive_Reward_Res();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    /// <summary>
    /// This type has no known fields, so Write emits only stored extension data; an instance read
    /// from an empty payload writes zero bytes.
    /// </summary>
    static void Write(FactionBattle_Register_List_Req a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(FactionBattle_Register_List_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FactionBattle_Register_List_Req), a.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    static FactionBattle_Register_List_Req Read(FactionBattle_Register_List_Req a, global::ProtoBuf.ProtoReader b) {
        int c;
        // Every field is unknown to this type, so each header leads straight to
        // AppendExtensionData and no switch on the field number is needed.
        while ((c = b.ReadFieldHeader()) > 0) {
            if (a is null) {
                a = new FactionBattle_Register_List_Req();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a is null) {
            a = new FactionBattle_Register_List_Req();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    static void Write(FactionBattle_Register_List_Res a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(FactionBattle_Register_List_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FactionBattle_Register_List_Res), a.GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(a.errorCode, b);
        // A null registerList writes nothing for field 2, and neither does an empty list, so a
        // reader cannot tell the two cases apart.
        if (a.registerList is {} d) {
            foreach (BI_FactionBattle_Register_Mes e in d) {
                // Each list entry gets its own field-2 header with wire type String
                // (length-delimited) rather than one packed block; for one entry the stream holds
                // 0x12, a length, then the entry's bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                // nested Write has finished, so token c must be passed back to EndSubItem after
                // that call.
                global::ProtoBuf.SubItemToken c = global::ProtoBuf.ProtoWriter.StartSubItem(e, b);
                Write(e, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(c, b);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Field 1 sets errorCode and field 2 starts a run of list entries; any other number becomes
    /// extension data.
    /// </summary>
    static FactionBattle_Register_List_Res Read(FactionBattle_Register_List_Res a, global::ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
                case 1: {
                    if (a is null) {
                        a = new FactionBattle_Register_List_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    a.errorCode = b.ReadInt32();
                    break;
                }
                case 2: {
                    if (a is null) {
                        a = new FactionBattle_Register_List_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    var d = a.registerList ?? new System.Collections.Generic.List<BI_FactionBattle_Register_Mes>();
                    // The current field number is saved so the loop below can keep reading entries
                    // while the next header repeats it.
                    int e = b.FieldNumber;
                    do {
                        // StartSubItem limits the reader to the entry's length prefix, so the
                        // nested Read sees only that entry's bytes; EndSubItem then moves past
                        // them.
                        global::ProtoBuf.SubItemToken f = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        BI_FactionBattle_Register_Mes g = Read(default(BI_FactionBattle_Register_Mes), b);
                        global::ProtoBuf.ProtoReader.EndSubItem(f, b);
                        d.Add(g);
                    } while (b.TryReadFieldHeader(e));
                    break;
                }
                default: {
                    if (a is null) {
                        a = new FactionBattle_Register_List_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        if (a is null) {
            a = new FactionBattle_Register_List_Res();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    static void Write(FactionBattle_Register_Req a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(FactionBattle_Register_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FactionBattle_Register_Req), a.GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        // regOpcode is mapped by hand to fixed wire values, REGISTER to 1 and UNREGISTER to 2, and
        // field 1 is written for every value. UNREGISTER encodes as 08 02. Any other value, such
        // as a cast integer, reaches ThrowEnumException after the header has already been written.
        switch (a.regOpcode) {
            case FbRegisterOpcodeEnum.REGISTER: {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
                break;
            }
            case FbRegisterOpcodeEnum.UNREGISTER: {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
                break;
            }
            default: {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a.regOpcode);
                break;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    static FactionBattle_Register_Req Read(FactionBattle_Register_Req a, global::ProtoBuf.ProtoReader b) {
        // e is declared outside the loop and starts at default. It is assigned only from a
        // recognised wire value and then copied to regOpcode, so when field 1 is absent regOpcode
        // keeps whatever the instance already held.
        global::rennotia.FbRegisterOpcodeEnum e = default;
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            // Any field other than 1 is kept as extension data; field 1 is decoded through the
            // fixed 1/2 mapping.
            if (c != 1) {
                if (a is null) {
                    a = new FactionBattle_Register_Req();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            } else {
                if (a is null) {
                    a = new FactionBattle_Register_Req();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                FactionBattle_Register_Req d = a;
                int c3 = b.ReadInt32();
                switch (c3) {
                    case 1: {
                        e = FbRegisterOpcodeEnum.REGISTER;
                        break;
                    }
                    case 2: {
                        e = FbRegisterOpcodeEnum.UNREGISTER;
                        break;
                    }
                    default: {
                        // Wire values other than 1 and 2, including 0, raise an enum exception
                        // instead of being stored as an unnamed enum value.
                        b.ThrowEnumException(typeof(FbRegisterOpcodeEnum), c3);
                        break;
                    }
                }
                d.regOpcode = e;
            }
        }
        if (a is null) {
            a = new FactionBattle_Register_Req();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    /// <summary>
    /// Writes the enum as if it were a one-field message: a field 1 varint header followed by the
    /// mapped value, using the same mapping as regOpcode.
    /// </summary>
    static void Write(FbRegisterOpcodeEnum a, global::ProtoBuf.ProtoWriter b) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        switch (a) {
            case FbRegisterOpcodeEnum.REGISTER: {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
                break;
            }
            case FbRegisterOpcodeEnum.UNREGISTER: {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
                break;
            }
            default: {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                break;
            }
        }
    }
    /// <summary>
    /// Reads one int32 at the current position with no field header of its own and maps 1 and 2
    /// back to the enum; the result depends only on that value, not on a.
    /// </summary>
    static FbRegisterOpcodeEnum Read(FbRegisterOpcodeEnum a, global::ProtoBuf.ProtoReader b) {
        FbRegisterOpcodeEnum c = default;
        int d = b.ReadInt32();
        switch (d) {
            case 1: {
                c = FbRegisterOpcodeEnum.REGISTER;
                break;
            }
            case 2: {
                c = FbRegisterOpcodeEnum.UNREGISTER;
                break;
            }
            default: {
                b.ThrowEnumException(typeof(FbRegisterOpcodeEnum), d);
                break;
            }
        }
        return c;
    }
    /// <summary>
    /// Uses the same wire layout as FactionBattle_Register_List_Res: errorCode always as field 1,
    /// then one length-delimited field-2 entry per registerList item, then extension data.
    /// </summary>
    static void Write(FactionBattle_Register_Res a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(FactionBattle_Register_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FactionBattle_Register_Res), a.GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(a.errorCode, b);
        if (a.registerList is {} d) {
            foreach (BI_FactionBattle_Register_Mes e in d) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.SubItemToken c = global::ProtoBuf.ProtoWriter.StartSubItem(e, b);
                Write(e, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(c, b);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    static FactionBattle_Register_Res Read(FactionBattle_Register_Res a, global::ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
                case 1: {
                    if (a is null) {
                        a = new FactionBattle_Register_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    a.errorCode = b.ReadInt32();
                    break;
                }
                // As in the list response, consecutive field-2 entries are read in one do/while
                // run, each framed by a sub-item token and decoded by the nested Read.
                case 2: {
                    if (a is null) {
                        a = new FactionBattle_Register_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    var d = a.registerList ?? new System.Collections.Generic.List<BI_FactionBattle_Register_Mes>();
                    int e = b.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken f = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        BI_FactionBattle_Register_Mes g = Read(default(BI_FactionBattle_Register_Mes), b);
                        global::ProtoBuf.ProtoReader.EndSubItem(f, b);
                        d.Add(g);
                    } while (b.TryReadFieldHeader(e));
                    break;
                }
                default: {
                    if (a is null) {
                        a = new FactionBattle_Register_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        if (a is null) {
            a = new FactionBattle_Register_Res();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    /// <summary>
    /// This type carries no known fields, so Write only replays extension data kept from an earlier
    /// Read.
    /// </summary>
    static void Write(FactionBattle_Start_Match_Req a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(FactionBattle_Start_Match_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FactionBattle_Start_Match_Req), a.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    static FactionBattle_Start_Match_Req Read(FactionBattle_Start_Match_Req a, global::ProtoBuf.ProtoReader b) {
        int c;
        // Every incoming field is kept as extension data; an empty payload still yields a new
        // instance through the check after the loop.
        while ((c = b.ReadFieldHeader()) > 0) {
            if (a is null) {
                a = new FactionBattle_Start_Match_Req();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a is null) {
            a = new FactionBattle_Start_Match_Req();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    static void Write(FactionBattle_Start_Match_Res a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(FactionBattle_Start_Match_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FactionBattle_Start_Match_Res), a.GetType());
        }
        // errorCode is the only known field and is written even at zero, so the output is at least
        // the two bytes 08 00 before any extension data.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(a.errorCode, b);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    static FactionBattle_Start_Match_Res Read(FactionBattle_Start_Match_Res a, global::ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
                case 1: {
                    if (a is null) {
                        a = new FactionBattle_Start_Match_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    a.errorCode = b.ReadInt32();
                    break;
                }
                default: {
                    if (a is null) {
                        a = new FactionBattle_Start_Match_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        if (a is null) {
            a = new FactionBattle_Start_Match_Res();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    /// <summary>
    /// This type has no known fields; only stored extension data reaches the writer.
    /// </summary>
    static void Write(FactionBattle_Stop_Match_Req a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(FactionBattle_Stop_Match_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FactionBattle_Stop_Match_Req), a.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    static FactionBattle_Stop_Match_Req Read(FactionBattle_Stop_Match_Req a, global::ProtoBuf.ProtoReader b) {
        int c;
        // Each field is preserved as extension data, and the instance is created on the first
        // header or, for an empty message, after the loop.
        while ((c = b.ReadFieldHeader()) > 0) {
            if (a is null) {
                a = new FactionBattle_Stop_Match_Req();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a is null) {
            a = new FactionBattle_Stop_Match_Req();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    static void Write(FactionBattle_Stop_Match_Res a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(FactionBattle_Stop_Match_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FactionBattle_Stop_Match_Res), a.GetType());
        }
        // errorCode is always written as field 1; there is no zero check, unlike the reward fields
        // of FactionBattle_Receive_Reward_Res.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(a.errorCode, b);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Field 1 overwrites errorCode each time it appears, and any other number is stored as
    /// extension data.
    /// </summary>
    static FactionBattle_Stop_Match_Res Read(FactionBattle_Stop_Match_Res a, global::ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
                case 1: {
                    if (a is null) {
                        a = new FactionBattle_Stop_Match_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    a.errorCode = b.ReadInt32();
                    break;
                }
                default: {
                    if (a is null) {
                        a = new FactionBattle_Stop_Match_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        if (a is null) {
            a = new FactionBattle_Stop_Match_Res();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    /// <summary>
    /// This type has no known fields, so Write emits only stored extension data.
    /// </summary>
    static void Write(FactionBattle_Time_Query_Req a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(FactionBattle_Time_Query_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FactionBattle_Time_Query_Req), a.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    static FactionBattle_Time_Query_Req Read(FactionBattle_Time_Query_Req a, global::ProtoBuf.ProtoReader b) {
        int c;
        // Every field is unknown here, so all of them go to AppendExtensionData unchanged.
        while ((c = b.ReadFieldHeader()) > 0) {
            if (a is null) {
                a = new FactionBattle_Time_Query_Req();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a is null) {
            a = new FactionBattle_Time_Query_Req();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    static void Write(FactionBattle_Time_Query_Res a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(FactionBattle_Time_Query_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(FactionBattle_Time_Query_Res), a.GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(a.errorCode, b);
        // battleTime is omitted entirely when it equals BEFORE_REGISTER. Every other value writes
        // field 2 using the fixed mapping 1 to 6 in the order listed, so GROUP_BATTLE encodes as
        // 10 04.
        if (a.battleTime != FbBattleTimeEnum.BEFORE_REGISTER) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            switch (a.battleTime) {
                case FbBattleTimeEnum.BEFORE_REGISTER: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                }
                case FbBattleTimeEnum.BETWEEN_REGISTER: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                }
                case FbBattleTimeEnum.REGISTER_GROUP: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                }
                case FbBattleTimeEnum.GROUP_BATTLE: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                }
                case FbBattleTimeEnum.BETWEEN_BATTLE: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
                    break;
                }
                case FbBattleTimeEnum.BATTLE_END: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, b);
                    break;
                }
                default: {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a.battleTime);
                    break;
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    static FactionBattle_Time_Query_Res Read(FactionBattle_Time_Query_Res a, global::ProtoBuf.ProtoReader b) {
        // h is shared by every field-2 occurrence and starts at default. When field 2 is absent,
        // battleTime is never assigned here, so the instance keeps its own initial value.
        global::rennotia.FbBattleTimeEnum h = default;
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
                case 1: {
                    if (a is null) {
                        a = new FactionBattle_Time_Query_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    a.errorCode = b.ReadInt32();
                    // continue goes straight to the next header; here it has the same effect as
                    // break, because nothing follows the switch inside the loop.
                    continue;
                }
                case 2: {
                    if (a is null) {
                        a = new FactionBattle_Time_Query_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    FactionBattle_Time_Query_Res k = a;
                    // Wire values 1 to 6 map back to the six named states; 0 or anything above 6
                    // raises an enum exception. Example: the bytes 10 03 give REGISTER_GROUP.
                    int l = b.ReadInt32();
                    switch (l) {
                        case 1: {
                            h = FbBattleTimeEnum.BEFORE_REGISTER;
                            break;
                        }
                        case 2: {
                            h = FbBattleTimeEnum.BETWEEN_REGISTER;
                            break;
                        }
                        case 3: {
                            h = FbBattleTimeEnum.REGISTER_GROUP;
                            break;
                        }
                        case 4: {
                            h = FbBattleTimeEnum.GROUP_BATTLE;
                            break;
                        }
                        case 5: {
                            h = FbBattleTimeEnum.BETWEEN_BATTLE;
                            break;
                        }
                        case 6: {
                            h = FbBattleTimeEnum.BATTLE_END;
                            break;
                        }
                        default: {
                            b.ThrowEnumException(typeof(FbBattleTimeEnum), l);
                            break;
                        }
                    }
                    k.battleTime = h;
                    continue;
                }
                default: {
                    if (a is null) {
                        a = new FactionBattle_Time_Query_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        if (a is null) {
            a = new FactionBattle_Time_Query_Res();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    /// <summary>
    /// This standalone form of the battleTime mapping writes the value as field 1, and unlike the
    /// message field it also writes BEFORE_REGISTER, as 08 01.
    /// </summary>
    static void Write(FbBattleTimeEnum a, global::ProtoBuf.ProtoWriter b) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        switch (a) {
            case FbBattleTimeEnum.BEFORE_REGISTER: {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
                break;
            }
            case FbBattleTimeEnum.BETWEEN_REGISTER: {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
                break;
            }
            case FbBattleTimeEnum.REGISTER_GROUP: {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
                break;
            }
            case FbBattleTimeEnum.GROUP_BATTLE: {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
                break;
            }
            case FbBattleTimeEnum.BETWEEN_BATTLE: {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
                break;
            }
            case FbBattleTimeEnum.BATTLE_END: {
                global::ProtoBuf.ProtoWriter.WriteInt32(6, b);
                break;
            }
            default: {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                break;
            }
        }
    }
    /// <summary>
    /// Decodes one bare int32 with the same 1-to-6 table. No header is read here, so the reader
    /// must already be positioned on the value.
    /// </summary>
    static FbBattleTimeEnum Read(FbBattleTimeEnum a, global::ProtoBuf.ProtoReader b) {
        FbBattleTimeEnum c = default;
        int d = b.ReadInt32();
        switch (d) {
            case 1: {
                c = FbBattleTimeEnum.BEFORE_REGISTER;
                break;
            }
            case 2: {
                c = FbBattleTimeEnum.BETWEEN_REGISTER;
                break;
            }
            case 3: {
                c = FbBattleTimeEnum.REGISTER_GROUP;
                break;
            }
            case 4: {
                c = FbBattleTimeEnum.GROUP_BATTLE;
                break;
            }
            case 5: {
                c = FbBattleTimeEnum.BETWEEN_BATTLE;
                break;
            }
            case 6: {
                c = FbBattleTimeEnum.BATTLE_END;
                break;
            }
            default: {
                b.ThrowEnumException(typeof(FbBattleTimeEnum), d);
                break;
            }
        }
        return c;
    }
    /// <summary>
    /// factionId is always written as a field 1 varint, even when zero; for example, factionId 300
    /// encodes as 08 AC 02.
    /// </summary>
    static void Write(Faction_Apply_Add_Req a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(Faction_Apply_Add_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Faction_Apply_Add_Req), a.GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(a.factionId, b);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Field 1 overwrites factionId each time it appears, other numbers go to extension data, and
    /// an empty message still yields a new instance.
    /// </summary>
    static Faction_Apply_Add_Req Read(Faction_Apply_Add_Req a, global::ProtoBuf.ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
                case 1: {
                    if (a is null) {
                        a = new Faction_Apply_Add_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    a.factionId = b.ReadInt32();
                    break;
                }
                default: {
                    if (a is null) {
                        a = new Faction_Apply_Add_Req();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        if (a is null) {
            a = new Faction_Apply_Add_Req();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
}
