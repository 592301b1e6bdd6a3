/*
 * Converts several message types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each Write overload first rejects subclasses, then writes fields in
 * ascending number order and skips most zero or false values. It ends by appending any stored
 * extension data. Each Read overload either fills the instance it is given or creates and
 * registers a new one, then dispatches on field numbers until the reader reports the end of the
 * message. Nested messages and list elements are wrapped in length-prefixed sub-items and handed
 * to the overload matching their static type, so Player_Role and CBlood_Select_Son reach the other
 * overloads through this recursion.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_3 : TypeModel
{
    /// <summary>
    /// Fills the given instance, or a new one when null is passed. Field 1 is a scalar and field 2
    /// is a repeated nested message; every other field number is kept as extension data.
    /// </summary>
    private static rennotia.CBlood_Select_Info Read(rennotia.CBlood_Select_Info info, ProtoReader reader)
    {
        if (info == null)
        {
            info = new rennotia.CBlood_Select_Info();
            // Registers the newly created instance with the reader before any field is decoded.
            // protobuf-net uses this registration for object-reference tracking, and it only
            // happens on the creation path.
            ProtoReader.NoteObject(info, reader);
        }
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
        // stops exactly at the boundary set by an enclosing StartSubItem.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    info.index = reader.ReadInt32();
                    break;
                case 2:
                {
                    // Starts from the existing sonList or, when that is null, from a list created
                    // here, and appends each decoded son to it.
                    List<rennotia.CBlood_Select_Info.CBlood_Select_Son> sons = info.sonList ?? new List<rennotia.CBlood_Select_Info.CBlood_Select_Son>();
                    // Remembers the field number so that the loop below keeps consuming
                    // consecutive entries of the same repeated field. Entries split up by other
                    // fields come back through this case on a later pass of the outer loop.
                    int sonField = reader.FieldNumber;
                    do
                    {
                        // Reads the length prefix and limits the reader to that many bytes.
                        // EndSubItem then checks that the nested message was consumed and returns
                        // to the outer message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes every element a fresh object instead of merging into
                        // an earlier one.
                        rennotia.CBlood_Select_Info.CBlood_Select_Son son = Read((rennotia.CBlood_Select_Info.CBlood_Select_Son)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        sons.Add(son);
                    } while (reader.TryReadFieldHeader(sonField));
                    break;
                }
                default:
                    // Unrecognised fields are kept on the object, so a later Write of the same
                    // instance re-emits them through AppendExtensionData.
                    reader.AppendExtensionData(info);
                    break;
            }
        }
        return info;
    }

    /// <summary>
    /// Writes up to three int32 fields as varints and omits each one whose value is 0. For example,
    /// battleUnitID 0, unitLevel 5 and unitNum 0 produce only tag byte 16 ((2 &lt;&lt; 3) | 0)
    /// followed by varint 5.
    /// </summary>
    private static void Write(rennotia.Battle_Unit_Start_Mes message, ProtoWriter writer)
    {
        // The field layout below covers only this exact type, so a derived instance raises an
        // error instead of being written partially.
        if (message.GetType() != typeof(rennotia.Battle_Unit_Start_Mes))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Battle_Unit_Start_Mes), message.GetType());
        }
        int battleUnitID = message.battleUnitID;
        if (battleUnitID != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // WriteInt32 under WireType.Variant uses standard protobuf int32 encoding, so a
            // negative value takes ten bytes on the wire.
            ProtoWriter.WriteInt32(battleUnitID, writer);
        }
        int unitLevel = message.unitLevel;
        if (unitLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(unitLevel, writer);
        }
        int unitNum = message.unitNum;
        if (unitNum != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(unitNum, writer);
        }
        // Unknown fields captured by an earlier Read are appended after the known fields.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// A missing field leaves the instance's current value untouched, because the writer omits
    /// zeros. If a field number repeats, the last value read wins.
    /// </summary>
    private static rennotia.Battle_Unit_Start_Mes Read(rennotia.Battle_Unit_Start_Mes message, ProtoReader reader)
    {
        if (message == null)
        {
            message = new rennotia.Battle_Unit_Start_Mes();
            ProtoReader.NoteObject(message, reader);
        }
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    message.battleUnitID = reader.ReadInt32();
                    break;
                case 2:
                    message.unitLevel = reader.ReadInt32();
                    break;
                case 3:
                    message.unitNum = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        return message;
    }

    /// <summary>
    /// Writes six int32 resource counters as fields 1 to 6 and skips zeros. For example, gold 120
    /// and honor 3 with every other counter at 0 encode as tag 8 with varint 120, then tag 48 with
    /// varint 3.
    /// </summary>
    private static void Write(rennotia.Resource_Mes resources, ProtoWriter writer)
    {
        if (resources.GetType() != typeof(rennotia.Resource_Mes))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Resource_Mes), resources.GetType());
        }
        int gold = resources.gold;
        if (gold != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gold, writer);
        }
        int stone = resources.stone;
        if (stone != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(stone, writer);
        }
        int oil = resources.oil;
        if (oil != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(oil, writer);
        }
        int iron = resources.iron;
        if (iron != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(iron, writer);
        }
        int rank = resources.rank;
        if (rank != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rank, writer);
        }
        int honor = resources.honor;
        if (honor != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(honor, writer);
        }
        ProtoWriter.AppendExtensionData(resources, writer);
    }

    /// <summary>
    /// Inverse of the Write above: field numbers 1 to 6 map back to gold, stone, oil, iron, rank
    /// and honor in that order.
    /// </summary>
    private static rennotia.Resource_Mes Read(rennotia.Resource_Mes resources, ProtoReader reader)
    {
        if (resources == null)
        {
            resources = new rennotia.Resource_Mes();
            ProtoReader.NoteObject(resources, reader);
        }
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    resources.gold = reader.ReadInt32();
                    break;
                case 2:
                    resources.stone = reader.ReadInt32();
                    break;
                case 3:
                    resources.oil = reader.ReadInt32();
                    break;
                case 4:
                    resources.iron = reader.ReadInt32();
                    break;
                case 5:
                    resources.rank = reader.ReadInt32();
                    break;
                case 6:
                    resources.honor = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(resources);
                    break;
            }
        }
        return resources;
    }

    private static void Write(rennotia.Parts_Info part, ProtoWriter writer)
    {
        if (part.GetType() != typeof(rennotia.Parts_Info))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Parts_Info), part.GetType());
        }
        // Field 1 is the only 64-bit value here. It is written with WriteInt64 and read back with
        // ReadInt64, so values beyond the int32 range survive.
        long pId = part.pId;
        if (pId != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(pId, writer);
        }
        int partsId = part.partsId;
        if (partsId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(partsId, writer);
        }
        int partsLevel = part.partsLevel;
        if (partsLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(partsLevel, writer);
        }
        int partsQuality = part.partsQuality;
        if (partsQuality != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(partsQuality, writer);
        }
        // A boolean is written only when true, as varint 1. A false value is absent on the wire,
        // and Read then leaves the field as the instance already had it.
        bool isAssem = part.isAssem;
        if (isAssem)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isAssem, writer);
        }
        int exp = part.exp;
        if (exp != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exp, writer);
        }
        ProtoWriter.AppendExtensionData(part, writer);
    }

    /// <summary>
    /// Maps fields 1 to 6 back onto the part, with field 5 decoded as a boolean and field 1 as a
    /// 64-bit integer.
    /// </summary>
    private static rennotia.Parts_Info Read(rennotia.Parts_Info part, ProtoReader reader)
    {
        if (part == null)
        {
            part = new rennotia.Parts_Info();
            ProtoReader.NoteObject(part, reader);
        }
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    part.pId = reader.ReadInt64();
                    break;
                case 2:
                    part.partsId = reader.ReadInt32();
                    break;
                case 3:
                    part.partsLevel = reader.ReadInt32();
                    break;
                case 4:
                    part.partsQuality = reader.ReadInt32();
                    break;
                case 5:
                    part.isAssem = reader.ReadBoolean();
                    break;
                case 6:
                    part.exp = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(part);
                    break;
            }
        }
        return part;
    }

    /// <summary>
    /// Writes the role as fourteen numbered fields, with the nested objects and list elements
    /// emitted as length-delimited sub-items. Unlike the other fields, roleId (field 1) is written
    /// even when it is 0.
    /// </summary>
    private static void Write(rennotia.Player_Role role, ProtoWriter writer)
    {
        if (role.GetType() != typeof(rennotia.Player_Role))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role), role.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(role.roleId, writer);

        // One token variable is reused by every nested write. Each StartSubItem/EndSubItem pair
        // finishes before the next one begins.
        SubItemToken token;
        rennotia.Player_Role.Player_Role_Base roleBase = role.playerRoleBase;
        if (roleBase != null)
        {
            // WireType.String marks a length-delimited payload. Here that payload is the nested
            // message, not text.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(roleBase, writer);
            Write(roleBase, writer);
            // EndSubItem completes the length prefix for the bytes that the nested Write produced.
            ProtoWriter.EndSubItem(token, writer);
        }
        rennotia.Player_Role.Player_Role_Wealth wealth = role.playerRoleWealth;
        if (wealth != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            token = ProtoWriter.StartSubItem(wealth, writer);
            Write(wealth, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        rennotia.Player_Role.Player_Role_Degree degree = role.playerRoleDegree;
        if (degree != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            token = ProtoWriter.StartSubItem(degree, writer);
            Write(degree, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<rennotia.Player_Role.Player_Role_Building> buildings = role.roleBuildingList;
        if (buildings != null)
        {
            // Each element gets its own field-5 header and sub-item. A null list and an empty list
            // both produce nothing.
            foreach (rennotia.Player_Role.Player_Role_Building building in buildings)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                token = ProtoWriter.StartSubItem(building, writer);
                Write(building, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        rennotia.Player_Role.Player_Resource_Limit limit = role.roleResourceLimit;
        if (limit != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            token = ProtoWriter.StartSubItem(limit, writer);
            Write(limit, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<int> unlocked = role.unlockedBuildingList;
        if (unlocked != null)
        {
            // Integers are written unpacked, one header per value. For example, [3, 7] becomes tag
            // 56, varint 3, tag 56, varint 7.
            foreach (int buildingId in unlocked)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(buildingId, writer);
            }
        }
        // Fields 8 and 9 are omitted when 0.
        int cdConsumeDiamond = role.roleCdConsumeDiamond;
        if (cdConsumeDiamond != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(cdConsumeDiamond, writer);
        }
        int resourceCostDiamond = role.roleResourceCostDiamond;
        if (resourceCostDiamond != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(resourceCostDiamond, writer);
        }
        rennotia.Player_Role.Player_Role_Vip vip = role.playerRoleVip;
        if (vip != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            token = ProtoWriter.StartSubItem(vip, writer);
            Write(vip, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        rennotia.Player_Role.Player_Rank_Degree rankDegree = role.playerRankDegree;
        if (rankDegree != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            token = ProtoWriter.StartSubItem(rankDegree, writer);
            Write(rankDegree, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        rennotia.Player_Role.Player_Resource_Productivity productivity = role.productivity;
        if (productivity != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            token = ProtoWriter.StartSubItem(productivity, writer);
            Write(productivity, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Honor (field 13) and isInFaction (field 14) follow the same rule: omitted when 0 or
        // false.
        int honor = role.honor;
        if (honor != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(honor, writer);
        }
        bool isInFaction = role.isInFaction;
        if (isInFaction)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isInFaction, writer);
        }
        ProtoWriter.AppendExtensionData(role, writer);
    }

    /// <summary>
    /// Nested fields pass their current value into the matching Read overload and store the result
    /// back only when it is non-null. Repeated fields append to an existing or newly created list.
    /// </summary>
    private static rennotia.Player_Role Read(rennotia.Player_Role role, ProtoReader reader)
    {
        if (role == null)
        {
            role = new rennotia.Player_Role();
            ProtoReader.NoteObject(role, reader);
        }
        int field;
        SubItemToken token;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    role.roleId = reader.ReadInt32();
                    break;
                case 2:
                {
                    token = ProtoReader.StartSubItem(reader);
                    // Passing the current playerRoleBase lets that overload fill the existing
                    // object instead of always replacing it.
                    rennotia.Player_Role.Player_Role_Base roleBase = Read(role.playerRoleBase, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A null result never overwrites the field, so an earlier value is kept.
                    if (roleBase != null)
                    {
                        role.playerRoleBase = roleBase;
                    }
                    break;
                }
                case 3:
                {
                    token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role.Player_Role_Wealth wealth = Read(role.playerRoleWealth, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (wealth != null)
                    {
                        role.playerRoleWealth = wealth;
                    }
                    break;
                }
                case 4:
                {
                    token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role.Player_Role_Degree degree = Read(role.playerRoleDegree, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (degree != null)
                    {
                        role.playerRoleDegree = degree;
                    }
                    break;
                }
                case 5:
                {
                    // Uses roleBuildingList when it exists, otherwise a list created here.
                    // Consecutive field-5 entries are appended to it through the do/while loop
                    // below.
                    List<rennotia.Player_Role.Player_Role_Building> buildings = role.roleBuildingList ?? new List<rennotia.Player_Role.Player_Role_Building>();
                    int buildingField = reader.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(reader);
                        // Each building is read into a new object and is never merged with a
                        // previous element.
                        rennotia.Player_Role.Player_Role_Building building = Read((rennotia.Player_Role.Player_Role_Building)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        buildings.Add(building);
                    } while (reader.TryReadFieldHeader(buildingField));
                    break;
                }
                case 6:
                {
                    token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role.Player_Resource_Limit limit = Read(role.roleResourceLimit, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (limit != null)
                    {
                        role.roleResourceLimit = limit;
                    }
                    break;
                }
                case 7:
                {
                    // Uses unlockedBuildingList when it exists, otherwise a list created here.
                    List<int> unlocked = role.unlockedBuildingList ?? new List<int>();
                    // Accepts both encodings of a repeated int. A length-delimited header means a
                    // packed block of varints, while a varint header means one value per header,
                    // which is the form this file's Write produces.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken packed = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true until the packed block's length is used up. For
                        // example, a 2-byte block holding varints 3 and 7 adds two entries.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            unlocked.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(packed, reader);
                    }
                    else
                    {
                        // In the unpacked form the first value is already headed, and
                        // TryReadFieldHeader pulls in the following field-7 values one at a time.
                        int unlockedField = reader.FieldNumber;
                        do
                        {
                            unlocked.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(unlockedField));
                    }
                    break;
                }
                case 8:
                    role.roleCdConsumeDiamond = reader.ReadInt32();
                    break;
                case 9:
                    role.roleResourceCostDiamond = reader.ReadInt32();
                    break;
                case 10:
                {
                    token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role.Player_Role_Vip vip = Read(role.playerRoleVip, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (vip != null)
                    {
                        role.playerRoleVip = vip;
                    }
                    break;
                }
                case 11:
                {
                    token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role.Player_Rank_Degree rankDegree = Read(role.playerRankDegree, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (rankDegree != null)
                    {
                        role.playerRankDegree = rankDegree;
                    }
                    break;
                }
                case 12:
                {
                    token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role.Player_Resource_Productivity productivity = Read(role.productivity, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (productivity != null)
                    {
                        role.productivity = productivity;
                    }
                    break;
                }
                case 13:
                    role.honor = reader.ReadInt32();
                    break;
                case 14:
                    role.isInFaction = reader.ReadBoolean();
                    break;
                default:
                    // Any field number outside 1 to 14 is preserved as extension data instead of
                    // being dropped.
                    reader.AppendExtensionData(role);
                    break;
            }
        }
        return role;
    }

    /// <summary>
    /// Writes the id as field 1 even when it is 0, followed by one length-delimited field-2
    /// sub-item per unit.
    /// </summary>
    private static void Write(rennotia.CBlood_Select_Info.CBlood_Select_Son son, ProtoWriter writer)
    {
        if (son.GetType() != typeof(rennotia.CBlood_Select_Info.CBlood_Select_Son))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.CBlood_Select_Info.CBlood_Select_Son), son.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(son.id, writer);
        List<rennotia.CBlood_Unit_Info> units = son.unit;
        if (units != null)
        {
            // Units are emitted in list order. A null or empty list writes no field 2 at all.
            foreach (rennotia.CBlood_Unit_Info unit in units)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(unit, writer);
                Write(unit, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(son, writer);
    }

    /// <summary>
    /// Decodes the id and appends consecutive field-2 units. Other field numbers go to extension
    /// data.
    /// </summary>
    private static rennotia.CBlood_Select_Info.CBlood_Select_Son Read(rennotia.CBlood_Select_Info.CBlood_Select_Son son, ProtoReader reader)
    {
        if (son == null)
        {
            son = new rennotia.CBlood_Select_Info.CBlood_Select_Son();
            ProtoReader.NoteObject(son, reader);
        }
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    son.id = reader.ReadInt32();
                    break;
                case 2:
                {
                    // Starts from the existing unit list or a newly created one. Each decoded unit
                    // is appended in wire order.
                    List<rennotia.CBlood_Unit_Info> units = son.unit ?? new List<rennotia.CBlood_Unit_Info>();
                    int unitField = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null gives each unit its own new instance, even when field 2
                        // entries are split up by other fields.
                        rennotia.CBlood_Unit_Info unit = Read((rennotia.CBlood_Unit_Info)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        units.Add(unit);
                    } while (reader.TryReadFieldHeader(unitField));
                    break;
                }
                default:
                    reader.AppendExtensionData(son);
                    break;
            }
        }
        return son;
    }
}
