/*
 * Converts a set of flat configuration records to and from the protocol buffers wire format, as
 * part of a partial protobuf-net TypeModel. Each record type has a Write and Read pair. Write
 * checks the exact runtime type, emits known fields in ascending field-number order, then replays
 * any unknown fields stored on the object. Read loops over field headers, assigns known fields by
 * number and stores the rest as extension data. The pairs share no state beyond the ProtoWriter or
 * ProtoReader passed in, so a record written by Write reads back through Read with the same
 * values, including fields this model has no case for.
 */
using rennotia;
using System;

public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a DicFirstChargeGift as fields 1 to 3, and obj must be non-null because its runtime
    /// type is checked first. For example, stepID 2, multiple 3 and giftInfo "a" produce the bytes
    /// 08 02 10 03 1A 01 61, where each header byte is (fieldNumber &lt;&lt; 3) | wireType.
    /// </summary>
    private static void Write(DicFirstChargeGift obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check rejects subclass instances. This method knows only
        // DicFirstChargeGift's own fields, and the output carries no marker a reader could use to
        // rebuild a subtype.
        if (((object)(obj.GetType())) != ((object)(typeof(DicFirstChargeGift)))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DicFirstChargeGift), obj.GetType());
        int val0 = obj.stepID;
        // Int fields are written even when zero, so a zero stepID still costs two bytes (08 00).
        // Under WriteInt32, negative values are sign-extended to a ten-byte varint.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.multiple;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        string val2 = obj.giftInfo;
        // A null string is left out entirely rather than written as empty. On read the field then
        // keeps its prior value, so null and absent look the same on the wire, while "" is written
        // as header 1A and length 00.
        if (val2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
        }
        // Unknown fields kept by an earlier Read are written after the known ones, so data from a
        // wider schema survives a read, change and write pass.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills a DicFirstChargeGift from the reader. obj may be null, and an instance is then created
    /// on the first field or at the end. If obj is supplied, fields absent from the input keep
    /// their current values, so input can be merged onto an existing object.
    /// </summary>
    private static DicFirstChargeGift Read(DicFirstChargeGift obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero when the current message or stream ends, which stops the
        // loop. Fields may arrive in any order, and a repeated field number overwrites the earlier
        // one, so the last value wins.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                // The lazy creation is repeated in every case because any field may come first.
                // NoteObject gives the new instance to the reader right after construction, before
                // any field is set on it.
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicFirstChargeGift(), reader);
                obj.stepID = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicFirstChargeGift(), reader);
                obj.multiple = reader.ReadInt32();
                break;
            case 3:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicFirstChargeGift(), reader);
                string val2 = reader.ReadString();
                // A null from ReadString leaves the existing giftInfo unchanged instead of
                // clearing it.
                if (val2 != null) obj.giftInfo = val2;
                break;
            // Unrecognized field numbers are stored on obj as extension data rather than dropped,
            // and the matching Write replays them through AppendExtensionData.
            default:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicFirstChargeGift(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        // Input with no fields still yields a fresh default instance, so the returned object is
        // never null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicFirstChargeGift(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the same first three fields as DicFirstChargeGift, plus startTime and endTime as
    /// fields 4 and 5. The two types have separate methods, and the exact-type check keeps either
    /// one from passing for the other.
    /// </summary>
    private static void Write(DicFirstChargeGiftTime obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj.GetType())) != ((object)(typeof(DicFirstChargeGiftTime)))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DicFirstChargeGiftTime), obj.GetType());
        int val0 = obj.stepID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.multiple;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        string val2 = obj.giftInfo;
        if (val2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
        }
        // startTime and endTime go out as plain Int32 varints with no conversion here. For
        // example, startTime 100 becomes header 20 followed by 64, and endTime uses header 28.
        int val3 = obj.startTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        int val4 = obj.endTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above field for field, with the same lazy creation, keep-on-null string
    /// rule and last-value-wins overwrite.
    /// </summary>
    private static DicFirstChargeGiftTime Read(DicFirstChargeGiftTime obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicFirstChargeGiftTime(), reader);
                obj.stepID = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicFirstChargeGiftTime(), reader);
                obj.multiple = reader.ReadInt32();
                break;
            case 3:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicFirstChargeGiftTime(), reader);
                string val2 = reader.ReadString();
                if (val2 != null) obj.giftInfo = val2;
                break;
            // Fields 4 and 5 are read as signed Int32. A value that does not fit in 32 bits is
            // handled by the reader, not here.
            case 4:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicFirstChargeGiftTime(), reader);
                obj.startTime = reader.ReadInt32();
                break;
            case 5:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicFirstChargeGiftTime(), reader);
                obj.endTime = reader.ReadInt32();
                break;
            default:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicFirstChargeGiftTime(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        // An empty message gives a default DicFirstChargeGiftTime rather than null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicFirstChargeGiftTime(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a DicGuide as three always-present ints (pointID, stepID, rewardDiamond) followed by
    /// the optional guideDesc string at field 4. With all ints zero and guideDesc null, the output
    /// is exactly six bytes.
    /// </summary>
    private static void Write(DicGuide obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj.GetType())) != ((object)(typeof(DicGuide)))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DicGuide), obj.GetType());
        int val0 = obj.pointID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.stepID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        int val2 = obj.rewardDiamond;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        // guideDesc uses header 22 (field 4, length-delimited). Leaving it null saves the header
        // and length bytes as well as the text.
        string val3 = obj.guideDesc;
        if (val3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val3, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a DicGuide. Only field numbers 1 to 4 map to members, and anything else is kept as
    /// extension data for the next Write.
    /// </summary>
    private static DicGuide Read(DicGuide obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuide(), reader);
                obj.pointID = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuide(), reader);
                obj.stepID = reader.ReadInt32();
                break;
            case 3:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuide(), reader);
                obj.rewardDiamond = reader.ReadInt32();
                break;
            case 4:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuide(), reader);
                string val3 = reader.ReadString();
                // A null read result keeps the existing guideDesc, so a merged object does not
                // lose its text.
                if (val3 != null) obj.guideDesc = val3;
                break;
            default:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuide(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuide(), reader);
        return obj;
    }
    /// <summary>
    /// DicGuideFreeBuilding has two ints and no strings, so every write emits both fields. For
    /// example, buildingId 1 and buildingLevel 0 give 08 01 10 00.
    /// </summary>
    private static void Write(DicGuideFreeBuilding obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj.GetType())) != ((object)(typeof(DicGuideFreeBuilding)))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DicGuideFreeBuilding), obj.GetType());
        int val0 = obj.buildingId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.buildingLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads buildingId and buildingLevel by field number in any order. The lazy creation lets an
    /// input with only field 2 still produce an instance whose buildingId stays at its default.
    /// </summary>
    private static DicGuideFreeBuilding Read(DicGuideFreeBuilding obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideFreeBuilding(), reader);
                obj.buildingId = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideFreeBuilding(), reader);
                obj.buildingLevel = reader.ReadInt32();
                break;
            default:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideFreeBuilding(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideFreeBuilding(), reader);
        return obj;
    }
    /// <summary>
    /// DicGuidePrompt has no known fields here, so Write emits only stored extension data. An
    /// instance that holds none writes zero bytes.
    /// </summary>
    private static void Write(DicGuidePrompt obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj.GetType())) != ((object)(typeof(DicGuidePrompt)))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DicGuidePrompt), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every field number falls to the default branch, so all incoming content is kept as extension
    /// data and comes back out unchanged on Write.
    /// </summary>
    private static DicGuidePrompt Read(DicGuidePrompt obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            default:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuidePrompt(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        // An empty message still produces an instance, since the loop body never ran.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuidePrompt(), reader);
        return obj;
    }
    /// <summary>
    /// DicGuideType puts its one string, typeDesc, at field 2 between ints. Skipping a null
    /// typeDesc does not shift later field numbers, because each field carries its own header.
    /// </summary>
    private static void Write(DicGuideType obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj.GetType())) != ((object)(typeof(DicGuideType)))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DicGuideType), obj.GetType());
        int val0 = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        string val1 = obj.typeDesc;
        if (val1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val1, writer);
        }
        // rewardType, rewardNum and unlockLevel are written as varints even when zero. For
        // example, rewardNum 5 becomes header 20 and value 05.
        int val2 = obj.rewardType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        int val3 = obj.rewardNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        int val4 = obj.unlockLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a DicGuideType from fields 1 to 5. Field 2 is assigned only when the read string is
    /// non-null.
    /// </summary>
    private static DicGuideType Read(DicGuideType obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideType(), reader);
                obj.id = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideType(), reader);
                string val1 = reader.ReadString();
                if (val1 != null) obj.typeDesc = val1;
                break;
            case 3:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideType(), reader);
                obj.rewardType = reader.ReadInt32();
                break;
            case 4:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideType(), reader);
                obj.rewardNum = reader.ReadInt32();
                break;
            case 5:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideType(), reader);
                obj.unlockLevel = reader.ReadInt32();
                break;
            // Field numbers above 5 or otherwise unknown go into extension data, preserving them
            // across a round trip.
            default:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideType(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideType(), reader);
        return obj;
    }
    /// <summary>
    /// DicGuideWordConfig has one int ID at field 1 and five optional strings at fields 2 to 6.
    /// Each null string is left out on its own, so a record with only des and en set writes fields
    /// 1, 2 and 5.
    /// </summary>
    private static void Write(DicGuideWordConfig obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj.GetType())) != ((object)(typeof(DicGuideWordConfig)))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DicGuideWordConfig), obj.GetType());
        int val0 = obj.ID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        string val1 = obj.des;
        if (val1 != null)
        {
            // String headers here run 12, 1A, 22, 2A and 32 for fields 2 to 6. Each is followed by
            // the UTF-8 byte length and then the bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val1, writer);
        }
        string val2 = obj.cn;
        if (val2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
        }
        string val3 = obj.germany;
        if (val3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val3, writer);
        }
        string val4 = obj.en;
        if (val4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val4, writer);
        }
        string val5 = obj.ru;
        if (val5 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val5, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each string field is assigned only when ReadString gives a non-null value, so strings absent
    /// from the input keep whatever the passed-in or newly constructed object had.
    /// </summary>
    private static DicGuideWordConfig Read(DicGuideWordConfig obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideWordConfig(), reader);
                obj.ID = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideWordConfig(), reader);
                string val1 = reader.ReadString();
                if (val1 != null) obj.des = val1;
                break;
            case 3:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideWordConfig(), reader);
                string val2 = reader.ReadString();
                if (val2 != null) obj.cn = val2;
                break;
            case 4:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideWordConfig(), reader);
                string val3 = reader.ReadString();
                if (val3 != null) obj.germany = val3;
                break;
            case 5:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideWordConfig(), reader);
                string val4 = reader.ReadString();
                if (val4 != null) obj.en = val4;
                break;
            case 6:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideWordConfig(), reader);
                string val5 = reader.ReadString();
                if (val5 != null) obj.ru = val5;
                break;
            // Unknown fields are stored on the object and written after field 6 by the matching
            // Write.
            default:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideWordConfig(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicGuideWordConfig(), reader);
        return obj;
    }
    /// <summary>
    /// DicHarmonyWord has no known fields here, so its whole serialized form is its stored
    /// extension data.
    /// </summary>
    private static void Write(DicHarmonyWord obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj.GetType())) != ((object)(typeof(DicHarmonyWord)))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DicHarmonyWord), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// All fields take the default branch and are stored as extension data.
    /// </summary>
    private static DicHarmonyWord Read(DicHarmonyWord obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            default:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHarmonyWord(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHarmonyWord(), reader);
        return obj;
    }
    /// <summary>
    /// DicHeaderquarters writes seven Int32 fields, all always present. With every value zero the
    /// record is still 14 bytes: one header byte and one value byte per field.
    /// </summary>
    private static void Write(DicHeaderquarters obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj.GetType())) != ((object)(typeof(DicHeaderquarters)))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DicHeaderquarters), obj.GetType());
        int val0 = obj.buildingID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.buildingLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        int val2 = obj.troopsLimit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        // The four storage limits are written in the fixed order gold, stone, oil, iron as fields
        // 4 to 7. Reordering these lines changes the byte layout but not what Read recovers, since
        // Read dispatches by field number.
        int val3 = obj.goldStorageLimit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        int val4 = obj.stoneStorageLimit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
        int val5 = obj.oilStorageLimit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
        int val6 = obj.ironStorageLimit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val6, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the seven limits by field number. Missing fields keep their prior or default values,
    /// so a partial message does not zero out the others.
    /// </summary>
    private static DicHeaderquarters Read(DicHeaderquarters obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHeaderquarters(), reader);
                obj.buildingID = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHeaderquarters(), reader);
                obj.buildingLevel = reader.ReadInt32();
                break;
            case 3:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHeaderquarters(), reader);
                obj.troopsLimit = reader.ReadInt32();
                break;
            case 4:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHeaderquarters(), reader);
                obj.goldStorageLimit = reader.ReadInt32();
                break;
            case 5:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHeaderquarters(), reader);
                obj.stoneStorageLimit = reader.ReadInt32();
                break;
            case 6:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHeaderquarters(), reader);
                obj.oilStorageLimit = reader.ReadInt32();
                break;
            case 7:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHeaderquarters(), reader);
                obj.ironStorageLimit = reader.ReadInt32();
                break;
            // Fields beyond 7 are kept as extension data and replayed by Write.
            default:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHeaderquarters(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHeaderquarters(), reader);
        return obj;
    }
    /// <summary>
    /// DicHonorReward has no known fields here, so Write emits only its stored extension data.
    /// </summary>
    private static void Write(DicHonorReward obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj.GetType())) != ((object)(typeof(DicHonorReward)))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DicHonorReward), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every field is stored as extension data, and an empty message yields a default instance.
    /// </summary>
    private static DicHonorReward Read(DicHonorReward obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            default:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHonorReward(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicHonorReward(), reader);
        return obj;
    }
    /// <summary>
    /// DicInvestmentAll writes step and needBuy as varints and rewardInfo as an optional string.
    /// For example, step 1, needBuy 0 and a null rewardInfo give 08 01 10 00.
    /// </summary>
    private static void Write(DicInvestmentAll obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj.GetType())) != ((object)(typeof(DicInvestmentAll)))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DicInvestmentAll), obj.GetType());
        int val0 = obj.step;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.needBuy;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        string val2 = obj.rewardInfo;
        if (val2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads DicInvestmentAll. A non-null rewardInfo replaces the current value, a null result
    /// keeps it, and unknown fields are kept for the next Write.
    /// </summary>
    private static DicInvestmentAll Read(DicInvestmentAll obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicInvestmentAll(), reader);
                obj.step = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicInvestmentAll(), reader);
                obj.needBuy = reader.ReadInt32();
                break;
            case 3:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicInvestmentAll(), reader);
                string val2 = reader.ReadString();
                if (val2 != null) obj.rewardInfo = val2;
                break;
            default:
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicInvestmentAll(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        // Lazy creation at the end covers input with no fields, so callers always get a non-null
        // record.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new DicInvestmentAll(), reader);
        return obj;
    }
}
