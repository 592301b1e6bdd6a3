/*
 * Serializes and deserializes two record types in the protocol buffers wire format, using
 * protobuf-net's low-level ProtoReader and ProtoWriter. The code has a reader for DicMineBuilding
 * and a writer and reader pair for DicNPCBattleUnit. Each Read pulls field headers in a loop,
 * branches on the field number, creates its target object the first time one is needed, and keeps
 * unrecognized fields as extension data. Write emits fields 1 through 40 in ascending order and
 * then appends that stored extension data, so unknown fields survive a Read followed by a Write.
 * Field numbers and wire types must match between a Read and Write pair, because nothing else
 * checks them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class pocketMagic_config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0, which marks the end of the current
    /// message, and returns the filled instance. If the caller passes an existing obj, the values
    /// are merged into it. Fields missing from the input keep their current values. A field number
    /// that appears twice ends up with the last value read, because each case simply assigns.
    /// </summary>
    private static rennotia.DicMineBuilding Read(rennotia.DicMineBuilding obj, ProtoReader source)
    {
        // Each case handles one field number and jumps straight to the next header with continue.
        // This relies on the matching Read call having consumed the whole value. Cases are matched
        // by number, so fields can arrive in any order.
        int num; while((num = source.ReadFieldHeader()) > 0) { switch(num) {
        case 1:
            // The same null check appears in every case, so the object is created on the first
            // field read, whatever its number. NoteObject registers the new instance with the
            // reader before any of its fields are assigned.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicMineBuilding(), source);
            }
            // Fields 1 to 7 are all read as 32-bit integers, including buildingName, which this
            // type stores as an int.
            obj.mineBuildingID = source.ReadInt32();
            continue;
        case 2:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicMineBuilding(), source);
            }
            obj.mineBuildingLevel = source.ReadInt32();
            continue;
        case 3:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicMineBuilding(), source);
            }
            obj.health = source.ReadInt32();
            continue;
        case 4:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicMineBuilding(), source);
            }
            obj.produceResType = source.ReadInt32();
            continue;
        case 5:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicMineBuilding(), source);
            }
            obj.producePerHour = source.ReadInt32();
            continue;
        case 6:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicMineBuilding(), source);
            }
            obj.storageLimit = source.ReadInt32();
            continue;
        case 7:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicMineBuilding(), source);
            }
            obj.buildingName = source.ReadInt32();
            continue;
        case 8:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicMineBuilding(), source);
            }
            // Fields 8 to 10 are strings. A null result from ReadString leaves the field's
            // existing value in place rather than clearing it, which matters when merging into an
            // object passed in by the caller.
            string buildingModel = source.ReadString();
            if (buildingModel != null)
            {
                obj.buildingModel = buildingModel;
            }
            continue;
        case 9:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicMineBuilding(), source);
            }
            string buildingIcon = source.ReadString();
            if (buildingIcon != null)
            {
                obj.buildingIcon = buildingIcon;
            }
            continue;
        case 10:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicMineBuilding(), source);
            }
            string die = source.ReadString();
            if (die != null)
            {
                obj.die = die;
            }
            continue;
        // Any field number not listed above is stored on obj as extension data, so obj must
        // already exist when this line runs. AppendExtensionData takes protobuf-net's IExtensible,
        // so DicMineBuilding has to provide it.
        default:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicMineBuilding(), source);
            }
            source.AppendExtensionData(obj);
            // Here break leaves only the switch, not the while loop, so reading carries on with
            // the next header exactly as continue would.
            break;
        }}
        // Handles input with no fields at all, such as an empty message. The loop body never runs,
        // and a default instance is created here, so this method never returns null.
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new rennotia.DicMineBuilding(), source);
        }
        return obj;
    }

    /// <summary>
    /// Writes every integer and float field unconditionally, even when its value is zero, and
    /// writes each string field only when it is non-null. Fields are written in ascending order
    /// from 1 to 40, and Read accepts them in any order.
    /// </summary>
    private static void Write(rennotia.DicNPCBattleUnit obj, ProtoWriter dest)
    {
        // Compares the runtime type exactly. An instance of a subclass goes to
        // ThrowUnexpectedSubtype instead of being written with only the base-class fields.
        if(((object)obj).GetType() != typeof(rennotia.DicNPCBattleUnit))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicNPCBattleUnit), ((object)obj).GetType());
        }
        int num = obj.battleUnitID;
        // For the Variant wire type the tag is (field << 3) | 0, so field 1 gives the tag byte
        // 0x08. A battleUnitID of 5 then follows as the single byte 0x05. A negative int32 is
        // sign-extended and takes ten bytes in this encoding.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        int num2 = obj.unitLevel;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.campID;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        int num4 = obj.type;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
        int num5 = obj.subType;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);
        int num6 = obj.cannonType;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num6, dest);
        int num7 = obj.modelAmount;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num7, dest);
        int num8 = obj.effectID;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num8, dest);
        int num9 = obj.nameInCh;
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
        int num10 = obj.nameInEn;
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num10, dest);
        // Field 11 is skipped when model is null. A reader that merges into an existing object
        // then keeps whatever model value that object already had.
        string value = obj.model; if (value != null)
        {
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        // Field 12 is an int placed after the string field 11. The numbers, not the C# field types
        // or declaration order, fix where each value sits in the stream.
        int num11 = obj.costTroops;
        ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num11, dest);
        string value2 = obj.icon; if (value2 != null)
        {
            ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value2, dest);
        }
        // Fields 14 to 17 go back to Variant integers. Their numbers must match cases 14 to 17 in
        // the Read method below.
        int num13 = obj.health;
        ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num13, dest);
        int num14 = obj.attackDamage;
        ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num14, dest);
        int num15 = obj.frontArmor;
        ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num15, dest);
        int num16 = obj.sideArmor;
        ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num16, dest);
        // Fields 18 to 34 are floats written as Fixed32, which is four little-endian bytes of the
        // IEEE single-precision value. Field 18's tag is (18 << 3) | 5 = 149, and as a varint that
        // is the two bytes 0x95 0x01.
        float num17 = obj.attackFrequency;
        ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num17, dest);
        float num18 = obj.attackRange;
        ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num18, dest);
        float num19 = obj.disAttackRange;
        ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num19, dest);
        float num20 = obj.sightRange;
        ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num20, dest);
        float num21 = obj.speedOnGrass;
        ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num21, dest);
        float num22 = obj.speedOnHill;
        ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num22, dest);
        float num23 = obj.speedOnSand;
        ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num23, dest);
        float num24 = obj.speedOnSnow;
        ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num24, dest);
        float num25 = obj.speedOnRoad;
        ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num25, dest);
        float num26 = obj.rotationSpeed;
        ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num26, dest);
        float num27 = obj.accurateRate;
        ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num27, dest);
        float num28 = obj.dodgeRate;
        ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num28, dest);
        float num29 = obj.critRate;
        ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num29, dest);
        float num30 = obj.innerRange;
        ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num30, dest);
        float num31 = obj.innerDamageRate;
        ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num31, dest);
        float num32 = obj.outerRange;
        ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num32, dest);
        float num33 = obj.outerDamageRate;
        ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num33, dest);
        // Fields 35 to 37 are strings and each is left out when null, just like fields 11 and 13.
        string value3 = obj.speedForView; if (value3 != null)
        {
            ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value3, dest);
        }
        string value4 = obj.enginePowerForView; if (value4 != null)
        {
            ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value4, dest);
        }
        string value5 = obj.weightForView; if (value5 != null)
        {
            ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value5, dest);
        }
        // Field 38 is a Variant integer placed between string fields, so wire types alternate
        // here. Read must use ReadInt32 for case 38.
        int num40 = obj.rewardPower;
        ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(num40, dest);
        // Fields 39 and 40 are the last known fields and are written only when non-null.
        string value6 = obj.deathParticle; if (value6 != null)
        {
            ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value6, dest);
        }
        string value7 = obj.deathAction; if (value7 != null)
        {
            ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value7, dest);
        }
        // Writes back any unknown fields that Read's default branch captured on this object, after
        // all known fields. This lets field numbers this code does not recognize pass through a
        // read-then-write cycle.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors Write field by field with the same numbers. Ints use ReadInt32, floats use
    /// ReadSingle and strings use ReadString. Changing a field's number or type means changing both
    /// methods. As in the DicMineBuilding reader, an existing obj is merged into, and the last
    /// occurrence of a repeated field wins.
    /// </summary>
    private static rennotia.DicNPCBattleUnit Read(rennotia.DicNPCBattleUnit obj, ProtoReader source)
    {
        // Loops until ReadFieldHeader returns 0. Because dispatch is by number, input that has
        // field 40 before field 1 is read the same as input in ascending order.
        int num; while((num = source.ReadFieldHeader()) > 0) { switch(num) {
        case 1:
            // The object is created on whichever known or unknown field arrives first and
            // registered with NoteObject. Every later case then finds obj already set and skips
            // the allocation.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.battleUnitID = source.ReadInt32();
            continue;
        case 2:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.unitLevel = source.ReadInt32();
            continue;
        case 3:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.campID = source.ReadInt32();
            continue;
        case 4:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.type = source.ReadInt32();
            continue;
        case 5:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.subType = source.ReadInt32();
            continue;
        case 6:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.cannonType = source.ReadInt32();
            continue;
        case 7:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.modelAmount = source.ReadInt32();
            continue;
        case 8:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.effectID = source.ReadInt32();
            continue;
        case 9:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.nameInCh = source.ReadInt32();
            continue;
        case 10:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.nameInEn = source.ReadInt32();
            continue;
        case 11:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            // A null model from ReadString keeps the previous value instead of overwriting it.
            // Cases 13, 35 to 37, 39 and 40 apply the same rule to their strings.
            string model = source.ReadString();
            if (model != null)
            {
                obj.model = model;
            }
            continue;
        case 12:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.costTroops = source.ReadInt32();
            continue;
        case 13:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            string icon = source.ReadString();
            if (icon != null)
            {
                obj.icon = icon;
            }
            continue;
        case 14:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.health = source.ReadInt32();
            continue;
        case 15:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.attackDamage = source.ReadInt32();
            continue;
        case 16:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.frontArmor = source.ReadInt32();
            continue;
        case 17:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.sideArmor = source.ReadInt32();
            continue;
        case 18:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            // Cases 18 to 34 read floats with ReadSingle, which matches the Fixed32 wire type that
            // Write uses for those numbers.
            obj.attackFrequency = source.ReadSingle();
            continue;
        case 19:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.attackRange = source.ReadSingle();
            continue;
        case 20:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.disAttackRange = source.ReadSingle();
            continue;
        case 21:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.sightRange = source.ReadSingle();
            continue;
        case 22:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.speedOnGrass = source.ReadSingle();
            continue;
        case 23:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.speedOnHill = source.ReadSingle();
            continue;
        case 24:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.speedOnSand = source.ReadSingle();
            continue;
        case 25:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.speedOnSnow = source.ReadSingle();
            continue;
        case 26:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.speedOnRoad = source.ReadSingle();
            continue;
        case 27:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.rotationSpeed = source.ReadSingle();
            continue;
        case 28:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.accurateRate = source.ReadSingle();
            continue;
        case 29:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.dodgeRate = source.ReadSingle();
            continue;
        case 30:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.critRate = source.ReadSingle();
            continue;
        case 31:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.innerRange = source.ReadSingle();
            continue;
        case 32:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.innerDamageRate = source.ReadSingle();
            continue;
        case 33:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.outerRange = source.ReadSingle();
            continue;
        case 34:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            obj.outerDamageRate = source.ReadSingle();
            continue;
        case 35:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            string speedForView = source.ReadString();
            if (speedForView != null)
            {
                obj.speedForView = speedForView;
            }
            continue;
        case 36:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            string enginePowerForView = source.ReadString();
            if (enginePowerForView != null)
            {
                obj.enginePowerForView = enginePowerForView;
            }
            continue;
        case 37:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            string weightForView = source.ReadString();
            if (weightForView != null)
            {
                obj.weightForView = weightForView;
            }
            continue;
        case 38:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            // Case 38 is an integer among the string cases, matching Write's Variant encoding for
            // rewardPower.
            obj.rewardPower = source.ReadInt32();
            continue;
        case 39:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            string deathParticle = source.ReadString();
            if (deathParticle != null)
            {
                obj.deathParticle = deathParticle;
            }
            continue;
        case 40:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            string deathAction = source.ReadString();
            if (deathAction != null)
            {
                obj.deathAction = deathAction;
            }
            continue;
        // Field numbers outside 1 to 40 are kept on obj as extension data, which Write's final
        // AppendExtensionData call emits again.
        default:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
            }
            // This break exits only the switch, so the while loop goes on to read the next field
            // header.
            source.AppendExtensionData(obj);
            break;
        }}
        // Input with no fields skips the loop entirely. A default DicNPCBattleUnit is created here
        // so the caller always gets a non-null result.
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new rennotia.DicNPCBattleUnit(), source);
        }
        return obj;
    }

}
