/*
 * Converts a DicBattleUnit to and from the protobuf wire format, using one numbered field for each
 * tag from 1 to 53. Write emits every integer and float field in ascending tag order, even when
 * the value is zero, and emits the seven string fields only when they are non-null. It then copies
 * out any extension data the object holds. Read takes field headers in whatever order they arrive,
 * creates the target object when none was passed in, assigns each known field and keeps unknown
 * tags as extension data so a later Write can reproduce them. The tag and wire type Write uses for
 * a field must match the case and reader call Read uses for it, or round-tripped data will be
 * misread.
 */
using System;
using rennotia;
using ProtoBuf.Meta;

public sealed partial class pocketMagic_config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes obj into the writer's current message without modifying it. obj must be non-null,
    /// because its runtime type is queried before any field is written. Integer fields use varint
    /// encoding and float fields use four-byte fixed32 encoding, so a reader expecting the other
    /// encoding for a tag would fail on this data.
    /// </summary>
    private static void Write(DicBattleUnit obj, ProtoBuf.ProtoWriter writer)
    {
        // This is an exact type comparison, not an is-check. A subclass instance is rejected here,
        // because this method writes only the members declared for DicBattleUnit itself.
        if ((object) (obj.GetType()) != typeof (rennotia.DicBattleUnit))
        {
            // Throws before anything is written, so the writer holds no partial DicBattleUnit data
            // when a subtype is rejected.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.DicBattleUnit), obj.GetType());
        }
        // Each header is the varint of (tag << 3) | wireType. For tag 1 with Variant (0), that is
        // the single byte 0x08. Tags 1 to 15 fit in one header byte, and from tag 16 onward the
        // header takes two bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Written even when zero, so a zero still costs bytes on the wire, for example 0x08 0x00
        // for a battleUnitID of 0. Under standard protobuf int32 rules, a negative value is
        // sign-extended and takes ten varint bytes.
        ProtoBuf.ProtoWriter.WriteInt32(obj.battleUnitID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.unitLevel, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.campID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.type, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.subtype, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.cannonType, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.modelAmount, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.effectID, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.nameInCh, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.nameInEn, writer);
        // A null string is skipped, so the field is absent on the wire and Read leaves the
        // target's existing value for it untouched. An empty string is non-null and is still
        // written, as a zero-length field.
        if (obj.model != null)
        {
            // String is the length-delimited wire type (2): the header, then the byte length as a
            // varint, then the UTF-8 bytes. For a model of "ab" this gives 0x5A 0x02 0x61 0x62,
            // where 0x5A = (11 << 3) | 2.
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.model, writer);
        }
        if (obj.icon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.icon, writer);
        }
        // Tag 13 resumes the varint integer fields after the two optional strings. This ordering
        // only shapes the output bytes, since Read accepts fields in any order.
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.health, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.attackDamage, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.frontArmor, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.sideArmor, writer);
        // Fixed32 is wire type 5, so the header is (17 << 3) | 5 = 141, which as a varint becomes
        // the two bytes 0x8D 0x01. The float follows as four little-endian IEEE 754 bytes, for
        // example 1.0f as 00 00 80 3F.
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.attackFrequency, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.attackRange, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.disAttackRange, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.sightRange, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.speedOnGrass, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.speedOnHill, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.speedOnSand, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.speedOnSnow, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.speedOnRoad, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.rotationSpeed, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.accurateRate, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.dodgeRate, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.critRate, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.innerRange, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.innerDamageRate, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.outerRange, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.outerDamageRate, writer);
        // Encoding switches back to varint for these int fields. The wire type in each header must
        // agree with the writer call that follows it, because together they decide how many bytes
        // the reader consumes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.consumeGold, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.consumeIron, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.consumeOil, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.consumeTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.cancelReturnPercent, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.costTroops, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.requireBuildingLevel, writer);
        // Like tags 11 and 12, these three text fields are optional on the wire and are omitted
        // when null.
        if (obj.speedForView != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.speedForView, writer);
        }
        if (obj.enginePowerForView != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.enginePowerForView, writer);
        }
        if (obj.weightForView != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.weightForView, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.rewardPower, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.updateConsumeGold, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.updateConsumeTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(obj.cancelUpdateReturnPercent, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.updateRewardExp, writer);
        // These two strings follow the same null-skip rule, so a unit with neither set writes no
        // bytes at all for tags 49 and 50.
        if (obj.deathParticle != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.deathParticle, writer);
        }
        if (obj.deathAction != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.deathAction, writer);
        }
        // Tags 51 to 53 close the known fields. The highest tag written is 53, which Read mirrors
        // with its last explicit case.
        ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.fighting, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.isAdmix, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.desc, writer);
        // DicBattleUnit must implement IExtensible, otherwise this cast throws
        // InvalidCastException. Fields captured earlier by Read's default branch are re-emitted
        // here, after all known fields, so unrecognised tags survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Fills obj from the remaining fields of the current message and returns it. When obj is
    /// non-null, the fields are merged into it and any field absent from the stream keeps its prior
    /// value. When obj is null, a new instance is created, so callers must use the return value
    /// rather than the argument.
    /// </summary>
    private static DicBattleUnit Read(DicBattleUnit obj, ProtoBuf.ProtoReader reader)
    {
        int tag;
        // ReadFieldHeader returns the next tag number, and 0 once the message or stream is
        // exhausted, which ends the loop. Fields may arrive in any order, and a tag that appears
        // twice is assigned twice, so the last occurrence wins.
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            // The case numbers mirror the tags Write uses. Each case reads with the call that
            // matches the wire type Write used for that tag.
            switch(tag)
            {
                case 1:
                    // Every case repeats this lazy creation, so whichever tag arrives first
                    // creates the instance before any assignment. Without it, the assignment below
                    // would throw NullReferenceException whenever the caller passed null.
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        // Registers the new instance with the reader immediately, before any of
                        // its fields are populated, so the reader knows which object belongs to
                        // the message being read.
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Under standard protobuf int32 encoding, ReadInt32 turns the ten-byte
                    // sign-extended varint of a negative value back into the same negative int.
                    obj.battleUnitID = reader.ReadInt32();
                    break;
                case 2:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.unitLevel = reader.ReadInt32();
                    break;
                case 3:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.campID = reader.ReadInt32();
                    break;
                case 4:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.type = reader.ReadInt32();
                    break;
                case 5:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.subtype = reader.ReadInt32();
                    break;
                case 6:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.cannonType = reader.ReadInt32();
                    break;
                case 7:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.modelAmount = reader.ReadInt32();
                    break;
                case 8:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.effectID = reader.ReadInt32();
                    break;
                case 9:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.nameInCh = reader.ReadInt32();
                    break;
                case 10:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.nameInEn = reader.ReadInt32();
                    break;
                case 11:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The value goes through a local so that the null check below can run before
                    // the assignment.
                    string tmp11 = reader.ReadString();
                    // A null result leaves the existing model value in place instead of
                    // overwriting it with null.
                    if (tmp11 != null) obj.model = tmp11;
                    break;
                case 12:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string tmp12 = reader.ReadString();
                    if (tmp12 != null) obj.icon = tmp12;
                    break;
                case 13:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.health = reader.ReadInt32();
                    break;
                case 14:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.attackDamage = reader.ReadInt32();
                    break;
                case 15:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.frontArmor = reader.ReadInt32();
                    break;
                case 16:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.sideArmor = reader.ReadInt32();
                    break;
                case 17:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Reads back the four-byte fixed32 value that Write produced with WriteSingle
                    // for tag 17.
                    obj.attackFrequency = reader.ReadSingle();
                    break;
                case 18:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.attackRange = reader.ReadSingle();
                    break;
                case 19:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.disAttackRange = reader.ReadSingle();
                    break;
                case 20:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.sightRange = reader.ReadSingle();
                    break;
                case 21:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.speedOnGrass = reader.ReadSingle();
                    break;
                case 22:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.speedOnHill = reader.ReadSingle();
                    break;
                case 23:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.speedOnSand = reader.ReadSingle();
                    break;
                case 24:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.speedOnSnow = reader.ReadSingle();
                    break;
                case 25:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.speedOnRoad = reader.ReadSingle();
                    break;
                case 26:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.rotationSpeed = reader.ReadSingle();
                    break;
                case 27:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.accurateRate = reader.ReadSingle();
                    break;
                case 28:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.dodgeRate = reader.ReadSingle();
                    break;
                case 29:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.critRate = reader.ReadSingle();
                    break;
                case 30:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.innerRange = reader.ReadSingle();
                    break;
                case 31:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.innerDamageRate = reader.ReadSingle();
                    break;
                case 32:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.outerRange = reader.ReadSingle();
                    break;
                case 33:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.outerDamageRate = reader.ReadSingle();
                    break;
                case 34:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.consumeGold = reader.ReadInt32();
                    break;
                case 35:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.consumeIron = reader.ReadInt32();
                    break;
                case 36:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.consumeOil = reader.ReadInt32();
                    break;
                case 37:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.consumeTime = reader.ReadInt32();
                    break;
                case 38:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Tag 38 is the one float among the cost fields 34 to 40, so it is read with
                    // ReadSingle rather than ReadInt32, matching its Fixed32 header in Write.
                    obj.cancelReturnPercent = reader.ReadSingle();
                    break;
                case 39:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.costTroops = reader.ReadInt32();
                    break;
                case 40:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.requireBuildingLevel = reader.ReadInt32();
                    break;
                case 41:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Tags 41, 42 and 43 use the same null-guarded pattern as tags 11 and 12: a
                    // present field replaces the value and an absent one leaves it as it was.
                    string tmp41 = reader.ReadString();
                    if (tmp41 != null) obj.speedForView = tmp41;
                    break;
                case 42:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string tmp42 = reader.ReadString();
                    if (tmp42 != null) obj.enginePowerForView = tmp42;
                    break;
                case 43:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string tmp43 = reader.ReadString();
                    if (tmp43 != null) obj.weightForView = tmp43;
                    break;
                case 44:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.rewardPower = reader.ReadInt32();
                    break;
                case 45:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.updateConsumeGold = reader.ReadInt32();
                    break;
                case 46:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.updateConsumeTime = reader.ReadInt32();
                    break;
                case 47:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Tag 47 sits between integer fields but is a float, matching its Fixed32
                    // header in Write.
                    obj.cancelUpdateReturnPercent = reader.ReadSingle();
                    break;
                case 48:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.updateRewardExp = reader.ReadInt32();
                    break;
                case 49:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string tmp49 = reader.ReadString();
                    if (tmp49 != null) obj.deathParticle = tmp49;
                    break;
                case 50:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string tmp50 = reader.ReadString();
                    if (tmp50 != null) obj.deathAction = tmp50;
                    break;
                case 51:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.fighting = reader.ReadInt32();
                    break;
                case 52:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.isAdmix = reader.ReadInt32();
                    break;
                case 53:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.desc = reader.ReadInt32();
                    break;
                // Any tag outside 1 to 53 lands here, so an unrecognised field is kept on the
                // object instead of aborting the read.
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new DicBattleUnit();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The cast requires DicBattleUnit to implement IExtensible. The stored field
                    // is what AppendExtensionData in Write later writes back out, after the known
                    // tags.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // Reached when the message had no fields at all and the caller passed null. An empty
        // message therefore still yields a new instance with its default values rather than null.
        if (object.ReferenceEquals(obj, null))
        {
            obj = new DicBattleUnit();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        // The returned reference is the caller's own object when one was supplied. Otherwise it is
        // the instance created by whichever branch first found obj null.
        return obj;
    }
}
