/*
 * Serializes a rennotia.DicTrench as two protobuf fields, an int32 ID and an optional string,
 * through protobuf-net. Read reverses the mapping, keeping unknown fields as extension data that
 * Write emits again after its own fields.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;

public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    private static void Write(global::rennotia.DicTrench obj, global::ProtoBuf.ProtoWriter writer)
    {
        // A derived runtime type is rejected through ThrowUnexpectedSubtype.
        if(obj.GetType() != typeof(global::rennotia.DicTrench)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicTrench), obj.GetType());

        {
            var field = obj.trenchID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.trenchModel;
            // A null trenchModel writes nothing for field 2. Otherwise the tag (2 << 3) | 2 = 0x12
            // is followed by a length and the UTF-8 bytes, so "ab" becomes 12 02 61 62.
            if (field != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(field, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::rennotia.DicTrench Read(global::rennotia.DicTrench obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { var newobj = new global::rennotia.DicTrench(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.trenchID = reader.ReadInt32();
                    break;
                case 2:
                    // A null from ReadString, or a field 2 that never arrives, leaves trenchModel
                    // as it was.
                    if (obj == null) { var newobj = new global::rennotia.DicTrench(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    { var value = reader.ReadString(); if (value != null) obj.trenchModel = value; }
                    break;
                default:
                    if (obj == null) { var newobj = new global::rennotia.DicTrench(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message still returns a new, noted DicTrench.
        if (obj == null) { var newobj = new global::rennotia.DicTrench(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
}
