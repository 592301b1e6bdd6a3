public sealed partial class pocketMagic_config_proto_serializer_0 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one record by writing fields 1 to 14 in ascending order. Each Int32 field is
    /// written even when it is zero. Each string field is written only when it is non-null. Any
    /// extension data kept from an earlier Read goes last. Every header packs (field &lt;&lt; 3) |
    /// wire type, so field 1 as Variant (0) is the byte 0x08, and field 4 as String (2) is (4
    /// &lt;&lt; 3) | 2 = 34 = 0x22.
    /// </summary>
    private static void Write(rennotia.DicItemMall_en item, ProtoBuf.ProtoWriter writer) {
        // The match must be exact: an instance of a derived type throws here instead of being
        // written with only the base fields.
        if (item.GetType() != typeof(rennotia.DicItemMall_en)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicItemMall_en), item.GetType());
        }
        // Int32 values go out as varints, so 300 becomes 0xAC 0x02 after the 0x08 header. Under
        // the protobuf int32 rules, a negative value such as -1 takes ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.itemID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.sheetID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.rare, writer);
        // The field is read once into a local, so the null test and the write both see the same
        // value.
        string itemIcon = item.itemIcon;
        // A null string produces no header and no payload, so a reader sees the field as absent.
        // An empty string is still written, as a header followed by a zero length byte.
        if (itemIcon != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(itemIcon, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.type, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.effectValue, writer);
        string itemDesc = item.itemDesc;
        if (itemDesc != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(itemDesc, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.effectTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.isShelves, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.price, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.isEvent, writer);
        // Field 12 uses header byte (12 << 3) | 2 = 98.
        string eventPrice = item.eventPrice;
        if (eventPrice != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(eventPrice, writer);
        }
        string startTime = item.startTime;
        if (startTime != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(startTime, writer);
        }
        string endTime = item.endTime;
        if (endTime != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(endTime, writer);
        }
        // Writes back unrecognised fields that Read stored on this object, so a read-then-write
        // round trip keeps data that this code has no case for.
        ProtoBuf.ProtoWriter.AppendExtensionData(item, writer);
    }
    /// <summary>
    /// Fills item from the reader and returns it. If the caller passes an existing instance,
    /// incoming fields overwrite its values and fields missing from the stream keep their old
    /// values. The stream's field order does not matter, and when a field number repeats, the last
    /// value read wins.
    /// </summary>
    private static rennotia.DicItemMall_en Read(rennotia.DicItemMall_en item, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns zero or less when the current message ends, which stops the
        // loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created lazily on the first field. NoteObject registers it with the
            // reader before any field is assigned.
            if (item == null) {
                item = new rennotia.DicItemMall_en();
                ProtoBuf.ProtoReader.NoteObject(item, reader);
            }
            // One local is shared by every string case and is only valid inside the case that
            // assigned it.
            string text;
            switch (field) {
                case 1:
                    item.itemID = reader.ReadInt32();
                    break;
                case 2:
                    item.sheetID = reader.ReadInt32();
                    break;
                case 3:
                    item.rare = reader.ReadInt32();
                    break;
                case 4:
                    text = reader.ReadString();
                    // A null result leaves the existing value in place instead of clearing it.
                    if (text != null) {
                        item.itemIcon = text;
                    }
                    break;
                case 5:
                    item.type = reader.ReadInt32();
                    break;
                case 6:
                    item.effectValue = reader.ReadInt32();
                    break;
                case 7:
                    text = reader.ReadString();
                    if (text != null) {
                        item.itemDesc = text;
                    }
                    break;
                case 8:
                    item.effectTime = reader.ReadInt32();
                    break;
                case 9:
                    item.isShelves = reader.ReadInt32();
                    break;
                case 10:
                    item.price = reader.ReadInt32();
                    break;
                case 11:
                    item.isEvent = reader.ReadInt32();
                    break;
                case 12:
                    text = reader.ReadString();
                    if (text != null) {
                        item.eventPrice = text;
                    }
                    break;
                case 13:
                    text = reader.ReadString();
                    if (text != null) {
                        item.startTime = text;
                    }
                    break;
                case 14:
                    text = reader.ReadString();
                    if (text != null) {
                        item.endTime = text;
                    }
                    break;
                // An unknown field number must still be consumed, or the next header would be read
                // from the middle of its payload. AppendExtensionData reads it and keeps it on the
                // item so that Write can emit it again.
                default:
                    reader.AppendExtensionData(item);
                    break;
            }
        }
        // A message with no fields at all still yields a new, registered instance rather than
        // null.
        if (item == null) {
            item = new rennotia.DicItemMall_en();
            ProtoBuf.ProtoReader.NoteObject(item, reader);
        }
        return item;
    }
    /// <summary>
    /// Uses the same field numbers, wire types and null rules as the DicItemMall_en writer above,
    /// so both types share one wire layout. The two methods are separate copies, so a change to one
    /// does not reach the other.
    /// </summary>
    private static void Write(rennotia.DicItemMall_ru item, ProtoBuf.ProtoWriter writer) {
        // As in the other writers, an exact type match is required, and a derived instance throws
        // here.
        if (item.GetType() != typeof(rennotia.DicItemMall_ru)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicItemMall_ru), item.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.itemID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.sheetID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.rare, writer);
        // A string is skipped when it is null. An empty string is written with a zero length.
        string itemIcon = item.itemIcon;
        if (itemIcon != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(itemIcon, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.type, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.effectValue, writer);
        string itemDesc = item.itemDesc;
        if (itemDesc != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(itemDesc, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.effectTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.isShelves, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.price, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item.isEvent, writer);
        string eventPrice = item.eventPrice;
        if (eventPrice != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(eventPrice, writer);
        }
        string startTime = item.startTime;
        if (startTime != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(startTime, writer);
        }
        string endTime = item.endTime;
        if (endTime != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(endTime, writer);
        }
        // Re-emits unknown fields that the matching Read kept on this instance.
        ProtoBuf.ProtoWriter.AppendExtensionData(item, writer);
    }
    /// <summary>
    /// Follows the same steps as the DicItemMall_en reader: lazy creation, last value wins, null
    /// strings ignored and unknown fields kept. An empty message still returns a new instance.
    /// </summary>
    private static rennotia.DicItemMall_ru Read(rennotia.DicItemMall_ru item, ProtoBuf.ProtoReader reader) {
        int field;
        // The loop ends when the reader reports the end of the message.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // NoteObject runs as soon as the object exists, before its fields are filled.
            if (item == null) {
                item = new rennotia.DicItemMall_ru();
                ProtoBuf.ProtoReader.NoteObject(item, reader);
            }
            string text;
            switch (field) {
                case 1:
                    item.itemID = reader.ReadInt32();
                    break;
                case 2:
                    item.sheetID = reader.ReadInt32();
                    break;
                case 3:
                    item.rare = reader.ReadInt32();
                    break;
                case 4:
                    text = reader.ReadString();
                    // Keeps any value that an existing instance already holds when the string read
                    // is null.
                    if (text != null) {
                        item.itemIcon = text;
                    }
                    break;
                case 5:
                    item.type = reader.ReadInt32();
                    break;
                case 6:
                    item.effectValue = reader.ReadInt32();
                    break;
                case 7:
                    text = reader.ReadString();
                    if (text != null) {
                        item.itemDesc = text;
                    }
                    break;
                case 8:
                    item.effectTime = reader.ReadInt32();
                    break;
                case 9:
                    item.isShelves = reader.ReadInt32();
                    break;
                case 10:
                    item.price = reader.ReadInt32();
                    break;
                case 11:
                    item.isEvent = reader.ReadInt32();
                    break;
                case 12:
                    text = reader.ReadString();
                    if (text != null) {
                        item.eventPrice = text;
                    }
                    break;
                case 13:
                    text = reader.ReadString();
                    if (text != null) {
                        item.startTime = text;
                    }
                    break;
                case 14:
                    text = reader.ReadString();
                    if (text != null) {
                        item.endTime = text;
                    }
                    break;
                // Unknown field numbers are consumed and stored so that the stream stays aligned.
                default:
                    reader.AppendExtensionData(item);
                    break;
            }
        }
        // Covers input with zero fields, so callers never get null back.
        if (item == null) {
            item = new rennotia.DicItemMall_ru();
            ProtoBuf.ProtoReader.NoteObject(item, reader);
        }
        return item;
    }
    /// <summary>
    /// Writes three fields. id and desc are Int32 varints and are always present. icon is written
    /// only when it is non-null.
    /// </summary>
    private static void Write(rennotia.DicItemType itemType, ProtoBuf.ProtoWriter writer) {
        if (itemType.GetType() != typeof(rennotia.DicItemType)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicItemType), itemType.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(itemType.id, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // desc is an Int32 on the wire, not a string, so a reader must decode field 2 as a varint.
        ProtoBuf.ProtoWriter.WriteInt32(itemType.desc, writer);
        // Header byte for field 3 as a string: (3 << 3) | 2 = 26.
        string icon = itemType.icon;
        if (icon != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(icon, writer);
        }
        // Unknown fields that Read kept on this object are appended after field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(itemType, writer);
    }
    /// <summary>
    /// Reads into itemType, or into a new instance created on the first field. Values from the
    /// stream overwrite existing ones, and the last duplicate wins.
    /// </summary>
    private static rennotia.DicItemType Read(rennotia.DicItemType itemType, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (itemType == null) {
                itemType = new rennotia.DicItemType();
                ProtoBuf.ProtoReader.NoteObject(itemType, reader);
            }
            // Each case must read its payload with the decoder that matches the wire type that
            // Write used.
            switch (field) {
                case 1:
                    itemType.id = reader.ReadInt32();
                    break;
                case 2:
                    itemType.desc = reader.ReadInt32();
                    break;
                case 3:
                    // A string result of null does not replace an existing icon.
                    string text = reader.ReadString();
                    if (text != null) {
                        itemType.icon = text;
                    }
                    break;
                // Field numbers above 3, or any other unlisted number, are consumed and kept as
                // extension data.
                default:
                    reader.AppendExtensionData(itemType);
                    break;
            }
        }
        // An empty message still returns a registered new instance.
        if (itemType == null) {
            itemType = new rennotia.DicItemType();
            ProtoBuf.ProtoReader.NoteObject(itemType, reader);
        }
        return itemType;
    }
    /// <summary>
    /// Writes the field-1 Int32 first, then optional strings 2 to 12, then Int32 fields 13 to 23,
    /// and finally any extension data. The ascending order matches the other writers in this class.
    /// </summary>
    private static void Write(rennotia.DicJapanAttack attack, ProtoBuf.ProtoWriter writer) {
        // Derived instances throw rather than being serialized as the base type.
        if (attack.GetType() != typeof(rennotia.DicJapanAttack)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicJapanAttack), attack.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(attack.copyID, writer);
        // Each of these calls emits its header and string only when the value is non-null. A null
        // entry is simply absent from the output.
        WriteOptionalString(2, attack.mapScence, writer);
        WriteOptionalString(3, attack.copyNPCInfo1, writer);
        WriteOptionalString(4, attack.blockHouseNPCInfo1, writer);
        WriteOptionalString(5, attack.copyNPCInfo2, writer);
        WriteOptionalString(6, attack.blockHouseNPCInfo2, writer);
        WriteOptionalString(7, attack.copyNPCInfo3, writer);
        WriteOptionalString(8, attack.blockHouseNPCInfo3, writer);
        WriteOptionalString(9, attack.copyNPCInfo4, writer);
        WriteOptionalString(10, attack.blockHouseNPCInfo4, writer);
        WriteOptionalString(11, attack.copyNPCInfo5, writer);
        WriteOptionalString(12, attack.blockHouseNPCInfo5, writer);
        // From field 16 on, the header no longer fits in one byte. Field 16 as Variant is 16 << 3
        // = 128, encoded as 0x80 0x01, and field 23 is 184, encoded as 0xB8 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(attack.startPrompt1, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(attack.startPrompt2, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(attack.startPrompt3, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(attack.startPrompt4, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(attack.startPrompt5, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(attack.TriggerID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(attack.Officername, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(attack.Troops, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(attack.Organization, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(attack.CopyDes, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(attack.BattleName, writer);
        // Unknown fields held on the object are appended after field 23.
        ProtoBuf.ProtoWriter.AppendExtensionData(attack, writer);
    }
    /// <summary>
    /// Writes a length-delimited string field only when value is non-null, so a null leaves the
    /// field out entirely. The header is (fieldNumber &lt;&lt; 3) | 2, so field 2 is 0x12 and field
    /// 12 is 98.
    /// </summary>
    private static void WriteOptionalString(int fieldNumber, string value, ProtoBuf.ProtoWriter writer) {
        if (value != null) {
            // Header and payload are written together, because a header with no following string
            // would leave the stream malformed for any reader.
            ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(value, writer);
        }
    }
}
