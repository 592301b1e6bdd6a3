#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class pocketMagic_config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills obj from the reader, or builds a new DicBlackNpc when obj is null, and returns
        /// whichever instance received the values. Callers must take the return value, because the
        /// reference they passed in may have been null. A non-null obj is updated in place, so only
        /// the members whose fields appear in the stream change.
        /// </summary>
        private static global::rennotia.DicBlackNpc Read(global::rennotia.DicBlackNpc obj, global::ProtoBuf.ProtoReader reader)
        {
            // Holds the number from the current header; each pass of the loop consumes exactly one
            // field, so fields may arrive in any order.
            int fieldNumber;
            // ReadFieldHeader yields zero or less once the current message or group has no more
            // fields, and that ends the loop.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The null check is repeated in every case so that the instance is created
                        // on the first field, whichever number it has. NoteObject registers the
                        // new instance with the reader before any member is assigned.
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // A repeated field number simply overwrites the earlier value: if field 1
                        // arrives as 5 and later as 9, technologyId ends as 9.
                        obj.technologyId = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.unitLevel = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.campID = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.type = reader.ReadInt32();
                        break;
                    case 5:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.subType = reader.ReadInt32();
                        break;
                    case 6:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.cannonType = reader.ReadInt32();
                        break;
                    case 7:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.modelAmount = reader.ReadInt32();
                        break;
                    case 8:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.effectID = reader.ReadInt32();
                        break;
                    case 9:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Fields 9 and 10 are read as 32-bit integers, not text, so whatever
                        // writes this record must encode nameInCh and nameInEn as integers too.
                        obj.nameInCh = reader.ReadInt32();
                        break;
                    case 10:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.nameInEn = reader.ReadInt32();
                        break;
                    case 11:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Fields 11 and 12 are the first text fields; when they are absent, model
                        // and icon are left at whatever value obj already had.
                        obj.model = reader.ReadString();
                        break;
                    case 12:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.icon = reader.ReadString();
                        break;
                    case 13:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Fields 13 to 16 return to integer reads, so health and the armor values
                        // hold whole numbers only.
                        obj.health = reader.ReadInt32();
                        break;
                    case 14:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.attackDamage = reader.ReadInt32();
                        break;
                    case 15:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.frontArmor = reader.ReadInt32();
                        break;
                    case 16:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.sideArmor = reader.ReadInt32();
                        break;
                    case 17:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Every field from 17 through 33 is read with ReadSingle into a float
                        // member, so a value such as 1.5 keeps its fraction, unlike the integer
                        // fields above.
                        obj.attackFrequency = reader.ReadSingle();
                        break;
                    case 18:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.attackRange = reader.ReadSingle();
                        break;
                    case 19:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.disAttackRange = reader.ReadSingle();
                        break;
                    case 20:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.sightRange = reader.ReadSingle();
                        break;
                    case 21:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.speedOnGrass = reader.ReadSingle();
                        break;
                    case 22:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.speedOnHill = reader.ReadSingle();
                        break;
                    case 23:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.speedOnSand = reader.ReadSingle();
                        break;
                    case 24:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.speedOnSnow = reader.ReadSingle();
                        break;
                    case 25:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.speedOnRoad = reader.ReadSingle();
                        break;
                    case 26:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.rotationSpeed = reader.ReadSingle();
                        break;
                    case 27:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // accurateRate, dodgeRate and critRate are stored exactly as read, with no
                        // clamping or scaling, so any range rule for them has to be enforced by
                        // the code that uses them.
                        obj.accurateRate = reader.ReadSingle();
                        break;
                    case 28:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.dodgeRate = reader.ReadSingle();
                        break;
                    case 29:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.critRate = reader.ReadSingle();
                        break;
                    case 30:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.innerRange = reader.ReadSingle();
                        break;
                    case 31:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.innerDamageRate = reader.ReadSingle();
                        break;
                    case 32:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.outerRange = reader.ReadSingle();
                        break;
                    case 33:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.outerDamageRate = reader.ReadSingle();
                        break;
                    case 34:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Fields 34 to 36 are read as strings, even though the fields around them
                        // are numeric, so these members hold text that is taken as-is from the
                        // stream.
                        obj.speedForView = reader.ReadString();
                        break;
                    case 35:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.enginePowerForView = reader.ReadString();
                        break;
                    case 36:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.weightForView = reader.ReadString();
                        break;
                    case 37:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // rewardPower is the only integer field after field 33; the last two known
                        // fields, 38 and 39, are strings.
                        obj.rewardPower = reader.ReadInt32();
                        break;
                    case 38:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.deathParticle = reader.ReadString();
                        break;
                    case 39:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.deathAction = reader.ReadString();
                        break;
                    // Any number outside 1 to 39, for example field 40 from a newer writer, lands
                    // here.
                    default:
                        if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // AppendExtensionData consumes that field's payload, so the next
                        // ReadFieldHeader starts at a real header rather than in the middle of
                        // data. The instance is created just before this call because the call
                        // needs a target object.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // Reached with obj still null only when the message had no fields at all, such as a
            // zero-length payload. Creating and registering an instance here is what guarantees
            // that Read never returns null; such a record comes back with every member at its
            // initial value.
            if (obj == default(global::rennotia.DicBlackNpc)) { global::rennotia.DicBlackNpc __newref = new global::rennotia.DicBlackNpc(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
            return obj;
        }
/// <summary>
/// Writes obj as fields 1 to 8 in ascending order, followed by any extension data it carries. The
/// field numbers match the DicBlackTactics Read below.
/// </summary>
private static void Write(global::rennotia.DicBlackTactics obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. An instance of a derived class makes
            // ThrowUnexpectedSubtype throw before any byte is written, so no partial message is
            // emitted. obj must be non-null, because GetType is called on it directly.
            if (((object)obj).GetType() != typeof(global::rennotia.DicBlackTactics)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicBlackTactics), ((object)obj).GetType());
// Integer fields have no default-value check, so a zero still costs two bytes. For example,
// technologyId 300 becomes header byte (1<<3)|0 = 0x08 followed by the varint 0xAC 0x02. Under the
// protobuf int32 rule, a negative value takes a ten-byte varint.
int val = obj.technologyId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            // Fields 2 to 4 and 5 to 7 form two parallel groups of ID, value type and value,
            // written as six separate varints. Each header byte is (n<<3)|0, for example 0x10 for
            // field 2 and 0x38 for field 7.
            int val2 = obj.techEffectID1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            int val3 = obj.techEffectValueType1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
            int val4 = obj.techEffectValue1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
            int val5 = obj.techEffectID2;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
            int val6 = obj.techEffectValueType2;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val6, writer);
            int val7 = obj.techEffectValue2;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val7, writer);
            // Null skips field 8 entirely, so the Read below leaves sound unassigned. An empty
            // string is still written, as header 0x42, which is (8<<3)|2, followed by length 0,
            // and it reads back as empty rather than null.
            if(obj.sound != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.sound, writer);
            }
            // Extension data goes after all the known fields. Unknown fields that Read stored on
            // this object are therefore re-emitted at the end, whatever their original position in
            // the stream.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
