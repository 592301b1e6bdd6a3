public sealed partial class MyModel_serializer_2 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes fields in ascending number order, each one only when it is non-zero, then any
    /// extension data. Field numbers 1 to 6 are the contract with the reader. Renumbering them
    /// breaks stored data unless Read(Resource_Mes) changes the same way.
    /// </summary>
    private static void Write(rennotia.Resource_Mes obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass is rejected because this writer knows only
        // these fields and would leave out any the subclass adds.
        if ((object)obj.GetType() != (object)typeof(rennotia.Resource_Mes))
        {
            // The check runs before the first header is written. So when this call throws, no byte
            // of this object has reached dest, and the stream holds no half-written message.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Resource_Mes), obj.GetType());
        }
        // Zero is left out. A reader that starts from a new object gets 0 back anyway, so the
        // value round-trips without costing any bytes.
        if (obj.gold != 0)
        {
            // The header packs the field number and wire kind into one varint. WriteInt32 then
            // encodes the value in the form that header announced, here Variant, so the header and
            // its value must stay adjacent and agree.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Worked size: gold = 300 is written as the header 0x08 ((1 << 3) | 0) followed by
            // 0xAC 0x02, 3 bytes in all. A negative int32 such as -1 is sign-extended to 64 bits
            // and takes 10 bytes after the header.
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.gold, dest);
        }
        else
        {
        }
        // Worked size: stone = 1 goes out as 0x10 ((2 << 3) | 0) followed by 0x01, which is 2
        // bytes. Any value from 1 to 127 costs the same, and 128 to 16383 takes one more value
        // byte.
        if (obj.stone != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.stone, dest);
        }
        else
        {
        }
        // oil, iron, rank and honor follow the same pattern with headers 0x18, 0x20, 0x28 and
        // 0x30. With all six fields set to 1 the message is 12 bytes, and with all six at 0 it is
        // empty apart from any extension data.
        if (obj.oil != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.oil, dest);
        }
        else
        {
        }
        if (obj.iron != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.iron, dest);
        }
        else
        {
        }
        if (obj.rank != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.rank, dest);
        }
        else
        {
        }
        // Worked size: honor = 20000 needs 15 bits, so its varint takes 3 bytes, or 4 with the
        // header 0x30. The largest message without extension data has all six fields negative,
        // which gives 6 × (1 + 10) = 66 bytes.
        if (obj.honor != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.honor, dest);
        }
        else
        {
        }
        // Unknown fields kept by an earlier Read are written after the known ones. This lets
        // fields from a newer schema survive a read-modify-write. The cast throws
        // InvalidCastException if the type does not implement IExtensible.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads into obj when one is given and sets only the fields present in the stream. Absent
    /// fields keep their current values, so a zero that Write skipped does not reset a non-zero
    /// field on an existing object.
    /// </summary>
    private static rennotia.Resource_Mes Read(rennotia.Resource_Mes obj, global::ProtoBuf.ProtoReader source)
    {
        // Holds only the number decoded from the current header. The wire kind stays inside
        // source, where the read call in the matching branch uses it.
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may
        // arrive in any order. A repeated field number overwrites the earlier value, so the last
        // occurrence wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Each known number is tested in turn. An empty then-branch lets a mismatch fall
            // through to the next test, and a match reads its value and continues the loop, so
            // exactly one branch or the fallback below handles each header.
            if (fieldNumber != 1)
            {
            }
            else
            {
                // obj may be null. The instance is made only when the first field arrives, and
                // NoteObject registers it with the reader before any field is set on it.
                if ((object)obj == null)
                {
                    rennotia.Resource_Mes tmp = new rennotia.Resource_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // Worked read: the bytes 0x08 0xAC 0x02 decode to header field 1, Variant, and
                // then to the value 300 (0x2C + 2 × 128), which is stored in gold before the loop
                // reads the next header.
                obj.gold = source.ReadInt32();
                // continue returns straight to ReadFieldHeader and skips the later tests and the
                // extension-data step below. Without it, a known field would also be copied into
                // extension data, and Write would later emit it twice.
                continue;
            }
            if (fieldNumber != 2)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Resource_Mes tmp = new rennotia.Resource_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.stone = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 3)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Resource_Mes tmp = new rennotia.Resource_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // Worked read: the bytes 0x18 0x96 0x01 are field 3 with the value 150 (0x16 + 1 ×
                // 128), set on oil. Every other field of a passed-in object stays as it was.
                obj.oil = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 4)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Resource_Mes tmp = new rennotia.Resource_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.iron = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 5)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Resource_Mes tmp = new rennotia.Resource_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // A negative rank arrives as a 10-byte varint, and ReadInt32 keeps the low 32
                // bits. So rank = -1 written by Write reads back as -1 and not as a large positive
                // number.
                obj.rank = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 6)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Resource_Mes tmp = new rennotia.Resource_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // honor is the highest known number. Any number other than 1 to 6 fails every test
                // above and reaches the code after this branch.
                obj.honor = source.ReadInt32();
                continue;
            }
            // Worked case: with obj null and a message whose only field is number 7, this creates
            // the Resource_Mes and stores that field as extension data. No known field is
            // assigned, and the loop then ends at the next zero header.
            if ((object)obj == null)
            {
                rennotia.Resource_Mes tmp = new rennotia.Resource_Mes();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            // A field number not matched above is kept on the object as extension data rather than
            // dropped. The object is created first because that data has to be stored on an
            // instance.
            source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
        }
        // A message with no fields still yields a new default instance, so this method never
        // returns null.
        if ((object)obj == null)
        {
            rennotia.Resource_Mes tmp = new rennotia.Resource_Mes();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        // When a non-null obj was passed in, this is the same reference, updated in place. A
        // caller that passed null must use the returned value, because that is the only place the
        // new instance is found.
        return obj;
    }
    /// <summary>
    /// Same scheme as Resource_Mes, with 14 fields. Every number and wire kind here must match the
    /// branch that reads it in Read(Sale_Item).
    /// </summary>
    private static void Write(rennotia.Sale_Item obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(rennotia.Sale_Item))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sale_Item), obj.GetType());
        }
        // id = 0 is never written, so a reader cannot tell an id of 0 from an id that was never
        // set. Both leave the field untouched on the reading side.
        if (obj.id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
        }
        else
        {
        }
        if (obj.itemId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.itemId, dest);
        }
        else
        {
        }
        // saleLimit and limitValue use headers 0x18 and 0x20. As with every integer here, 0 is
        // dropped, so a limit of 0 and a missing limit look the same on the wire.
        if (obj.saleLimit != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.saleLimit, dest);
        }
        else
        {
        }
        if (obj.limitValue != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.limitValue, dest);
        }
        else
        {
        }
        // amount and saleAmount are separate numbers 5 and 6. Swapping them here without swapping
        // the matching reader branches would store each value in the other field when read back.
        if (obj.amount != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.amount, dest);
        }
        else
        {
        }
        if (obj.saleAmount != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.saleAmount, dest);
        }
        else
        {
        }
        // -0f compares equal to 0f, so negative zero is skipped and reads back as positive zero.
        // NaN never equals 0f, so it is always written. Fixed32 always costs 4 bytes plus a 1-byte
        // header, so a rebate of 0.5f takes 5 bytes, and so does 1000f.
        if (obj.rebate != 0f)
        {
            // The header for field 7 is (7 << 3) | 5 = 61, or 0x3D, where 5 marks a fixed
            // four-byte value. The reader uses that kind to know how many bytes follow.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
            // WriteSingle emits the four IEEE 754 bytes of the float in little-endian order, so
            // rebate = 1.0f follows its header as 0x00 0x00 0x80 0x3F.
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.rebate, dest);
        }
        else
        {
        }
        // From field 8 on, the integer headers continue at 0x40, 0x48 and so on up to 0x68 for
        // field 13, all in one byte, because every field number up to 15 fits there.
        if (obj.surplusNum != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.surplusNum, dest);
        }
        else
        {
        }
        if (obj.limitNum != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.limitNum, dest);
        }
        else
        {
        }
        // Worked size: buyNum = 200 takes the header 0x50 and the value bytes 0xC8 0x01 (72 with
        // the continuation bit, then 1), 3 bytes in all.
        if (obj.buyNum != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.buyNum, dest);
        }
        else
        {
        }
        if (obj.canBuyNum != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.canBuyNum, dest);
        }
        else
        {
        }
        if (obj.day != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.day, dest);
        }
        else
        {
        }
        // num is the last int32 field, with header 0x68. num = -5 takes 1 + 10 = 11 bytes because
        // a negative int32 is sign-extended to 64 bits before it is encoded.
        if (obj.num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.num, dest);
        }
        else
        {
        }
        // limitTime is 64-bit and goes through WriteInt64. Its header 0x70 ((14 << 3) | 0) still
        // fits in one byte. Values outside the int range survive only because field 14 is read
        // with ReadInt64.
        if (obj.limitTime != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            // Worked size: limitTime = 4294967296 (2 to the 32nd) has 33 significant bits, so its
            // varint takes 5 bytes, 6 with the header.
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.limitTime, dest);
        }
        else
        {
        }
        // Unknown fields that an earlier Read(Sale_Item) kept, such as a number 15, go out here
        // after limitTime. Together with the reader's fallback, this keeps them through a read and
        // write cycle.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Same merge rule as the Resource_Mes reader. A null obj gets a new instance, only the fields
    /// present are set, and unknown numbers go to extension data.
    /// </summary>
    private static rennotia.Sale_Item Read(rennotia.Sale_Item obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Numbers are matched one at a time from 1 to 14, so a field-14 header passes thirteen
        // failed tests before its branch handles it.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // Worked read: header 0x08 followed by 0x07 sets id to 7. A passed-in Sale_Item
                // keeps its other thirteen fields as they were.
                obj.id = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 2)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // Worked read: 0x10 0x64 sets itemId to 100. A single value byte is enough for any
                // value from 1 to 127.
                obj.itemId = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 3)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.saleLimit = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 4)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.limitValue = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 5)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.amount = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 6)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.saleAmount = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 7)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // rebate is read with ReadSingle, matching the Fixed32 encoding the writer uses
                // for field 7. Reading it as an integer would misinterpret the bytes.
                obj.rebate = source.ReadSingle();
                continue;
            }
            if (fieldNumber != 8)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.surplusNum = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 9)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.limitNum = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 10)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // Worked read: 0x50 0xC8 0x01 is field 10 with the Variant value 200, stored in
                // buyNum. This is the exact bytes the writer produces for buyNum = 200.
                obj.buyNum = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 11)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.canBuyNum = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 12)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.day = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 13)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.num = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 14)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.limitTime = source.ReadInt64();
                continue;
            }
            // Any number not matched above lands here. Its bytes are kept on the object and
            // written back after field 14 by Write(Sale_Item).
            if ((object)obj == null)
            {
                rennotia.Sale_Item tmp = new rennotia.Sale_Item();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
        }
        // An empty message with obj null still returns a new Sale_Item. No field setter runs, so
        // its values are whatever the constructor leaves.
        if ((object)obj == null)
        {
            rennotia.Sale_Item tmp = new rennotia.Sale_Item();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// This type mixes Variant integers and Fixed32 floats. Each writer branch and its matching
    /// reader branch must agree on the wire kind as well as the number.
    /// </summary>
    private static void Write(rennotia.BI_Vip_Mes obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(rennotia.BI_Vip_Mes))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Vip_Mes), obj.GetType());
        }
        // vipDegree, requireDiamond and freeAccMinutes use headers 0x08, 0x10 and 0x18. For
        // example, requireDiamond = 1000 goes out as 0x10 0xE8 0x07, 3 bytes.
        if (obj.vipDegree != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.vipDegree, dest);
        }
        else
        {
        }
        if (obj.requireDiamond != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.requireDiamond, dest);
        }
        else
        {
        }
        if (obj.freeAccMinutes != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.freeAccMinutes, dest);
        }
        else
        {
        }
        // goldProduce is the first Fixed32 field of this type, with header (4 << 3) | 5 = 0x25. A
        // written float costs 5 bytes whatever its value, so 1.5f takes 5 bytes where an int field
        // set to 1 would take 2.
        if (obj.goldProduce != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.goldProduce, dest);
        }
        else
        {
        }
        // The other three produce fields use headers 0x2D, 0x35 and 0x3D. Each must stay Fixed32
        // to match the ReadSingle call in its reader branch.
        if (obj.stoneProduce != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.stoneProduce, dest);
        }
        else
        {
        }
        if (obj.ironProduce != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.ironProduce, dest);
        }
        else
        {
        }
        if (obj.oilProduce != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.oilProduce, dest);
        }
        else
        {
        }
        // The Variant run resumes at field 8 with header 0x40. The wire kind of a field cannot be
        // inferred from its neighbours, so each one must be checked against its own read branch.
        if (obj.rankRefreshTimes != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.rankRefreshTimes, dest);
        }
        else
        {
        }
        if (obj.battleRefreshTimes != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.battleRefreshTimes, dest);
        }
        else
        {
        }
        if (obj.shipRefreshTimes != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.shipRefreshTimes, dest);
        }
        else
        {
        }
        if (obj.workerNum != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.workerNum, dest);
        }
        else
        {
        }
        // partsDiscount follows the float rule above: -0f is skipped, NaN is written, and a
        // written value always takes 5 bytes.
        if (obj.partsDiscount != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.partsDiscount, dest);
        }
        else
        {
        }
        // Headers for fields 12 to 15 are 0x65, 0x6D, 0x75 and 0x7D. 0x7D = 125 is the last float
        // header that still fits in one byte.
        if (obj.lifeAdd != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.lifeAdd, dest);
        }
        else
        {
        }
        if (obj.attackAdd != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.attackAdd, dest);
        }
        else
        {
        }
        if (obj.defenseAdd != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.defenseAdd, dest);
        }
        else
        {
        }
        // Field 16 is the first to need a two-byte header. (16 << 3) | 5 = 133, which is above 127
        // and so takes two varint bytes. Fields 1 to 15 fit in one byte.
        if (obj.rankAdd != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, dest);
            // rankAdd therefore takes 6 bytes in all: the header 133 as 0x85 0x01 (5 with the
            // continuation bit, then 1), followed by the four float bytes.
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.rankAdd, dest);
        }
        else
        {
        }
        // With all sixteen fields set to small positive values, the known fields take 7 × 2 + 8 ×
        // 5 + 6 = 60 bytes before any extension data is added.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Same merge rule as the other readers, here over fields 1 to 16. The float fields 4 to 7 and
    /// 12 to 16 use ReadSingle, and the rest use ReadInt32.
    /// </summary>
    private static rennotia.BI_Vip_Mes Read(rennotia.BI_Vip_Mes obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader decodes the two-byte header of field 16 to the number 16, so the loop
        // needs no special case for it.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.vipDegree = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 2)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // Worked read: 0x10 0xE8 0x07 sets requireDiamond to 1000 (104 + 7 × 128), which
                // mirrors the writer's example for that field.
                obj.requireDiamond = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 3)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // Worked read: 0x18 0x3C sets freeAccMinutes to 60 and leaves every float field
                // untouched.
                obj.freeAccMinutes = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 4)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // ReadSingle pairs with the Fixed32 header written for field 4. Swapping it for
                // ReadInt32 would reinterpret the four bytes.
                obj.goldProduce = source.ReadSingle();
                continue;
            }
            if (fieldNumber != 5)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.stoneProduce = source.ReadSingle();
                continue;
            }
            if (fieldNumber != 6)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.ironProduce = source.ReadSingle();
                continue;
            }
            if (fieldNumber != 7)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.oilProduce = source.ReadSingle();
                continue;
            }
            if (fieldNumber != 8)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // From field 8 the branches return to ReadInt32. A branch copied from a neighbour
                // must have its read call checked as well as its number.
                obj.rankRefreshTimes = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 9)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.battleRefreshTimes = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 10)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.shipRefreshTimes = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 11)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // workerNum, field 11, is the last Variant branch. Every known branch after it
                // reads a four-byte float.
                obj.workerNum = source.ReadInt32();
                continue;
            }
            if (fieldNumber != 12)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // partsDiscount takes four bytes after the header 0x65. The header alone decides
                // which branch runs, so fields 12 to 16 can arrive in any order.
                obj.partsDiscount = source.ReadSingle();
                continue;
            }
            if (fieldNumber != 13)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.lifeAdd = source.ReadSingle();
                continue;
            }
            if (fieldNumber != 14)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.attackAdd = source.ReadSingle();
                continue;
            }
            if (fieldNumber != 15)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                obj.defenseAdd = source.ReadSingle();
                continue;
            }
            if (fieldNumber != 16)
            {
            }
            else
            {
                if ((object)obj == null)
                {
                    rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                    obj = tmp;
                }
                // This is the last known field. Any number above 16, or any unmatched one,
                // continues to the fallback below.
                obj.rankAdd = source.ReadSingle();
                continue;
            }
            if ((object)obj == null)
            {
                rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            // With obj null, a message that holds only unknown numbers still produces a new
            // BI_Vip_Mes that holds them as extension data.
            source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null)
        {
            rennotia.BI_Vip_Mes tmp = new rennotia.BI_Vip_Mes();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes cost and num as Variant integers, then resource as its enum number, then extension
    /// data. The same zero and default skipping applies to all three fields.
    /// </summary>
    private static void Write(rennotia.Vip_Refresh obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(rennotia.Vip_Refresh))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Vip_Refresh), obj.GetType());
        }
        // cost and num use headers 0x08 and 0x10. For example, cost = 50 takes 0x08 0x32, 2 bytes,
        // and cost = 0 takes none.
        if (obj.cost != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.cost, dest);
        }
        else
        {
        }
        if (obj.num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.num, dest);
        }
        else
        {
        }
        // GOLD is the value left out of the stream here, just as zero is for the numeric fields. A
        // Read that finds no field 3 leaves resource at whatever the object already holds, so GOLD
        // round-trips only if a freshly made Vip_Refresh starts with resource equal to GOLD.
        if (obj.resource != rennotia.ResourceEnum.GOLD)
        {
            // Header (3 << 3) | 0 = 0x18. The enum travels as a plain Variant integer, not as
            // text, so only its numeric value reaches the stream.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            // Each member goes out as its integer value, so renumbering or reordering ResourceEnum
            // members changes the meaning of data already stored. A member added to the enum
            // without its own case here falls through to the default branch and throws.
            switch (obj.resource)
            {
                case rennotia.ResourceEnum.GOLD:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.GOLD, dest);
                        break;
                    }
                case rennotia.ResourceEnum.STONE:
                    {
                        // Each case writes the member's own integer value. For every named member
                        // the bytes on the wire are the same as casting obj.resource to int, and
                        // the switch only limits which values get through.
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.STONE, dest);
                        break;
                    }
                case rennotia.ResourceEnum.OIL:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.OIL, dest);
                        break;
                    }
                case rennotia.ResourceEnum.IRON:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.IRON, dest);
                        break;
                    }
                case rennotia.ResourceEnum.DIAMOND:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.DIAMOND, dest);
                        break;
                    }
                case rennotia.ResourceEnum.UNIT:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.UNIT, dest);
                        break;
                    }
                case rennotia.ResourceEnum.BUFF:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.BUFF, dest);
                        break;
                    }
                case rennotia.ResourceEnum.PARTS:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.PARTS, dest);
                        break;
                    }
                case rennotia.ResourceEnum.PARTS_ASSIGN:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.PARTS_ASSIGN, dest);
                        break;
                    }
                case rennotia.ResourceEnum.RANK:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.RANK, dest);
                        break;
                    }
                case rennotia.ResourceEnum.EQUIPMENT:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.EQUIPMENT, dest);
                        break;
                    }
                case rennotia.ResourceEnum.EQUIPMENT_PART:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.EQUIPMENT_PART, dest);
                        break;
                    }
                case rennotia.ResourceEnum.GIFT:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.GIFT, dest);
                        break;
                    }
                case rennotia.ResourceEnum.KEY:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.KEY, dest);
                        break;
                    }
                case rennotia.ResourceEnum.RAID_TOKEN:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.RAID_TOKEN, dest);
                        break;
                    }
                case rennotia.ResourceEnum.FLAG_TOKEN:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.FLAG_TOKEN, dest);
                        break;
                    }
                case rennotia.ResourceEnum.HONOR_TOKEN:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.HONOR_TOKEN, dest);
                        break;
                    }
                case rennotia.ResourceEnum.RANDOM_BOX:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.RANDOM_BOX, dest);
                        break;
                    }
                case rennotia.ResourceEnum.SIMPLE_ITEM:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.SIMPLE_ITEM, dest);
                        break;
                    }
                case rennotia.ResourceEnum.UNIT_PIC_PART:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.UNIT_PIC_PART, dest);
                        break;
                    }
                case rennotia.ResourceEnum.TREASURE_MAP:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.TREASURE_MAP, dest);
                        break;
                    }
                case rennotia.ResourceEnum.STAR_MATERIAL:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.STAR_MATERIAL, dest);
                        break;
                    }
                case rennotia.ResourceEnum.UNIT_PIC:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.UNIT_PIC, dest);
                        break;
                    }
                case rennotia.ResourceEnum.RESOURCE:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.RESOURCE, dest);
                        break;
                    }
                case rennotia.ResourceEnum.STRENGTH:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.STRENGTH, dest);
                        break;
                    }
                case rennotia.ResourceEnum.LADDER_TOKEN:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.LADDER_TOKEN, dest);
                        break;
                    }
                case rennotia.ResourceEnum.ITEM:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.ResourceEnum.ITEM, dest);
                        break;
                    }
                default:
                    {
                        // Any value not named in the cases, such as an arbitrary integer cast to
                        // ResourceEnum, throws instead of writing a number the reading side may
                        // not map back to a member.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.resource);
                        break;
                    }
            }
        }
        else
        {
        }
        // Extension data comes last here as well, after the enum field, so known fields always
        // precede any carried-over unknown ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
}
