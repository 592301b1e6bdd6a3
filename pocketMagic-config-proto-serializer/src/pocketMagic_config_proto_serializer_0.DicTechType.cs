/*
 * Encodes and decodes a rennotia.DicTechType as a protobuf message of seven int32 fields numbered
 * 1 to 7, using protobuf-net. Write sends all seven fields in ascending order as varints and then
 * any extension data. Read walks the tags in whatever order they arrive and creates the object
 * when it first needs one. Numbers the switch does not know are kept on the object, so a read
 * followed by a write carries them through.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;

public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// All seven members are written on each call regardless of value. The output therefore always
    /// holds at least seven tag/value pairs, even when every member is zero.
    /// </summary>
    private static void Write(global::rennotia.DicTechType obj, global::ProtoBuf.ProtoWriter writer)
    {
        // A derived runtime type is rejected through ThrowUnexpectedSubtype, so only an exact
        // DicTechType is serialized.
        if(obj.GetType() != typeof(global::rennotia.DicTechType)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicTechType), obj.GetType());

        {
            var field = obj.techTypeID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.techType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.techName;
            // techName and techIcon, like every other member here, are written as Int32 varints.
            // The wire carries numbers for them, not text.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.techIcon;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.preTech;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.preTechLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.requrieTechCenterLevel;
            // Field 7's tag is (7 << 3) | 0 = 0x38, so a requrieTechCenterLevel of 3 is written as
            // 38 03.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        // Extension data always follows field 7.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills obj if it is given, otherwise a new instance. Fields missing from the stream leave the
    /// existing values alone, and a repeated field keeps the last value read.
    /// </summary>
    private static global::rennotia.DicTechType Read(global::rennotia.DicTechType obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The null check runs in every case, so the first field of any number creates
                    // and notes the object.
                    if (obj == null) { var newobj = new global::rennotia.DicTechType(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techTypeID = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { var newobj = new global::rennotia.DicTechType(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techType = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { var newobj = new global::rennotia.DicTechType(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techName = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) { var newobj = new global::rennotia.DicTechType(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.techIcon = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null) { var newobj = new global::rennotia.DicTechType(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.preTech = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null) { var newobj = new global::rennotia.DicTechType(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.preTechLevel = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null) { var newobj = new global::rennotia.DicTechType(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.requrieTechCenterLevel = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) { var newobj = new global::rennotia.DicTechType(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // A number outside 1 to 7 goes into the object's extension data rather than
                    // being skipped.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message yields a new, noted DicTechType, so the result is never null.
        if (obj == null) { var newobj = new global::rennotia.DicTechType(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
}
