/*
 * Converts a family of message classes in the rennotia namespace to and from the Protocol Buffers
 * wire format, using protobuf-net's ProtoWriter and ProtoReader. Each message type has a static
 * Write and Read overload pair. A parent opens a length-prefixed sub-item and calls the child's
 * overload, chosen by the static type of the field, so trees such as Player_Role or
 * Semiautomatic_Info_Res are walked depth first. Write emits known fields in ascending
 * field-number order and then replays any unknown fields kept on the object. Read loops over field
 * headers until the current message or sub-item ends, creating the instance lazily. Field numbers,
 * wire types and enum numbers in a Write must stay matched with the Read of the same type and with
 * whatever decodes the bytes.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_11 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes the single errorCode field. It is written even when zero, so the body is never empty.
    /// For example, errorCode 5 becomes the header byte 0x08 ((1 &lt;&lt; 3) | 0 for a varint)
    /// followed by 0x05. A negative code under a plain Variant wire type is sign-extended to ten
    /// value bytes, unlike the SignedVariant fields further down.
    /// </summary>
    private static void Write(global::rennotia.Sale_Limit_Buy_Res value, ProtoWriter writer) {
        // Only the exact class is accepted. A subclass instance would carry members this method
        // knows nothing about, so ThrowUnexpectedSubtype stops the write instead of silently
        // dropping them. Every Write overload for a class type starts with this same guard.
        if (value.GetType() != typeof(global::rennotia.Sale_Limit_Buy_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sale_Limit_Buy_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        // Unknown fields that Read stored on this object are emitted after the known ones. A
        // message that passes through this code unchanged therefore keeps fields it does not
        // understand.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Takes either null or an existing instance to merge into, and returns the instance that was
    /// filled. The result is never null, even for an empty body. Fields present on the wire
    /// overwrite the matching members; absent fields leave members as they were.
    /// </summary>
    private static global::rennotia.Sale_Limit_Buy_Res Read(global::rennotia.Sale_Limit_Buy_Res value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns zero at the end of the stream or at the end of the enclosing
        // sub-item, whose limit was set by the caller's StartSubItem. That zero is what ends the
        // loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created only once a first header is seen. It is registered with the
            // reader through NoteObject right away, before any of its fields or nested items are
            // read.
            if (value == null) {
                value = new global::rennotia.Sale_Limit_Buy_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    // If field 1 occurs more than once, each occurrence reassigns errorCode, so
                    // the last one on the wire wins.
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    // Any field number not handled above, of any wire type, is stored on the
                    // object through AppendExtensionData and left uninterpreted, so Write can
                    // replay it later.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty body, or an enclosing sub-item of length zero, never enters the loop. This
        // branch still hands back a fresh, registered instance, which keeps the never-null rule.
        if (value == null) {
            value = new global::rennotia.Sale_Limit_Buy_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Has no known fields, so the output is only whatever extension data the object carries. For a
    /// freshly built request that is usually zero bytes.
    /// </summary>
    private static void Write(global::rennotia.Sale_Limit_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Sale_Limit_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sale_Limit_Info_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// With no known field numbers, every field on the wire falls through to extension data. The
    /// result is a new or merged instance holding only those stored fields.
    /// </summary>
    private static global::rennotia.Sale_Limit_Info_Req Read(global::rennotia.Sale_Limit_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Sale_Limit_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Sale_Limit_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode unconditionally, then each Sale_Item in the item list as a separate field 2
    /// sub-message.
    /// </summary>
    private static void Write(global::rennotia.Sale_Limit_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Sale_Limit_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sale_Limit_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        // A null list and an empty list both produce no field 2 at all, so a reader cannot tell
        // the two apart.
        if (value.item != null) {
            foreach (global::rennotia.Sale_Item item in value.item) {
                // Sub-messages are never packed. Each element repeats the header 0x12 ((2 << 3) |
                // 2, length-delimited) followed by its own length prefix.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem opens a length-prefixed region and returns a token, and EndSubItem
                // with that token completes the prefix once the element's bytes are known. Tokens
                // must be closed in the same nesting order they were opened.
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                // Overload resolution on the static type Sale_Item selects the matching Write
                // below, which runs inside the open sub-item.
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and any number of field 2 sub-messages. Unrecognised fields go to extension
    /// data as in the other readers.
    /// </summary>
    private static global::rennotia.Sale_Limit_Info_Res Read(global::rennotia.Sale_Limit_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Sale_Limit_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Elements are added to the list already held in item when there is one,
                    // otherwise to a new list. Order on the wire is kept.
                    System.Collections.Generic.List<global::rennotia.Sale_Item> list = value.item ?? new System.Collections.Generic.List<global::rennotia.Sale_Item>();
                    // The current field number is saved so the loop below only continues while the
                    // next header carries the same number.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The nested Read therefore sees a header of zero exactly at the
                        // element's end.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing default, which is null for a class, makes every element a fresh
                        // instance. Separate wire entries are never merged into one list item.
                        global::rennotia.Sale_Item item = Read(default(global::rennotia.Sale_Item), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Sale_Limit_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Every member is written only when it differs from zero. An all-zero Sale_Item therefore
    /// encodes as an empty body of length 0, and a reader leaves such members at whatever the
    /// constructor set.
    /// </summary>
    private static void Write(global::rennotia.Sale_Item value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Sale_Item)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sale_Item), value.GetType());
        }
        if (value.id != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.id, writer);
        }
        if (value.itemId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.itemId, writer);
        }
        if (value.saleLimit != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.saleLimit, writer);
        }
        if (value.limitValue != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.limitValue, writer);
        }
        if (value.amount != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.amount, writer);
        }
        if (value.saleAmount != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.saleAmount, writer);
        }
        // The float test uses != 0f. Negative zero compares equal to 0f and is skipped as well,
        // while NaN compares unequal and is written.
        if (value.rebate != 0f) {
            // Fixed32 always costs four value bytes plus the header 0x3D ((7 << 3) | 5), whatever
            // the float's magnitude.
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.rebate, writer);
        }
        if (value.surplusNum != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.surplusNum, writer);
        }
        if (value.limitNum != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.limitNum, writer);
        }
        if (value.buyNum != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.buyNum, writer);
        }
        if (value.canBuyNum != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.canBuyNum, writer);
        }
        if (value.day != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.day, writer);
        }
        if (value.num != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.num, writer);
        }
        // limitTime is the only 64-bit member here. It is compared against 0L and written as a
        // varint, so a small positive value such as 1000 needs two value bytes.
        if (value.limitTime != 0L) {
            // The header for field 14 is (14 << 3) | 0 = 112, or 0x70. It still fits in one byte
            // because it is below 128.
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.limitTime, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Maps field numbers 1 to 14 back onto the same members Write uses. Integer fields are read as
    /// varints, rebate as a 4-byte float and limitTime as a 64-bit varint.
    /// </summary>
    private static global::rennotia.Sale_Item Read(global::rennotia.Sale_Item value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Sale_Item();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.itemId = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.saleLimit = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.limitValue = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.amount = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.saleAmount = reader.ReadInt32();
                    break;
                }
                case 7: {
                    // ReadSingle consumes the Fixed32 payload produced by WriteSingle. The two
                    // must keep the same wire type, or the reader's wire-type expectations no
                    // longer match the bytes.
                    value.rebate = reader.ReadSingle();
                    break;
                }
                case 8: {
                    value.surplusNum = reader.ReadInt32();
                    break;
                }
                case 9: {
                    value.limitNum = reader.ReadInt32();
                    break;
                }
                case 10: {
                    value.buyNum = reader.ReadInt32();
                    break;
                }
                case 11: {
                    value.canBuyNum = reader.ReadInt32();
                    break;
                }
                case 12: {
                    value.day = reader.ReadInt32();
                    break;
                }
                case 13: {
                    value.num = reader.ReadInt32();
                    break;
                }
                case 14: {
                    // Read with ReadInt64 to match WriteInt64. A 32-bit read here would not keep
                    // values outside the int range.
                    value.limitTime = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Sale_Item();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleID and positionID unconditionally, so even a zero pair costs four bytes: 08 00 10
    /// 00.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Enemy_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Enemy_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Enemy_Info_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.positionID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the two request integers. A missing field leaves its member at the value it already
    /// had, which for a new instance is the constructor's value.
    /// </summary>
    private static global::rennotia.Semiautomatic_Enemy_Info_Req Read(global::rennotia.Semiautomatic_Enemy_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Enemy_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.positionID = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Enemy_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, each enemy Battle_Unit as a field 2 sub-message, then addtion. addtion is
    /// always written as a float, so a zero still adds the header 0x1D ((3 &lt;&lt; 3) | 5) and
    /// four bytes.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Enemy_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Enemy_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Enemy_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.enemyUnitList != null) {
            foreach (global::rennotia.Battle_Unit item in value.enemyUnitList) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        // Written after the list, keeping ascending field-number order. The reader accepts any
        // order, because it switches on each header as it arrives.
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.addtion, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode, collects Battle_Unit elements for field 2 with the same repeat loop as the
    /// sale list, and reads addtion as a 4-byte float.
    /// </summary>
    private static global::rennotia.Semiautomatic_Enemy_Info_Res Read(global::rennotia.Semiautomatic_Enemy_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Enemy_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    // Elements go into the existing enemyUnitList when it is non-null; each
                    // element is read into a fresh Battle_Unit.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit> list = value.enemyUnitList ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit item = Read(default(global::rennotia.Battle_Unit), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    // Must stay ReadSingle to match the Fixed32 float written for field 3.
                    value.addtion = reader.ReadSingle();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Enemy_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes up to 44 fields. Each scalar is skipped when it is zero, false, null or empty, and
    /// skill entries follow as repeated sub-messages. Headers for fields 16 and above take two
    /// bytes, because (16 &lt;&lt; 3) = 128 no longer fits in a single varint byte.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit), value.GetType());
        }
        if (value.battleUnitID != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitID, writer);
        }
        if (value.unitLevel != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitLevel, writer);
        }
        if (value.storageNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.storageNum, writer);
        }
        if (value.campID != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.campID, writer);
        }
        if (value.type != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.type, writer);
        }
        if (value.subType != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.subType, writer);
        }
        if (value.cannonType != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.cannonType, writer);
        }
        if (value.modelAmount != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.modelAmount, writer);
        }
        if (value.effectID != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.effectID, writer);
        }
        if (value.nameInCh != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.nameInCh, writer);
        }
        if (value.nameInEn != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.nameInEn, writer);
        }
        // A string is skipped when it is null or when it equals the empty string. Both arrive at
        // the reader as an absent field, and the member keeps its prior value.
        if (value.model != null && value.model != "") {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(value.model, writer);
        }
        if (value.icon != null && value.icon != "") {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(value.icon, writer);
        }
        if (value.health != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.health, writer);
        }
        if (value.attackDamage != 0) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.attackDamage, writer);
        }
        // First two-byte header: (16 << 3) | 0 = 128, encoded as 0x80 0x01.
        if (value.frontArmor != 0) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.frontArmor, writer);
        }
        if (value.sideArmor != 0) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.sideArmor, writer);
        }
        // From here to field 34, every float uses Fixed32 and is omitted only when it equals 0f.
        if (value.attackFrequency != 0f) {
            ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.attackFrequency, writer);
        }
        if (value.attackRange != 0f) {
            ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.attackRange, writer);
        }
        if (value.disAttackRange != 0f) {
            ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.disAttackRange, writer);
        }
        if (value.sightRange != 0f) {
            ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.sightRange, writer);
        }
        if (value.speedOnGrass != 0f) {
            ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnGrass, writer);
        }
        if (value.speedOnHill != 0f) {
            ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnHill, writer);
        }
        if (value.speedOnSand != 0f) {
            ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnSand, writer);
        }
        if (value.speedOnSnow != 0f) {
            ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnSnow, writer);
        }
        if (value.speedOnRoad != 0f) {
            ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.speedOnRoad, writer);
        }
        if (value.rotationSpeed != 0f) {
            ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.rotationSpeed, writer);
        }
        if (value.accurateRate != 0f) {
            ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.accurateRate, writer);
        }
        if (value.dodgeRate != 0f) {
            ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.dodgeRate, writer);
        }
        if (value.critRate != 0f) {
            ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.critRate, writer);
        }
        if (value.innerRange != 0f) {
            ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.innerRange, writer);
        }
        if (value.innerDamageRate != 0f) {
            ProtoWriter.WriteFieldHeader(32, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.innerDamageRate, writer);
        }
        if (value.outerRange != 0f) {
            ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.outerRange, writer);
        }
        if (value.outerDamageRate != 0f) {
            ProtoWriter.WriteFieldHeader(34, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.outerDamageRate, writer);
        }
        // The three ...ForView members are text rather than numbers and follow the same
        // null-or-empty rule as model and icon.
        if (value.speedForView != null && value.speedForView != "") {
            ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
            ProtoWriter.WriteString(value.speedForView, writer);
        }
        if (value.enginePowerForView != null && value.enginePowerForView != "") {
            ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
            ProtoWriter.WriteString(value.enginePowerForView, writer);
        }
        if (value.weightForView != null && value.weightForView != "") {
            ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
            ProtoWriter.WriteString(value.weightForView, writer);
        }
        if (value.rewardPower != 0) {
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rewardPower, writer);
        }
        if (value.deathParticle != null && value.deathParticle != "") {
            ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
            ProtoWriter.WriteString(value.deathParticle, writer);
        }
        if (value.deathAction != null && value.deathAction != "") {
            ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
            ProtoWriter.WriteString(value.deathAction, writer);
        }
        if (value.classLevel != 0) {
            ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.classLevel, writer);
        }
        if (value.starLevel != 0) {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.starLevel, writer);
        }
        // The flag is written only when true, as header 0x01 followed by 0xD8 0x02 and the value
        // byte 0x01.
        if (value.isSpecial != false) {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isSpecial, writer);
        }
        // Each skill entry becomes its own field 44 sub-message. The header is (44 << 3) | 2 =
        // 354, which takes two bytes: 0xE2 0x02.
        if (value.skill != null) {
            foreach (global::rennotia.Battle_Unit.Skill item in value.skill) {
                ProtoWriter.WriteFieldHeader(44, WireType.String, writer);
                SubItemToken token44 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token44, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads all 44 fields back into a Battle_Unit, merging into value when one is passed. Strings
    /// are decoded from length-delimited UTF-8, floats from Fixed32, and skill entries through the
    /// repeated sub-message loop.
    /// </summary>
    private static global::rennotia.Battle_Unit Read(global::rennotia.Battle_Unit value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleUnitID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.unitLevel = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.storageNum = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.campID = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.type = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.subType = reader.ReadInt32();
                    break;
                }
                case 7: {
                    value.cannonType = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.modelAmount = reader.ReadInt32();
                    break;
                }
                case 9: {
                    value.effectID = reader.ReadInt32();
                    break;
                }
                case 10: {
                    value.nameInCh = reader.ReadInt32();
                    break;
                }
                case 11: {
                    value.nameInEn = reader.ReadInt32();
                    break;
                }
                case 12: {
                    // ReadString returns the decoded text of the length-delimited field. An empty
                    // string on the wire gives "", but this type's Write never emits one.
                    value.model = reader.ReadString();
                    break;
                }
                case 13: {
                    value.icon = reader.ReadString();
                    break;
                }
                case 14: {
                    value.health = reader.ReadInt32();
                    break;
                }
                case 15: {
                    value.attackDamage = reader.ReadInt32();
                    break;
                }
                case 16: {
                    value.frontArmor = reader.ReadInt32();
                    break;
                }
                case 17: {
                    value.sideArmor = reader.ReadInt32();
                    break;
                }
                case 18: {
                    value.attackFrequency = reader.ReadSingle();
                    break;
                }
                case 19: {
                    value.attackRange = reader.ReadSingle();
                    break;
                }
                case 20: {
                    value.disAttackRange = reader.ReadSingle();
                    break;
                }
                case 21: {
                    value.sightRange = reader.ReadSingle();
                    break;
                }
                case 22: {
                    value.speedOnGrass = reader.ReadSingle();
                    break;
                }
                case 23: {
                    value.speedOnHill = reader.ReadSingle();
                    break;
                }
                case 24: {
                    value.speedOnSand = reader.ReadSingle();
                    break;
                }
                case 25: {
                    value.speedOnSnow = reader.ReadSingle();
                    break;
                }
                case 26: {
                    value.speedOnRoad = reader.ReadSingle();
                    break;
                }
                case 27: {
                    value.rotationSpeed = reader.ReadSingle();
                    break;
                }
                case 28: {
                    value.accurateRate = reader.ReadSingle();
                    break;
                }
                case 29: {
                    value.dodgeRate = reader.ReadSingle();
                    break;
                }
                case 30: {
                    value.critRate = reader.ReadSingle();
                    break;
                }
                case 31: {
                    value.innerRange = reader.ReadSingle();
                    break;
                }
                case 32: {
                    value.innerDamageRate = reader.ReadSingle();
                    break;
                }
                case 33: {
                    value.outerRange = reader.ReadSingle();
                    break;
                }
                case 34: {
                    value.outerDamageRate = reader.ReadSingle();
                    break;
                }
                case 35: {
                    value.speedForView = reader.ReadString();
                    break;
                }
                case 36: {
                    value.enginePowerForView = reader.ReadString();
                    break;
                }
                case 37: {
                    value.weightForView = reader.ReadString();
                    break;
                }
                case 38: {
                    value.rewardPower = reader.ReadInt32();
                    break;
                }
                case 39: {
                    value.deathParticle = reader.ReadString();
                    break;
                }
                case 40: {
                    value.deathAction = reader.ReadString();
                    break;
                }
                case 41: {
                    value.classLevel = reader.ReadInt32();
                    break;
                }
                case 42: {
                    value.starLevel = reader.ReadInt32();
                    break;
                }
                case 43: {
                    // ReadBoolean treats the varint payload as a flag; the writer only ever
                    // produces 1.
                    value.isSpecial = reader.ReadBoolean();
                    break;
                }
                case 44: {
                    // Same repeat loop as the other lists. Consecutive field 44 headers are
                    // consumed together, and each element is a fresh Skill read inside its own
                    // length limit.
                    System.Collections.Generic.List<global::rennotia.Battle_Unit.Skill> list = value.skill ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit.Skill>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit.Skill item = Read(default(global::rennotia.Battle_Unit.Skill), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the two integers skill and level unconditionally, with no zero skipping. This nested
    /// Skill type has its own member named skill, distinct from the skill list on Battle_Unit.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit.Skill value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit.Skill)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit.Skill), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.skill, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.level, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the two integers of a skill entry. It is called once per field 44 element inside that
    /// element's length limit.
    /// </summary>
    private static global::rennotia.Battle_Unit.Skill Read(global::rennotia.Battle_Unit.Skill value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit.Skill();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.skill = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.level = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit.Skill();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Has the same field layout as Semiautomatic_Enemy_Info_Req, so equal values give identical
    /// bytes. The exact-type guard still keeps the two classes apart on write.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Enemy_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Enemy_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Enemy_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.positionID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleID and positionID. Anything else goes to extension data.
    /// </summary>
    private static global::rennotia.Semiautomatic_Enemy_Req Read(global::rennotia.Semiautomatic_Enemy_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Enemy_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.positionID = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Enemy_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleID, positionID and battleRes even when zero, then each damageList entry as a
    /// field 4 sub-message using the Battle_Unit_Start_Mes layout.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Fighting_End_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Fighting_End_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Fighting_End_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.positionID, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.battleRes, writer);
        if (value.damageList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.damageList) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the three integers, then gathers field 4 elements with the repeat loop, each into a
    /// new Battle_Unit_Start_Mes.
    /// </summary>
    private static global::rennotia.Semiautomatic_Fighting_End_Req Read(global::rennotia.Semiautomatic_Fighting_End_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Fighting_End_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.positionID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.battleRes = reader.ReadInt32();
                    break;
                }
                case 4: {
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.damageList ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Fighting_End_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Three integers, each omitted when zero. This layout is shared by damageList here and
    /// unitList on Point_Mes, so a change to it affects both.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Start_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Battle_Unit_Start_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Start_Mes), value.GetType());
        }
        if (value.battleUnitID != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.battleUnitID, writer);
        }
        if (value.unitLevel != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitLevel, writer);
        }
        if (value.unitNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unitNum, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the three integers of one unit entry. When called for a list element, value starts as
    /// null and a new instance is created.
    /// </summary>
    private static global::rennotia.Battle_Unit_Start_Mes Read(global::rennotia.Battle_Unit_Start_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Battle_Unit_Start_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.battleUnitID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.unitLevel = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.unitNum = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Battle_Unit_Start_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, then boxItem as a single field 2 sub-message holding an Item; it is
    /// omitted when boxItem is null.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Fighting_End_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Fighting_End_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Fighting_End_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.boxItem != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.boxItem, writer);
            Write(value.boxItem, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and the optional boxItem sub-message. Unknown numbers go to extension data.
    /// </summary>
    private static global::rennotia.Semiautomatic_Fighting_End_Res Read(global::rennotia.Semiautomatic_Fighting_End_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Fighting_End_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The current boxItem is passed in, so a repeated field 2 merges into the same
                    // Item instead of replacing it. For example, a first entry with itemId 7 and a
                    // second with only num 3 give itemId 7 and num 3.
                    value.boxItem = Read(value.boxItem, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Fighting_End_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Two integers, itemId and num, each omitted when zero. An Item with both zero encodes as an
    /// empty sub-message of length 0.
    /// </summary>
    private static void Write(global::rennotia.Item value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Item)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item), value.GetType());
        }
        if (value.itemId != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.itemId, writer);
        }
        if (value.num != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.num, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads an Item. When value is an existing instance, as in boxItem or rewardBox, fields
    /// missing from the wire keep their earlier values.
    /// </summary>
    private static global::rennotia.Item Read(global::rennotia.Item value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Item();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.itemId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.num = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Item();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the same two always-present integers as the other battle requests, roleID and
    /// positionID.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Fighting_Start_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Fighting_Start_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Fighting_Start_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.positionID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleID and positionID. Both are plain varints, not zigzag.
    /// </summary>
    private static global::rennotia.Semiautomatic_Fighting_Start_Req Read(global::rennotia.Semiautomatic_Fighting_Start_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Fighting_Start_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.positionID = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Fighting_Start_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, each enemy Battle_Unit as field 2, then enemyTactic as a single field 3
    /// sub-message when it is non-null.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Fighting_Start_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Fighting_Start_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Fighting_Start_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.enemyUnitList != null) {
            foreach (global::rennotia.Battle_Unit item in value.enemyUnitList) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        if (value.enemyTactic != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(value.enemyTactic, writer);
            Write(value.enemyTactic, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode, the repeated Battle_Unit list, and the enemyTactic sub-message. Each case
    /// opens and closes its own sub-item token.
    /// </summary>
    private static global::rennotia.Semiautomatic_Fighting_Start_Res Read(global::rennotia.Semiautomatic_Fighting_Start_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Fighting_Start_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    System.Collections.Generic.List<global::rennotia.Battle_Unit> list = value.enemyUnitList ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit item = Read(default(global::rennotia.Battle_Unit), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Merges into any existing enemyTactic, following the same single sub-message
                    // rule as boxItem.
                    value.enemyTactic = Read(value.enemyTactic, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Fighting_Start_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes tacticsList as repeated field 1 sub-messages, then playerPower in zigzag form when it
    /// is non-zero.
    /// </summary>
    private static void Write(global::rennotia.Player_Tactics_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Tactics_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Tactics_Mes), value.GetType());
        }
        if (value.tacticsList != null) {
            foreach (global::rennotia.Player_Tactics_Unit item in value.tacticsList) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        if (value.playerPower != 0) {
            // With a SignedVariant header, WriteInt32 zigzag-encodes the value, mapping n to (n <<
            // 1) ^ (n >> 31). For example, -3 becomes 5, a single byte instead of ten, while 3
            // becomes 6.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.playerPower, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the tactic entries and playerPower. The list is read before or after playerPower
    /// depending only on the order of headers on the wire.
    /// </summary>
    private static global::rennotia.Player_Tactics_Mes Read(global::rennotia.Player_Tactics_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Tactics_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    System.Collections.Generic.List<global::rennotia.Player_Tactics_Unit> list = value.tacticsList ?? new System.Collections.Generic.List<global::rennotia.Player_Tactics_Unit>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Player_Tactics_Unit item = Read(default(global::rennotia.Player_Tactics_Unit), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2: {
                    // Hint switches the reader to zigzag decoding for this field. Without it, a
                    // playerPower of -3, sent as 5, would read back as 5.
                    reader.Hint(WireType.SignedVariant);
                    value.playerPower = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Tactics_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Both members use zigzag encoding and are skipped when zero. A level of 1 is written as 2 and
    /// -1 as 1.
    /// </summary>
    private static void Write(global::rennotia.Player_Tactics_Unit value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Tactics_Unit)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Tactics_Unit), value.GetType());
        }
        if (value.tacticsID != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.tacticsID, writer);
        }
        if (value.tacticsLevel != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.tacticsLevel, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every case sets the SignedVariant hint before reading, to mirror the zigzag encoding used by
    /// Write.
    /// </summary>
    private static global::rennotia.Player_Tactics_Unit Read(global::rennotia.Player_Tactics_Unit value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Tactics_Unit();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    reader.Hint(WireType.SignedVariant);
                    value.tacticsID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    reader.Hint(WireType.SignedVariant);
                    value.tacticsLevel = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Tactics_Unit();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes only roleID, always, as a plain varint.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Info_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleID. Other field numbers are kept as extension data.
    /// </summary>
    private static global::rennotia.Semiautomatic_Info_Req Read(global::rennotia.Semiautomatic_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleID = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode always, resetNum and supplementAvailable only when non-zero, then the
    /// pointList entries as field 4 and the addList entries as field 5.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.resetNum != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.resetNum, writer);
        }
        if (value.supplementAvailable != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.supplementAvailable, writer);
        }
        if (value.pointList != null) {
            // Each Point_Mes is written as its own length-delimited field 4 entry in list order.
            // Its nested unit list and reward box are inside that entry's length.
            foreach (global::rennotia.Semiautomatic_Info_Res.Point_Mes item in value.pointList) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        if (value.addList != null) {
            // addList entries follow all pointList entries on the wire, but the reader accepts
            // them interleaved in any order.
            foreach (global::rennotia.Semiautomatic_Info_Res.Additon_Mes item in value.addList) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the scalars and two independent lists. Each case declares its own list, field number
    /// and token in a braced block.
    /// </summary>
    private static global::rennotia.Semiautomatic_Info_Res Read(global::rennotia.Semiautomatic_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.resetNum = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.supplementAvailable = reader.ReadInt32();
                    break;
                }
                case 4: {
                    // Interleaved field 4 and field 5 runs are still collected correctly: each
                    // return to this case adds to the same list, in arrival order.
                    System.Collections.Generic.List<global::rennotia.Semiautomatic_Info_Res.Point_Mes> list = value.pointList ?? new System.Collections.Generic.List<global::rennotia.Semiautomatic_Info_Res.Point_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Semiautomatic_Info_Res.Point_Mes item = Read(default(global::rennotia.Semiautomatic_Info_Res.Point_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 5: {
                    System.Collections.Generic.List<global::rennotia.Semiautomatic_Info_Res.Additon_Mes> list = value.addList ?? new System.Collections.Generic.List<global::rennotia.Semiautomatic_Info_Res.Additon_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Semiautomatic_Info_Res.Additon_Mes item = Read(default(global::rennotia.Semiautomatic_Info_Res.Additon_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes six integers unconditionally. enemyName and enemyAvatar are skipped only when null,
    /// unitList entries become field 9 sub-messages, and rewardBox becomes a field 10 sub-message.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Info_Res.Point_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Info_Res.Point_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Info_Res.Point_Mes), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.positionID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.difficulty, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.type, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.chestType, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.additionType, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.additionPercent, writer);
        // Unlike Battle_Unit, only null is skipped here. An empty name is written as header 0x3A
        // with length 0x00 and reads back as "", not as an absent field.
        if (value.enemyName != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(value.enemyName, writer);
        }
        if (value.enemyAvatar != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(value.enemyAvatar, writer);
        }
        if (value.unitList != null) {
            foreach (global::rennotia.Battle_Unit_Start_Mes item in value.unitList) {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token9 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token9, writer);
            }
        }
        // rewardBox reuses the Item layout. Its header is (10 << 3) | 2 = 0x52.
        if (value.rewardBox != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token10 = ProtoWriter.StartSubItem(value.rewardBox, writer);
            Write(value.rewardBox, writer);
            ProtoWriter.EndSubItem(token10, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads one point entry. It is invoked once per field 4 element of Semiautomatic_Info_Res,
    /// always with a null value, so each entry starts fresh.
    /// </summary>
    private static global::rennotia.Semiautomatic_Info_Res.Point_Mes Read(global::rennotia.Semiautomatic_Info_Res.Point_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Info_Res.Point_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.positionID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.difficulty = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.type = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.chestType = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.additionType = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.additionPercent = reader.ReadInt32();
                    break;
                }
                case 7: {
                    value.enemyName = reader.ReadString();
                    break;
                }
                case 8: {
                    value.enemyAvatar = reader.ReadString();
                    break;
                }
                case 9: {
                    System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes> list = value.unitList ?? new System.Collections.Generic.List<global::rennotia.Battle_Unit_Start_Mes>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Battle_Unit_Start_Mes item = Read(default(global::rennotia.Battle_Unit_Start_Mes), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 10: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Merges a repeated field 10 into the same Item, like boxItem.
                    value.rewardBox = Read(value.rewardBox, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Info_Res.Point_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes addType as a varint and addPercent as a Fixed32 float, both unconditionally. A zero
    /// entry still takes seven bytes.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Info_Res.Additon_Mes value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Info_Res.Additon_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Info_Res.Additon_Mes), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.addType, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.addPercent, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads one addition entry. addPercent must stay ReadSingle to match the Fixed32 write.
    /// </summary>
    private static global::rennotia.Semiautomatic_Info_Res.Additon_Mes Read(global::rennotia.Semiautomatic_Info_Res.Additon_Mes value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Info_Res.Additon_Mes();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.addType = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.addPercent = reader.ReadSingle();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Info_Res.Additon_Mes();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Carries no known fields, so only extension data is written.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Refresh_Info_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Refresh_Info_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Refresh_Info_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field is stored as extension data, and an empty body still yields a new instance.
    /// </summary>
    private static global::rennotia.Semiautomatic_Refresh_Info_Req Read(global::rennotia.Semiautomatic_Refresh_Info_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Refresh_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Refresh_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode, then info as a field 2 sub-message when it is non-null. The Write overload
    /// used for info is chosen by that member's declared type.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Refresh_Info_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Refresh_Info_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Refresh_Info_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.info != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.info, writer);
            Write(value.info, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode and merges the info sub-message through the Read overload matching info's
    /// declared type.
    /// </summary>
    private static global::rennotia.Semiautomatic_Refresh_Info_Res Read(global::rennotia.Semiautomatic_Refresh_Info_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Refresh_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.info = Read(value.info, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Refresh_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes cost and num when non-zero, then resource as field 3. The enum goes through an
    /// explicit switch from named member to wire number, so the wire numbers do not depend on the
    /// enum's underlying numeric values.
    /// </summary>
    private static void Write(global::rennotia.Vip_Refresh value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Vip_Refresh)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Vip_Refresh), value.GetType());
        }
        if (value.cost != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.cost, writer);
        }
        if (value.num != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.num, writer);
        }
        // resource equal to GOLD is not written. A reader then sees no field 3 and keeps the
        // object's starting resource value. The switch is inlined here rather than calling
        // Write(ResourceEnum), because that overload writes its own field 1 header.
        if (value.resource != global::rennotia.ResourceEnum.GOLD) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            switch (value.resource) {
                case global::rennotia.ResourceEnum.GOLD:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::rennotia.ResourceEnum.STONE:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::rennotia.ResourceEnum.OIL:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::rennotia.ResourceEnum.IRON:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::rennotia.ResourceEnum.DIAMOND:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::rennotia.ResourceEnum.UNIT:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::rennotia.ResourceEnum.BUFF:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                case global::rennotia.ResourceEnum.PARTS:
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                case global::rennotia.ResourceEnum.PARTS_ASSIGN:
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                case global::rennotia.ResourceEnum.RANK:
                    ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::rennotia.ResourceEnum.EQUIPMENT:
                    ProtoWriter.WriteInt32(11, writer);
                    break;
                case global::rennotia.ResourceEnum.EQUIPMENT_PART:
                    ProtoWriter.WriteInt32(12, writer);
                    break;
                case global::rennotia.ResourceEnum.GIFT:
                    ProtoWriter.WriteInt32(13, writer);
                    break;
                case global::rennotia.ResourceEnum.KEY:
                    ProtoWriter.WriteInt32(14, writer);
                    break;
                case global::rennotia.ResourceEnum.RAID_TOKEN:
                    ProtoWriter.WriteInt32(15, writer);
                    break;
                case global::rennotia.ResourceEnum.FLAG_TOKEN:
                    ProtoWriter.WriteInt32(16, writer);
                    break;
                case global::rennotia.ResourceEnum.HONOR_TOKEN:
                    ProtoWriter.WriteInt32(17, writer);
                    break;
                case global::rennotia.ResourceEnum.RANDOM_BOX:
                    ProtoWriter.WriteInt32(18, writer);
                    break;
                case global::rennotia.ResourceEnum.SIMPLE_ITEM:
                    ProtoWriter.WriteInt32(19, writer);
                    break;
                case global::rennotia.ResourceEnum.UNIT_PIC_PART:
                    ProtoWriter.WriteInt32(20, writer);
                    break;
                case global::rennotia.ResourceEnum.TREASURE_MAP:
                    ProtoWriter.WriteInt32(21, writer);
                    break;
                case global::rennotia.ResourceEnum.STAR_MATERIAL:
                    ProtoWriter.WriteInt32(22, writer);
                    break;
                case global::rennotia.ResourceEnum.UNIT_PIC:
                    ProtoWriter.WriteInt32(23, writer);
                    break;
                case global::rennotia.ResourceEnum.RESOURCE:
                    ProtoWriter.WriteInt32(24, writer);
                    break;
                case global::rennotia.ResourceEnum.STRENGTH:
                    ProtoWriter.WriteInt32(25, writer);
                    break;
                case global::rennotia.ResourceEnum.LADDER_TOKEN:
                    ProtoWriter.WriteInt32(26, writer);
                    break;
                case global::rennotia.ResourceEnum.ITEM:
                    // ITEM maps to 50, leaving wire numbers 27 to 49 with no member. A reader
                    // receiving one of those throws.
                    ProtoWriter.WriteInt32(50, writer);
                    break;
                default:
                    // Any value not named above, such as an integer cast to ResourceEnum, raises
                    // an enum exception from the writer and aborts the write.
                    ProtoWriter.ThrowEnumException(writer, value.resource);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads cost and num as varints and decodes field 3 through Read(ResourceEnum). The field
    /// header has already been consumed by the loop.
    /// </summary>
    private static global::rennotia.Vip_Refresh Read(global::rennotia.Vip_Refresh value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Vip_Refresh();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.cost = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.num = reader.ReadInt32();
                    break;
                }
                case 3: {
                    // Read(ResourceEnum) reads only the varint payload and ignores its value
                    // argument, so the previous resource never influences the result.
                    value.resource = Read(value.resource, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Vip_Refresh();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a bare ResourceEnum as a complete one-field message: header 0x08, then the mapped
    /// number. For example, DIAMOND becomes 08 05. It cannot be used to embed the enum under
    /// another field number, since the header is fixed at 1.
    /// </summary>
    private static void Write(global::rennotia.ResourceEnum value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case global::rennotia.ResourceEnum.GOLD:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::rennotia.ResourceEnum.STONE:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::rennotia.ResourceEnum.OIL:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::rennotia.ResourceEnum.IRON:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::rennotia.ResourceEnum.DIAMOND:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::rennotia.ResourceEnum.UNIT:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::rennotia.ResourceEnum.BUFF:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::rennotia.ResourceEnum.PARTS:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::rennotia.ResourceEnum.PARTS_ASSIGN:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::rennotia.ResourceEnum.RANK:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::rennotia.ResourceEnum.EQUIPMENT:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::rennotia.ResourceEnum.EQUIPMENT_PART:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case global::rennotia.ResourceEnum.GIFT:
                ProtoWriter.WriteInt32(13, writer);
                break;
            case global::rennotia.ResourceEnum.KEY:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case global::rennotia.ResourceEnum.RAID_TOKEN:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case global::rennotia.ResourceEnum.FLAG_TOKEN:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case global::rennotia.ResourceEnum.HONOR_TOKEN:
                ProtoWriter.WriteInt32(17, writer);
                break;
            case global::rennotia.ResourceEnum.RANDOM_BOX:
                ProtoWriter.WriteInt32(18, writer);
                break;
            case global::rennotia.ResourceEnum.SIMPLE_ITEM:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case global::rennotia.ResourceEnum.UNIT_PIC_PART:
                ProtoWriter.WriteInt32(20, writer);
                break;
            case global::rennotia.ResourceEnum.TREASURE_MAP:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case global::rennotia.ResourceEnum.STAR_MATERIAL:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case global::rennotia.ResourceEnum.UNIT_PIC:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case global::rennotia.ResourceEnum.RESOURCE:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case global::rennotia.ResourceEnum.STRENGTH:
                ProtoWriter.WriteInt32(25, writer);
                break;
            case global::rennotia.ResourceEnum.LADDER_TOKEN:
                ProtoWriter.WriteInt32(26, writer);
                break;
            case global::rennotia.ResourceEnum.ITEM:
                ProtoWriter.WriteInt32(50, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Reads one varint and maps it back to a member: 5 gives DIAMOND and 50 gives ITEM. Any other
    /// number, for example 0 or 27, goes to ThrowEnumException.
    /// </summary>
    private static global::rennotia.ResourceEnum Read(global::rennotia.ResourceEnum value, ProtoReader reader) {
        global::rennotia.ResourceEnum result = default(global::rennotia.ResourceEnum);
        int wire = reader.ReadInt32();
        switch (wire) {
            case 1:
                result = global::rennotia.ResourceEnum.GOLD;
                break;
            case 2:
                result = global::rennotia.ResourceEnum.STONE;
                break;
            case 3:
                result = global::rennotia.ResourceEnum.OIL;
                break;
            case 4:
                result = global::rennotia.ResourceEnum.IRON;
                break;
            case 5:
                result = global::rennotia.ResourceEnum.DIAMOND;
                break;
            case 6:
                result = global::rennotia.ResourceEnum.UNIT;
                break;
            case 7:
                result = global::rennotia.ResourceEnum.BUFF;
                break;
            case 8:
                result = global::rennotia.ResourceEnum.PARTS;
                break;
            case 9:
                result = global::rennotia.ResourceEnum.PARTS_ASSIGN;
                break;
            case 10:
                result = global::rennotia.ResourceEnum.RANK;
                break;
            case 11:
                result = global::rennotia.ResourceEnum.EQUIPMENT;
                break;
            case 12:
                result = global::rennotia.ResourceEnum.EQUIPMENT_PART;
                break;
            case 13:
                result = global::rennotia.ResourceEnum.GIFT;
                break;
            case 14:
                result = global::rennotia.ResourceEnum.KEY;
                break;
            case 15:
                result = global::rennotia.ResourceEnum.RAID_TOKEN;
                break;
            case 16:
                result = global::rennotia.ResourceEnum.FLAG_TOKEN;
                break;
            case 17:
                result = global::rennotia.ResourceEnum.HONOR_TOKEN;
                break;
            case 18:
                result = global::rennotia.ResourceEnum.RANDOM_BOX;
                break;
            case 19:
                result = global::rennotia.ResourceEnum.SIMPLE_ITEM;
                break;
            case 20:
                result = global::rennotia.ResourceEnum.UNIT_PIC_PART;
                break;
            case 21:
                result = global::rennotia.ResourceEnum.TREASURE_MAP;
                break;
            case 22:
                result = global::rennotia.ResourceEnum.STAR_MATERIAL;
                break;
            case 23:
                result = global::rennotia.ResourceEnum.UNIT_PIC;
                break;
            case 24:
                result = global::rennotia.ResourceEnum.RESOURCE;
                break;
            case 25:
                result = global::rennotia.ResourceEnum.STRENGTH;
                break;
            case 26:
                result = global::rennotia.ResourceEnum.LADDER_TOKEN;
                break;
            case 50:
                result = global::rennotia.ResourceEnum.ITEM;
                break;
            default:
                reader.ThrowEnumException(typeof(global::rennotia.ResourceEnum), wire);
                break;
        }
        // result keeps its default only on the throwing path; every successful case assigns a
        // named member.
        return result;
    }
    /// <summary>
    /// Writes only roleID, always.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Reset_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Reset_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Reset_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleID. Unknown numbers become extension data.
    /// </summary>
    private static global::rennotia.Semiautomatic_Reset_Req Read(global::rennotia.Semiautomatic_Reset_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Reset_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleID = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Reset_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes only errorCode, always, so a success code of zero still produces 08 00.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Reset_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Reset_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Reset_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode. The never-null rule gives a default instance for an empty body.
    /// </summary>
    private static global::rennotia.Semiautomatic_Reset_Res Read(global::rennotia.Semiautomatic_Reset_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Reset_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Reset_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleID and positionID unconditionally, with the same layout as the other battle
    /// requests.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Reward_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Reward_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.positionID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleID and positionID as plain varints.
    /// </summary>
    private static global::rennotia.Semiautomatic_Reward_Req Read(global::rennotia.Semiautomatic_Reward_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Reward_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.positionID = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode always, then gold, diamond and rankExp only when non-zero. A reward of zero
    /// gold and diamond with 10 rank experience becomes 08 00 20 0A.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Reward_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Reward_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Reward_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        if (value.gold != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.gold, writer);
        }
        if (value.diamond != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.diamond, writer);
        }
        if (value.rankExp != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rankExp, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the four integers. Members absent from the wire keep their starting values.
    /// </summary>
    private static global::rennotia.Semiautomatic_Reward_Res Read(global::rennotia.Semiautomatic_Reward_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Reward_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.gold = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.diamond = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.rankExp = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleID and opCode unconditionally as plain varints.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Supplement_Option_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Supplement_Option_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Supplement_Option_Req), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.roleID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.opCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads roleID and opCode. opCode is taken as a raw integer with no range check.
    /// </summary>
    private static global::rennotia.Semiautomatic_Supplement_Option_Req Read(global::rennotia.Semiautomatic_Supplement_Option_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Supplement_Option_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.roleID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.opCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Supplement_Option_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode unconditionally.
    /// </summary>
    private static void Write(global::rennotia.Semiautomatic_Supplement_Option_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Semiautomatic_Supplement_Option_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Semiautomatic_Supplement_Option_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads errorCode into a new or existing instance.
    /// </summary>
    private static global::rennotia.Semiautomatic_Supplement_Option_Res Read(global::rennotia.Semiautomatic_Supplement_Option_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Semiautomatic_Supplement_Option_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.errorCode = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Semiautomatic_Supplement_Option_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Has no known fields, so only extension data is written.
    /// </summary>
    private static void Write(global::rennotia.Send_Activity_Tip_Req value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Send_Activity_Tip_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Activity_Tip_Req), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Stores every field as extension data.
    /// </summary>
    private static global::rennotia.Send_Activity_Tip_Req Read(global::rennotia.Send_Activity_Tip_Req value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Send_Activity_Tip_Req();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Send_Activity_Tip_Req();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// type is always written, with no default skipping. If it holds anything other than the four
    /// named members, the write throws before any extension data is appended.
    /// </summary>
    private static void Write(global::rennotia.Send_Activity_Tip_Res value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Send_Activity_Tip_Res)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Activity_Tip_Res), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value.type) {
            case global::rennotia.Send_Activity_Tip_Res.ActivityEnum.ACTIVE:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::rennotia.Send_Activity_Tip_Res.ActivityEnum.BUILDING:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::rennotia.Send_Activity_Tip_Res.ActivityEnum.COPY:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::rennotia.Send_Activity_Tip_Res.ActivityEnum.CREATE:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value.type);
                break;
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the type field by delegating the payload to Read(ActivityEnum). An unknown number
    /// throws from there and aborts the whole read.
    /// </summary>
    private static global::rennotia.Send_Activity_Tip_Res Read(global::rennotia.Send_Activity_Tip_Res value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Send_Activity_Tip_Res();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.type = Read(value.type, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Send_Activity_Tip_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a bare ActivityEnum as a one-field message with header 0x08. For example, COPY
    /// becomes 08 03.
    /// </summary>
    private static void Write(global::rennotia.Send_Activity_Tip_Res.ActivityEnum value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case global::rennotia.Send_Activity_Tip_Res.ActivityEnum.ACTIVE:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::rennotia.Send_Activity_Tip_Res.ActivityEnum.BUILDING:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::rennotia.Send_Activity_Tip_Res.ActivityEnum.COPY:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::rennotia.Send_Activity_Tip_Res.ActivityEnum.CREATE:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Maps wire numbers 1 to 4 onto the four members. Any other number, 0 included, throws, and
    /// the value argument is ignored.
    /// </summary>
    private static global::rennotia.Send_Activity_Tip_Res.ActivityEnum Read(global::rennotia.Send_Activity_Tip_Res.ActivityEnum value, ProtoReader reader) {
        global::rennotia.Send_Activity_Tip_Res.ActivityEnum result = default(global::rennotia.Send_Activity_Tip_Res.ActivityEnum);
        int wire = reader.ReadInt32();
        switch (wire) {
            case 1:
                result = global::rennotia.Send_Activity_Tip_Res.ActivityEnum.ACTIVE;
                break;
            case 2:
                result = global::rennotia.Send_Activity_Tip_Res.ActivityEnum.BUILDING;
                break;
            case 3:
                result = global::rennotia.Send_Activity_Tip_Res.ActivityEnum.COPY;
                break;
            case 4:
                result = global::rennotia.Send_Activity_Tip_Res.ActivityEnum.CREATE;
                break;
            default:
                reader.ThrowEnumException(typeof(global::rennotia.Send_Activity_Tip_Res.ActivityEnum), wire);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes the equipment member as a field 1 sub-message in the Equipment_Info layout, only when
    /// it is non-null.
    /// </summary>
    private static void Write(global::rennotia.Send_Equipment_Reward value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Send_Equipment_Reward)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Equipment_Reward), value.GetType());
        }
        if (value.equipment != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(value.equipment, writer);
            Write(value.equipment, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Merges field 1 into any existing equipment, like the other single sub-message fields.
    /// </summary>
    private static global::rennotia.Send_Equipment_Reward Read(global::rennotia.Send_Equipment_Reward value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Send_Equipment_Reward();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.equipment = Read(value.equipment, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Send_Equipment_Reward();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Three integers, each skipped when zero, so an all-zero entry is an empty sub-message.
    /// </summary>
    private static void Write(global::rennotia.Equipment_Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Equipment_Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Equipment_Info), value.GetType());
        }
        if (value.type != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.type, writer);
        }
        if (value.id != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.id, writer);
        }
        if (value.ownNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ownNum, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads type, id and ownNum back as plain varints.
    /// </summary>
    private static global::rennotia.Equipment_Info Read(global::rennotia.Equipment_Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Equipment_Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.type = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.id = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.ownNum = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Equipment_Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes partsId and partsLevel unconditionally as plain varints.
    /// </summary>
    private static void Write(global::rennotia.Send_Parts_Get value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Send_Parts_Get)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Parts_Get), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.partsId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.partsLevel, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the two part integers.
    /// </summary>
    private static global::rennotia.Send_Parts_Get Read(global::rennotia.Send_Parts_Get value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Send_Parts_Get();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.partsId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.partsLevel = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Send_Parts_Get();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes reasonCode always, then playerRole as a field 2 sub-message when it is non-null.
    /// </summary>
    private static void Write(global::rennotia.Send_Player_Role value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Send_Player_Role)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Player_Role), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.reasonCode, writer);
        if (value.playerRole != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.playerRole, writer);
            Write(value.playerRole, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads reasonCode and merges the playerRole tree. Everything under playerRole is handled by
    /// the Player_Role overloads below.
    /// </summary>
    private static global::rennotia.Send_Player_Role Read(global::rennotia.Send_Player_Role value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Send_Player_Role();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.reasonCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.playerRole = Read(value.playerRole, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Send_Player_Role();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes roleId in zigzag form and always, then the nested base, wealth and degree parts, the
    /// building entries, and the resource limit. Next come the unlocked building numbers, the two
    /// diamond counters, the vip, rank and productivity parts, honor, and finally isInFaction. Most
    /// integers in this tree use SignedVariant, so the matching Read calls must keep their hints.
    /// </summary>
    private static void Write(global::rennotia.Player_Role value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Role)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.roleId, writer);
        if (value.playerRoleBase != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.playerRoleBase, writer);
            Write(value.playerRoleBase, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        if (value.playerRoleWealth != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(value.playerRoleWealth, writer);
            Write(value.playerRoleWealth, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        if (value.playerRoleDegree != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(value.playerRoleDegree, writer);
            Write(value.playerRoleDegree, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        // Each building entry is written as its own field 5 sub-message in list order.
        if (value.roleBuildingList != null) {
            foreach (global::rennotia.Player_Role.Player_Role_Building item in value.roleBuildingList) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        if (value.roleResourceLimit != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(value.roleResourceLimit, writer);
            Write(value.roleResourceLimit, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }
        if (value.unlockedBuildingList != null) {
            // Each integer gets its own header in unpacked form. The header byte is 0x38, because
            // zigzag affects only the value, not the varint wire code in the header. For example,
            // the list [1, -1] becomes 38 02 38 01.
            foreach (int item in value.unlockedBuildingList) {
                ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (value.roleCdConsumeDiamond != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.roleCdConsumeDiamond, writer);
        }
        if (value.roleResourceCostDiamond != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.roleResourceCostDiamond, writer);
        }
        if (value.playerRoleVip != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token10 = ProtoWriter.StartSubItem(value.playerRoleVip, writer);
            Write(value.playerRoleVip, writer);
            ProtoWriter.EndSubItem(token10, writer);
        }
        if (value.playerRankDegree != null) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            SubItemToken token11 = ProtoWriter.StartSubItem(value.playerRankDegree, writer);
            Write(value.playerRankDegree, writer);
            ProtoWriter.EndSubItem(token11, writer);
        }
        if (value.productivity != null) {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            SubItemToken token12 = ProtoWriter.StartSubItem(value.productivity, writer);
            Write(value.productivity, writer);
            ProtoWriter.EndSubItem(token12, writer);
        }
        if (value.honor != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.honor, writer);
        }
        // isInFaction is written only when true and uses a plain varint, unlike the zigzag
        // integers around it.
        if (value.isInFaction != false) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isInFaction, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Rebuilds a Player_Role, merging each single nested part into any instance already present.
    /// List fields are collected with the repeat loop, and zigzag integers are read under the
    /// SignedVariant hint.
    /// </summary>
    private static global::rennotia.Player_Role Read(global::rennotia.Player_Role value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Role();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    reader.Hint(WireType.SignedVariant);
                    value.roleId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.playerRoleBase = Read(value.playerRoleBase, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.playerRoleWealth = Read(value.playerRoleWealth, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 4: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.playerRoleDegree = Read(value.playerRoleDegree, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 5: {
                    System.Collections.Generic.List<global::rennotia.Player_Role.Player_Role_Building> list = value.roleBuildingList ?? new System.Collections.Generic.List<global::rennotia.Player_Role.Player_Role_Building>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::rennotia.Player_Role.Player_Role_Building item = Read(default(global::rennotia.Player_Role.Player_Role_Building), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 6: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.roleResourceLimit = Read(value.roleResourceLimit, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 7: {
                    // Elements are added to the existing unlockedBuildingList when there is one.
                    // Both encodings below append to the same list.
                    System.Collections.Generic.List<int> list = value.unlockedBuildingList ?? new System.Collections.Generic.List<int>();
                    // Accepts the packed form even though Write emits the unpacked one. A
                    // length-delimited field 7 holds zigzag varints back to back. For example, 3A
                    // 02 02 01 gives [1, -1].
                    if (reader.WireType == WireType.String) {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // HasSubValue returns true while bytes remain inside the packed region,
                        // and prepares each read as SignedVariant so every value is
                        // zigzag-decoded.
                        while (ProtoReader.HasSubValue(WireType.SignedVariant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    } else {
                        // Unpacked form: one value per header, with consecutive field 7 headers
                        // consumed in one pass through TryReadFieldHeader.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            reader.Hint(WireType.SignedVariant);
                            list.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 8: {
                    reader.Hint(WireType.SignedVariant);
                    value.roleCdConsumeDiamond = reader.ReadInt32();
                    break;
                }
                case 9: {
                    reader.Hint(WireType.SignedVariant);
                    value.roleResourceCostDiamond = reader.ReadInt32();
                    break;
                }
                case 10: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.playerRoleVip = Read(value.playerRoleVip, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 11: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.playerRankDegree = Read(value.playerRankDegree, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 12: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.productivity = Read(value.productivity, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 13: {
                    reader.Hint(WireType.SignedVariant);
                    value.honor = reader.ReadInt32();
                    break;
                }
                case 14: {
                    value.isInFaction = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Role();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// campId, gender and buildQueueNum are always written in zigzag form. name and avatar are
    /// skipped only when null, so an empty name is sent as a zero-length string.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Player_Role_Base value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Role.Player_Role_Base)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Base), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.campId, writer);
        if (value.name != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.name, writer);
        }
        if (value.avatar != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.avatar, writer);
        }
        ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.gender, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.buildQueueNum, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the base part. The three integers are read with the SignedVariant hint, and the two
    /// strings are read as length-delimited UTF-8.
    /// </summary>
    private static global::rennotia.Player_Role.Player_Role_Base Read(global::rennotia.Player_Role.Player_Role_Base value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Role.Player_Role_Base();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    reader.Hint(WireType.SignedVariant);
                    value.campId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.name = reader.ReadString();
                    break;
                }
                case 3: {
                    value.avatar = reader.ReadString();
                    break;
                }
                case 4: {
                    reader.Hint(WireType.SignedVariant);
                    value.gender = reader.ReadInt32();
                    break;
                }
                case 5: {
                    reader.Hint(WireType.SignedVariant);
                    value.buildQueueNum = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Role.Player_Role_Base();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The seven resource counters are always written in zigzag form, even at zero. cambatValue is
    /// added only when it is non-zero. A counter of -1 costs one value byte (01) rather than ten.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Player_Role_Wealth value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Role.Player_Role_Wealth)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Wealth), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.roleDiamond, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.roleGold, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.roleIron, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.roleOil, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.roleStone, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.roleTon, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.rolePower, writer);
        if (value.cambatValue != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.cambatValue, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every case sets the zigzag hint before reading, mirroring the SignedVariant headers used by
    /// Write.
    /// </summary>
    private static global::rennotia.Player_Role.Player_Role_Wealth Read(global::rennotia.Player_Role.Player_Role_Wealth value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Role.Player_Role_Wealth();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    reader.Hint(WireType.SignedVariant);
                    value.roleDiamond = reader.ReadInt32();
                    break;
                }
                case 2: {
                    reader.Hint(WireType.SignedVariant);
                    value.roleGold = reader.ReadInt32();
                    break;
                }
                case 3: {
                    reader.Hint(WireType.SignedVariant);
                    value.roleIron = reader.ReadInt32();
                    break;
                }
                case 4: {
                    reader.Hint(WireType.SignedVariant);
                    value.roleOil = reader.ReadInt32();
                    break;
                }
                case 5: {
                    reader.Hint(WireType.SignedVariant);
                    value.roleStone = reader.ReadInt32();
                    break;
                }
                case 6: {
                    reader.Hint(WireType.SignedVariant);
                    value.roleTon = reader.ReadInt32();
                    break;
                }
                case 7: {
                    reader.Hint(WireType.SignedVariant);
                    value.rolePower = reader.ReadInt32();
                    break;
                }
                case 8: {
                    reader.Hint(WireType.SignedVariant);
                    value.cambatValue = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Role.Player_Role_Wealth();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes generalDegree, generalExp and nextLevelExp unconditionally in zigzag form. For
    /// example, level 3 becomes 06.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Player_Role_Degree value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Role.Player_Role_Degree)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Degree), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.generalDegree, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.generalExp, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.nextLevelExp, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the three degree integers with the SignedVariant hint.
    /// </summary>
    private static global::rennotia.Player_Role.Player_Role_Degree Read(global::rennotia.Player_Role.Player_Role_Degree value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Role.Player_Role_Degree();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    reader.Hint(WireType.SignedVariant);
                    value.generalDegree = reader.ReadInt32();
                    break;
                }
                case 2: {
                    reader.Hint(WireType.SignedVariant);
                    value.generalExp = reader.ReadInt32();
                    break;
                }
                case 3: {
                    reader.Hint(WireType.SignedVariant);
                    value.nextLevelExp = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Role.Player_Role_Degree();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// buildingID and buildingLevel are always written in zigzag form; harvestResource is written
    /// only when non-zero.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Player_Role_Building value, ProtoWriter writer) {
        if (value.GetType() != typeof(global::rennotia.Player_Role.Player_Role_Building)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Building), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.buildingID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value.buildingLevel, writer);
        if (value.harvestResource != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(value.harvestResource, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads one building entry. It is called once per field 5 element of Player_Role with a null
    /// value, so each entry is a new instance.
    /// </summary>
    private static global::rennotia.Player_Role.Player_Role_Building Read(global::rennotia.Player_Role.Player_Role_Building value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::rennotia.Player_Role.Player_Role_Building();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    reader.Hint(WireType.SignedVariant);
                    value.buildingID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    reader.Hint(WireType.SignedVariant);
                    value.buildingLevel = reader.ReadInt32();
                    break;
                }
                case 3: {
                    reader.Hint(WireType.SignedVariant);
                    value.harvestResource = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new global::rennotia.Player_Role.Player_Role_Building();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