/// <summary>
/// Same pattern as the DicBlackNpc Read: fields 1 to 8 go to the same members that the Write above
/// uses, and the result is never null.
/// </summary>
private static global::rennotia.DicBlackTactics Read(global::rennotia.DicBlackTactics obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // The loop ends at the end of the message; a field that is absent leaves its member
            // untouched.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // Creates and registers the instance lazily, so whichever field comes
                        // first triggers it. The same line in every case keeps that true
                        // regardless of field order.
                        if (obj == default(global::rennotia.DicBlackTactics)) { global::rennotia.DicBlackTactics __newref = new global::rennotia.DicBlackTactics(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.technologyId = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == default(global::rennotia.DicBlackTactics)) { global::rennotia.DicBlackTactics __newref = new global::rennotia.DicBlackTactics(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.techEffectID1 = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == default(global::rennotia.DicBlackTactics)) { global::rennotia.DicBlackTactics __newref = new global::rennotia.DicBlackTactics(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.techEffectValueType1 = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == default(global::rennotia.DicBlackTactics)) { global::rennotia.DicBlackTactics __newref = new global::rennotia.DicBlackTactics(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.techEffectValue1 = reader.ReadInt32();
                        break;
                    case 5:
                        if (obj == default(global::rennotia.DicBlackTactics)) { global::rennotia.DicBlackTactics __newref = new global::rennotia.DicBlackTactics(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.techEffectID2 = reader.ReadInt32();
                        break;
                    case 6:
                        if (obj == default(global::rennotia.DicBlackTactics)) { global::rennotia.DicBlackTactics __newref = new global::rennotia.DicBlackTactics(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.techEffectValueType2 = reader.ReadInt32();
                        break;
                    case 7:
                        if (obj == default(global::rennotia.DicBlackTactics)) { global::rennotia.DicBlackTactics __newref = new global::rennotia.DicBlackTactics(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.techEffectValue2 = reader.ReadInt32();
                        break;
                    case 8:
                        if (obj == default(global::rennotia.DicBlackTactics)) { global::rennotia.DicBlackTactics __newref = new global::rennotia.DicBlackTactics(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Field 8 is the only text field of this record; the other seven are
                        // integer varints.
                        obj.sound = reader.ReadString();
                        break;
                    default:
                        if (obj == default(global::rennotia.DicBlackTactics)) { global::rennotia.DicBlackTactics __newref = new global::rennotia.DicBlackTactics(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Unknown numbers, from 9 upward, are consumed into extension data so the
                        // reader stays aligned on field boundaries.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // Covers a message with no fields and a null obj, so an empty payload still yields an
            // object.
            if (obj == default(global::rennotia.DicBlackTactics)) { global::rennotia.DicBlackTactics __newref = new global::rennotia.DicBlackTactics(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
            return obj;
        }
/// <summary>
/// Writes four integer fields, 1 to 4, unconditionally, then four optional string fields, 5 to 8,
/// and finally any extension data.
/// </summary>
private static void Write(global::rennotia.DicBlackTechnology obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Rejects derived types before writing anything; a null obj fails at this GetType
            // call.
            if (((object)obj).GetType() != typeof(global::rennotia.DicBlackTechnology)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicBlackTechnology), ((object)obj).GetType());
// With all four integers at zero, fields 1 to 4 still produce eight bytes: headers 0x08, 0x10,
// 0x18 and 0x20, each followed by 0x00.
int val = obj.technologyId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            int val2 = obj.activeAttack;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            int val3 = obj.numLimit;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
            int val4 = obj.consumeTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
            // Each of fields 5 to 8 is written independently. With mode and tip set but icon and
            // nameIndex null, only fields 5 and 8 are written, and Read assigns only those two.
            if(obj.mode != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.mode, writer);
            }
            if(obj.icon != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.icon, writer);
            }
            // nameIndex is a string member here, written as a length-delimited field with header
            // byte 0x3A, which is (7<<3)|2.
            if(obj.nameIndex != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.nameIndex, writer);
            }
            if(obj.tip != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.tip, writer);
            }
            // Appended last, so extension fields always follow field 8 in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
/// <summary>
/// Reads fields 1 to 8 back into the members that the DicBlackTechnology Write emits for those
/// numbers, creating the instance on first need.
/// </summary>
private static global::rennotia.DicBlackTechnology Read(global::rennotia.DicBlackTechnology obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // Each pass handles one header; a stream that holds fields 6 and then 1 assigns icon
            // first and technologyId second, with the same result as in order.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // Lazily creates and registers the instance, so a null obj becomes a real
                        // object as soon as any field is seen.
                        if (obj == default(global::rennotia.DicBlackTechnology)) { global::rennotia.DicBlackTechnology __newref = new global::rennotia.DicBlackTechnology(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.technologyId = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == default(global::rennotia.DicBlackTechnology)) { global::rennotia.DicBlackTechnology __newref = new global::rennotia.DicBlackTechnology(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.activeAttack = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == default(global::rennotia.DicBlackTechnology)) { global::rennotia.DicBlackTechnology __newref = new global::rennotia.DicBlackTechnology(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.numLimit = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == default(global::rennotia.DicBlackTechnology)) { global::rennotia.DicBlackTechnology __newref = new global::rennotia.DicBlackTechnology(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.consumeTime = reader.ReadInt32();
                        break;
                    case 5:
                        if (obj == default(global::rennotia.DicBlackTechnology)) { global::rennotia.DicBlackTechnology __newref = new global::rennotia.DicBlackTechnology(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // When fields 5 to 8 are missing from the stream, mode, icon, nameIndex
                        // and tip keep their prior values, because they are only assigned here.
                        obj.mode = reader.ReadString();
                        break;
                    case 6:
                        if (obj == default(global::rennotia.DicBlackTechnology)) { global::rennotia.DicBlackTechnology __newref = new global::rennotia.DicBlackTechnology(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.icon = reader.ReadString();
                        break;
                    case 7:
                        if (obj == default(global::rennotia.DicBlackTechnology)) { global::rennotia.DicBlackTechnology __newref = new global::rennotia.DicBlackTechnology(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.nameIndex = reader.ReadString();
                        break;
                    case 8:
                        if (obj == default(global::rennotia.DicBlackTechnology)) { global::rennotia.DicBlackTechnology __newref = new global::rennotia.DicBlackTechnology(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.tip = reader.ReadString();
                        break;
                    default:
                        if (obj == default(global::rennotia.DicBlackTechnology)) { global::rennotia.DicBlackTechnology __newref = new global::rennotia.DicBlackTechnology(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Consumes any field numbered 9 or above so that reading can continue past
                        // it.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // Creates an instance for an empty message so the caller never receives null.
            if (obj == default(global::rennotia.DicBlackTechnology)) { global::rennotia.DicBlackTechnology __newref = new global::rennotia.DicBlackTechnology(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
            return obj;
        }
/// <summary>
/// Writes four integer fields and no strings, so every call emits all four fields. When all are
/// zero the output is exactly eight bytes before any extension data.
/// </summary>
private static void Write(global::rennotia.DicBlackTechnologyAdmix obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact-type check, as in the other Write overloads: a subclass instance throws here
            // before any output.
            if (((object)obj).GetType() != typeof(global::rennotia.DicBlackTechnologyAdmix)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicBlackTechnologyAdmix), ((object)obj).GetType());
// ID takes field 1 and technologyId takes field 2 here, unlike the Tactics and Technology records,
// where technologyId is field 1.
int val = obj.ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            int val2 = obj.technologyId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            // itemId and num follow as fields 3 and 4. A num of 127 fits in one varint byte, 0x7F,
            // while 128 needs two, 0x80 0x01.
            int val3 = obj.itemId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
            int val4 = obj.num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
            // Appends extension fields after field 4.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
/// <summary>
/// Reads ID, technologyId, itemId and num from fields 1 to 4 in any order; a duplicated field keeps
/// its last value.
/// </summary>
private static global::rennotia.DicBlackTechnologyAdmix Read(global::rennotia.DicBlackTechnologyAdmix obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == default(global::rennotia.DicBlackTechnologyAdmix)) { global::rennotia.DicBlackTechnologyAdmix __newref = new global::rennotia.DicBlackTechnologyAdmix(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Field 1 is read into ID, matching the Write above, where ID is written
                        // as field 1.
                        obj.ID = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == default(global::rennotia.DicBlackTechnologyAdmix)) { global::rennotia.DicBlackTechnologyAdmix __newref = new global::rennotia.DicBlackTechnologyAdmix(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.technologyId = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == default(global::rennotia.DicBlackTechnologyAdmix)) { global::rennotia.DicBlackTechnologyAdmix __newref = new global::rennotia.DicBlackTechnologyAdmix(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.itemId = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == default(global::rennotia.DicBlackTechnologyAdmix)) { global::rennotia.DicBlackTechnologyAdmix __newref = new global::rennotia.DicBlackTechnologyAdmix(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        obj.num = reader.ReadInt32();
                        break;
                    default:
                        if (obj == default(global::rennotia.DicBlackTechnologyAdmix)) { global::rennotia.DicBlackTechnologyAdmix __newref = new global::rennotia.DicBlackTechnologyAdmix(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Consumes unknown numbers, from 5 upward, so the header loop stays
                        // aligned.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // Guarantees a non-null result for a zero-length message.
            if (obj == default(global::rennotia.DicBlackTechnologyAdmix)) { global::rennotia.DicBlackTechnologyAdmix __newref = new global::rennotia.DicBlackTechnologyAdmix(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
            return obj;
        }
/// <summary>
/// Writes damange as field 1 and reward as optional field 2, then extension data.
/// </summary>
private static void Write(global::rennotia.DicBossDamangeReward obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Rejects subclasses before writing; obj must be non-null.
            if (((object)obj).GetType() != typeof(global::rennotia.DicBossDamangeReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicBossDamangeReward), ((object)obj).GetType());
// Always written. For example, damange 1000 gives header 0x08, then the varint 0xE8 0x07, because
// 1000 & 127 = 104, which becomes 0xE8 with the continuation bit set, and 1000 >> 7 = 7.
int val = obj.damange;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            // reward is skipped when it is null. Otherwise it goes out with header 0x12, which is
            // (2<<3)|2, then its UTF-8 byte length, then the bytes: "abc" gives 0x12 0x03 followed
            // by three bytes.
            if(obj.reward != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.reward, writer);
            }
            // Extension data follows field 2.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
/// <summary>
/// Reads field 1 into damange and field 2 into reward, and hands anything else to extension data.
/// </summary>
private static global::rennotia.DicBossDamangeReward Read(global::rennotia.DicBossDamangeReward obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == default(global::rennotia.DicBossDamangeReward)) { global::rennotia.DicBossDamangeReward __newref = new global::rennotia.DicBossDamangeReward(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Field 1 arrives as a varint and is stored as a 32-bit integer.
                        obj.damange = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == default(global::rennotia.DicBossDamangeReward)) { global::rennotia.DicBossDamangeReward __newref = new global::rennotia.DicBossDamangeReward(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Absent from the stream whenever the writer had a null reward, in which
                        // case reward keeps its prior value.
                        obj.reward = reader.ReadString();
                        break;
                    default:
                        if (obj == default(global::rennotia.DicBossDamangeReward)) { global::rennotia.DicBossDamangeReward __newref = new global::rennotia.DicBossDamangeReward(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
                        // Consumes fields numbered 3 and above so reading can continue.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // Returns a fresh instance for an empty message instead of null.
            if (obj == default(global::rennotia.DicBossDamangeReward)) { global::rennotia.DicBossDamangeReward __newref = new global::rennotia.DicBossDamangeReward(); global::ProtoBuf.ProtoReader.NoteObject(__newref, reader); obj = __newref; }
            return obj;
        }
/// <summary>
/// Writes type as field 1, then up to four text fields, desc, germany, en and ru, as fields 2 to 5,
/// then extension data.
/// </summary>
private static void Write(global::rennotia.DicBroadCast obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact type only; a derived instance throws before output, and a null obj fails at
            // GetType.
            if (((object)obj).GetType() != typeof(global::rennotia.DicBroadCast)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicBroadCast), ((object)obj).GetType());
// type is always written; for example, type 3 becomes 0x08 0x03.
int val = obj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            // desc appears only when it is non-null, with header 0x12.
            if(obj.desc != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.desc, writer);
            }
            // Fields 3 to 5 are independent of one another. Their header bytes are 0x1A, 0x22 and
            // 0x2A, so any subset can be present; with only en set, the output after field 1 is
            // just field 4.
            if(obj.germany != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.germany, writer);
            }
            if(obj.en != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.en, writer);
            }
            if(obj.ru != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.ru, writer);
            }
            // Extension data is appended after field 5, the last known field.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
}
