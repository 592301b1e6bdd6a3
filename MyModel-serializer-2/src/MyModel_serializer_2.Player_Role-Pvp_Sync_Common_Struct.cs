/*
 * Converts several data types to and from the protocol buffers wire format, as static Read and
 * Write overloads on a TypeModel subclass. Each Read loops over field headers until the reader
 * returns 0, creates its object on the first field and routes field numbers to members, keeping
 * unknown fields as extension data. Each Write checks the exact runtime type, emits fields in
 * ascending number order, then appends that extension data, so unknown fields survive a round
 * trip. Nested messages and list elements go through StartSubItem/EndSubItem tokens to the element
 * type's overload. Some types always write their scalars; others skip zero or empty values.
 */
using System;
using rennotia;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_2 : TypeModel
{
    /// <summary>
    /// Fills instance from the current message, or creates one when the caller passes null, and
    /// returns the object it filled. Fields 1 to 5 are varint int32 storage limits. A field absent
    /// from the stream leaves that member untouched, so passing an existing instance merges the
    /// stream into it.
    /// </summary>
    private static global::rennotia.Player_Role.Player_Resource_Limit Read(global::rennotia.Player_Role.Player_Resource_Limit instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or of the
        // current sub-item's bounds, which ends the loop. Example: key byte 0x18 decodes as (3 <<
        // 3) | 0, which is field 3 as a varint, so case 3 runs.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        // The object is created lazily on the first field and registered with the
                        // reader through NoteObject before any member is set. Every case repeats
                        // this check because any field may arrive first.
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Resource_Limit(), source);
                    }
                    // ReadInt32 decodes the varint. A negative int written with WriteInt32 travels
                    // in the sign-extended ten-byte form and decodes back to the same negative
                    // value.
                    instance.troopsLimit = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Resource_Limit(), source);
                    }
                    instance.goldStorageLimit = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Resource_Limit(), source);
                    }
                    instance.ironStorageLimit = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Resource_Limit(), source);
                    }
                    instance.stoneStorageLimit = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Resource_Limit(), source);
                    }
                    instance.oilStorageLimit = source.ReadInt32();
                    continue;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Resource_Limit(), source);
                        }
                        // Any field number other than 1 to 5 is stored in the instance's extension
                        // data instead of being dropped, and ProtoWriter.AppendExtensionData in a
                        // Write overload re-emits it.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        // An empty message with no fields at all still yields a fresh, registered instance.
        // Because of this check the method never returns null.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Resource_Limit(), source);
        }
        return instance;
    }

    /// <summary>
    /// Emits vipDegree, rechargeIngot and nextLevelRequireIngot as fields 1, 2 and 3 with no zero
    /// check, so all three keys appear even when the values are 0. Example: vipDegree 5 encodes as
    /// key byte 0x08 ((1 &lt;&lt; 3) | 0 for Variant) followed by 0x05.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Player_Role_Vip instance, ProtoBuf.ProtoWriter dest)
    {
        // Rejects subclasses: unless the runtime type is exactly Player_Role_Vip,
        // ThrowUnexpectedSubtype throws before anything is written, because this overload only
        // knows this layout. instance must be non-null because GetType is called on it.
        if ((object)instance.GetType() != (object)typeof(global::rennotia.Player_Role.Player_Role_Vip)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Vip), instance.GetType());
        int num = instance.vipDegree;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.rechargeIngot;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.nextLevelRequireIngot;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        // Extension data captured by Read goes after the known fields, so unknown fields follow
        // fields 1 to 3 in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors Write: fields 1 to 3 go to vipDegree, rechargeIngot and nextLevelRequireIngot. A
    /// repeated key overwrites the member, so if field 1 appears twice the second value wins.
    /// </summary>
    private static global::rennotia.Player_Role.Player_Role_Vip Read(global::rennotia.Player_Role.Player_Role_Vip instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Role_Vip(), source);
                    }
                    instance.vipDegree = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Role_Vip(), source);
                    }
                    instance.rechargeIngot = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Role_Vip(), source);
                    }
                    instance.nextLevelRequireIngot = source.ReadInt32();
                    continue;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Role_Vip(), source);
                        }
                        // Unmapped field numbers, including any above 3, are kept as extension
                        // data so Write can reproduce them.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Role_Vip(), source);
        }
        return instance;
    }

    /// <summary>
    /// Uses the same always-written layout as the VIP overload: rankLevel, rankExp and nextLevelExp
    /// become fields 1 to 3 even when zero. Example: rankExp 300 is key 0x10 followed by varint
    /// 0xAC 0x02. The low seven bits of 300 are 0x2C, set with the continuation bit, and the
    /// remaining 300 &gt;&gt; 7 is 2.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Player_Rank_Degree instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::rennotia.Player_Role.Player_Rank_Degree)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Rank_Degree), instance.GetType());
        int num = instance.rankLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.rankExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.nextLevelExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Returns a Player_Rank_Degree filled from fields 1 to 3. If the caller passes an existing
    /// object, fields missing from the stream keep their current values.
    /// </summary>
    private static global::rennotia.Player_Role.Player_Rank_Degree Read(global::rennotia.Player_Role.Player_Rank_Degree instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Rank_Degree(), source);
                    }
                    instance.rankLevel = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Rank_Degree(), source);
                    }
                    instance.rankExp = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Rank_Degree(), source);
                    }
                    instance.nextLevelExp = source.ReadInt32();
                    continue;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Rank_Degree(), source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Rank_Degree(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes each element of productivityList as its own field-1 record with wire type String
    /// (length-delimited, key byte 0x0A) rather than as a packed array. A null list and an empty
    /// list both emit no bytes, so a reader cannot tell the two apart.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Player_Resource_Productivity instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::rennotia.Player_Role.Player_Resource_Productivity)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Resource_Productivity), instance.GetType());
        List<global::rennotia.Player_Role.Building_Resource_Productivity> list = instance.productivityList;
        if (list != null)
        {
            List<global::rennotia.Player_Role.Building_Resource_Productivity> list2 = list;
            foreach (global::rennotia.Player_Role.Building_Resource_Productivity item in list2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-delimited block for the element and returns a token,
                // and EndSubItem with that same token closes it and settles the length prefix. The
                // pair must stay around the nested Write, in this order.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Overload resolution picks the Building_Resource_Productivity Write, which writes
                // buildingID and Productivity inside the block.
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Collects repeated field-1 records, each a nested Building_Resource_Productivity message. Any
    /// other field number goes to extension data.
    /// </summary>
    private static global::rennotia.Player_Role.Player_Resource_Productivity Read(global::rennotia.Player_Role.Player_Resource_Productivity instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Resource_Productivity(), source);
                        }
                        // Starts from the instance's current productivityList, or a new list when
                        // that is null, and appends the decoded elements to it.
                        List<global::rennotia.Player_Role.Building_Resource_Productivity> list = instance.productivityList;
                        if (list == null)
                        {
                            list = new List<global::rennotia.Player_Role.Building_Resource_Productivity>();
                        }
                        // Remembers field 1 so the do-while below can consume a run of consecutive
                        // records with that number in one pass. TryReadFieldHeader advances only
                        // when the next key matches and otherwise leaves the key for the outer
                        // loop. Example: keys 1, 1, 1, 7 read three elements here, then 7 falls to
                        // the default case.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::rennotia.Player_Role.Building_Resource_Productivity> obj = list;
                            // StartSubItem reads the element's length prefix and bounds the
                            // reader, so the nested Read's loop stops at that element's end.
                            // Passing null makes the nested Read build a fresh element each time.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            global::rennotia.Player_Role.Building_Resource_Productivity building_Resource_Productivity = Read((global::rennotia.Player_Role.Building_Resource_Productivity)null, source);
                            // EndSubItem restores the outer message's bounds. It must run before
                            // the next TryReadFieldHeader, or the next key would be read inside
                            // the finished element.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            obj.Add(building_Resource_Productivity);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Resource_Productivity(), source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Player_Resource_Productivity(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes buildingID and Productivity as fields 1 and 2 always, even when zero. The
    /// productivity list writer calls this overload once per element.
    /// </summary>
    private static void Write(global::rennotia.Player_Role.Building_Resource_Productivity instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::rennotia.Player_Role.Building_Resource_Productivity)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Building_Resource_Productivity), instance.GetType());
        int num = instance.buildingID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.Productivity;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes one element. The list reader calls it with null, so the method constructs the object
    /// itself. Example: bytes 08 07 10 64 give buildingID 7 and Productivity 100.
    /// </summary>
    private static global::rennotia.Player_Role.Building_Resource_Productivity Read(global::rennotia.Player_Role.Building_Resource_Productivity instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Building_Resource_Productivity(), source);
                    }
                    instance.buildingID = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Building_Resource_Productivity(), source);
                    }
                    instance.Productivity = source.ReadInt32();
                    continue;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Building_Resource_Productivity(), source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Role.Building_Resource_Productivity(), source);
        }
        return instance;
    }

    /// <summary>
    /// Unlike the overloads above, skips any field whose value is 0, so a unit with tacticsID 0 and
    /// tacticsLevel 0 encodes as an empty message, a zero-length sub-item when nested. On reading,
    /// such fields keep whatever value the new object's constructor gave them.
    /// </summary>
    private static void Write(global::rennotia.Player_Tactics_Unit instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::rennotia.Player_Tactics_Unit)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Tactics_Unit), instance.GetType());
        int num = instance.tacticsID;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = instance.tacticsLevel;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fields 1 and 2 set tacticsID and tacticsLevel. A zero-length element still returns a new
    /// instance through the final null check.
    /// </summary>
    private static global::rennotia.Player_Tactics_Unit Read(global::rennotia.Player_Tactics_Unit instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Tactics_Unit(), source);
                    }
                    instance.tacticsID = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Tactics_Unit(), source);
                    }
                    instance.tacticsLevel = source.ReadInt32();
                    continue;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Tactics_Unit(), source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Tactics_Unit(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes tacticsList as repeated field 1, each unit nested with its own length prefix, then
    /// writes playerPower as field 2 only when it is non-zero. Example: two units with power 0
    /// produce two 0x0A-keyed blocks and no field-2 key.
    /// </summary>
    private static void Write(global::rennotia.Player_Tactics_Mes instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::rennotia.Player_Tactics_Mes)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Tactics_Mes), instance.GetType());
        List<global::rennotia.Player_Tactics_Unit> list = instance.tacticsList;
        if (list != null)
        {
            List<global::rennotia.Player_Tactics_Unit> list2 = list;
            foreach (global::rennotia.Player_Tactics_Unit item in list2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        int num = instance.playerPower;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fields may arrive in any order. A field-2 key between list elements ends the current run of
    /// elements and is handled by case 2, and a later field-1 key enters case 1 again.
    /// </summary>
    private static global::rennotia.Player_Tactics_Mes Read(global::rennotia.Player_Tactics_Mes instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Tactics_Mes(), source);
                        }
                        List<global::rennotia.Player_Tactics_Unit> list = instance.tacticsList;
                        if (list == null)
                        {
                            list = new List<global::rennotia.Player_Tactics_Unit>();
                        }
                        // As in the productivity reader, the remembered field number lets
                        // TryReadFieldHeader pull consecutive units without going back through the
                        // switch.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::rennotia.Player_Tactics_Unit> obj = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null forces a fresh Player_Tactics_Unit per element, so no
                            // two elements share an object.
                            global::rennotia.Player_Tactics_Unit player_Tactics_Unit = Read((global::rennotia.Player_Tactics_Unit)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            obj.Add(player_Tactics_Unit);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Tactics_Mes(), source);
                    }
                    instance.playerPower = source.ReadInt32();
                    continue;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Tactics_Mes(), source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Tactics_Mes(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes seven fields, each only when it is non-zero or, for the two strings, non-null and
    /// non-empty. A record with all default values therefore serializes to nothing beyond any
    /// extension data. Example: pvpRank 3 and roleName "ab" alone give 08 03 1A 02 61 62.
    /// </summary>
    private static void Write(global::rennotia.Pvp_Rank_Info instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::rennotia.Pvp_Rank_Info)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Rank_Info), instance.GetType());
        int num = instance.pvpRank;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = instance.roleId;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        string value = instance.roleName;
        // Null and the empty string are treated alike and omitted, so a reader cannot tell which
        // one the sender had.
        if (value != null && value != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            // WriteString emits a length prefix followed by the string's UTF-8 bytes, under the
            // key 0x1A ((3 << 3) | 2).
            ProtoBuf.ProtoWriter.WriteString(value, dest);
        }
        int num3 = instance.campId;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        string value2 = instance.avatar;
        if (value2 != null && value2 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value2, dest);
        }
        int num4 = instance.generalDegree;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        int num5 = instance.honor;
        if (num5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Maps fields 1 to 7 back to the members Write uses. These numbers must stay in step with
    /// Write's field headers, or values land in the wrong member or fall into extension data.
    /// </summary>
    private static global::rennotia.Pvp_Rank_Info Read(global::rennotia.Pvp_Rank_Info instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pvp_Rank_Info(), source);
                    }
                    instance.pvpRank = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pvp_Rank_Info(), source);
                    }
                    instance.roleId = source.ReadInt32();
                    continue;
                case 3:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pvp_Rank_Info(), source);
                        }
                        global::rennotia.Pvp_Rank_Info pvp_Rank_Info = instance;
                        // The string is assigned only when ReadString returns non-null, so
                        // otherwise the existing roleName is kept. A present but zero-length field
                        // assigns the empty string.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            pvp_Rank_Info.roleName = text;
                        }
                        continue;
                    }
                case 4:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pvp_Rank_Info(), source);
                    }
                    instance.campId = source.ReadInt32();
                    continue;
                case 5:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pvp_Rank_Info(), source);
                        }
                        global::rennotia.Pvp_Rank_Info pvp_Rank_Info2 = instance;
                        // Uses the same guarded assignment for avatar as case 3 uses for roleName.
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            pvp_Rank_Info2.avatar = text2;
                        }
                        continue;
                    }
                case 6:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pvp_Rank_Info(), source);
                    }
                    instance.generalDegree = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pvp_Rank_Info(), source);
                    }
                    instance.honor = source.ReadInt32();
                    continue;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pvp_Rank_Info(), source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        // A message with no fields still returns a new, registered Pvp_Rank_Info whose members are
        // the constructor defaults.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Pvp_Rank_Info(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the sync type as field 1, followed by up to four payload groups: tasks (2), bloods
    /// (3) and positions (4) as repeated nested messages, and battleover (5) as a single nested
    /// message. Each group is written whenever its member is non-null, whatever the type value, so
    /// the type alone does not limit what is sent.
    /// </summary>
    private static void Write(global::rennotia.Pvp_Sync_Common_Struct instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::rennotia.Pvp_Sync_Common_Struct)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Sync_Common_Struct), instance.GetType());
        global::rennotia.PVP_Sync_Type_Enum type = instance.type;
        // The field-1 key is written before the switch, with no zero check, so even Task, which
        // maps to 0, is always present on the wire. Example: Position writes 08 02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Maps each enum member explicitly to its wire number (Task 0, Blood 1, Position 2,
        // BattleOver 3) instead of casting, so the wire values do not depend on the enum's numeric
        // values.
        switch (type)
        {
            case global::rennotia.PVP_Sync_Type_Enum.Task:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::rennotia.PVP_Sync_Type_Enum.Blood:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::rennotia.PVP_Sync_Type_Enum.Position:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::rennotia.PVP_Sync_Type_Enum.BattleOver:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                // Any other value, such as an undefined integer cast to the enum, throws through
                // ThrowEnumException. The field-1 key has already been written by then, so dest
                // holds a key with no value.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, type);
                break;
        }
        // Each task becomes its own field-2 record (key 0x12), written inside a sub-item by the
        // Pvp_Sync_Task_Struct overload. A null list is skipped, and an empty one emits nothing.
        List<global::rennotia.Pvp_Sync_Task_Struct> tasks = instance.tasks;
        if (tasks != null)
        {
            foreach (global::rennotia.Pvp_Sync_Task_Struct item in tasks)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Blood entries follow as field-3 records (key 0x1A) in list order, each bracketed by its
        // own token.
        List<global::rennotia.Pvp_Sync_Blood_Struct> bloods = instance.bloods;
        if (bloods != null)
        {
            foreach (global::rennotia.Pvp_Sync_Blood_Struct item2 in bloods)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
                Write(item2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
        }
        // Positions are field-4 records (key 0x22), written after every blood entry.
        List<global::rennotia.Pvp_Sync_Position_Struct> positions = instance.positions;
        if (positions != null)
        {
            foreach (global::rennotia.Pvp_Sync_Position_Struct item3 in positions)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item3, dest);
                Write(item3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
            }
        }
        // battleover is a single nested message under field 5 (key 0x2A), omitted when null.
        // Unlike the three lists, this field occurs at most once.
        global::rennotia.Pvp_Sync_BattleOver_Struct battleover = instance.battleover;
        if (battleover != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(battleover, dest);
            Write(battleover, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
        }
        // Extension data captured by an earlier Read goes last, after field 5.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
