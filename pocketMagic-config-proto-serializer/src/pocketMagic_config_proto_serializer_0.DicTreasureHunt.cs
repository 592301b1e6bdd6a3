/*
 * Maps a rennotia.DicTreasureHunt to and from a protobuf message of eight int32 fields through
 * protobuf-net. Write emits fields 1 to 8 in that order as varints and finishes with stored
 * extension data. Read accepts the same tags in any order and assigns each to its member. It
 * creates the object on the first field, and when the stream is empty it creates the object at the
 * end. Write and Read share the same numbering, which has to stay aligned on both sides.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;

public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Every member is written unconditionally, so zero values still cost one tag byte and one
    /// value byte each.
    /// </summary>
    private static void Write(global::rennotia.DicTreasureHunt obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact DicTreasureHunt type is accepted; a derived instance triggers
        // ThrowUnexpectedSubtype.
        if(obj.GetType() != typeof(global::rennotia.DicTreasureHunt)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicTreasureHunt), obj.GetType());

        {
            var field = obj.thId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Worked example: thId 300 becomes tag 0x08 followed by the varint AC 02. The low
            // seven bits 0x2C get the continuation bit to make 0xAC, and 300 >> 7 = 2 gives the
            // second byte.
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.quality;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.resourceType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.dropValue;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.dropNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.weight;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.position;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        {
            var field = obj.desc;
            // desc is written as an Int32 varint, so it carries a number on the wire.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        // Stored unknown fields are emitted after field 8.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges into obj when it is supplied. Fields that are present overwrite members, absent ones
    /// keep their value, and the last occurrence of a repeated field wins.
    /// </summary>
    private static global::rennotia.DicTreasureHunt Read(global::rennotia.DicTreasureHunt obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // The loop ends when ReadFieldHeader returns 0 at the end of this message.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Whichever field comes first allocates the object and registers it with
                    // NoteObject before any member is set.
                    if (obj == null) { var newobj = new global::rennotia.DicTreasureHunt(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.thId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { var newobj = new global::rennotia.DicTreasureHunt(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.quality = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { var newobj = new global::rennotia.DicTreasureHunt(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.resourceType = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) { var newobj = new global::rennotia.DicTreasureHunt(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.dropValue = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null) { var newobj = new global::rennotia.DicTreasureHunt(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.dropNum = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null) { var newobj = new global::rennotia.DicTreasureHunt(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.weight = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null) { var newobj = new global::rennotia.DicTreasureHunt(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.position = reader.ReadInt32();
                    break;
                case 8:
                    if (obj == null) { var newobj = new global::rennotia.DicTreasureHunt(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.desc = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) { var newobj = new global::rennotia.DicTreasureHunt(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // A number above 8 is copied into extension data, so Write can emit it again.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // With no fields read, a fresh, noted DicTreasureHunt is returned rather than null.
        if (obj == null) { var newobj = new global::rennotia.DicTreasureHunt(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
}
