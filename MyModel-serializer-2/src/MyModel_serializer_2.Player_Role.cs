using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// The Player_Role writers and readers that knownTypes lists, brought in the same form as
/// serializer 3 holds them.
/// </summary>
public sealed partial class MyModel_serializer_2 : TypeModel
{
    /// <summary>
    /// Field 1 is written even when roleId is 0, so it is always present on the wire. Nested
    /// messages use WireType.String, the length-delimited type. StartSubItem and EndSubItem frame
    /// the nested bytes with their length.
    /// </summary>
    private static void Write(rennotia.Player_Role role, ProtoWriter writer)
    {
        if (role.GetType() != typeof(rennotia.Player_Role))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role), role.GetType());
        }
        // roleId has no zero check, unlike the optional scalars further down.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(role.roleId, writer);

        SubItemToken token;
        rennotia.Player_Role.Player_Role_Base roleBase = role.playerRoleBase;
        if (roleBase != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(roleBase, writer);
            Write(roleBase, writer);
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
            // A repeated message field is written unpacked: each building gets its own field-5
            // header and length prefix. A null list and an empty list both write nothing, so the
            // reader cannot tell them apart.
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
            // Unlocked ids are written unpacked, one header per value. The reader also accepts the
            // packed form.
            foreach (int buildingId in unlocked)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(buildingId, writer);
            }
        }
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
                    // The existing nested object, if any, is passed in so the incoming fields are
                    // merged into it. This follows protobuf's rule that a repeated singular
                    // message field merges rather than replaces.
                    rennotia.Player_Role.Player_Role_Base roleBase = Read(role.playerRoleBase, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The current reference is kept unless the read returned an object. For an
                    // existing instance this is the same object, already updated in place.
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
                    List<rennotia.Player_Role.Player_Role_Building> buildings = role.roleBuildingList ?? new List<rennotia.Player_Role.Player_Role_Building>();
                    int buildingField = reader.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(reader);
                        // Unlike the singular nested fields, each building is read into a new
                        // object and never merged into an earlier list element.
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
                    List<int> unlocked = role.unlockedBuildingList ?? new List<int>();
                    // Length-delimited wire type here means a packed run of varints inside one
                    // length prefix. Any other wire type is a single varint per header. Both
                    // encodings must be accepted for repeated scalars.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken packed = ProtoReader.StartSubItem(reader);
                        // HasSubValue returns false when the packed block's length is used up. An
                        // empty packed block adds nothing.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            unlocked.Add(reader.ReadInt32());
                        }
                        // Closing the packed sub-item checks that the reader ended exactly at the
                        // declared length.
                        ProtoReader.EndSubItem(packed, reader);
                    }
                    else
                    {
                        // Unpacked values repeat the field-7 header. The loop consumes consecutive
                        // ones; values after an interleaved field come back through this case.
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
                    reader.AppendExtensionData(role);
                    break;
            }
        }
        return role;
    }

    private static void Write(rennotia.Player_Role.Player_Role_Base a, ProtoWriter b)
    {
        // Only the exact type is accepted; a subclass instance throws here rather than being
        // written without its extra members.
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Base))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Base), a.GetType());
        // Field numbers 1 to 5 are the wire contract for this message and must match the Read
        // below and whatever peer decodes it.
        int num = a.campId;
        // campId, gender and buildQueueNum are always written, even when zero, so the reader
        // always receives them.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num, b);
        string name = a.name;
        // A null string is left out entirely, so the reader keeps whatever the object already
        // holds.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(name, b);
        }
        string avatar = a.avatar;
        if (avatar != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(avatar, b);
        }
        int gender = a.gender;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(gender, b);
        int buildQueueNum = a.buildQueueNum;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(buildQueueNum, b);
        // Unknown fields kept from an earlier read are re-emitted after the known ones, so a round
        // trip does not drop data this model does not know about.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Passing a null 'a' makes the reader create the instance; passing an existing object merges
    /// the incoming fields into it.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Base Read(rennotia.Player_Role.Player_Role_Base a, ProtoReader b)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                // The instance is created on the first field that arrives. NoteObject registers it
                // with the reader, so reference tracking sees the object before any of its members
                // are read.
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Base player_Role_Base = new rennotia.Player_Role.Player_Role_Base();
                    ProtoReader.NoteObject(player_Role_Base, b);
                    a = player_Role_Base;
                }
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
                // Only a non-null result overwrites name, so an existing value is never replaced
                // with null.
                string str1 = b.ReadString();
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
                // Any field number other than 1 to 5 is stored as extension data and written back
                // out by Write.
                if (a == null)
                {
                    rennotia.Player_Role.Player_Role_Base player_Role_Base = new rennotia.Player_Role.Player_Role_Base();
                    ProtoReader.NoteObject(player_Role_Base, b);
                    a = player_Role_Base;
                }
                b.AppendExtensionData(a);
            }
        }
        // An empty message still yields a new, registered instance, so callers never get null back
        // from this method.
        if (a == null)
        {
            rennotia.Player_Role.Player_Role_Base player_Role_Base = new rennotia.Player_Role.Player_Role_Base();
            ProtoReader.NoteObject(player_Role_Base, b);
            a = player_Role_Base;
        }
        return a;
    }

    private static void Write(rennotia.Player_Role.Player_Role_Wealth a, ProtoWriter b)
    {
        // Only the exact type is accepted; subclasses throw.
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Wealth))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Wealth), a.GetType());
        // Fields 1 to 7 are always written, even when zero.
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
        // cambatValue is written only when it is non-zero. On read, a missing field 8 leaves the
        // member at whatever value the object already had, so a zero round-trips as "absent".
        if (cambatValue != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(cambatValue, b);
        }
        // Unknown fields read earlier are appended after the known ones.
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static rennotia.Player_Role.Player_Role_Wealth Read(rennotia.Player_Role.Player_Role_Wealth a, ProtoReader b)
    {
        int fieldNumber;
        // Same lazy-create pattern as the base message: the object is built and noted on the first
        // field, or after the loop if none arrive.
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
                b.AppendExtensionData(a);
            }
        }
        // An empty payload still produces a new instance.
        if (a == null)
        {
            rennotia.Player_Role.Player_Role_Wealth player_Role_Wealth = new rennotia.Player_Role.Player_Role_Wealth();
            ProtoReader.NoteObject(player_Role_Wealth, b);
            a = player_Role_Wealth;
        }
        return a;
    }

    private static void Write(rennotia.Player_Role.Player_Role_Degree a, ProtoWriter b)
    {
        // Only the exact type is accepted; subclasses throw.
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Degree))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Degree), a.GetType());
        // generalDegree, generalExp and nextLevelExp are field numbers 1 to 3, always written even
        // when zero.
        int generalDegree = a.generalDegree;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(generalDegree, b);
        int generalExp = a.generalExp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(generalExp, b);
        int nextLevelExp = a.nextLevelExp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(nextLevelExp, b);
        // Preserved unknown fields go last.
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static rennotia.Player_Role.Player_Role_Degree Read(rennotia.Player_Role.Player_Role_Degree a, ProtoReader b)
    {
        int fieldNumber;
        // Fields arriving in any order are accepted; a repeated field number simply overwrites the
        // earlier value.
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
                b.AppendExtensionData(a);
            }
        }
        // An empty payload yields a fresh instance rather than null.
        if (a == null)
        {
            rennotia.Player_Role.Player_Role_Degree player_Role_Degree = new rennotia.Player_Role.Player_Role_Degree();
            ProtoReader.NoteObject(player_Role_Degree, b);
            a = player_Role_Degree;
        }
        return a;
    }

    private static void Write(rennotia.Player_Role.Player_Role_Building a, ProtoWriter b)
    {
        // Only the exact type is accepted; subclasses throw.
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Building))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Building), a.GetType());
        // buildingID and buildingLevel are always written; harvestResource is optional.
        int buildingId = a.buildingID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(buildingId, b);
        int buildingLevel = a.buildingLevel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(buildingLevel, b);
        int harvestResource = a.harvestResource;
        // A zero harvestResource is omitted, so the reader only sets field 3 when the sender had a
        // non-zero value.
        if (harvestResource != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(harvestResource, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static rennotia.Player_Role.Player_Role_Building Read(rennotia.Player_Role.Player_Role_Building a, ProtoReader b)
    {
        int fieldNumber;
        // Same lazy-create loop as the other messages; unknown numbers go to extension data.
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
                b.AppendExtensionData(a);
            }
        }
        // An empty payload yields a new instance.
        if (a == null)
        {
            rennotia.Player_Role.Player_Role_Building player_Role_Building = new rennotia.Player_Role.Player_Role_Building();
            ProtoReader.NoteObject(player_Role_Building, b);
            a = player_Role_Building;
        }
        return a;
    }

    private static void Write(rennotia.Player_Role.Player_Resource_Limit a, ProtoWriter b)
    {
        // Only the exact type is accepted; subclasses throw.
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Resource_Limit))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Resource_Limit), a.GetType());
        // All five limits (troops, gold, iron, stone, oil as fields 1 to 5) are always written,
        // zero included.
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
        // Preserved unknown fields go last.
        ProtoWriter.AppendExtensionData(a, b);
    }
}
