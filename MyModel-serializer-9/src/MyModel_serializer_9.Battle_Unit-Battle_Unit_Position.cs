/*
 * Converts rennotia message objects to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as static overloads on a TypeModel subclass that C# picks by
 * parameter type. The object writers first check the exact runtime type, then emit each member
 * whose value differs from its type's default under a fixed field number and wire type, and finish
 * by appending any stored extension data. The readers loop over field headers, create the instance
 * when the first field arrives, assign by field number and keep unknown fields as extension data.
 * Battle_Unit nests its skill entries as length-prefixed sub-messages that the Skill overloads
 * read and write. PayTypeEnum is carried as a plain integer mapped case by case.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
public sealed partial class MyModel_serializer_9 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Emits Battle_Unit fields 1 through 44 in ascending order, followed by extension data. The
    /// field numbers and wire types here must match the Read overload below case by case, or values
    /// land in the wrong member or fail to read. A Battle_Unit whose members all hold default
    /// values writes no known fields at all, only whatever extension data it carries.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only an instance whose runtime type is exactly Battle_Unit gets past this check. A
        // subclass instance throws before any byte is written, and a null obj fails here with a
        // NullReferenceException from GetType.
        if (obj.GetType() != typeof(global::rennotia.Battle_Unit))
        {
            ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit), obj.GetType());
        }

        {
            // Every scalar block follows this pattern. A value equal to its type's default is left
            // off the wire entirely, and Read assigns only fields that are present. A member that
            // was zero on write therefore reads back as whatever a freshly constructed Battle_Unit
            // holds, not necessarily zero.
            int value = obj.battleUnitID;
            if (value != default(int))
            {
                // The header is one varint holding (field << 3) | wire type, so field 1 as Variant
                // is the single byte 8. A battleUnitID of 300 then adds the varint bytes 0xAC
                // 0x02, for three bytes in all. Under the protobuf encoding a negative Int32 is
                // sign-extended and takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.unitLevel;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.storageNum;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.campID;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.type;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.subType;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.cannonType;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.modelAmount;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.effectID;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.nameInCh;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.nameInEn;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            // Both null and the empty string are skipped, so Read cannot tell them apart. Each
            // leaves the member at its constructed value.
            string value = obj.model;
            if (value != null && value != "")
            {
                // Field 12 with wire type String gives tag (12 << 3) | 2 = 98. WriteString adds a
                // length prefix and the UTF-8 bytes, so "abc" costs 1 + 1 + 3 = 5 bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            string value = obj.icon;
            if (value != null && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            int value = obj.health;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.attackDamage;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.frontArmor;
            if (value != default(int))
            {
                // From field 16 on, the header no longer fits in one byte, because 16 << 3 = 128
                // exceeds the 7 bits a varint byte carries. Every later field here pays a two-byte
                // header.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.sideArmor;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            // Float members use Fixed32, which is always four bytes whatever the value. Negative
            // zero compares equal to default(float) and is skipped. NaN compares unequal to
            // everything and is written. Field 18 gives tag (18 << 3) | 5 = 149, the two header
            // bytes 0x95 0x01, so a present float costs six bytes.
            float value = obj.attackFrequency;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.attackRange;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.disAttackRange;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.sightRange;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.speedOnGrass;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.speedOnHill;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.speedOnSand;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.speedOnSnow;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.speedOnRoad;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.rotationSpeed;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.accurateRate;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.dodgeRate;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.critRate;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.innerRange;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.innerDamageRate;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.outerRange;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.outerDamageRate;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            // The three string members in fields 35 to 37 are stored as text, not as numbers. They
            // follow the same null-or-empty skip as fields 12 and 13.
            string value = obj.speedForView;
            if (value != null && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            string value = obj.enginePowerForView;
            if (value != null && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            string value = obj.weightForView;
            if (value != null && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            int value = obj.rewardPower;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            string value = obj.deathParticle;
            if (value != null && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            string value = obj.deathAction;
            if (value != null && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            int value = obj.classLevel;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.starLevel;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            // Only true is written, as the one-byte varint 1. False is the default and is omitted,
            // so the member reads back at its constructed value.
            bool value = obj.isSpecial;
            if (value != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
            }
        }
        {
            // A null list and an empty list both write nothing for field 44. Read cannot tell
            // those two cases apart.
            var list = obj.skill;
            if (list is object)
            {
                // The items go out in enumeration order, each as a separate occurrence of field
                // 44. They are not packed into a single block.
                foreach (var item in list)
                {
                    // Field 44 with wire type String gives tag (44 << 3) | 2 = 354, the two header
                    // bytes 0xE2 0x02. That header is repeated once per item.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed region for this item, and EndSubItem
                    // with the same token closes it once the Skill overload has written the item's
                    // fields. Each pair must close in nesting order, or the length prefixes come
                    // out wrong.
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        // Fields that Read did not recognise and stored on the object are written back here, after
        // all known fields. This lets a read-then-write cycle carry them along.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills obj if one is passed in, or creates a Battle_Unit otherwise, so a caller can merge a
    /// message into an existing instance. Fields absent from the input leave that instance's
    /// members untouched. A scalar field that appears twice ends with the later value.
    /// </summary>
    private static rennotia.Battle_Unit Read(rennotia.Battle_Unit obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive value is a field number to dispatch on.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // Every case repeats this guard so that the instance exists, and is registered
                // with the reader through NoteObject, before its first member is assigned.
                // Whichever field happens to arrive first is the one that creates it.
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.battleUnitID = source.ReadInt32();
                break;
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.unitLevel = source.ReadInt32();
                break;
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.storageNum = source.ReadInt32();
                break;
            case 4:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.campID = source.ReadInt32();
                break;
            case 5:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.type = source.ReadInt32();
                break;
            case 6:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.subType = source.ReadInt32();
                break;
            case 7:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.cannonType = source.ReadInt32();
                break;
            case 8:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.modelAmount = source.ReadInt32();
                break;
            case 9:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.effectID = source.ReadInt32();
                break;
            case 10:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.nameInCh = source.ReadInt32();
                break;
            case 11:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.nameInEn = source.ReadInt32();
                break;
            case 12:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                // If the reader returns null for the string, the member keeps its current value
                // rather than becoming null.
                obj.model = source.ReadString() ?? obj.model;
                break;
            case 13:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.icon = source.ReadString() ?? obj.icon;
                break;
            case 14:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.health = source.ReadInt32();
                break;
            case 15:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.attackDamage = source.ReadInt32();
                break;
            case 16:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.frontArmor = source.ReadInt32();
                break;
            case 17:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.sideArmor = source.ReadInt32();
                break;
            case 18:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                // ReadSingle takes the four Fixed32 bytes written by WriteSingle for fields 18 to
                // 34.
                obj.attackFrequency = source.ReadSingle();
                break;
            case 19:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.attackRange = source.ReadSingle();
                break;
            case 20:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.disAttackRange = source.ReadSingle();
                break;
            case 21:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.sightRange = source.ReadSingle();
                break;
            case 22:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.speedOnGrass = source.ReadSingle();
                break;
            case 23:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.speedOnHill = source.ReadSingle();
                break;
            case 24:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.speedOnSand = source.ReadSingle();
                break;
            case 25:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.speedOnSnow = source.ReadSingle();
                break;
            case 26:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.speedOnRoad = source.ReadSingle();
                break;
            case 27:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.rotationSpeed = source.ReadSingle();
                break;
            case 28:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.accurateRate = source.ReadSingle();
                break;
            case 29:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.dodgeRate = source.ReadSingle();
                break;
            case 30:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.critRate = source.ReadSingle();
                break;
            case 31:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.innerRange = source.ReadSingle();
                break;
            case 32:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.innerDamageRate = source.ReadSingle();
                break;
            case 33:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.outerRange = source.ReadSingle();
                break;
            case 34:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.outerDamageRate = source.ReadSingle();
                break;
            case 35:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.speedForView = source.ReadString() ?? obj.speedForView;
                break;
            case 36:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.enginePowerForView = source.ReadString() ?? obj.enginePowerForView;
                break;
            case 37:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.weightForView = source.ReadString() ?? obj.weightForView;
                break;
            case 38:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.rewardPower = source.ReadInt32();
                break;
            case 39:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.deathParticle = source.ReadString() ?? obj.deathParticle;
                break;
            case 40:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.deathAction = source.ReadString() ?? obj.deathAction;
                break;
            case 41:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.classLevel = source.ReadInt32();
                break;
            case 42:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.starLevel = source.ReadInt32();
                break;
            case 43:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                obj.isSpecial = source.ReadBoolean();
                break;
            case 44:
                {
                    // Field 44 carries one Skill sub-message per occurrence, matching the per-item
                    // headers that Write emits.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                    var tmp88 = obj.skill;
                    // When obj.skill is null, a new List of Battle_Unit.Skill is used to collect
                    // the items read in this pass.
                    if (tmp88 == null) tmp88 = new System.Collections.Generic.List<rennotia.Battle_Unit.Skill>();
                    // Saves the current field number, 44, so the loop below can keep consuming
                    // headers that repeat it.
                    int arrfld88 = source.FieldNumber;
                    // The body runs once for the header already read. TryReadFieldHeader then
                    // consumes the next header only if it is field 44 again, so a run of
                    // consecutive skill items is read in one pass. A field 44 that arrives later,
                    // after other fields, comes back through this case.
                    do
                    {
                        var tmp = tmp88;
                        // Limits the reader to this item's length-prefixed bytes. The nested Read
                        // then stops at its end instead of running into the parent's remaining
                        // fields.
                        SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the Skill overload create a fresh instance for every
                        // item rather than merging into a previous one.
                        var tmpVal = Read((rennotia.Battle_Unit.Skill)null, source);
                        // Must receive the token from the matching StartSubItem, which moves the
                        // reader back to the parent message's bytes.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp.Add(tmpVal);
                    } while (source.TryReadFieldHeader(arrfld88));
                }
                break;
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
                // An unknown field number is stored on the object as extension data instead of
                // being dropped. Write's AppendExtensionData can then emit it again.
                source.AppendExtensionData(obj);
                break;
            }
        }
        // An input with no fields never enters the switch. This line still returns a new
        // Battle_Unit with its constructed values rather than null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit(), source);
        return obj;
    }
    /// <summary>
    /// Writes Item as field 1 for itemId and field 2 for num, both Int32 varints, skipping zero.
    /// Any stored extension data follows them.
    /// </summary>
    private static void Write(rennotia.Item obj, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type rule used for Battle_Unit applies here too, and a null obj fails at
        // GetType.
        if (((object)obj).GetType() != typeof(rennotia.Item))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item), ((object)obj).GetType());
        }
        int tmp2 = obj.itemId;
        if (tmp2 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        }
        int tmp5 = obj.num;
        if (tmp5 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merges fields 1 and 2 into obj, or into a new Item created on the first field. Any other
    /// field number becomes extension data. An empty input returns a new Item.
    /// </summary>
    private static rennotia.Item Read(rennotia.Item obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Item(), source);
                obj.itemId = source.ReadInt32();
                break;
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Item(), source);
                obj.num = source.ReadInt32();
                break;
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Item(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Item(), source);
        return obj;
    }
    /// <summary>
    /// Writes Parts_Info fields 1 to 6 in order: a 64-bit id, three Int32 values, a flag and
    /// another Int32. Each is skipped when it equals its default.
    /// </summary>
    private static void Write(rennotia.Parts_Info obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Parts_Info))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Parts_Info), ((object)obj).GetType());
        }
        // pId uses WriteInt64 as a varint, so small values stay short. Large or negative ids take
        // up to ten bytes.
        long tmp2 = obj.pId;
        if (tmp2 != (long)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp2, dest);
        }
        int tmp5 = obj.partsId;
        if (tmp5 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        }
        int tmp8 = obj.partsLevel;
        if (tmp8 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp8, dest);
        }
        int tmp11 = obj.partsQuality;
        if (tmp11 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp11, dest);
        }
        // Only true is written for isAssem, as the varint 1 under field 5.
        bool tmp14 = obj.isAssem;
        if (tmp14 != (bool)false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp14, dest);
        }
        int tmp17 = obj.exp;
        if (tmp17 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp17, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the Parts_Info writer field for field. Field 1 is read with ReadInt64 so the full
    /// 64-bit pId comes back, and unknown fields are kept as extension data.
    /// </summary>
    private static rennotia.Parts_Info Read(rennotia.Parts_Info obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Parts_Info(), source);
                obj.pId = source.ReadInt64();
                break;
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Parts_Info(), source);
                obj.partsId = source.ReadInt32();
                break;
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Parts_Info(), source);
                obj.partsLevel = source.ReadInt32();
                break;
            case 4:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Parts_Info(), source);
                obj.partsQuality = source.ReadInt32();
                break;
            case 5:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Parts_Info(), source);
                obj.isAssem = source.ReadBoolean();
                break;
            case 6:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Parts_Info(), source);
                obj.exp = source.ReadInt32();
                break;
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Parts_Info(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Parts_Info(), source);
        return obj;
    }
    /// <summary>
    /// Writes the enum as field 1 with its integer value. Unlike the object writers, there is no
    /// default check, so the header and value are emitted even for the enum's default.
    /// </summary>
    private static void Write(rennotia.PayTypeEnum value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Only the five named members are accepted, each written as its own int cast. Any other
        // numeric value stored in the enum reaches ThrowEnumException.
        switch (value)
        {
        case rennotia.PayTypeEnum.FIRST:
            ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.PayTypeEnum.FIRST, dest);
            break;
        case rennotia.PayTypeEnum.FIRSTTIME:
            ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.PayTypeEnum.FIRSTTIME, dest);
            break;
        case rennotia.PayTypeEnum.CONTINUE:
            ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.PayTypeEnum.CONTINUE, dest);
            break;
        case rennotia.PayTypeEnum.ACCUMUL:
            ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.PayTypeEnum.ACCUMUL, dest);
            break;
        case rennotia.PayTypeEnum.ACCUMULTIME:
            ProtoBuf.ProtoWriter.WriteInt32((int)rennotia.PayTypeEnum.ACCUMULTIME, dest);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Turns a wire integer back into a PayTypeEnum. Unlike Write, it reads no field header, so the
    /// caller must already have consumed the header and positioned the reader on the value.
    /// </summary>
    private static rennotia.PayTypeEnum Read(rennotia.PayTypeEnum value, ProtoBuf.ProtoReader source)
    {
        // Starts at the enum's default. It is returned only after one of the five cases has
        // replaced it, because the default branch throws.
        rennotia.PayTypeEnum result = (default(rennotia.PayTypeEnum));
        int wireValue = source.ReadInt32();
        // Wire values 1 to 5 map to FIRST, FIRSTTIME, CONTINUE, ACCUMUL and ACCUMULTIME in that
        // order. Any other value, 0 included, throws with the enum type and the value read.
        switch (wireValue)
        {
        case 1:
            result = rennotia.PayTypeEnum.FIRST;
            break;
        case 2:
            result = rennotia.PayTypeEnum.FIRSTTIME;
            break;
        case 3:
            result = rennotia.PayTypeEnum.CONTINUE;
            break;
        case 4:
            result = rennotia.PayTypeEnum.ACCUMUL;
            break;
        case 5:
            result = rennotia.PayTypeEnum.ACCUMULTIME;
            break;
        default:
            source.ThrowEnumException(typeof(rennotia.PayTypeEnum), wireValue);
            break;
        }
        return result;
    }
    /// <summary>
    /// Writes Player_Tactics_Unit as two Int32 varint fields, tacticsID as field 1 and tacticsLevel
    /// as field 2. Zeros are left out and extension data comes last.
    /// </summary>
    private static void Write(rennotia.Player_Tactics_Unit obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Player_Tactics_Unit))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Tactics_Unit), ((object)obj).GetType());
        }
        int tmp2 = obj.tacticsID;
        if (tmp2 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        }
        int tmp5 = obj.tacticsLevel;
        if (tmp5 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields 1 and 2 into a given or newly created Player_Tactics_Unit, keeping any other
    /// field as extension data. An empty input returns a new instance.
    /// </summary>
    private static rennotia.Player_Tactics_Unit Read(rennotia.Player_Tactics_Unit obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Tactics_Unit(), source);
                obj.tacticsID = source.ReadInt32();
                break;
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Tactics_Unit(), source);
                obj.tacticsLevel = source.ReadInt32();
                break;
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Tactics_Unit(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Tactics_Unit(), source);
        return obj;
    }
    /// <summary>
    /// Writes Battle_Unit_Start_Mes as three Int32 varint fields. Fields 1 and 2 hold battleUnitID
    /// and unitLevel as in Battle_Unit, but protobuf numbers fields per message type, so the
    /// overlap ties nothing together on the wire.
    /// </summary>
    private static void Write(rennotia.Battle_Unit_Start_Mes obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Battle_Unit_Start_Mes))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Battle_Unit_Start_Mes), ((object)obj).GetType());
        }
        int tmp2 = obj.battleUnitID;
        if (tmp2 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        }
        int tmp5 = obj.unitLevel;
        if (tmp5 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        }
        int tmp8 = obj.unitNum;
        if (tmp8 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp8, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merges fields 1 to 3 into obj, or into a new Battle_Unit_Start_Mes. A unitNum field that
    /// appears twice keeps the later value, and unknown fields go to extension data.
    /// </summary>
    private static rennotia.Battle_Unit_Start_Mes Read(rennotia.Battle_Unit_Start_Mes obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit_Start_Mes(), source);
                obj.battleUnitID = source.ReadInt32();
                break;
            case 2:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit_Start_Mes(), source);
                obj.unitLevel = source.ReadInt32();
                break;
            case 3:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit_Start_Mes(), source);
                obj.unitNum = source.ReadInt32();
                break;
            default:
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit_Start_Mes(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit_Start_Mes(), source);
        return obj;
    }
    /// <summary>
    /// Writes Battle_Unit_Position as six Int32 varint fields numbered 1 to 6 in declaration order,
    /// followed by any extension data.
    /// </summary>
    private static void Write(rennotia.Battle_Unit_Position obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Battle_Unit_Position))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Battle_Unit_Position), ((object)obj).GetType());
        }
        int tmp2 = obj.battleUnitID;
        if (tmp2 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        }
        int tmp5 = obj.unitLevel;
        if (tmp5 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        }
        // A coordinate of 0 is skipped like any other zero. A negative coordinate costs ten bytes
        // as a sign-extended varint, while 100 costs one header byte and one value byte.
        int tmp8 = obj.xPosition;
        if (tmp8 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp8, dest);
        }
        int tmp11 = obj.zPosition;
        if (tmp11 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp11, dest);
        }
        // battleUnitInstanceID goes in field 5, separate from battleUnitID in field 1, and both
        // are omitted when zero.
        int tmp14 = obj.battleUnitInstanceID;
        if (tmp14 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp14, dest);
        }
        int tmp17 = obj.health;
        if (tmp17 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp17, dest);
        }
        // Extension data comes after the six known fields, matching the order used by the other
        // writers in this class.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
