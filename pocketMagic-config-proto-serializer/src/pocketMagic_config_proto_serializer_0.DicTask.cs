/*
 * Turns a protobuf stream into a rennotia.DicTask through protobuf-net's ProtoReader. Read takes
 * field headers one at a time and sends each of the field numbers 1 to 17 to one member. Fields 5,
 * 6 and 7 are read as strings and every other known field as an int32. The target object is
 * created only when the first field arrives, or at the end if none arrives, so a caller can pass
 * null or pass an existing instance to merge into. Field numbers outside 1 to 17 are kept as
 * extension data instead of being dropped.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;

public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The result is never null, because every path creates a new DicTask when obj is still null. A
    /// field that is present overwrites the member, and a field that is absent leaves it as it was.
    /// If a field number appears twice in the stream, the later value wins because each case only
    /// assigns.
    /// </summary>
    private static global::rennotia.DicTask Read(global::rennotia.DicTask obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 when this message's data runs out, which ends the loop. Any
        // positive number is a field tag to handle.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The same null check is repeated in every case, so whichever field arrives
                    // first creates the object. NoteObject registers the new instance with the
                    // reader before any member is set.
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.taskID = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.stage = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.taskType = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.smallType = reader.ReadInt32();
                    break;
                // For the string fields 5 to 7, a null from ReadString keeps the member's current
                // value instead of clearing it.
                case 5:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    { var value = reader.ReadString(); if (value != null) obj.name = value; }
                    break;
                case 6:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    { var value = reader.ReadString(); if (value != null) obj.description = value; }
                    break;
                case 7:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    { var value = reader.ReadString(); if (value != null) obj.icon = value; }
                    break;
                case 8:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.needNum = reader.ReadInt32();
                    break;
                case 9:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.rewardDiamond = reader.ReadInt32();
                    break;
                case 10:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.rewardExp = reader.ReadInt32();
                    break;
                case 11:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.rewardGold = reader.ReadInt32();
                    break;
                case 12:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.rewardOil = reader.ReadInt32();
                    break;
                case 13:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.rewardStone = reader.ReadInt32();
                    break;
                case 14:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.rewardIron = reader.ReadInt32();
                    break;
                case 15:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.assignID = reader.ReadInt32();
                    break;
                // Field 16's tag is (16 << 3) | 0 = 128, which no longer fits in one varint byte.
                // It is therefore encoded in two bytes, 0x80 0x01, while the tags of fields 1 to
                // 15 take one byte each.
                case 16:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.assignCamp = reader.ReadInt32();
                    break;
                case 17:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    obj.order = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // An unrecognised number, such as 18, still creates the object. The field is
                    // then copied into the object's extension data so it is not lost.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message reaches this point with obj still null and yields a
        // default-constructed, noted DicTask.
        if (obj == null) { var newobj = new global::rennotia.DicTask(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
}
