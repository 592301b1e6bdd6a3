/*
 * Holds protobuf-net serializers, written out by hand, for a set of config record types in the
 * rennotia namespace, as static Write and Read overloads on a TypeModel subclass. Every Write
 * shown first rejects subclasses, then writes the int fields as varints in ascending field-number
 * order whatever their value, writes each string only when it is non-null, and finally appends any
 * stored extension data. Every Read shown loops over field headers until the reader returns 0. It
 * creates the target object on the first field if none was passed, registers it with NoteObject,
 * assigns the matching member, and keeps unrecognised fields as extension data. A message with no
 * fields still yields a new default instance rather than null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class pocketMagic_config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Readonly array of types; being readonly, it can be assigned only in its declaration or in a
    /// constructor.
    /// </summary>
    private readonly Type[] knownTypes;
    /// <summary>
    /// Serialises one DicAccumulChargeGift into dest as fields 1 to 3, followed by any extension
    /// data it carried in.
    /// </summary>
    private static void Write(rennotia.DicAccumulChargeGift obj, ProtoWriter dest)
    {
        // The exact-type test means only plain DicAccumulChargeGift instances are written; for a
        // derived instance ThrowUnexpectedSubtype throws before any bytes are emitted.
        if (obj.GetType() != typeof(rennotia.DicAccumulChargeGift)) ThrowUnexpectedSubtype(typeof(rennotia.DicAccumulChargeGift), obj.GetType());
        int val;
        val = obj.stepID;
        // Field 1 is written even when stepID is 0, so a zero still costs two bytes. For example,
        // stepID 5 becomes the header byte 0x08 ((1 << 3) | 0) followed by 0x05. A negative int32
        // is sign-extended to a ten-byte varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.chargeAmount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        string s = obj.giftInfo;
        // A null giftInfo is skipped entirely, so a reader keeps whatever the constructor set. An
        // empty string is still written as header 0x1A ((3 << 3) | 2) with length 0.
        if (s != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(s, dest);
        }
        // Writes back, after the known fields, the unknown fields captured when the object was
        // read, so fields this code does not map survive a read-then-write round trip; obj has to
        // implement IExtensible for this call.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Builds a new DicAccumulChargeGift when obj is null, or merges into the given instance
    /// otherwise. Fields are matched by number, so their order in the stream does not matter. If a
    /// number repeats, the last value wins: field 1 sent as 3 and then as 7 leaves stepID at 7.
    /// </summary>
    private static rennotia.DicAccumulChargeGift Read(rennotia.DicAccumulChargeGift obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop; any positive
        // value is a field number to dispatch on.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // The object is created lazily on the first field seen and registered with the
                    // reader through NoteObject before any member is assigned, so the reader can
                    // track the instance as it is being filled.
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGift(), source);
                    obj.stepID = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGift(), source);
                    obj.chargeAmount = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGift(), source);
                    {
                        var x = obj;
                        string s = source.ReadString();
                        // Only a non-null result replaces giftInfo; otherwise the member keeps its
                        // previous or constructor value.
                        if (s != null) x.giftInfo = s;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGift(), source);
                    // Any field number other than 1 to 3 is stored in the object's extension data
                    // instead of being dropped, which is what lets the matching Write re-emit it.
                    source.AppendExtensionData(obj);
                    break;
            }
        // Reached when the stream held no fields at all and no instance was passed in: the caller
        // still receives a registered default object, never null.
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGift(), source);
        return obj;
    }
    /// <summary>
    /// Uses the same fields 1 to 3 as DicAccumulChargeGift, plus three more int fields numbered 4
    /// to 6, so bytes from the shorter type parse here with the extra members left at their
    /// defaults.
    /// </summary>
    private static void Write(rennotia.DicAccumulChargeGiftTime obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.DicAccumulChargeGiftTime)) ThrowUnexpectedSubtype(typeof(rennotia.DicAccumulChargeGiftTime), obj.GetType());
        int val;
        val = obj.stepID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.chargeAmount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        string s = obj.giftInfo;
        if (s != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(s, dest);
        }
        // startTime and endTime are raw int32 varints; no unit or range is enforced, and a zero
        // value is still written.
        val = obj.startTime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.endTime;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        // isOpen is an int rather than a bool, so any value round-trips. For example, 1 becomes
        // the header 0x30 ((6 << 3) | 0) followed by 0x01.
        val = obj.isOpen;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Same lazy-create, NoteObject and extension-data scheme as the DicAccumulChargeGift reader,
    /// extended with cases for fields 4 to 6.
    /// </summary>
    private static rennotia.DicAccumulChargeGiftTime Read(rennotia.DicAccumulChargeGiftTime obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGiftTime(), source);
                    obj.stepID = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGiftTime(), source);
                    obj.chargeAmount = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGiftTime(), source);
                    {
                        var x = obj;
                        string s = source.ReadString();
                        // As in the other readers, a null string leaves giftInfo unchanged.
                        if (s != null) x.giftInfo = s;
                    }
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGiftTime(), source);
                    obj.startTime = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGiftTime(), source);
                    obj.endTime = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGiftTime(), source);
                    obj.isOpen = source.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGiftTime(), source);
                    // Field numbers above 6, or 0-free unknown numbers below it that are not
                    // handled, end up here and are kept as extension data.
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulChargeGiftTime(), source);
        return obj;
    }
    /// <summary>
    /// The field layout matches DicAccumulChargeGiftTime number for number and wire type for wire
    /// type, with consumeAmount in field 2 instead of chargeAmount, so either type's bytes decode
    /// as the other at the protobuf level.
    /// </summary>
    private static void Write(rennotia.DicAccumulConsumeGift obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.DicAccumulConsumeGift)) ThrowUnexpectedSubtype(typeof(rennotia.DicAccumulConsumeGift), obj.GetType());
        int val;
        val = obj.stepID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.consumeAmount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        string s = obj.giftInfo;
        if (s != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            // The string is written only when non-null, so a null giftInfo produces no field 3 at
            // all.
            ProtoWriter.WriteString(s, dest);
        }
        val = obj.startTime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.endTime;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.isOpen;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        // The extension data goes after field 6, so unknown fields trail the known ones on the
        // wire.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields 1 to 6 into a DicAccumulConsumeGift, creating and registering the instance on
    /// the first field when none was supplied.
    /// </summary>
    private static rennotia.DicAccumulConsumeGift Read(rennotia.DicAccumulConsumeGift obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulConsumeGift(), source);
                    obj.stepID = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulConsumeGift(), source);
                    obj.consumeAmount = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulConsumeGift(), source);
                    {
                        var x = obj;
                        string s = source.ReadString();
                        if (s != null) x.giftInfo = s;
                    }
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulConsumeGift(), source);
                    obj.startTime = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulConsumeGift(), source);
                    obj.endTime = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulConsumeGift(), source);
                    // isOpen accepts any int32 from the stream; no check limits it to 0 or 1.
                    obj.isOpen = source.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulConsumeGift(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicAccumulConsumeGift(), source);
        return obj;
    }
    /// <summary>
    /// Writes four int fields with no strings, so every message carries all four fields. When each
    /// value is between 0 and 127 the known part is exactly 8 bytes: one header byte and one value
    /// byte per field.
    /// </summary>
    private static void Write(rennotia.DicActivityActiveReward obj, ProtoWriter dest)
    {
        // Subclass instances are refused here, as in the other writers.
        if (obj.GetType() != typeof(rennotia.DicActivityActiveReward)) ThrowUnexpectedSubtype(typeof(rennotia.DicActivityActiveReward), obj.GetType());
        int val;
        val = obj.step;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.itemID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.num;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.needActive;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fields 1 to 4 map to step, itemID, num and needActive; a missing field leaves that member at
    /// its constructor value, because nothing is assigned for numbers that never appear.
    /// </summary>
    private static rennotia.DicActivityActiveReward Read(rennotia.DicActivityActiveReward obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityActiveReward(), source);
                    obj.step = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityActiveReward(), source);
                    obj.itemID = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityActiveReward(), source);
                    obj.num = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityActiveReward(), source);
                    obj.needActive = source.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityActiveReward(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityActiveReward(), source);
        return obj;
    }
    /// <summary>
    /// Writes taskId, type, num and rewardActive as varint fields 1 to 4, unconditionally and in
    /// that order.
    /// </summary>
    private static void Write(rennotia.DicActivityActiveTask obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.DicActivityActiveTask)) ThrowUnexpectedSubtype(typeof(rennotia.DicActivityActiveTask), obj.GetType());
        int val;
        val = obj.taskId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.num;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.rewardActive;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields 1 to 4 into a DicActivityActiveTask; unrecognised numbers go to extension data,
    /// and an empty stream yields a default instance.
    /// </summary>
    private static rennotia.DicActivityActiveTask Read(rennotia.DicActivityActiveTask obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityActiveTask(), source);
                    obj.taskId = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityActiveTask(), source);
                    obj.type = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityActiveTask(), source);
                    obj.num = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityActiveTask(), source);
                    obj.rewardActive = source.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityActiveTask(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityActiveTask(), source);
        return obj;
    }
    /// <summary>
    /// Writes level, then three item and count pairs in fields 2 and 3, 4 and 5, and 6 and 7. All
    /// seven ints are written even when they are zero, so an unused pair still appears on the wire
    /// as two zero fields.
    /// </summary>
    private static void Write(rennotia.DicActivityBuilding obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.DicActivityBuilding)) ThrowUnexpectedSubtype(typeof(rennotia.DicActivityBuilding), obj.GetType());
        int val;
        val = obj.level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.itemId1;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.num1;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.itemId2;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.num2;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.itemId3;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.num3;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Each pair member is assigned independently, so a stream holding field 4 but not field 5 sets
    /// itemId2 and leaves num2 at its prior value.
    /// </summary>
    private static rennotia.DicActivityBuilding Read(rennotia.DicActivityBuilding obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityBuilding(), source);
                    obj.level = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityBuilding(), source);
                    obj.itemId1 = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityBuilding(), source);
                    obj.num1 = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityBuilding(), source);
                    obj.itemId2 = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityBuilding(), source);
                    obj.num2 = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityBuilding(), source);
                    obj.itemId3 = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityBuilding(), source);
                    obj.num3 = source.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityBuilding(), source);
                    // Numbers above 7 are kept as extension data rather than rejected.
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityBuilding(), source);
        return obj;
    }
    /// <summary>
    /// Writes copyID, camp, difficult, itemId and num as varint fields 1 to 5, with no null checks
    /// needed because all five are ints.
    /// </summary>
    private static void Write(rennotia.DicActivityCopy obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.DicActivityCopy)) ThrowUnexpectedSubtype(typeof(rennotia.DicActivityCopy), obj.GetType());
        int val;
        val = obj.copyID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.camp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.difficult;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.itemId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.num;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields 1 to 5 into a DicActivityCopy. Passing an existing instance merges into it:
    /// only the fields present in the stream overwrite its members.
    /// </summary>
    private static rennotia.DicActivityCopy Read(rennotia.DicActivityCopy obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityCopy(), source);
                    obj.copyID = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityCopy(), source);
                    obj.camp = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityCopy(), source);
                    obj.difficult = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityCopy(), source);
                    obj.itemId = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityCopy(), source);
                    obj.num = source.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityCopy(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityCopy(), source);
        return obj;
    }
    /// <summary>
    /// Writes three ints in fields 1 to 3; the member in field 2 is named ItemId here, unlike
    /// itemId or itemID in the sibling types, and must be spelled that way.
    /// </summary>
    private static void Write(rennotia.DicActivityCreate obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.DicActivityCreate)) ThrowUnexpectedSubtype(typeof(rennotia.DicActivityCreate), obj.GetType());
        int val;
        val = obj.day;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.ItemId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.num;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads day, ItemId and num from fields 1 to 3; any other number is stored as extension data.
    /// </summary>
    private static rennotia.DicActivityCreate Read(rennotia.DicActivityCreate obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityCreate(), source);
                    obj.day = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityCreate(), source);
                    obj.ItemId = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityCreate(), source);
                    obj.num = source.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityCreate(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.DicActivityCreate(), source);
        return obj;
    }
    /// <summary>
    /// Writes five int fields, then desc and icon as optional strings in fields 6 and 7, then
    /// wordConfig in field 8, so the known fields stay in ascending number order even when a string
    /// is skipped.
    /// </summary>
    private static void Write(rennotia.DicActivityItem obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.DicActivityItem)) ThrowUnexpectedSubtype(typeof(rennotia.DicActivityItem), obj.GetType());
        int val;
        val = obj.itemID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.rare;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.campID;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.type;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.num;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        string s = obj.desc;
        // A null desc omits field 6 without affecting field 7; each string is checked on its own.
        if (s != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(s, dest);
        }
        // The local s is reused for the second string; it is reassigned before the null test, so a
        // null desc cannot leak into the icon check.
        s = obj.icon;
        if (s != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(s, dest);
        }
        // wordConfig follows the strings and is written unconditionally, like every other int
        // field in this file.
        val = obj.wordConfig;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        // Any extension data carried by the item is appended last, after field 8.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
