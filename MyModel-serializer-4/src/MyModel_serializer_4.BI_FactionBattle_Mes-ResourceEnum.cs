/*
 * Serializes and deserializes a set of game message types with protobuf-net's ProtoWriter and
 * ProtoReader, through one static Write and one static Read overload per type in this partial
 * TypeModel class. Each Write first checks that the instance is exactly the declared type. It then
 * emits members in ascending field-number order and finishes by appending any preserved unknown
 * fields. Each Read loops over field headers until the reader reports the end of the message,
 * creates and registers the instance when the first field arrives, assigns known fields by number
 * and stores everything else as extension data. The writers differ in which values they skip: some
 * omit zero, null or empty values, while the Player_Role writers emit most integers
 * unconditionally. The ResourceEnum pair accepts the same value set in both directions, and the
 * BattlePublish list nests each element as its own length-prefixed sub-message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_4 : TypeModel
{
    /// <summary>
    /// Writes the message as zero or more repeated field-1 entries, one per list element, followed
    /// by any unknown fields kept from an earlier read. Nothing else is emitted, so an object with
    /// a null or empty list produces only its extension data.
    /// </summary>
    private static void Write(global::rennotia.BI_FactionBattle_Mes obj, ProtoWriter dest)
    {
        // The comparison is on the exact runtime type, so an instance of a derived class throws
        // here instead of being written as if it were the base message.
        if ((obj.GetType() != typeof(global::rennotia.BI_FactionBattle_Mes)))
        {
            ThrowUnexpectedSubtype(typeof(global::rennotia.BI_FactionBattle_Mes), obj.GetType());
        }
        SubItemToken token;
        // A null list and an empty list both skip the loop and write no field 1 at all, so a
        // reader cannot tell them apart. Either case decodes to whatever list the new object
        // starts with.
        List<global::rennotia.BI_FactionBattle_Mes.BattlePublish> battlePublishes = obj.battlePublishes;
        if ((battlePublishes != null))
        {
            foreach (global::rennotia.BI_FactionBattle_Mes.BattlePublish item in battlePublishes)
            {
                // Each element gets its own header; the list is not written as one packed block.
                // Field 1 with wire type String encodes as the single tag byte 0x0A, that is (1 <<
                // 3) | 2.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem opens a length-prefixed body for the element, and the returned
                // token must be handed back to EndSubItem once the body is written. That pairing
                // is what lets the writer fill in the element's length. A mismatched or skipped
                // EndSubItem would leave the output unbalanced.
                token = ProtoWriter.StartSubItem(item, dest);
                // The overload taking a BattlePublish is picked by the static type of item, so the
                // element's own fields are written inside the sub-item opened just above.
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data goes after the known field, which keeps unknown fields from a previous
        // Read in the output of a round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Decodes the message into obj, or into a new instance when obj is null. With an existing obj
    /// the incoming items are added to its current list rather than replacing it.
    /// </summary>
    private static global::rennotia.BI_FactionBattle_Mes Read(global::rennotia.BI_FactionBattle_Mes obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop; any positive number is the field number just consumed.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The object is created only once a field actually arrives. NoteObject registers it
            // with the reader before its members are filled in, so reference tracking sees the
            // same instance the caller gets back.
            if ((obj == null))
            {
                obj = new global::rennotia.BI_FactionBattle_Mes();
                ProtoReader.NoteObject(obj, source);
            }
            switch (fieldNumber)
            {
                case 1:
                {
                    // The list is taken from the object as it stands, so items decoded here are
                    // appended to any entries it already holds when an existing object is passed
                    // in.
                    List<global::rennotia.BI_FactionBattle_Mes.BattlePublish> battlePublishes = obj.battlePublishes;
                    // The current field number is saved so the inner loop below can keep consuming
                    // further headers with that same number.
                    int num = source.FieldNumber;
                    do
                    {
                        // StartSubItem reads the element's length prefix and bounds the reader to
                        // that many bytes until EndSubItem is called with the same token.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing the type's default value means each element is read as a fresh
                        // item instead of being merged into an earlier one.
                        global::rennotia.BI_FactionBattle_Mes.BattlePublish item = Read(default(global::rennotia.BI_FactionBattle_Mes.BattlePublish), source);
                        ProtoReader.EndSubItem(token, source);
                        battlePublishes.Add(item);
                    }
                    while (source.TryReadFieldHeader(num));
                    // Returns to the outer while loop, which reads the next header that the inner
                    // loop did not consume.
                    continue;
                }
                default:
                    // Any number other than 1 is kept as extension data, which the matching Write
                    // appends again after the list.
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // A message with no fields at all still produces a registered instance, so the method
        // never returns null.
        if ((obj == null))
        {
            obj = new global::rennotia.BI_FactionBattle_Mes();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes up to six fields and skips each one whose value is the default (null or empty string,
    /// zero, false). Zero and absent therefore look the same to the reader.
    /// </summary>
    private static void Write(global::rennotia.BI_FactionBattle_Reward_Mes obj, ProtoWriter dest)
    {
        if ((obj.GetType() != typeof(global::rennotia.BI_FactionBattle_Reward_Mes)))
        {
            ThrowUnexpectedSubtype(typeof(global::rennotia.BI_FactionBattle_Reward_Mes), obj.GetType());
        }
        string roleName = obj.roleName;
        // Both null and the empty string are skipped. Only a string with at least one character
        // produces a field-1 entry.
        if (((roleName != null) && (roleName != "")))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(roleName, dest);
        }
        int topSerial = obj.topSerial;
        if ((topSerial != 0))
        {
            // Field 2 with wire type Variant encodes as the tag byte 0x10, that is (2 << 3) | 0,
            // followed by the varint value.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(topSerial, dest);
        }
        int totalRecord = obj.totalRecord;
        if ((totalRecord != 0))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(totalRecord, dest);
        }
        int rewardContribution = obj.rewardContribution;
        if ((rewardContribution != 0))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardContribution, dest);
        }
        int rewardFeat = obj.rewardFeat;
        if ((rewardFeat != 0))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardFeat, dest);
        }
        bool isSelf = obj.isSelf;
        // false is never written; true goes out as a single varint byte 1 after the tag 0x30.
        if (isSelf)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isSelf, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Fills obj, or a new instance when obj is null. Each field overwrites the member if present,
    /// so a field repeated on the wire ends with its last value.
    /// </summary>
    private static global::rennotia.BI_FactionBattle_Reward_Mes Read(global::rennotia.BI_FactionBattle_Reward_Mes obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if ((obj == null))
            {
                obj = new global::rennotia.BI_FactionBattle_Reward_Mes();
                ProtoReader.NoteObject(obj, source);
            }
            switch (fieldNumber)
            {
                case 1:
                {
                    string roleName = source.ReadString();
                    // Only a non-null result is assigned, so the member is never overwritten with
                    // null.
                    if ((roleName != null))
                    {
                        obj.roleName = roleName;
                    }
                    continue;
                }
                case 2:
                {
                    obj.topSerial = source.ReadInt32();
                    continue;
                }
                case 3:
                {
                    obj.totalRecord = source.ReadInt32();
                    continue;
                }
                case 4:
                {
                    obj.rewardContribution = source.ReadInt32();
                    continue;
                }
                case 5:
                {
                    obj.rewardFeat = source.ReadInt32();
                    continue;
                }
                case 6:
                {
                    // Reads the varint as a boolean. A field that is absent leaves isSelf at the
                    // value the object already has.
                    obj.isSelf = source.ReadBoolean();
                    continue;
                }
                default:
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        if ((obj == null))
        {
            obj = new global::rennotia.BI_FactionBattle_Reward_Mes();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes up to sixteen fields in ascending number order. Integers and strings are skipped at
    /// zero, null or empty, and the four floats are skipped when they compare equal to zero.
    /// </summary>
    private static void Write(global::rennotia.City_Info_Mes obj, ProtoWriter dest)
    {
        if ((obj.GetType() != typeof(global::rennotia.City_Info_Mes)))
        {
            ThrowUnexpectedSubtype(typeof(global::rennotia.City_Info_Mes), obj.GetType());
        }
        int cityID = obj.cityID;
        if ((cityID != 0))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(cityID, dest);
        }
        string cityName = obj.cityName;
        if (((cityName != null) && (cityName != "")))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(cityName, dest);
        }
        int campID = obj.campID;
        if ((campID != 0))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(campID, dest);
        }
        int produceResType = obj.produceResType;
        if ((produceResType != 0))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(produceResType, dest);
        }
        int produceNum = obj.produceNum;
        if ((produceNum != 0))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(produceNum, dest);
        }
        int governorRoleId = obj.governorRoleId;
        if ((governorRoleId != 0))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(governorRoleId, dest);
        }
        string governorRoleName = obj.governorRoleName;
        if (((governorRoleName != null) && (governorRoleName != "")))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(governorRoleName, dest);
        }
        int mayorRoleId = obj.mayorRoleId;
        if ((mayorRoleId != 0))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(mayorRoleId, dest);
        }
        string mayorRoleName = obj.mayorRoleName;
        if (((mayorRoleName != null) && (mayorRoleName != "")))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(mayorRoleName, dest);
        }
        float alliesEconomyRate = obj.alliesEconomyRate;
        // Because -0.0f compares equal to 0F, a negative zero is also omitted. NaN compares
        // unequal to everything, so a NaN rate is written.
        if ((alliesEconomyRate != 0F))
        {
            // Fixed32 floats always take four bytes after the tag. Field 10 with wire type 5 gives
            // the one-byte tag 0x55, that is (10 << 3) | 5, so each written rate costs five bytes.
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(alliesEconomyRate, dest);
        }
        float germansEconomyRate = obj.germansEconomyRate;
        if ((germansEconomyRate != 0F))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(germansEconomyRate, dest);
        }
        float sovietEconomyRate = obj.sovietEconomyRate;
        if ((sovietEconomyRate != 0F))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(sovietEconomyRate, dest);
        }
        float ownEconomyRate = obj.ownEconomyRate;
        if ((ownEconomyRate != 0F))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(ownEconomyRate, dest);
        }
        int ownProduceNumPerHour = obj.ownProduceNumPerHour;
        if ((ownProduceNumPerHour != 0))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(ownProduceNumPerHour, dest);
        }
        int canCollectNum = obj.canCollectNum;
        if ((canCollectNum != 0))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(canCollectNum, dest);
        }
        int nextCollectRemainTime = obj.nextCollectRemainTime;
        if ((nextCollectRemainTime != 0))
        {
            // Field 16 is the first number here whose tag needs two bytes: (16 << 3) | 0 = 128,
            // which varint-encodes as 0x80 0x01.
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteInt32(nextCollectRemainTime, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Reads fields into obj or a new instance. The switch covers 1 to 16, and anything else goes
    /// to extension data.
    /// </summary>
    private static global::rennotia.City_Info_Mes Read(global::rennotia.City_Info_Mes obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if ((obj == null))
            {
                obj = new global::rennotia.City_Info_Mes();
                ProtoReader.NoteObject(obj, source);
            }
            switch (fieldNumber)
            {
                case 1:
                {
                    obj.cityID = source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    string cityName = source.ReadString();
                    if ((cityName != null))
                    {
                        obj.cityName = cityName;
                    }
                    continue;
                }
                case 3:
                {
                    obj.campID = source.ReadInt32();
                    continue;
                }
                case 4:
                {
                    obj.produceResType = source.ReadInt32();
                    continue;
                }
                case 5:
                {
                    obj.produceNum = source.ReadInt32();
                    continue;
                }
                case 6:
                {
                    obj.governorRoleId = source.ReadInt32();
                    continue;
                }
                case 7:
                {
                    string governorRoleName = source.ReadString();
                    if ((governorRoleName != null))
                    {
                        obj.governorRoleName = governorRoleName;
                    }
                    continue;
                }
                case 8:
                {
                    obj.mayorRoleId = source.ReadInt32();
                    continue;
                }
                case 9:
                {
                    string mayorRoleName = source.ReadString();
                    if ((mayorRoleName != null))
                    {
                        obj.mayorRoleName = mayorRoleName;
                    }
                    continue;
                }
                case 10:
                {
                    // Each economy rate is read as a four-byte float, the counterpart of
                    // WriteSingle in the writer.
                    obj.alliesEconomyRate = source.ReadSingle();
                    continue;
                }
                case 11:
                {
                    obj.germansEconomyRate = source.ReadSingle();
                    continue;
                }
                case 12:
                {
                    obj.sovietEconomyRate = source.ReadSingle();
                    continue;
                }
                case 13:
                {
                    obj.ownEconomyRate = source.ReadSingle();
                    continue;
                }
                case 14:
                {
                    obj.ownProduceNumPerHour = source.ReadInt32();
                    continue;
                }
                case 15:
                {
                    obj.canCollectNum = source.ReadInt32();
                    continue;
                }
                case 16:
                {
                    obj.nextCollectRemainTime = source.ReadInt32();
                    continue;
                }
                default:
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty payload still yields a new registered City_Info_Mes instead of null.
        if ((obj == null))
        {
            obj = new global::rennotia.City_Info_Mes();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes up to four fields, skipping a zero int, a null or empty name, and floats equal to
    /// zero.
    /// </summary>
    private static void Write(global::rennotia.City_Invest_Mes obj, ProtoWriter dest)
    {
        if ((obj.GetType() != typeof(global::rennotia.City_Invest_Mes)))
        {
            ThrowUnexpectedSubtype(typeof(global::rennotia.City_Invest_Mes), obj.GetType());
        }
        int roleID = obj.roleID;
        if ((roleID != 0))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(roleID, dest);
        }
        string roleName = obj.roleName;
        if (((roleName != null) && (roleName != "")))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(roleName, dest);
        }
        float investRate = obj.investRate;
        if ((investRate != 0F))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(investRate, dest);
        }
        // investRankId is a float and travels as Fixed32. A value of 3 therefore costs four bytes
        // after the tag instead of the one byte a varint would take.
        float investRankId = obj.investRankId;
        if ((investRankId != 0F))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(investRankId, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Same merge-or-create pattern as the other readers; the two float fields are read back with
    /// ReadSingle.
    /// </summary>
    private static global::rennotia.City_Invest_Mes Read(global::rennotia.City_Invest_Mes obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if ((obj == null))
            {
                obj = new global::rennotia.City_Invest_Mes();
                ProtoReader.NoteObject(obj, source);
            }
            switch (fieldNumber)
            {
                case 1:
                {
                    obj.roleID = source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    string roleName = source.ReadString();
                    if ((roleName != null))
                    {
                        obj.roleName = roleName;
                    }
                    continue;
                }
                case 3:
                {
                    obj.investRate = source.ReadSingle();
                    continue;
                }
                case 4:
                {
                    obj.investRankId = source.ReadSingle();
                    continue;
                }
                default:
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // A message with no fields still produces a new, registered instance.
        if ((obj == null))
        {
            obj = new global::rennotia.City_Invest_Mes();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    
    /// <summary>
    /// Unlike the writers above, this one writes campId, gender and buildQueueNum even when they
    /// are zero. Only the two strings are conditional.
    /// </summary>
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
        // A zero campId still costs two bytes on the wire: the tag 0x08 and the varint 0x00.
        ProtoWriter.WriteInt32(num, b);
        string name = a.name;
        // A null string is left out entirely, so the reader keeps whatever the object already
        // holds.
        if (name != null)
        {
            // Only null is filtered here, so an empty name is written as the tag 0x12 followed by
            // a zero length byte. That differs from the writers earlier in this file, which also
            // skip the empty string.
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(name, b);
        }
        string avatar = a.avatar;
        if (avatar != null)
        {
            // avatar follows the same rule as name: skipped when null, written when empty.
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
            // An if-chain on the field number is used here instead of a switch. Every branch
            // repeats the null check, so whichever field arrives first creates the instance.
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
                // The varint is read as a 32-bit int. A negative value written as a 10-byte varint
                // reads back as the same negative number.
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
                // The instance is copied into a local before the string is read, and the
                // assignment below goes through that local.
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
                // AppendExtensionData consumes the whole payload of the unknown field, whatever
                // its wire type, so the next ReadFieldHeader starts at the following field.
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

    /// <summary>
    /// Seven resource counts are written unconditionally, so even an all-zero object produces
    /// fourteen bytes for them: seven one-byte tags from 0x08 to 0x38, each followed by a 0x00
    /// value.
    /// </summary>
    private static void Write(rennotia.Player_Role.Player_Role_Wealth a, ProtoWriter b)
    {
        // Only the exact type is accepted; subclasses throw.
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Wealth))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Wealth), a.GetType());
        // Fields 1 to 7 are always written, even when zero.
        int roleDiamond = a.roleDiamond;
        // Field 1 with Variant wire type gives tag 0x08. The following fields step the tag by 8
        // each, up to 0x38 for field 7.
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
                // cambatValue is the only member here the writer can leave out, so this branch
                // runs only when the sender had a non-zero value.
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
                // Numbers beyond 8 are kept as extension data and re-emitted by Write after field
                // 8.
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

    /// <summary>
    /// Three progress values, each written as a varint even when zero, then any preserved unknown
    /// fields.
    /// </summary>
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

    /// <summary>
    /// Creates or merges into a, assigning fields 1 to 3 by number and keeping all others as
    /// extension data.
    /// </summary>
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
                // Storing the unknown field keeps it available to Write, so a round trip through
                // this type does not lose it.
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

    /// <summary>
    /// Writes the building's id and level unconditionally and its harvest amount only when
    /// non-zero.
    /// </summary>
    private static void Write(rennotia.Player_Role.Player_Role_Building a, ProtoWriter b)
    {
        // Only the exact type is accepted; subclasses throw.
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Building))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Building), a.GetType());
        // buildingID and buildingLevel are always written; harvestResource is optional.
        int buildingId = a.buildingID;
        // A zero buildingID is still written, as the two bytes 0x08 0x00, so the reader always
        // sees field 1 from this writer.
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

    /// <summary>
    /// Decodes a building entry; a repeated field number overwrites the earlier value.
    /// </summary>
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
                // When the sender omitted field 3, harvestResource keeps whatever value the
                // instance started with or already held.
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

    /// <summary>
    /// Every capacity value is written, so the message always carries fields 1 to 5 before any
    /// extension data.
    /// </summary>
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

    /// <summary>
    /// Reads the five capacity fields into a or a new instance, and keeps any unrecognised field
    /// number as extension data.
    /// </summary>
    private static rennotia.Player_Role.Player_Resource_Limit Read(rennotia.Player_Role.Player_Resource_Limit a, ProtoReader b)
    {
        int fieldNumber;
        // A missing field leaves that limit at whatever the object already held.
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
                b.AppendExtensionData(a);
            }
        }
        // An empty payload yields a new instance.
        if (a == null)
        {
            // A payload with no fields still gives back a new registered instance.
            rennotia.Player_Role.Player_Resource_Limit player_Resource_Limit = new rennotia.Player_Role.Player_Resource_Limit();
            ProtoReader.NoteObject(player_Resource_Limit, b);
            a = player_Resource_Limit;
        }
        return a;
    }

    /// <summary>
    /// Writes three varint fields unconditionally, then the extension data.
    /// </summary>
    private static void Write(rennotia.Player_Role.Player_Role_Vip a, ProtoWriter b)
    {
        // Only the exact type is accepted; subclasses throw.
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Vip))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Vip), a.GetType());
        // vipDegree and rechargeIngot go out as fields 1 and 2 even when zero.
        int vipDegree = a.vipDegree;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(vipDegree, b);
        int rechargeIngot = a.rechargeIngot;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(rechargeIngot, b);
        // The member nextLevelRequireIngot travels as field 3.
        int requireIngot = a.nextLevelRequireIngot;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(requireIngot, b);
        // Preserved unknown fields go last.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Creates or merges into a. Fields 1 to 3 map to vipDegree, rechargeIngot and
    /// nextLevelRequireIngot, and any other number is kept as extension data.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Vip Read(rennotia.Player_Role.Player_Role_Vip a, ProtoReader b)
    {
        int fieldNumber;
        // Same lazy-create loop; a repeated number overwrites the earlier value.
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
                // Field 3 is stored back into nextLevelRequireIngot, mirroring the writer's use of
                // a differently named local for the same member.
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
                b.AppendExtensionData(a);
            }
        }
        // An empty payload yields a new instance.
        if (a == null)
        {
            rennotia.Player_Role.Player_Role_Vip player_Role_Vip = new rennotia.Player_Role.Player_Role_Vip();
            ProtoReader.NoteObject(player_Role_Vip, b);
            a = player_Role_Vip;
        }
        return a;
    }

    /// <summary>
    /// Same shape as the Player_Role_Degree writer: three unconditional varints, then extension
    /// data.
    /// </summary>
    private static void Write(rennotia.Player_Role.Player_Rank_Degree a, ProtoWriter b)
    {
        // Only the exact type is accepted; subclasses throw.
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Rank_Degree))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Rank_Degree), a.GetType());
        // rankLevel, rankExp and nextLevelExp are fields 1 to 3, always written.
        int rankLevel = a.rankLevel;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(rankLevel, b);
        int rankExp = a.rankExp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(rankExp, b);
        int nextLevelExp = a.nextLevelExp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(nextLevelExp, b);
        // Preserved unknown fields go last.
        ProtoWriter.AppendExtensionData(a, b);
    }

  /// <summary>
  /// Writes a Battle_Unit_Position as fields 1 to 6 in ascending order, followed by any preserved
  /// unknown fields.
  /// </summary>
  private static void Write(global::rennotia.Battle_Unit_Position instance, ProtoBuf.ProtoWriter dest) {
    // Only the exact type is accepted. A derived instance throws instead of being written with its
    // extra state silently dropped.
    if ((object)instance.GetType() != typeof(global::rennotia.Battle_Unit_Position)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Position), instance.GetType());
    {
      // val starts at the default and is assigned inside the condition, so each block reads the
      // member exactly once and writes nothing when it is zero.
      int val = default;
      // A zero value is not written. On read the field then keeps whatever the new instance holds,
      // so zero and absent look the same on the wire.
      if ((val = instance.battleUnitID) != default) {
        // Tag 0x08 for field 1; the following fields use tags 0x10, 0x18, 0x20, 0x28 and 0x30.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = default;
      // unitLevel follows the same zero-skip rule as battleUnitID, so a level of 0 is not written.
      if ((val = instance.unitLevel) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = default;
      // WriteInt32 writes negative values as 10-byte varints. For example, -1 takes 10 bytes here
      // while 1 takes a single byte.
      if ((val = instance.xPosition) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = default;
      // zPosition is handled like xPosition, so a negative coordinate also takes ten bytes after
      // the tag.
      if ((val = instance.zPosition) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = default;
      // battleUnitInstanceID is skipped at zero, so an instance id of 0 is indistinguishable from
      // one that was never set.
      if ((val = instance.battleUnitInstanceID) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = default;
      // A health of 0 is not written, so a reader merging into an existing instance keeps that
      // instance's previous health.
      if ((val = instance.health) != default) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
    }
    // Unknown fields captured by Read are written after the known ones, which keeps them through a
    // round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Same pattern as the Battle_Unit reader: lazy creation, last value wins for repeated scalars,
  /// and unknown fields go to extension data.
  /// </summary>
  private static global::rennotia.Battle_Unit_Position Read(global::rennotia.Battle_Unit_Position instance, ProtoBuf.ProtoReader source) {
    int num;
    // Loops until ReadFieldHeader reports the end of the message or sub-item by returning 0.
    while ((num = source.ReadFieldHeader()) > 0) {
      // A switch replaces the if-chain used by the Player_Role readers; each case still creates
      // the instance lazily before assigning.
      switch (num) {
        case 1: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.battleUnitID = source.ReadInt32();
            // break leaves only the switch, so control returns to the while loop for the next
            // header.
            break;
          }
        case 2: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.unitLevel = source.ReadInt32();
            break;
          }
        case 3: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.xPosition = source.ReadInt32();
            break;
          }
        case 4: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            // zPosition is read from field 4, matching the number the writer uses for it.
            instance.zPosition = source.ReadInt32();
            break;
          }
        case 5: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            instance.battleUnitInstanceID = source.ReadInt32();
            break;
          }
        case 6: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            // Last value wins: if field 6 appears twice, health holds the second value.
            instance.health = source.ReadInt32();
            break;
          }
        default: {
            if ((object)instance == null) {
              global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
              ProtoBuf.ProtoReader.NoteObject(instance_, source);
              instance = instance_;
            }
            // An unrecognised field is kept, not rejected, so data with extra field numbers still
            // reads.
            source.AppendExtensionData(instance);
            break;
          }
      }
    }
    // An empty message yields a new default instance, not null.
    if ((object)instance == null) {
      global::rennotia.Battle_Unit_Position instance_ = new global::rennotia.Battle_Unit_Position();
      ProtoBuf.ProtoReader.NoteObject(instance_, source);
      instance = instance_;
    }
    return instance;
  }

    /// <summary>
    /// Writes the enum as field 1 varint. The range check must match the one in the enum reader, or
    /// a value could be written that the reader rejects.
    /// </summary>
    private static void Write(rennotia.ResourceEnum value, ProtoBuf.ProtoWriter writer) {
        // The header is written before the range check, so when the value is rejected the
        // exception is thrown after the field-1 tag has already gone to the writer.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The enum is cast to its underlying int and sent as a varint, so each accepted value
        // below 128 takes one byte after the tag.
        int number = (int)value;
        // 0 is outside the accepted set, so default(ResourceEnum) cannot be written and throws
        // here.
        if ((number >= 1 && number <= 26) || number == 50) {
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        } else {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }
    /// <summary>
    /// Reads an enum value that has no field header of its own; the caller has already consumed the
    /// header. The value passed in is ignored.
    /// </summary>
    private static rennotia.ResourceEnum Read(rennotia.ResourceEnum value, ProtoBuf.ProtoReader reader) {
        // The varint is decoded as a 32-bit int before validation, so a negative number on the
        // wire reaches the range check and fails it.
        int number = reader.ReadInt32();
        // Only 1 to 26 and 50 are accepted, the same set the writer allows. Any other number,
        // including 0, throws. An unknown resource kind therefore fails the whole message instead
        // of being kept.
        if ((number >= 1 && number <= 26) || number == 50) {
            // The cast is made only after validation, so every value returned here is one the
            // writer would also accept.
            return (rennotia.ResourceEnum)number;
        }
        // Reports the rejected number together with the enum type, so the thrown error identifies
        // both.
        reader.ThrowEnumException(typeof(rennotia.ResourceEnum), number);
        // Only reached if ThrowEnumException returns, which it is not expected to do. The return
        // satisfies the compiler.
        return default(rennotia.ResourceEnum);
    }
}
