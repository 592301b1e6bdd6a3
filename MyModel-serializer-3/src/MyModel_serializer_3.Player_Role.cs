/*
 * Converts nine player-role record types to and from the protocol buffers wire format as part of a
 * protobuf-net TypeModel. Each type has a Write method and a Read method. Write checks that the
 * object is exactly that type, emits its known fields in ascending field-number order, and then
 * emits any preserved unknown fields. Read loops over incoming field headers, creates the target
 * object only when it first needs one, and returns it. Player_Resource_Productivity holds a list
 * of Building_Resource_Productivity items, so its Write and Read call that type's overloads inside
 * sub-item tokens. GetKeyImpl maps a type to its position in the model's knownTypes collection.
 */
using System;
using System.Collections;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_3 : TypeModel
{
    /// <summary>
    /// Serializes a Player_Role_Base into the writer's current message. campId, gender and
    /// buildQueueNum (fields 1, 4, 5) are written as varints even when zero, while name and avatar
    /// (fields 2, 3) are written only when non-null. For campId 150 the bytes are 08 96 01: the tag
    /// is (1 &lt;&lt; 3) | 0 = 0x08, followed by 150 as a little-endian base-128 varint.
    /// </summary>
    private static void Write(rennotia.Player_Role.Player_Role_Base a, ProtoWriter b)
    {
        // Type objects are compared by reference, so an instance of any subclass fails this check
        // and throws rather than being written with only the base fields. Callers must pass an
        // object whose runtime type is exactly Player_Role_Base.
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Base))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Base), a.GetType());
        int num = a.campId;
        // With WireType.Variant the header is the single byte 0x08. A negative campId is still
        // written as a varint, and protobuf encodes a negative int32 varint in ten bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num, b);
        string name = a.name;
        // A null name writes nothing, so a reader cannot tell null apart from a field that was
        // never set. An empty string is written, as header 0x12 followed by length 0.
        if (name != null)
        {
            // Field 2 with WireType.String gives the tag (2 << 3) | 2 = 0x12. WriteString then
            // writes the UTF-8 byte length as a varint, followed by the bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(name, b);
        }
        string avatar = a.avatar;
        // avatar follows the same null rule as name, under field 3 with tag (3 << 3) | 2 = 0x1A.
        if (avatar != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(avatar, b);
        }
        // gender and buildQueueNum have no zero check, so a default object still costs two bytes
        // for each: 20 00 for field 4 and 28 00 for field 5.
        int gender = a.gender;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(gender, b);
        int buildQueueNum = a.buildQueueNum;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(buildQueueNum, b);
        // Extension data is written last, after the known fields. Fields that an earlier Read
        // stored with AppendExtensionData are therefore sent out again after fields 1 to 5.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Deserializes fields from the reader's current message into a, or into a new Player_Role_Base
    /// when a is null, and returns the object it filled. Fields may arrive in any order. A field
    /// seen twice keeps its last value. An absent field leaves the existing value untouched, which
    /// lets a caller merge a message onto an object it already has.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Base Read(rennotia.Player_Role.Player_Role_Base a, ProtoReader b)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Every header inside the message, known or unknown, is consumed by exactly one of
        // the branches below.
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                // The object is created lazily in each branch, so an empty message never allocates
                // inside the loop. The same create-and-note block repeats for every field number
                // and again after the loop.
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Base player_Role_Base = new rennotia.Player_Role.Player_Role_Base();
                    // NoteObject registers the new instance with the reader before any field is
                    // set on it, which protobuf-net expects for objects the serializer creates
                    // itself.
                    ProtoReader.NoteObject(player_Role_Base, b);
                    a = player_Role_Base;
                }
                // ReadInt32 decodes the value according to the wire type from the header just
                // read. For the bytes 08 96 01 this branch sets campId to 150.
                a.campId = b.ReadInt32();
            }
            else if (fieldNumber == 2)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Base player_Role_Base = new rennotia.Player_Role.Player_Role_Base();
                    ProtoReader.NoteObject(player_Role_Base, b);
                    a = player_Role_Base;
                }
                rennotia.Player_Role.Player_Role_Base player_Role_Base1 = a;
                string str1 = b.ReadString();
                // A null from ReadString leaves the current name in place instead of clearing it.
                if (str1 != null)
                    player_Role_Base1.name = str1;
            }
            else if (fieldNumber == 3)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Base player_Role_Base = new rennotia.Player_Role.Player_Role_Base();
                    ProtoReader.NoteObject(player_Role_Base, b);
                    a = player_Role_Base;
                }
                rennotia.Player_Role.Player_Role_Base player_Role_Base1 = a;
                string str2 = b.ReadString();
                // As with name, avatar is only overwritten when a non-null string was read.
                if (str2 != null)
                    player_Role_Base1.avatar = str2;
            }
            else if (fieldNumber == 4)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Base player_Role_Base = new rennotia.Player_Role.Player_Role_Base();
                    ProtoReader.NoteObject(player_Role_Base, b);
                    a = player_Role_Base;
                }
                a.gender = b.ReadInt32();
            }
            else if (fieldNumber == 5)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Base player_Role_Base = new rennotia.Player_Role.Player_Role_Base();
                    ProtoReader.NoteObject(player_Role_Base, b);
                    a = player_Role_Base;
                }
                a.buildQueueNum = b.ReadInt32();
            }
            else
            {
                // An unknown field number, such as 6 or higher, is not an error. The field is
                // stored on the object as extension data so that Write can emit it again.
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Base player_Role_Base = new rennotia.Player_Role.Player_Role_Base();
                    ProtoReader.NoteObject(player_Role_Base, b);
                    a = player_Role_Base;
                }
                b.AppendExtensionData(a);
            }
        }
        // An empty message never enters the loop, so this final check guarantees a non-null
        // result. If a was null and no fields were read, a fresh Player_Role_Base is returned.
        if (a == null)
        {
            rennotia.Player_Role.Player_Role_Base player_Role_Base = new rennotia.Player_Role.Player_Role_Base();
            ProtoReader.NoteObject(player_Role_Base, b);
            a = player_Role_Base;
        }
        return a;
    }

    /// <summary>
    /// Writes the seven counters roleDiamond through rolePower as fields 1 to 7, each one
    /// unconditionally. Even an all-zero object therefore produces fourteen bytes (a tag byte plus
    /// 00 for each field) before field 8 and the extension data.
    /// </summary>
    private static void Write(rennotia.Player_Role.Player_Role_Wealth a, ProtoWriter b)
    {
        // Subclasses of Player_Role_Wealth are rejected here, for the same reference comparison as
        // in the other writers.
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Wealth))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Wealth), a.GetType());
        int roleDiamond = a.roleDiamond;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(roleDiamond, b);
        int roleGold = a.roleGold;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(roleGold, b);
        int roleIron = a.roleIron;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(roleIron, b);
        int roleOil = a.roleOil;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(roleOil, b);
        int roleStone = a.roleStone;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(roleStone, b);
        int roleTon = a.roleTon;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteInt32(roleTon, b);
        int rolePower = a.rolePower;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteInt32(rolePower, b);
        int cambatValue = a.cambatValue;
        // cambatValue is the only Wealth field with a zero check, so a value of 0 writes no field
        // 8. When Read fills a new object, the field stays at whatever value the new object
        // started with. When Read merges into an existing object whose cambatValue is, say, 500,
        // the missing field leaves 500 in place.
        if (cambatValue != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(cambatValue, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Mirrors the Wealth writer for fields 1 to 8. Because field 8 may be missing, a caller cannot
    /// assume that this call overwrote cambatValue.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Wealth Read(rennotia.Player_Role.Player_Role_Wealth a, ProtoReader b)
    {
        int fieldNumber;
        // Each pass handles one header. Consecutive headers with the same number overwrite the
        // field again, so the last occurrence wins.
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Wealth player_Role_Wealth = new rennotia.Player_Role.Player_Role_Wealth();
                    ProtoReader.NoteObject(player_Role_Wealth, b);
                    a = player_Role_Wealth;
                }
                a.roleDiamond = b.ReadInt32();
            }
            else if (fieldNumber == 2)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Wealth player_Role_Wealth = new rennotia.Player_Role.Player_Role_Wealth();
                    ProtoReader.NoteObject(player_Role_Wealth, b);
                    a = player_Role_Wealth;
                }
                a.roleGold = b.ReadInt32();
            }
            else if (fieldNumber == 3)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Wealth player_Role_Wealth = new rennotia.Player_Role.Player_Role_Wealth();
                    ProtoReader.NoteObject(player_Role_Wealth, b);
                    a = player_Role_Wealth;
                }
                a.roleIron = b.ReadInt32();
            }
            else if (fieldNumber == 4)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Wealth player_Role_Wealth = new rennotia.Player_Role.Player_Role_Wealth();
                    ProtoReader.NoteObject(player_Role_Wealth, b);
                    a = player_Role_Wealth;
                }
                a.roleOil = b.ReadInt32();
            }
            else if (fieldNumber == 5)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Wealth player_Role_Wealth = new rennotia.Player_Role.Player_Role_Wealth();
                    ProtoReader.NoteObject(player_Role_Wealth, b);
                    a = player_Role_Wealth;
                }
                a.roleStone = b.ReadInt32();
            }
            else if (fieldNumber == 6)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Wealth player_Role_Wealth = new rennotia.Player_Role.Player_Role_Wealth();
                    ProtoReader.NoteObject(player_Role_Wealth, b);
                    a = player_Role_Wealth;
                }
                a.roleTon = b.ReadInt32();
            }
            else if (fieldNumber == 7)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Wealth player_Role_Wealth = new rennotia.Player_Role.Player_Role_Wealth();
                    ProtoReader.NoteObject(player_Role_Wealth, b);
                    a = player_Role_Wealth;
                }
                a.rolePower = b.ReadInt32();
            }
            else if (fieldNumber == 8)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Wealth player_Role_Wealth = new rennotia.Player_Role.Player_Role_Wealth();
                    ProtoReader.NoteObject(player_Role_Wealth, b);
                    a = player_Role_Wealth;
                }
                a.cambatValue = b.ReadInt32();
            }
            else
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Wealth player_Role_Wealth = new rennotia.Player_Role.Player_Role_Wealth();
                    ProtoReader.NoteObject(player_Role_Wealth, b);
                    a = player_Role_Wealth;
                }
                // Field numbers outside 1 to 8 end up here and are kept as extension data on the
                // object.
                b.AppendExtensionData(a);
            }
        }
        // Even for a zero-length message the caller receives an object, never null.
        if (a == null)
        {
            rennotia.Player_Role.Player_Role_Wealth player_Role_Wealth = new rennotia.Player_Role.Player_Role_Wealth();
            ProtoReader.NoteObject(player_Role_Wealth, b);
            a = player_Role_Wealth;
        }
        return a;
    }

    /// <summary>
    /// Writes generalDegree, generalExp and nextLevelExp as fields 1, 2 and 3, with no zero checks,
    /// followed by the extension data.
    /// </summary>
    private static void Write(rennotia.Player_Role.Player_Role_Degree a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Degree))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Degree), a.GetType());
        int generalDegree = a.generalDegree;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(generalDegree, b);
        int generalExp = a.generalExp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(generalExp, b);
        int nextLevelExp = a.nextLevelExp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(nextLevelExp, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the three Degree fields. Player_Rank_Degree has the same field numbers and wire types,
    /// so bytes written for one type parse into the other without error, with each value landing in
    /// the field of the same number.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Degree Read(rennotia.Player_Role.Player_Role_Degree a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Degree player_Role_Degree = new rennotia.Player_Role.Player_Role_Degree();
                    ProtoReader.NoteObject(player_Role_Degree, b);
                    a = player_Role_Degree;
                }
                a.generalDegree = b.ReadInt32();
            }
            else if (fieldNumber == 2)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Degree player_Role_Degree = new rennotia.Player_Role.Player_Role_Degree();
                    ProtoReader.NoteObject(player_Role_Degree, b);
                    a = player_Role_Degree;
                }
                // generalExp and nextLevelExp are stored as received; nothing here checks how the
                // two values compare.
                a.generalExp = b.ReadInt32();
            }
            else if (fieldNumber == 3)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Degree player_Role_Degree = new rennotia.Player_Role.Player_Role_Degree();
                    ProtoReader.NoteObject(player_Role_Degree, b);
                    a = player_Role_Degree;
                }
                a.nextLevelExp = b.ReadInt32();
            }
            else
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Degree player_Role_Degree = new rennotia.Player_Role.Player_Role_Degree();
                    ProtoReader.NoteObject(player_Role_Degree, b);
                    a = player_Role_Degree;
                }
                // Any field number other than 1, 2 or 3 is kept as extension data rather than
                // dropped.
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            rennotia.Player_Role.Player_Role_Degree player_Role_Degree = new rennotia.Player_Role.Player_Role_Degree();
            ProtoReader.NoteObject(player_Role_Degree, b);
            a = player_Role_Degree;
        }
        return a;
    }

    /// <summary>
    /// Writes buildingID and buildingLevel as fields 1 and 2 unconditionally, and writes
    /// harvestResource as field 3 only when it is non-zero.
    /// </summary>
    private static void Write(rennotia.Player_Role.Player_Role_Building a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Building))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Building), a.GetType());
        int buildingId = a.buildingID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(buildingId, b);
        int buildingLevel = a.buildingLevel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(buildingLevel, b);
        int harvestResource = a.harvestResource;
        // A building with buildingID 7, level 3 and harvestResource 0 encodes as 08 07 10 03 and
        // nothing more before the extension data, because the zero value writes no field 3.
        if (harvestResource != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(harvestResource, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads fields 1 to 3. As with field 8 of Wealth, an absent harvestResource keeps whatever
    /// value the target object already held.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Building Read(rennotia.Player_Role.Player_Role_Building a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Building player_Role_Building = new rennotia.Player_Role.Player_Role_Building();
                    ProtoReader.NoteObject(player_Role_Building, b);
                    a = player_Role_Building;
                }
                a.buildingID = b.ReadInt32();
            }
            else if (fieldNumber == 2)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Building player_Role_Building = new rennotia.Player_Role.Player_Role_Building();
                    ProtoReader.NoteObject(player_Role_Building, b);
                    a = player_Role_Building;
                }
                a.buildingLevel = b.ReadInt32();
            }
            else if (fieldNumber == 3)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Building player_Role_Building = new rennotia.Player_Role.Player_Role_Building();
                    ProtoReader.NoteObject(player_Role_Building, b);
                    a = player_Role_Building;
                }
                // A zero harvestResource normally never reaches this branch, because the writer
                // above skips it. Any value that does arrive is stored as is.
                a.harvestResource = b.ReadInt32();
            }
            else
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Building player_Role_Building = new rennotia.Player_Role.Player_Role_Building();
                    ProtoReader.NoteObject(player_Role_Building, b);
                    a = player_Role_Building;
                }
                // Unknown fields are preserved on the object so that the writer can send them
                // again.
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            rennotia.Player_Role.Player_Role_Building player_Role_Building = new rennotia.Player_Role.Player_Role_Building();
            ProtoReader.NoteObject(player_Role_Building, b);
            a = player_Role_Building;
        }
        return a;
    }

    /// <summary>
    /// Writes the troop limit and the four storage limits as fields 1 to 5, each one
    /// unconditionally, so all five values are always present in the output of this writer.
    /// </summary>
    private static void Write(rennotia.Player_Role.Player_Resource_Limit a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Resource_Limit))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Resource_Limit), a.GetType());
        int troopsLimit = a.troopsLimit;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(troopsLimit, b);
        int goldStorageLimit = a.goldStorageLimit;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(goldStorageLimit, b);
        int ironStorageLimit = a.ironStorageLimit;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(ironStorageLimit, b);
        int stoneStorageLimit = a.stoneStorageLimit;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(stoneStorageLimit, b);
        int oilStorageLimit = a.oilStorageLimit;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(oilStorageLimit, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the five limits by field number. A field missing from the message leaves the target's
    /// current value unchanged.
    /// </summary>
    private static rennotia.Player_Role.Player_Resource_Limit Read(rennotia.Player_Role.Player_Resource_Limit a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Resource_Limit player_Resource_Limit = new rennotia.Player_Role.Player_Resource_Limit();
                    ProtoReader.NoteObject(player_Resource_Limit, b);
                    a = player_Resource_Limit;
                }
                // No range check is made, so a negative limit from the sender is stored as is.
                a.troopsLimit = b.ReadInt32();
            }
            else if (fieldNumber == 2)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Resource_Limit player_Resource_Limit = new rennotia.Player_Role.Player_Resource_Limit();
                    ProtoReader.NoteObject(player_Resource_Limit, b);
                    a = player_Resource_Limit;
                }
                a.goldStorageLimit = b.ReadInt32();
            }
            else if (fieldNumber == 3)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Resource_Limit player_Resource_Limit = new rennotia.Player_Role.Player_Resource_Limit();
                    ProtoReader.NoteObject(player_Resource_Limit, b);
                    a = player_Resource_Limit;
                }
                a.ironStorageLimit = b.ReadInt32();
            }
            else if (fieldNumber == 4)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Resource_Limit player_Resource_Limit = new rennotia.Player_Role.Player_Resource_Limit();
                    ProtoReader.NoteObject(player_Resource_Limit, b);
                    a = player_Resource_Limit;
                }
                a.stoneStorageLimit = b.ReadInt32();
            }
            else if (fieldNumber == 5)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Resource_Limit player_Resource_Limit = new rennotia.Player_Role.Player_Resource_Limit();
                    ProtoReader.NoteObject(player_Resource_Limit, b);
                    a = player_Resource_Limit;
                }
                a.oilStorageLimit = b.ReadInt32();
            }
            else
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Resource_Limit player_Resource_Limit = new rennotia.Player_Role.Player_Resource_Limit();
                    ProtoReader.NoteObject(player_Resource_Limit, b);
                    a = player_Resource_Limit;
                }
                // Field numbers above 5 are kept as extension data.
                b.AppendExtensionData(a);
            }
        }
        // An empty message still yields a new Player_Resource_Limit, never null.
        if (a == null)
        {
            rennotia.Player_Role.Player_Resource_Limit player_Resource_Limit = new rennotia.Player_Role.Player_Resource_Limit();
            ProtoReader.NoteObject(player_Resource_Limit, b);
            a = player_Resource_Limit;
        }
        return a;
    }

    /// <summary>
    /// Writes vipDegree, rechargeIngot and nextLevelRequireIngot as fields 1 to 3, with no zero
    /// checks. The local requireIngot holds the value of nextLevelRequireIngot.
    /// </summary>
    private static void Write(rennotia.Player_Role.Player_Role_Vip a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Vip))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Vip), a.GetType());
        int vipDegree = a.vipDegree;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(vipDegree, b);
        int rechargeIngot = a.rechargeIngot;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(rechargeIngot, b);
        int requireIngot = a.nextLevelRequireIngot;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(requireIngot, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the three VIP fields. Field 3 fills nextLevelRequireIngot, the same member the writer
    /// reads for field 3, so a write followed by a read keeps all three values.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Vip Read(rennotia.Player_Role.Player_Role_Vip a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Vip player_Role_Vip = new rennotia.Player_Role.Player_Role_Vip();
                    ProtoReader.NoteObject(player_Role_Vip, b);
                    a = player_Role_Vip;
                }
                a.vipDegree = b.ReadInt32();
            }
            else if (fieldNumber == 2)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Vip player_Role_Vip = new rennotia.Player_Role.Player_Role_Vip();
                    ProtoReader.NoteObject(player_Role_Vip, b);
                    a = player_Role_Vip;
                }
                // rechargeIngot is stored as received; this method does not compare it with
                // nextLevelRequireIngot.
                a.rechargeIngot = b.ReadInt32();
            }
            else if (fieldNumber == 3)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Vip player_Role_Vip = new rennotia.Player_Role.Player_Role_Vip();
                    ProtoReader.NoteObject(player_Role_Vip, b);
                    a = player_Role_Vip;
                }
                a.nextLevelRequireIngot = b.ReadInt32();
            }
            else
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Vip player_Role_Vip = new rennotia.Player_Role.Player_Role_Vip();
                    ProtoReader.NoteObject(player_Role_Vip, b);
                    a = player_Role_Vip;
                }
                // Unknown fields go into extension data rather than causing an error.
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            rennotia.Player_Role.Player_Role_Vip player_Role_Vip = new rennotia.Player_Role.Player_Role_Vip();
            ProtoReader.NoteObject(player_Role_Vip, b);
            a = player_Role_Vip;
        }
        return a;
    }

    /// <summary>
    /// Writes rankLevel, rankExp and nextLevelExp as fields 1 to 3, unconditionally, using the same
    /// layout as the Degree writer.
    /// </summary>
    private static void Write(rennotia.Player_Role.Player_Rank_Degree a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Rank_Degree))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Rank_Degree), a.GetType());
        int rankLevel = a.rankLevel;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(rankLevel, b);
        int rankExp = a.rankExp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(rankExp, b);
        int nextLevelExp = a.nextLevelExp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(nextLevelExp, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the three rank fields. Any order of arrival is accepted, and an absent field keeps the
    /// target's existing value.
    /// </summary>
    private static rennotia.Player_Role.Player_Rank_Degree Read(rennotia.Player_Role.Player_Rank_Degree a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Rank_Degree player_Rank_Degree = new rennotia.Player_Role.Player_Rank_Degree();
                    ProtoReader.NoteObject(player_Rank_Degree, b);
                    a = player_Rank_Degree;
                }
                a.rankLevel = b.ReadInt32();
            }
            else if (fieldNumber == 2)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Rank_Degree player_Rank_Degree = new rennotia.Player_Role.Player_Rank_Degree();
                    ProtoReader.NoteObject(player_Rank_Degree, b);
                    a = player_Rank_Degree;
                }
                // rankExp is not compared with nextLevelExp here; any combination of the three
                // values is accepted.
                a.rankExp = b.ReadInt32();
            }
            else if (fieldNumber == 3)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Rank_Degree player_Rank_Degree = new rennotia.Player_Role.Player_Rank_Degree();
                    ProtoReader.NoteObject(player_Rank_Degree, b);
                    a = player_Rank_Degree;
                }
                a.nextLevelExp = b.ReadInt32();
            }
            else
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Rank_Degree player_Rank_Degree = new rennotia.Player_Role.Player_Rank_Degree();
                    ProtoReader.NoteObject(player_Rank_Degree, b);
                    a = player_Rank_Degree;
                }
                // Field numbers other than 1 to 3 are kept as extension data.
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            rennotia.Player_Role.Player_Rank_Degree player_Rank_Degree = new rennotia.Player_Role.Player_Rank_Degree();
            ProtoReader.NoteObject(player_Rank_Degree, b);
            a = player_Rank_Degree;
        }
        return a;
    }

    /// <summary>
    /// Writes productivityList as repeated field 1, with one length-delimited sub-message per
    /// element in list order. A null list writes nothing, and so does an empty list, so the two
    /// look the same on the wire.
    /// </summary>
    private static void Write(rennotia.Player_Role.Player_Resource_Productivity a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Resource_Productivity))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Resource_Productivity), a.GetType());
        System.Collections.Generic.List<rennotia.Player_Role.Building_Resource_Productivity> productivityList = a.productivityList;
        if (productivityList != null)
        {
            System.Collections.Generic.List<rennotia.Player_Role.Building_Resource_Productivity> list = productivityList;
            // The List<T> enumerator is used directly, so changing the list while this loop runs
            // makes MoveNext throw.
            using (System.Collections.Generic.List<rennotia.Player_Role.Building_Resource_Productivity>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Player_Role.Building_Resource_Productivity item = enumerator.Current;
                    // Each element gets its own header with WireType.String, tag 0x0A, because a
                    // nested message is length-delimited just like a string.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    // StartSubItem opens a nested message and returns a token. EndSubItem needs
                    // that token to close the nested message and record its length, so these calls
                    // must stay paired around the element's Write.
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(item, b);
                    // Overload resolution selects the Building_Resource_Productivity writer, which
                    // writes the element's own fields inside the sub-message.
                    Write(item, b);
                    ProtoWriter.EndSubItem(subItemToken, b);
                }
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads repeated field 1 into Building_Resource_Productivity items, in the order they arrive.
    /// Every other field number goes to extension data.
    /// </summary>
    private static rennotia.Player_Role.Player_Resource_Productivity Read(rennotia.Player_Role.Player_Resource_Productivity a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Resource_Productivity player_Resource_Productivity = new rennotia.Player_Role.Player_Resource_Productivity();
                    ProtoReader.NoteObject(player_Resource_Productivity, b);
                    a = player_Resource_Productivity;
                }
                System.Collections.Generic.List<rennotia.Player_Role.Building_Resource_Productivity> productivityList = a.productivityList;
                if (productivityList == null)
                    productivityList = new System.Collections.Generic.List<rennotia.Player_Role.Building_Resource_Productivity>();
                // The current field number is saved so that the do-while can keep consuming
                // entries while the next header is again field 1.
                int fieldNumber2 = b.FieldNumber;
                // The do-while first reads the element whose header was already consumed.
                // TryReadFieldHeader then consumes the next header only if it is also field 1. For
                // three consecutive elements the loop runs three times, and a different header is
                // left for the outer ReadFieldHeader.
                do
                {
                    System.Collections.Generic.List<rennotia.Player_Role.Building_Resource_Productivity> list = productivityList;
                    // StartSubItem limits reading to the element's length prefix, so the inner
                    // Read loop stops at the element's end. EndSubItem then returns the reader to
                    // the outer message.
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    // Passing default, which is null, makes the inner Read create a fresh element
                    // on every pass, so no two elements share an instance.
                    rennotia.Player_Role.Building_Resource_Productivity item = Read(default(rennotia.Player_Role.Building_Resource_Productivity), b);
                    ProtoReader.EndSubItem(token, b);
                    list.Add(item);
                }
                while (b.TryReadFieldHeader(fieldNumber2));
            }
            else
            {
                if (a == null)
                {
                    rennotia.Player_Role.Player_Resource_Productivity player_Resource_Productivity = new rennotia.Player_Role.Player_Resource_Productivity();
                    ProtoReader.NoteObject(player_Resource_Productivity, b);
                    a = player_Resource_Productivity;
                }
                // Field numbers other than 1 are preserved as extension data.
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            rennotia.Player_Role.Player_Resource_Productivity player_Resource_Productivity = new rennotia.Player_Role.Player_Resource_Productivity();
            ProtoReader.NoteObject(player_Resource_Productivity, b);
            a = player_Resource_Productivity;
        }
        return a;
    }

    /// <summary>
    /// Writes one list element, with buildingID as field 1 and Productivity as field 2, both
    /// unconditionally. buildingID 2 with Productivity 300 encodes as 08 02 10 AC 02, which the
    /// Productivity writer wraps as 0A 05 followed by those five bytes.
    /// </summary>
    private static void Write(rennotia.Player_Role.Building_Resource_Productivity a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Building_Resource_Productivity))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Building_Resource_Productivity), a.GetType());
        int buildingID = a.buildingID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(buildingID, b);
        int productivity = a.Productivity;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(productivity, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads one element. Because it runs inside a sub-item, ReadFieldHeader returning 0 here marks
    /// the end of this element, not the end of the whole stream.
    /// </summary>
    private static rennotia.Player_Role.Building_Resource_Productivity Read(rennotia.Player_Role.Building_Resource_Productivity a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Building_Resource_Productivity building_Resource_Productivity = new rennotia.Player_Role.Building_Resource_Productivity();
                    ProtoReader.NoteObject(building_Resource_Productivity, b);
                    a = building_Resource_Productivity;
                }
                a.buildingID = b.ReadInt32();
            }
            else if (fieldNumber == 2)
            {
                if (a == null)
                {
                    rennotia.Player_Role.Building_Resource_Productivity building_Resource_Productivity = new rennotia.Player_Role.Building_Resource_Productivity();
                    ProtoReader.NoteObject(building_Resource_Productivity, b);
                    a = building_Resource_Productivity;
                }
                // Field 2 fills Productivity, the member the writer reads for field 2. For the
                // bytes 10 AC 02 it is set to 300.
                a.Productivity = b.ReadInt32();
            }
            else
            {
                if (a == null)
                {
                    rennotia.Player_Role.Building_Resource_Productivity building_Resource_Productivity = new rennotia.Player_Role.Building_Resource_Productivity();
                    ProtoReader.NoteObject(building_Resource_Productivity, b);
                    a = building_Resource_Productivity;
                }
                // Unknown fields inside an element are kept on that element, not on the containing
                // Player_Resource_Productivity.
                b.AppendExtensionData(a);
            }
        }
        // A zero-length element sub-message still produces an element object, so the list never
        // receives null from this reader.
        if (a == null)
        {
            rennotia.Player_Role.Building_Resource_Productivity building_Resource_Productivity = new rennotia.Player_Role.Building_Resource_Productivity();
            ProtoReader.NoteObject(building_Resource_Productivity, b);
            a = building_Resource_Productivity;
        }
        return a;
    }

    /// <summary>
    /// Returns the position of type in knownTypes, or -1 when the type is not listed, since
    /// IList.IndexOf reports a missing item that way. The result serves as this model's key for the
    /// type, so reordering knownTypes changes every type's key.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        return ((IList)this.knownTypes).IndexOf(type);
    }
}
