/*
 * Serializes and deserializes several rennotia config record types in the protobuf wire format,
 * using ProtoReader and ProtoWriter. Each type has a static Write method and a matching static
 * Read method, overloaded by parameter type. Write emits each known member under a fixed field
 * number and wire type, then appends any stored extension data. Read loops over field headers and
 * assigns each member by its number. It creates the target instance on demand, and any field
 * number it does not recognise goes into the object's extension data, so Write can emit it again
 * later.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class pocketMagic_config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// obj is either null or an existing instance to merge into. The loop stops when
    /// ReadFieldHeader returns zero or less, meaning no more fields. Fields may arrive in any
    /// order. If a field number repeats, the later value overwrites the earlier one. Numbers 1 to 4
    /// map to rank, reward, type and value, matching the DicRankingSemiautomatic layout further
    /// down.
    /// </summary>
    private static rennotia.DicRankingHonnor Read(rennotia.DicRankingHonnor obj, ProtoReader r)
    {
        int fieldNumber;
        while ((fieldNumber =r.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                 // The instance is created only on the first field that needs it. NoteObject
                 // registers it with the reader before any member is assigned, and every case
                 // repeats this guard because any field can come first.
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingHonnor(), r);}

                // A varint field; for example, the bytes 0x08 0x05 set rank to 5.
                obj.rank = 
r.ReadInt32()
;

                break;
            case 2:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingHonnor(), r);}
                 // A length-prefixed string. If the field is absent, reward keeps whatever value
                 // obj already held, or the constructor default for a new instance.
                 obj.reward=
r.ReadString()
;

                break;
            case 3:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingHonnor(), r);}
                 obj.type=
r.ReadString()
;

                break;
            case 4:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingHonnor(), r);}

                obj.value = 
r.ReadInt32()
;

                break;
            default:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingHonnor(), r);}
                // Unknown field numbers are kept on obj instead of being dropped. Write's closing
                // AppendExtensionData call then emits them again, so a read-then-write round trip
                // keeps fields this code does not name.
                r.AppendExtensionData(obj); // includes skip
                break;
        }
        // A message with no fields still returns a new instance, never null. For example, a
        // zero-length payload with a null obj gives a DicRankingHonnor with all members at their
        // defaults.
        if(obj == null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingHonnor(), r);}
        return obj;
    }
    /// <summary>
    /// Every int member is written on each call, even when it is zero. The string member is written
    /// only when it is not null. Field numbers 1 to 5 here must stay in step with the cases in the
    /// matching Read below, or values would land in the wrong members.
    /// </summary>
    private static void Write(rennotia.DicRankingLadder obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance would throw here rather than be
        // written with just the base members.
        if(obj.GetType()!=typeof(rennotia.DicRankingLadder)) {TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicRankingLadder), obj.GetType());}
        int val;
        val = obj.rank;
        // Each header byte is the field number shifted left by three, ORed with the wire type.
        // Field 1 as a varint gives 0x08, so rank = 3 encodes as 0x08 0x03. A negative int written
        // through WriteInt32 takes ten bytes as a varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.diamond;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.token;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.gold;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

{
        string tmp = obj.reward;
    // A null reward writes nothing, so a reader sees the field as absent. An empty string is still
    // written, as the header 0x2A followed by a zero length.
    if(tmp != null )
    {ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);}
}
        // Extension data goes last, after all known fields. This emits any unknown fields that
        // Read stored on this instance.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// This mirrors the Write above it: cases 1 to 5 fill rank, diamond, token, gold and reward.
    /// </summary>
    private static rennotia.DicRankingLadder Read(rennotia.DicRankingLadder obj, ProtoReader r)
    {
        int fieldNumber;
        while ((fieldNumber =r.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingLadder(), r);}

                obj.rank = 
r.ReadInt32()
;

                break;
            case 2:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingLadder(), r);}

                obj.diamond = 
r.ReadInt32()
;

                break;
            case 3:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingLadder(), r);}

                obj.token = 
r.ReadInt32()
;

                break;
            case 4:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingLadder(), r);}

                obj.gold = 
r.ReadInt32()
;

                break;
            case 5:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingLadder(), r);}
                 // A reward string read here is written back under field 5 with WireType.String by
                 // the Write above.
                 obj.reward=
r.ReadString()
;

                break;
            default:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingLadder(), r);}
                // Any field number above 5, or one the layout does not use, is kept as extension
                // data.
                r.AppendExtensionData(obj); // includes skip
                break;
        }
        if(obj == null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingLadder(), r);}
        return obj;
    }
    /// <summary>
    /// Same field layout as DicRankingHonnor: rank, reward, type, value. The two string members are
    /// each written only when they are not null.
    /// </summary>
    private static void Write(rennotia.DicRankingSemiautomatic obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(rennotia.DicRankingSemiautomatic)) {TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicRankingSemiautomatic), obj.GetType());}
        int val;
        val = obj.rank;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

{
        string tmp = obj.reward;
    if(tmp != null )
    {ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);}
}

{
        // This block is kept separate from the reward block above, so tmp is scoped to each block
        // and can be declared twice.
        string tmp = obj.type;
    if(tmp != null )
    {ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);}
}

        // The shared val variable is reused for the last int. value is written unconditionally, so
        // a zero still takes two bytes: header 0x20 and 0x00.
        val = obj.value;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// The cases match the Write above one-for-one. A stream written by that method restores all
    /// four members, and anything else goes to extension data.
    /// </summary>
    private static rennotia.DicRankingSemiautomatic Read(rennotia.DicRankingSemiautomatic obj, ProtoReader r)
    {
        int fieldNumber;
        while ((fieldNumber =r.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingSemiautomatic(), r);}

                obj.rank = 
r.ReadInt32()
;

                break;
            case 2:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingSemiautomatic(), r);}
                 obj.reward=
r.ReadString()
;

                break;
            case 3:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingSemiautomatic(), r);}
                 obj.type=
r.ReadString()
;

                break;
            case 4:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingSemiautomatic(), r);}

                obj.value = 
r.ReadInt32()
;

                break;
            default:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingSemiautomatic(), r);}
                r.AppendExtensionData(obj); // includes skip
                break;
        }
        if(obj == null) {ProtoReader.NoteObject( obj=new rennotia.DicRankingSemiautomatic(), r);}
        return obj;
    }
    /// <summary>
    /// This type has no known members in this layout. Write emits only the extension data captured
    /// by an earlier Read, so the record passes through unchanged as opaque bytes.
    /// </summary>
    private static void Write(rennotia.DicResMineRela obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(rennotia.DicResMineRela)) {TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicResMineRela), obj.GetType());}
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static rennotia.DicResMineRela Read(rennotia.DicResMineRela obj, ProtoReader r)
    {
        int fieldNumber;
        // The switch has only a default branch, so every field in the payload is stored as
        // extension data.
        while ((fieldNumber =r.ReadFieldHeader()) > 0) switch(fieldNumber) {
            default:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResMineRela(), r);}
                r.AppendExtensionData(obj); // includes skip
                break;
        }
        // Even when no field arrives, the caller still gets a new DicResMineRela.
        if(obj == null) {ProtoReader.NoteObject( obj=new rennotia.DicResMineRela(), r);}
        return obj;
    }
    /// <summary>
    /// Five int members under fields 1 to 5 are always written. Two optional strings follow under
    /// fields 6 and 7. NPCName is an int member here and is encoded as a varint like the ids before
    /// it.
    /// </summary>
    private static void Write(rennotia.DicResourceMine obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(rennotia.DicResourceMine)) {TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicResourceMine), obj.GetType());}
        int val;
        val = obj.resMineID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.resMineTypeID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.mineBuildingID;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.mineBuildingLevel;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.NPCName;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

{
        // When mapScence is null, field 6 is left out, and a later Read leaves that member at its
        // default.
        string tmp = obj.mapScence;
    if(tmp != null )
    {ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);}
}

{
        string tmp = obj.buildingIcon;
    if(tmp != null )
    {ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);}
}
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Cases 1 to 7 mirror the Write above in both number and type. A field that arrives with a
    /// different wire type from the one this code expects is not checked for here.
    /// </summary>
    private static rennotia.DicResourceMine Read(rennotia.DicResourceMine obj, ProtoReader r)
    {
        int fieldNumber;
        while ((fieldNumber =r.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMine(), r);}

                obj.resMineID = 
r.ReadInt32()
;

                break;
            case 2:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMine(), r);}

                obj.resMineTypeID = 
r.ReadInt32()
;

                break;
            case 3:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMine(), r);}

                obj.mineBuildingID = 
r.ReadInt32()
;

                break;
            case 4:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMine(), r);}

                obj.mineBuildingLevel = 
r.ReadInt32()
;

                break;
            case 5:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMine(), r);}

                obj.NPCName = 
r.ReadInt32()
;

                break;
            case 6:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMine(), r);}
                 obj.mapScence=
r.ReadString()
;

                break;
            case 7:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMine(), r);}
                 obj.buildingIcon=
r.ReadString()
;

                break;
            default:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMine(), r);}
                r.AppendExtensionData(obj); // includes skip
                break;
        }
        if(obj == null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMine(), r);}
        return obj;
    }
    /// <summary>
    /// Fields 1 to 5 are always-written ints. Fields 6 to 9 are strings written only when they are
    /// not null, so any subset of the four strings may be missing from the output.
    /// </summary>
    private static void Write(rennotia.DicResourceMineType obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(rennotia.DicResourceMineType)) {TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicResourceMineType), obj.GetType());}
        int val;
        val = obj.resMineTypeID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.resType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.startAI;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.changeAI;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.changeAITime;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

{
        string tmp = obj.mineInfo;
    if(tmp != null )
    {ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);}
}

{
        string tmp = obj.mineNPCInfo;
    if(tmp != null )
    {ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);}
}

{
        // blockHouseNPCInfo uses field 8, whose string header byte is (8 << 3) | 2 = 0x42.
        string tmp = obj.blockHouseNPCInfo;
    if(tmp != null )
    {ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);}
}

{
        string tmp = obj.availableTactics;
    if(tmp != null )
    {ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);}
}
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// This reads back the nine fields written above. Values for fields 6 to 9 that are absent from
    /// the stream leave the matching members untouched on a reused obj.
    /// </summary>
    private static rennotia.DicResourceMineType Read(rennotia.DicResourceMineType obj, ProtoReader r)
    {
        int fieldNumber;
        while ((fieldNumber =r.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMineType(), r);}

                obj.resMineTypeID = 
r.ReadInt32()
;

                break;
            case 2:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMineType(), r);}

                obj.resType = 
r.ReadInt32()
;

                break;
            case 3:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMineType(), r);}

                obj.startAI = 
r.ReadInt32()
;

                break;
            case 4:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMineType(), r);}

                obj.changeAI = 
r.ReadInt32()
;

                break;
            case 5:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMineType(), r);}

                obj.changeAITime = 
r.ReadInt32()
;

                break;
            case 6:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMineType(), r);}
                 obj.mineInfo=
r.ReadString()
;

                break;
            case 7:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMineType(), r);}
                 obj.mineNPCInfo=
r.ReadString()
;

                break;
            case 8:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMineType(), r);}
                 obj.blockHouseNPCInfo=
r.ReadString()
;

                break;
            case 9:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMineType(), r);}
                 obj.availableTactics=
r.ReadString()
;

                break;
            default:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMineType(), r);}
                r.AppendExtensionData(obj); // includes skip
                break;
        }
        if(obj == null) {ProtoReader.NoteObject( obj=new rennotia.DicResourceMineType(), r);}
        return obj;
    }
    /// <summary>
    /// This layout mixes three encodings: varint ints, one optional string at field 3 between the
    /// ints, and a float at field 11. It writes twelve known fields before the extension data.
    /// </summary>
    private static void Write(rennotia.DicSaleDayItem obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(rennotia.DicSaleDayItem)) {TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicSaleDayItem), obj.GetType());}
        int val;
        val = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.itemID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

{
        string tmp = obj.desc;
    if(tmp != null )
    {ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);}
}

        val = obj.num;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.start;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.limitType;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.limitValue;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.limitNum;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.amount;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.saleAmount;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        // rebate is a float here, so it uses the Fixed32 wire type with WriteSingle: four bytes,
        // no varint. The header byte is (11 << 3) | 5 = 0x5D. The Read below must use ReadSingle
        // for case 11 to match.
        float valFloat = obj.rebate;
        ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(valFloat, dest);

        // surplusnum goes back to the shared int variable val after the float step.
        val = obj.surplusnum;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// The Read counterpart handles twelve cases. Case 3 reads a string and case 11 reads a float,
    /// and all other known cases read varint ints.
    /// </summary>
    private static rennotia.DicSaleDayItem Read(rennotia.DicSaleDayItem obj, ProtoReader r)
    {
        int fieldNumber;
        while ((fieldNumber =r.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}

                obj.id = 
r.ReadInt32()
;

                break;
            case 2:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}

                obj.itemID = 
r.ReadInt32()
;

                break;
            case 3:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}
                 obj.desc=
r.ReadString()
;

                break;
            case 4:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}

                obj.num = 
r.ReadInt32()
;

                break;
            case 5:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}

                obj.start = 
r.ReadInt32()
;

                break;
            case 6:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}

                obj.limitType = 
r.ReadInt32()
;

                break;
            case 7:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}

                obj.limitValue = 
r.ReadInt32()
;

                break;
            case 8:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}

                obj.limitNum = 
r.ReadInt32()
;

                break;
            case 9:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}

                obj.amount = 
r.ReadInt32()
;

                break;
            case 10:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}

                obj.saleAmount = 
r.ReadInt32()
;

                break;
            case 11:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}

                // ReadSingle matches the Fixed32 encoding that Write uses for field 11. The stored
                // value is the same float that was written, with no rounding.
                obj.rebate = 
r.ReadSingle()
;

                break;
            case 12:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}

                obj.surplusnum = 
r.ReadInt32()
;

                break;
            default:
                 if(obj==null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}
                // Field numbers above 12 fall through to here and are kept as extension data.
                r.AppendExtensionData(obj); // includes skip
                break;
        }
        if(obj == null) {ProtoReader.NoteObject( obj=new rennotia.DicSaleDayItem(), r);}
        return obj;
    }
    /// <summary>
    /// DicSaleLimit uses its own numbering, separate from DicSaleDayItem. limitNum, limitType and
    /// limitValue are at fields 7, 8 and 9 here, not 8, 6 and 7. Any Read for this type must follow
    /// this order.
    /// </summary>
    private static void Write(rennotia.DicSaleLimit obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(rennotia.DicSaleLimit)) {TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicSaleLimit), obj.GetType());}
        int val;
        val = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.itemId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.num;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.amount;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.saleAmount;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        // Here rebate is written as an int varint at field 6, not as a Fixed32 float as in
        // DicSaleDayItem. For example, 90 encodes as 0x30 0x5A.
        val = obj.rebate;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.limitNum;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.limitType;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        val = obj.limitValue;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

{
        // startTime and endTime are strings written only when they are not null, under fields 10
        // and 11.
        string tmp = obj.startTime;
    if(tmp != null )
    {ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);}
}

{
        string tmp = obj.endTime;
    if(tmp != null )
    {ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);}
}
        // Any unknown fields stored on the instance are appended after the eleven known ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
