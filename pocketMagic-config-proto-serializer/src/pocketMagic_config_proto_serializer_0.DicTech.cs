/*
 * Writes and reads a rennotia.DicTech as a protobuf message of 14 numbered fields through
 * protobuf-net. Write emits the fields in order 1 to 14, with field 7 as a 32-bit float and all
 * the others as int32 varints, and then appends any stored extension data. Read accepts the same
 * numbers and wire formats in any order and fills a new or supplied object. The
 * field-number-to-member mapping in Write and Read must stay identical, or data will round-trip
 * into the wrong members.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;

public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes every field on each call, zeros included, because there is no default-value check. A
    /// DicTech with all members at zero therefore still produces 14 tag/value pairs.
    /// </summary>
    private static void Write(global::rennotia.DicTech obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The type check is exact: an object whose runtime type derives from DicTech goes to
        // ThrowUnexpectedSubtype, so only DicTech itself passes.
        if(obj.GetType() != typeof(global::rennotia.DicTech)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicTech), obj.GetType());

        {
            var field = obj.techTypeID;
            // Tag and value form a pair. For field 1 the tag byte is (1 << 3) | 0 = 0x08, so a
            // techTypeID of 5 is written as 08 05. Under protobuf int32 rules, a negative value is
            // sign-extended and takes ten varint bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.techLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.techDes;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.techConsumeGold;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.techConsumeTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.getExp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.cancelReturnPercent;
            // Field 7 is the one fixed-width field. Its tag is (7 << 3) | 5 = 0x3D, followed by
            // the four little-endian bytes of the IEEE single, so 0.5 is written as 3D 00 00 00
            // 3F.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(field, writer);
        }
        {
            var field = obj.techEffectID1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.techEffectValueType1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.techEffectValue1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.techEffectID2;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.techEffectValueType2;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.techEffectValue2;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.fighting;
            // Field 14's tag is (14 << 3) | 0 = 112, which still fits in a single byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        // Extension data is always written after field 14. Unknown fields captured by Read
        // therefore come back at the end of the message, whatever position they had in the input.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes what Write produces, and also accepts the fields in any order. When obj is supplied,
    /// fields present in the stream overwrite its members and absent ones stay unchanged. A
    /// repeated field number keeps the last value.
    /// </summary>
    private static global::rennotia.DicTech Read(global::rennotia.DicTech obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // The loop stops when ReadFieldHeader returns 0, meaning this message has no more fields.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created on the first field of any number and registered with
                    // NoteObject before it is filled. Every case repeats this check so that
                    // creation does not depend on which field comes first.
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techTypeID = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techLevel = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techDes = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techConsumeGold = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techConsumeTime = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.getExp = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // ReadSingle pairs with WriteSingle and the Fixed32 tag used for field 7.
                    // Reading this field as an int32 would not match what Write emitted.
                    obj.cancelReturnPercent = reader.ReadSingle();
                    break;
                case 8:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techEffectID1 = reader.ReadInt32();
                    break;
                case 9:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techEffectValueType1 = reader.ReadInt32();
                    break;
                case 10:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techEffectValue1 = reader.ReadInt32();
                    break;
                case 11:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techEffectID2 = reader.ReadInt32();
                    break;
                case 12:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techEffectValueType2 = reader.ReadInt32();
                    break;
                case 13:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techEffectValue2 = reader.ReadInt32();
                    break;
                case 14:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.fighting = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // A number above 14 is stored on the object as extension data. Write's
                    // AppendExtensionData later emits it again.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // When the stream holds no fields, the result is a fresh, noted DicTech rather than null.
        if (obj == null) { var newobj = new global::rennotia.DicTech(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
}
