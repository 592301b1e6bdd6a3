/*
 * Converts ranking request and response messages to and from the protobuf wire format, with one
 * static Write and one static Read overload per message type on this partial TypeModel. Each Write
 * first refuses any runtime subtype, then emits its known fields in ascending field-number order,
 * and ends by re-emitting unknown fields kept on the object. Each Read loops over field headers
 * until the reader reports the end of the message. It creates the target lazily and stores fields
 * it does not recognise as extension data, so a later Write passes them on. The response types
 * that carry player lists send each element through the Ranking_Value overloads, wrapped in a
 * length-delimited sub-item.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using System;

public sealed partial class MyModel_serializer_10 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one ranking row. rankNum, star and campId are written even when zero, but roleId and
    /// level are skipped at zero. roleName is skipped only when null, and avatar is skipped when
    /// null or empty. A reader therefore cannot tell a zero roleId or level from one that was never
    /// sent. For example, rankNum 3 becomes the header byte 0x08 (field 1 shifted left three bits,
    /// wire type 0) followed by the value byte 0x03.
    /// </summary>
    private static void Write(rennotia.Ranking_Copy_Res.Copy_Rank obj, ProtoBuf.ProtoWriter dest) {
        // The runtime type is compared by reference with the exact declared type, so an instance
        // of any subclass goes to ThrowUnexpectedSubtype instead of being written with this
        // layout.
        if ((object)(obj.GetType()) != (object)(typeof(rennotia.Ranking_Copy_Res.Copy_Rank))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Copy_Res.Copy_Rank), obj.GetType());
        }
        int num1 = obj.rankNum;
        // There is no zero check here: a rankNum of 0 still costs two bytes, 0x08 0x00. Under the
        // protobuf varint rule a negative int32 is sign-extended and takes ten value bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        string str1 = obj.roleName;
        // Only null is skipped. An empty roleName is still written, as header byte 0x12 (field 2,
        // wire type 2) followed by a zero length byte.
        if (str1 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str1, dest);
        }
        int num2 = obj.star;
        // star is written unconditionally like rankNum, with header byte 0x18 for field 3.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.campId;
        // campId is also written even when zero, with header byte 0x20 for field 4.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = obj.roleId;
        // Zero is treated as the default and left off the wire. Reading the bytes back into an
        // existing object therefore keeps whatever roleId that object already held.
        if (num4 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        string str2 = obj.avatar;
        // Unlike roleName, an empty avatar is skipped too, so null and "" both produce no field 6.
        if (str2 != null && str2 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str2, dest);
        }
        int num5 = obj.level;
        // level 0 is omitted. A level of 150 would be written as header 0x38 (field 7, wire type
        // 0) followed by the two varint bytes 0x96 0x01.
        if (num5 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        // Emits the fields that Read stored as extension data, after all known fields. Field
        // numbers this layout does not handle are therefore passed back out instead of being
        // dropped.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)obj), dest);
    }
    /// <summary>
    /// Fills the passed-in instance when the caller supplies one, or builds a new one otherwise.
    /// Every case repeats the null check, so the object is created only when the first header
    /// arrives and is registered with NoteObject before any member is set. Fields may arrive in any
    /// order. A field that appears twice keeps only the last value read.
    /// </summary>
    private static rennotia.Ranking_Copy_Res.Copy_Rank Read(rennotia.Ranking_Copy_Res.Copy_Rank result, ProtoBuf.ProtoReader source) {
        int num1;
        // ReadFieldHeader returns the field number of the next field, or 0 at the end of the
        // current message or sub-item, which ends the loop.
        while ((num1 = source.ReadFieldHeader()) > 0) {
            switch (num1) {
                case 1: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Copy_Res.Copy_Rank();
                        // NoteObject tells the reader about the newly created instance immediately
                        // after construction, before any member is assigned.
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    // ReadInt32 accepts the varint form written by the Write overload above,
                    // including the ten-byte form of negative values.
                    result.rankNum = source.ReadInt32();
                    continue;
                }
                case 2: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Copy_Res.Copy_Rank();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    rennotia.Ranking_Copy_Res.Copy_Rank local = result;
                    string str = source.ReadString();
                    // A null string leaves any existing roleName in place instead of clearing it.
                    if (str != null) {
                        local.roleName = str;
                    }
                    continue;
                }
                case 3: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Copy_Res.Copy_Rank();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.star = source.ReadInt32();
                    continue;
                }
                case 4: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Copy_Res.Copy_Rank();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.campId = source.ReadInt32();
                    continue;
                }
                case 5: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Copy_Res.Copy_Rank();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.roleId = source.ReadInt32();
                    continue;
                }
                case 6: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Copy_Res.Copy_Rank();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    rennotia.Ranking_Copy_Res.Copy_Rank local = result;
                    string str = source.ReadString();
                    // Same rule as roleName: avatar changes only when a non-null string was read.
                    if (str != null) {
                        local.avatar = str;
                    }
                    continue;
                }
                case 7: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Copy_Res.Copy_Rank();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.level = source.ReadInt32();
                    continue;
                }
                // Any field number other than 1 to 7 is consumed and kept in the object's
                // extension data instead of being discarded, so the Write overload can emit it
                // again.
                default: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Copy_Res.Copy_Rank();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    // The unknown field must still be consumed here. Otherwise the next
                    // ReadFieldHeader would start inside its payload.
                    source.AppendExtensionData(((ProtoBuf.IExtensible)result));
                    continue;
                }
            }
        }
        // An empty message never enters a case, so the instance is created here instead. Zero
        // input bytes therefore give a fresh Copy_Rank with default members rather than null.
        if (((object)(result)) == null) {
            result = new rennotia.Ranking_Copy_Res.Copy_Rank();
            ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        return result;
    }
    /// <summary>
    /// The request carries only factionId, written as field 1 even when it is 0, so an encoded
    /// request is never empty.
    /// </summary>
    private static void Write(rennotia.Ranking_Faction_Score_Req obj, ProtoBuf.ProtoWriter dest) {
        if ((object)(obj.GetType()) != (object)(typeof(rennotia.Ranking_Faction_Score_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Faction_Score_Req), obj.GetType());
        }
        int num1 = obj.factionId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)obj), dest);
    }
    /// <summary>
    /// Uses the same lazy-creation pattern as the Copy_Rank reader, with field 1 mapped to
    /// factionId. Every other field number goes to extension data.
    /// </summary>
    private static rennotia.Ranking_Faction_Score_Req Read(rennotia.Ranking_Faction_Score_Req result, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            switch (num1) {
                case 1: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Faction_Score_Req();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.factionId = source.ReadInt32();
                    continue;
                }
                default: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Faction_Score_Req();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible)result));
                    continue;
                }
            }
        }
        if (((object)(result)) == null) {
            result = new rennotia.Ranking_Faction_Score_Req();
            ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        return result;
    }
    /// <summary>
    /// errorCode is always written. rankNum and value are written only when non-zero. The player
    /// list becomes one field-2 entry per element, in list order and with no count, so a null list
    /// and an empty list both write nothing and look the same on the wire.
    /// </summary>
    private static void Write(rennotia.Ranking_Faction_Score_Res obj, ProtoBuf.ProtoWriter dest) {
        if ((object)(obj.GetType()) != (object)(typeof(rennotia.Ranking_Faction_Score_Res))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Faction_Score_Res), obj.GetType());
        }
        int num1 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        System.Collections.Generic.List<rennotia.Ranking_Value> list = obj.player;
        if (list != null) {
            foreach (rennotia.Ranking_Value subItem in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested write so the element gets the
                // byte-length prefix that wire type String requires. The token from StartSubItem
                // must go to the matching EndSubItem, and the pairs must nest in order.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                // Overload resolution picks the Ranking_Value Write for the element, so the
                // element's own fields go inside the length-delimited block.
                Write(subItem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        int num2 = obj.rankNum;
        // A rankNum of 0 is left off, which a reader sees the same as a missing rankNum.
        if (num2 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = obj.value;
        if (num3 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        // Unknown fields are appended after the list and the two counters, just as in the other
        // writers.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)obj), dest);
    }
    /// <summary>
    /// Reads a faction score response. Cases 1, 3 and 4 overwrite scalars. Case 2 reads a run of
    /// consecutive Ranking_Value sub-items. Anything else goes to extension data, and an empty
    /// input still yields a new instance.
    /// </summary>
    private static rennotia.Ranking_Faction_Score_Res Read(rennotia.Ranking_Faction_Score_Res result, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            switch (num1) {
                case 1: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Faction_Score_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.errorCode = source.ReadInt32();
                    continue;
                }
                case 2: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Faction_Score_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    // Uses the target's current player list, or a new empty list when it has none,
                    // to receive the elements read below.
                    System.Collections.Generic.List<rennotia.Ranking_Value> list = result.player;
                    if (list == null) {
                        list = new System.Collections.Generic.List<rennotia.Ranking_Value>();
                    }
                    // Remembers that the field number is 2, so the loop below can keep reading
                    // elements of the same field without going back through the switch.
                    int field = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<rennotia.Ranking_Value> value = list;
                        // StartSubItem limits reading to the element's length-prefixed bytes, so
                        // the nested Read sees end-of-message at the element boundary. EndSubItem
                        // then returns to the outer message.
                        ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passes no existing element, so the nested Read builds a new
                        // Ranking_Value for each entry on the wire.
                        rennotia.Ranking_Value ranking_Value = Read(default(rennotia.Ranking_Value), source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
                        value.Add(ranking_Value);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                }
                case 3: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Faction_Score_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.rankNum = source.ReadInt32();
                    continue;
                }
                case 4: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Faction_Score_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.value = source.ReadInt32();
                    continue;
                }
                default: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Faction_Score_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    // Field numbers above 4, or any number not listed, go into extension data for
                    // the Write overload to replay.
                    source.AppendExtensionData(((ProtoBuf.IExtensible)result));
                    continue;
                }
            }
        }
        if (((object)(result)) == null) {
            result = new rennotia.Ranking_Faction_Score_Res();
            ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        return result;
    }
    /// <summary>
    /// This request has no known fields, so only stored extension data is written. An instance with
    /// none produces zero bytes.
    /// </summary>
    private static void Write(rennotia.Ranking_Grade_Req obj, ProtoBuf.ProtoWriter dest) {
        if ((object)(obj.GetType()) != (object)(typeof(rennotia.Ranking_Grade_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Grade_Req), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)obj), dest);
    }
    /// <summary>
    /// With no known fields the switch has only a default branch. Every field read lands in
    /// extension data, and an empty input still returns a new instance.
    /// </summary>
    private static rennotia.Ranking_Grade_Req Read(rennotia.Ranking_Grade_Req result, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            switch (num1) {
                default: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Grade_Req();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible)result));
                    continue;
                }
            }
        }
        if (((object)(result)) == null) {
            result = new rennotia.Ranking_Grade_Req();
            ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        return result;
    }
    /// <summary>
    /// Uses the same layout as the faction score response, but field 4 carries gradeValue instead
    /// of value. errorCode is always written, and rankNum and gradeValue only when non-zero.
    /// </summary>
    private static void Write(rennotia.Ranking_Grade_Res obj, ProtoBuf.ProtoWriter dest) {
        if ((object)(obj.GetType()) != (object)(typeof(rennotia.Ranking_Grade_Res))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Grade_Res), obj.GetType());
        }
        int num1 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        System.Collections.Generic.List<rennotia.Ranking_Value> list = obj.player;
        if (list != null) {
            foreach (rennotia.Ranking_Value subItem in list) {
                // Header byte 0x12 (field 2, wire type 2) comes before each element's length
                // prefix, once per element.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        int num2 = obj.rankNum;
        if (num2 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        // A gradeValue of 0 is omitted. A value of 150 would be written as 0x20 (field 4, wire
        // type 0) followed by 0x96 0x01.
        int num3 = obj.gradeValue;
        if (num3 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)obj), dest);
    }
    /// <summary>
    /// Mirrors the Grade_Res writer. Field 4 fills gradeValue, and field 2 reads runs of
    /// Ranking_Value elements the same way as the faction score reader.
    /// </summary>
    private static rennotia.Ranking_Grade_Res Read(rennotia.Ranking_Grade_Res result, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            switch (num1) {
                case 1: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Grade_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.errorCode = source.ReadInt32();
                    continue;
                }
                case 2: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Grade_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    System.Collections.Generic.List<rennotia.Ranking_Value> list = result.player;
                    if (list == null) {
                        list = new System.Collections.Generic.List<rennotia.Ranking_Value>();
                    }
                    // A later run of field 2, separated by another field, re-enters this case and
                    // starts a new run from the target's current list.
                    int field = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<rennotia.Ranking_Value> value = list;
                        ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // This call is recursive within this class: the Ranking_Value Read reads
                        // only up to the limit set by StartSubItem.
                        rennotia.Ranking_Value ranking_Value = Read(default(rennotia.Ranking_Value), source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
                        value.Add(ranking_Value);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                }
                case 3: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Grade_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.rankNum = source.ReadInt32();
                    continue;
                }
                case 4: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Grade_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    // Because the writer skips a gradeValue of 0, a missing field 4 leaves
                    // gradeValue at the object's existing value.
                    result.gradeValue = source.ReadInt32();
                    continue;
                }
                default: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Grade_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible)result));
                    continue;
                }
            }
        }
        if (((object)(result)) == null) {
            result = new rennotia.Ranking_Grade_Res();
            ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        return result;
    }
    /// <summary>
    /// Writes roleId as field 1 unconditionally, so a roleId of 0 is still sent as 0x08 0x00.
    /// </summary>
    private static void Write(rennotia.Ranking_Honnor_Req obj, ProtoBuf.ProtoWriter dest) {
        if ((object)(obj.GetType()) != (object)(typeof(rennotia.Ranking_Honnor_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Honnor_Req), obj.GetType());
        }
        int num1 = obj.roleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)obj), dest);
    }
    /// <summary>
    /// Uses the same single-field pattern as the faction score request, mapping field 1 to roleId.
    /// </summary>
    private static rennotia.Ranking_Honnor_Req Read(rennotia.Ranking_Honnor_Req result, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            switch (num1) {
                case 1: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Honnor_Req();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.roleId = source.ReadInt32();
                    continue;
                }
                default: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Honnor_Req();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible)result));
                    continue;
                }
            }
        }
        if (((object)(result)) == null) {
            result = new rennotia.Ranking_Honnor_Req();
            ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        return result;
    }
    /// <summary>
    /// Has the same list-response layout as above, but the elements come from players and field 4
    /// carries honorValue. Zero rankNum and honorValue are omitted.
    /// </summary>
    private static void Write(rennotia.Ranking_Honor_Res obj, ProtoBuf.ProtoWriter dest) {
        if ((object)(obj.GetType()) != (object)(typeof(rennotia.Ranking_Honor_Res))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Honor_Res), obj.GetType());
        }
        int num1 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        // This type names its list players; the other list responses here name it player.
        System.Collections.Generic.List<rennotia.Ranking_Value> list = obj.players;
        if (list != null) {
            foreach (rennotia.Ranking_Value subItem in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        int num2 = obj.rankNum;
        if (num2 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = obj.honorValue;
        if (num3 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)obj), dest);
    }
    /// <summary>
    /// Mirrors the Honor_Res writer: field 2 reads Ranking_Value runs for players, and field 4 sets
    /// honorValue.
    /// </summary>
    private static rennotia.Ranking_Honor_Res Read(rennotia.Ranking_Honor_Res result, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            switch (num1) {
                case 1: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Honor_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.errorCode = source.ReadInt32();
                    continue;
                }
                case 2: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Honor_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    // Starts from the existing players list when the target has one, or a new
                    // empty list otherwise.
                    System.Collections.Generic.List<rennotia.Ranking_Value> list = result.players;
                    if (list == null) {
                        list = new System.Collections.Generic.List<rennotia.Ranking_Value>();
                    }
                    int field = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<rennotia.Ranking_Value> value = list;
                        ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Ranking_Value ranking_Value = Read(default(rennotia.Ranking_Value), source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
                        value.Add(ranking_Value);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                }
                case 3: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Honor_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.rankNum = source.ReadInt32();
                    continue;
                }
                case 4: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Honor_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.honorValue = source.ReadInt32();
                    continue;
                }
                default: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Honor_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible)result));
                    continue;
                }
            }
        }
        if (((object)(result)) == null) {
            result = new rennotia.Ranking_Honor_Res();
            ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        return result;
    }
    /// <summary>
    /// Like the grade request, this message has no known fields and writes only stored extension
    /// data.
    /// </summary>
    private static void Write(rennotia.Ranking_Ladder_Req obj, ProtoBuf.ProtoWriter dest) {
        if ((object)(obj.GetType()) != (object)(typeof(rennotia.Ranking_Ladder_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Ladder_Req), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)obj), dest);
    }
    /// <summary>
    /// Every field encountered is kept as extension data, and an empty input yields a new
    /// Ranking_Ladder_Req.
    /// </summary>
    private static rennotia.Ranking_Ladder_Req Read(rennotia.Ranking_Ladder_Req result, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            switch (num1) {
                default: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Ladder_Req();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible)result));
                    continue;
                }
            }
        }
        if (((object)(result)) == null) {
            result = new rennotia.Ranking_Ladder_Req();
            ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        return result;
    }
    /// <summary>
    /// Has only three known fields: errorCode always, the player elements as field-2 sub-items, and
    /// rankNum when non-zero. There is no field 4, so a field 4 received by Read ends up in
    /// extension data and is written back after rankNum.
    /// </summary>
    private static void Write(rennotia.Ranking_Ladder_Res obj, ProtoBuf.ProtoWriter dest) {
        if ((object)(obj.GetType()) != (object)(typeof(rennotia.Ranking_Ladder_Res))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Ladder_Res), obj.GetType());
        }
        int num1 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        System.Collections.Generic.List<rennotia.Ranking_Value> list = obj.player;
        if (list != null) {
            foreach (rennotia.Ranking_Value subItem in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        int num2 = obj.rankNum;
        if (num2 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)obj), dest);
    }
    /// <summary>
    /// Reads the ladder response. Cases 1 and 3 overwrite errorCode and rankNum, case 2 reads runs
    /// of Ranking_Value sub-items, and the default case keeps any other field.
    /// </summary>
    private static rennotia.Ranking_Ladder_Res Read(rennotia.Ranking_Ladder_Res result, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            switch (num1) {
                case 1: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Ladder_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.errorCode = source.ReadInt32();
                    continue;
                }
                case 2: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Ladder_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    System.Collections.Generic.List<rennotia.Ranking_Value> list = result.player;
                    if (list == null) {
                        list = new System.Collections.Generic.List<rennotia.Ranking_Value>();
                    }
                    int field = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<rennotia.Ranking_Value> value = list;
                        ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Ranking_Value ranking_Value = Read(default(rennotia.Ranking_Value), source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
                        value.Add(ranking_Value);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                }
                case 3: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Ladder_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.rankNum = source.ReadInt32();
                    continue;
                }
                // Unlike the grade and honor readers, field 4 falls through to here.
                default: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Ladder_Res();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible)result));
                    continue;
                }
            }
        }
        if (((object)(result)) == null) {
            result = new rennotia.Ranking_Ladder_Res();
            ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        return result;
    }
    /// <summary>
    /// Writes roleId as field 1 even when zero, followed by any stored extension data.
    /// </summary>
    private static void Write(rennotia.Ranking_Level_Req obj, ProtoBuf.ProtoWriter dest) {
        if ((object)(obj.GetType()) != (object)(typeof(rennotia.Ranking_Level_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Level_Req), obj.GetType());
        }
        int num1 = obj.roleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)obj), dest);
    }
    /// <summary>
    /// Field 1 sets roleId, and any other field goes to extension data. With no input bytes the
    /// method returns a new instance whose roleId keeps its default.
    /// </summary>
    private static rennotia.Ranking_Level_Req Read(rennotia.Ranking_Level_Req result, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            switch (num1) {
                case 1: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Level_Req();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    result.roleId = source.ReadInt32();
                    continue;
                }
                default: {
                    if (((object)(result)) == null) {
                        result = new rennotia.Ranking_Level_Req();
                        ProtoBuf.ProtoReader.NoteObject(result, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible)result));
                    continue;
                }
            }
        }
        // This creation runs only when no header was read at all, because any field would already
        // have created the instance in its case.
        if (((object)(result)) == null) {
            result = new rennotia.Ranking_Level_Req();
            ProtoBuf.ProtoReader.NoteObject(result, source);
        }
        return result;
    }
}
