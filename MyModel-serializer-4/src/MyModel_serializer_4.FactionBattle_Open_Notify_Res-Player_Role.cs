/*
 * Converts several message types between objects and the protobuf wire format, as one part of a
 * partial TypeModel that pairs a Write and a Read for each type. Each Write first refuses any
 * subclass, then emits known fields in field-number order, leaving out most fields whose value is
 * zero, false, null or GOLD. It ends by appending extension data kept from an earlier Read. Each
 * Read loops over field headers until the reader reports the end, creates and registers the
 * instance when the first field arrives, and stores unrecognised fields as extension data.
 * Player_Role's Write and Read hand each nested member to the overload for its type, inside a
 * length-prefixed sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_4 : TypeModel {
    /// <summary>
    /// Reads field 1 into errorCode and keeps every other field as extension data. The instance
    /// passed in may be null. A non-null instance is updated only for the fields actually present,
    /// so reading into an existing object keeps the values the message does not mention.
    /// </summary>
    private static global::rennotia.FactionBattle_Open_Notify_Res Read(global::rennotia.FactionBattle_Open_Notify_Res instance, ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or of the current sub-item, which
        // ends the loop. Any positive number is the next field to handle.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    // The object is created only when a field arrives, and NoteObject registers it
                    // with the reader at once, before its members are filled, so the reader's
                    // reference tracking already knows the object while it is being read.
                    if (instance == null) {
                        instance = new global::rennotia.FactionBattle_Open_Notify_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 simply overwrites the earlier value, so the last
                    // occurrence in the stream wins.
                    instance.errorCode = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::rennotia.FactionBattle_Open_Notify_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The unknown field is copied into the instance's extension store, which lets
                    // a later Write of the same object send it out again.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A message with no fields still yields a fresh, registered instance, so this method never
        // returns null.
        if (instance == null) {
            instance = new global::rennotia.FactionBattle_Open_Notify_Res();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// This type has no known fields, so Write only checks the exact type and replays stored
    /// extension data. Its output therefore consists only of fields kept from an earlier Read.
    /// </summary>
    private static void Write(global::rennotia.FactionBattle_Receive_Reward_Req instance, ProtoWriter dest) {
        // The comparison is on the exact runtime type. A derived object throws instead of being
        // written as its base type, which would drop whatever the derived type adds.
        if (instance.GetType() != typeof(global::rennotia.FactionBattle_Receive_Reward_Req)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.FactionBattle_Receive_Reward_Req), instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// There is no switch here, so every field number, including 1, goes to extension data. The
    /// check inside the loop makes sure the instance exists before each append.
    /// </summary>
    private static global::rennotia.FactionBattle_Receive_Reward_Req Read(global::rennotia.FactionBattle_Receive_Reward_Req instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            if (instance == null) {
                instance = new global::rennotia.FactionBattle_Receive_Reward_Req();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
            instance = new global::rennotia.FactionBattle_Receive_Reward_Req();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes cost as field 1 and num as field 2, each left out when zero. It then writes resource
    /// as field 3, translated to explicit wire numbers.
    /// </summary>
    private static void Write(global::rennotia.Vip_Refresh instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::rennotia.Vip_Refresh)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Vip_Refresh), instance.GetType());
        }
        int num;
        // Zero is treated as the default and is not sent. Reading a zero cost into an existing
        // object whose cost is 8 therefore leaves 8 in place, because no field 1 arrives.
        if ((num = instance.cost) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // The local num is shared by both fields. It is reassigned from instance.num before the
        // test, so the value from field 1 does not carry over.
        if ((num = instance.num) != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        global::rennotia.ResourceEnum r;
        // GOLD is treated as the default and leaves out field 3 entirely. A reader that sees no
        // field 3 keeps whatever resource the instance already had.
        if ((r = instance.resource) != global::rennotia.ResourceEnum.GOLD) {
            // The header is written before the value is mapped, so an unknown enum value throws
            // with field 3's header already in the output.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            switch(r) {
                // This case cannot be reached, because the guard above skips GOLD. A GOLD resource
                // is omitted, not sent as 1.
                case global::rennotia.ResourceEnum.GOLD: ProtoWriter.WriteInt32(1, dest); break;
                // Example: STONE is written as field 3 with varint 2 (header byte 0x18, then
                // 0x02), and Read's case 2 turns it back into STONE.
                case global::rennotia.ResourceEnum.STONE: ProtoWriter.WriteInt32(2, dest); break;
                case global::rennotia.ResourceEnum.OIL: ProtoWriter.WriteInt32(3, dest); break;
                case global::rennotia.ResourceEnum.IRON: ProtoWriter.WriteInt32(4, dest); break;
                case global::rennotia.ResourceEnum.DIAMOND: ProtoWriter.WriteInt32(5, dest); break;
                case global::rennotia.ResourceEnum.UNIT: ProtoWriter.WriteInt32(6, dest); break;
                case global::rennotia.ResourceEnum.BUFF: ProtoWriter.WriteInt32(7, dest); break;
                case global::rennotia.ResourceEnum.PARTS: ProtoWriter.WriteInt32(8, dest); break;
                case global::rennotia.ResourceEnum.PARTS_ASSIGN: ProtoWriter.WriteInt32(9, dest); break;
                case global::rennotia.ResourceEnum.RANK: ProtoWriter.WriteInt32(10, dest); break;
                case global::rennotia.ResourceEnum.EQUIPMENT: ProtoWriter.WriteInt32(11, dest); break;
                case global::rennotia.ResourceEnum.EQUIPMENT_PART: ProtoWriter.WriteInt32(12, dest); break;
                case global::rennotia.ResourceEnum.GIFT: ProtoWriter.WriteInt32(13, dest); break;
                case global::rennotia.ResourceEnum.KEY: ProtoWriter.WriteInt32(14, dest); break;
                case global::rennotia.ResourceEnum.RAID_TOKEN: ProtoWriter.WriteInt32(15, dest); break;
                case global::rennotia.ResourceEnum.FLAG_TOKEN: ProtoWriter.WriteInt32(16, dest); break;
                case global::rennotia.ResourceEnum.HONOR_TOKEN: ProtoWriter.WriteInt32(17, dest); break;
                case global::rennotia.ResourceEnum.RANDOM_BOX: ProtoWriter.WriteInt32(18, dest); break;
                case global::rennotia.ResourceEnum.SIMPLE_ITEM: ProtoWriter.WriteInt32(19, dest); break;
                case global::rennotia.ResourceEnum.UNIT_PIC_PART: ProtoWriter.WriteInt32(20, dest); break;
                case global::rennotia.ResourceEnum.TREASURE_MAP: ProtoWriter.WriteInt32(21, dest); break;
                case global::rennotia.ResourceEnum.STAR_MATERIAL: ProtoWriter.WriteInt32(22, dest); break;
                case global::rennotia.ResourceEnum.UNIT_PIC: ProtoWriter.WriteInt32(23, dest); break;
                case global::rennotia.ResourceEnum.RESOURCE: ProtoWriter.WriteInt32(24, dest); break;
                case global::rennotia.ResourceEnum.STRENGTH: ProtoWriter.WriteInt32(25, dest); break;
                case global::rennotia.ResourceEnum.LADDER_TOKEN: ProtoWriter.WriteInt32(26, dest); break;
                // ITEM goes out as 50, not 27, so the wire numbers are not contiguous. Read
                // maps 50 back to ITEM, and both switches must change together.
                case global::rennotia.ResourceEnum.ITEM: ProtoWriter.WriteInt32(50, dest); break;
                // Any value with no case, such as an integer cast into ResourceEnum, throws
                // instead of being written as its raw number.
                default: ProtoWriter.ThrowEnumException(dest, r); break;
            }
        }
        // Extension data follows all known fields, so unknown fields kept from a Read come out
        // after field 3, whatever their position in the original stream.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads fields 1 to 3 into cost, num and resource. Every other field number goes to extension
    /// data.
    /// </summary>
    private static global::rennotia.Vip_Refresh Read(global::rennotia.Vip_Refresh instance, ProtoReader source) {
        // The initial value satisfies definite assignment only. Each path through the switch below
        // either sets tmp or throws, so this default never reaches resource.
        global::rennotia.ResourceEnum tmp = default(global::rennotia.ResourceEnum);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new global::rennotia.Vip_Refresh();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.cost = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new global::rennotia.Vip_Refresh();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.num = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) {
                        instance = new global::rennotia.Vip_Refresh();
                        ProtoReader.NoteObject(instance, source);
                    }
                    var target = instance;
                    // The raw varint is read as an int before any mapping. An unlisted number such
                    // as 27 reaches the default case and throws, instead of being stored as an
                    // out-of-range enum value.
                    int raw = source.ReadInt32();
                    // Wire values follow the declared numbers: 1 is GOLD, 2 is STONE,
                    // and so on up to 26, which is LADDER_TOKEN. The value is translated case by
                    // case, never cast, so reordering the enum leaves the wire format unchanged.
                    switch(raw) {
                        case 1: tmp = global::rennotia.ResourceEnum.GOLD; break;
                        case 2: tmp = global::rennotia.ResourceEnum.STONE; break;
                        case 3: tmp = global::rennotia.ResourceEnum.OIL; break;
                        case 4: tmp = global::rennotia.ResourceEnum.IRON; break;
                        case 5: tmp = global::rennotia.ResourceEnum.DIAMOND; break;
                        case 6: tmp = global::rennotia.ResourceEnum.UNIT; break;
                        case 7: tmp = global::rennotia.ResourceEnum.BUFF; break;
                        case 8: tmp = global::rennotia.ResourceEnum.PARTS; break;
                        case 9: tmp = global::rennotia.ResourceEnum.PARTS_ASSIGN; break;
                        case 10: tmp = global::rennotia.ResourceEnum.RANK; break;
                        case 11: tmp = global::rennotia.ResourceEnum.EQUIPMENT; break;
                        case 12: tmp = global::rennotia.ResourceEnum.EQUIPMENT_PART; break;
                        case 13: tmp = global::rennotia.ResourceEnum.GIFT; break;
                        case 14: tmp = global::rennotia.ResourceEnum.KEY; break;
                        case 15: tmp = global::rennotia.ResourceEnum.RAID_TOKEN; break;
                        case 16: tmp = global::rennotia.ResourceEnum.FLAG_TOKEN; break;
                        case 17: tmp = global::rennotia.ResourceEnum.HONOR_TOKEN; break;
                        case 18: tmp = global::rennotia.ResourceEnum.RANDOM_BOX; break;
                        case 19: tmp = global::rennotia.ResourceEnum.SIMPLE_ITEM; break;
                        case 20: tmp = global::rennotia.ResourceEnum.UNIT_PIC_PART; break;
                        case 21: tmp = global::rennotia.ResourceEnum.TREASURE_MAP; break;
                        case 22: tmp = global::rennotia.ResourceEnum.STAR_MATERIAL; break;
                        case 23: tmp = global::rennotia.ResourceEnum.UNIT_PIC; break;
                        case 24: tmp = global::rennotia.ResourceEnum.RESOURCE; break;
                        case 25: tmp = global::rennotia.ResourceEnum.STRENGTH; break;
                        case 26: tmp = global::rennotia.ResourceEnum.LADDER_TOKEN; break;
                        // Values 27 through 49 have no case and fall to the default, along with
                        // anything above 50 or below 1.
                        case 50: tmp = global::rennotia.ResourceEnum.ITEM; break;
                        default: source.ThrowEnumException(typeof(global::rennotia.ResourceEnum), raw); break;
                    }
                    // resource is assigned only after a successful mapping, so a rejected value
                    // leaves the previous resource in place.
                    target.resource = tmp;
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::rennotia.Vip_Refresh();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // As in the other Read methods, a message with no fields returns a new registered instance
        // whose members keep whatever the constructor gives them.
        if (instance == null) {
            instance = new global::rennotia.Vip_Refresh();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes three int fields in declaration order as fields 1 to 3, each left out when zero.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit_Start_Mes instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::rennotia.Battle_Unit_Start_Mes)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit_Start_Mes), instance.GetType());
        }
        int num;
        // Example: battleUnitID 0, unitLevel 5 and unitNum 0 produce only field 2 (header 0x10,
        // then 0x05). Reading that into a fresh object gives 0 for the other two members.
        if ((num = instance.battleUnitID) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = instance.unitLevel) != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = instance.unitNum) != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors Write field for field. Each case creates the instance if needed before assigning,
    /// because any field can be the first one in the stream.
    /// </summary>
    private static global::rennotia.Battle_Unit_Start_Mes Read(global::rennotia.Battle_Unit_Start_Mes instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new global::rennotia.Battle_Unit_Start_Mes();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.battleUnitID = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new global::rennotia.Battle_Unit_Start_Mes();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.unitLevel = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) {
                        instance = new global::rennotia.Battle_Unit_Start_Mes();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field numbers may arrive in any order. Each case only touches its own
                    // member, so 3 before 1 is read the same as 1 before 3.
                    instance.unitNum = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::rennotia.Battle_Unit_Start_Mes();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A field number other than 1 to 3 is kept for a later Write instead of being
                    // dropped.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
            instance = new global::rennotia.Battle_Unit_Start_Mes();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the role's members as fields 1 to 14 in ascending order: one int id, several nested
    /// messages, a repeated message list, a repeated int list, two diamond counts, honor and a
    /// flag.
    /// </summary>
    private static void Write(global::rennotia.Player_Role instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::rennotia.Player_Role)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role), instance.GetType());
        }
        // roleId has no zero check, so field 1 is written even when the id is 0. It is the only
        // field in this method written unconditionally.
        int num2 = instance.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        global::rennotia.Player_Role.Player_Role_Base val;
        if ((val = instance.playerRoleBase) != null) {
            SubItemToken token;
            // Nested messages use the String wire type. StartSubItem and EndSubItem bracket the
            // nested Write so that the writer can emit the length prefix in front of it. A null
            // member is skipped entirely.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            token = ProtoWriter.StartSubItem(val, dest);
            // Overload resolution chooses the Write for the nested type from the static type of
            // val, so the nested message is encoded by its own method.
            Write(val, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        global::rennotia.Player_Role.Player_Role_Wealth val2;
        if ((val2 = instance.playerRoleWealth) != null) {
            SubItemToken token2;
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            token2 = ProtoWriter.StartSubItem(val2, dest);
            Write(val2, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        global::rennotia.Player_Role.Player_Role_Degree val3;
        if ((val3 = instance.playerRoleDegree) != null) {
            SubItemToken token3;
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            token3 = ProtoWriter.StartSubItem(val3, dest);
            Write(val3, dest);
            ProtoWriter.EndSubItem(token3, dest);
        }
        List<global::rennotia.Player_Role.Player_Role_Building> list;
        // Each element becomes its own field 5 record rather than one packed block. A null list
        // and an empty list both write nothing, so a reader cannot tell them apart.
        if ((list = instance.roleBuildingList) != null) {
            List<global::rennotia.Player_Role.Player_Role_Building> list2 = list;
            using (List<global::rennotia.Player_Role.Player_Role_Building>.Enumerator enumerator = list2.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    global::rennotia.Player_Role.Player_Role_Building val4 = enumerator.Current;
                    SubItemToken token4;
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    token4 = ProtoWriter.StartSubItem(val4, dest);
                    Write(val4, dest);
                    ProtoWriter.EndSubItem(token4, dest);
                }
            }
        }
        global::rennotia.Player_Role.Player_Resource_Limit val5;
        if ((val5 = instance.roleResourceLimit) != null) {
            SubItemToken token5;
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            token5 = ProtoWriter.StartSubItem(val5, dest);
            Write(val5, dest);
            ProtoWriter.EndSubItem(token5, dest);
        }
        List<int> list3;
        // The ints are written unpacked, one field 7 header per value. Example: a list holding 3
        // and 7 becomes 0x38 0x03 0x38 0x07. Read also accepts the packed form.
        if ((list3 = instance.unlockedBuildingList) != null) {
            List<int> list4 = list3;
            using (List<int>.Enumerator enumerator2 = list4.GetEnumerator()) {
                while (enumerator2.MoveNext()) {
                    int current = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(current, dest);
                }
            }
        }
        int num3;
        // num3 is shared by fields 8 and 9. The second test reassigns it before comparing.
        if ((num3 = instance.roleCdConsumeDiamond) != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        if ((num3 = instance.roleResourceCostDiamond) != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        global::rennotia.Player_Role.Player_Role_Vip val6;
        if ((val6 = instance.playerRoleVip) != null) {
            SubItemToken token6;
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            token6 = ProtoWriter.StartSubItem(val6, dest);
            Write(val6, dest);
            ProtoWriter.EndSubItem(token6, dest);
        }
        global::rennotia.Player_Role.Player_Rank_Degree val7;
        if ((val7 = instance.playerRankDegree) != null) {
            SubItemToken token7;
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            token7 = ProtoWriter.StartSubItem(val7, dest);
            Write(val7, dest);
            ProtoWriter.EndSubItem(token7, dest);
        }
        global::rennotia.Player_Role.Player_Resource_Productivity val8;
        if ((val8 = instance.productivity) != null) {
            SubItemToken token8;
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            token8 = ProtoWriter.StartSubItem(val8, dest);
            Write(val8, dest);
            ProtoWriter.EndSubItem(token8, dest);
        }
        int num4;
        // Another zero-skipped int. A reader merging into an existing object keeps its old honor
        // when this field is absent.
        if ((num4 = instance.honor) != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
        }
        bool flag;
        // A false flag is left out, so only true is ever sent, as field 14 with varint 1.
        if ((flag = instance.isInFaction)) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag, dest);
        }
        // Extension data goes after field 14, so unknown fields kept from a Read are re-emitted at
        // the end.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads each field into its member. Nested messages are merged into the objects the instance
    /// already holds. Repeated entries are added to a list, and scalars are overwritten.
    /// </summary>
    private static global::rennotia.Player_Role Read(global::rennotia.Player_Role instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new global::rennotia.Player_Role();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.roleId = source.ReadInt32();
                    continue;
                case 2:
                    {
                        if (instance == null) {
                            instance = new global::rennotia.Player_Role();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The current nested object is handed to its Read overload, so a second
                        // field 2 merges into the first instead of replacing it.
                        var role = instance;
                        var existing = instance.playerRoleBase;
                        // StartSubItem consumes the length prefix and limits the nested Read to
                        // those bytes. EndSubItem restores the outer message's limit so the loop
                        // resumes after the nested block.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        var result = Read(existing, source);
                        ProtoReader.EndSubItem(token, source);
                        // Only a non-null result is stored, so a null result leaves the existing
                        // nested object untouched.
                        if (result != null) {
                            role.playerRoleBase = result;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (instance == null) {
                            instance = new global::rennotia.Player_Role();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var role = instance;
                        var existing = instance.playerRoleWealth;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        var result = Read(existing, source);
                        ProtoReader.EndSubItem(token2, source);
                        if (result != null) {
                            role.playerRoleWealth = result;
                        }
                        continue;
                    }
                case 4:
                    {
                        if (instance == null) {
                            instance = new global::rennotia.Player_Role();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var role = instance;
                        var existing = instance.playerRoleDegree;
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        var result = Read(existing, source);
                        ProtoReader.EndSubItem(token3, source);
                        if (result != null) {
                            role.playerRoleDegree = result;
                        }
                        continue;
                    }
                case 5:
                    {
                        if (instance == null) {
                            instance = new global::rennotia.Player_Role();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // New elements go into the list the instance already holds, when it has
                        // one. The list is never cleared, so reading appends to earlier contents.
                        List<global::rennotia.Player_Role.Player_Role_Building> list = instance.roleBuildingList;
                        if (list == null) {
                            list = new List<global::rennotia.Player_Role.Player_Role_Building>();
                        }
                        // The field number is saved so that the do-while consumes a run of
                        // consecutive field 5 records in one pass. TryReadFieldHeader takes the
                        // next header only when it matches and otherwise leaves it for the outer
                        // loop.
                        int num = source.FieldNumber;
                        do {
                            List<global::rennotia.Player_Role.Player_Role_Building> list2 = list;
                            SubItemToken token4 = ProtoReader.StartSubItem(source);
                            // Each element is read into a new object, because null is passed.
                            // Entries never merge with each other or with items already in the
                            // list.
                            global::rennotia.Player_Role.Player_Role_Building instance2 = Read((global::rennotia.Player_Role.Player_Role_Building)null, source);
                            ProtoReader.EndSubItem(token4, source);
                            // Duplicates are kept as separate elements. Example: three consecutive
                            // field 5 records add three elements, and a fourth record later in the
                            // stream starts a new run that adds one more.
                            list2.Add(instance2);
                        }
                        while (source.TryReadFieldHeader(num));
                        continue;
                    }
                case 6:
                    {
                        if (instance == null) {
                            instance = new global::rennotia.Player_Role();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var role = instance;
                        var existing = instance.roleResourceLimit;
                        SubItemToken token5 = ProtoReader.StartSubItem(source);
                        var result = Read(existing, source);
                        ProtoReader.EndSubItem(token5, source);
                        if (result != null) {
                            role.roleResourceLimit = result;
                        }
                        continue;
                    }
                case 7:
                    {
                        if (instance == null) {
                            instance = new global::rennotia.Player_Role();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // As with field 5, values are added to the instance's existing list when
                        // there is one, after any values it already holds.
                        List<int> list3 = instance.unlockedBuildingList;
                        if (list3 == null) {
                            list3 = new List<int>();
                        }
                        // Field 7 accepts both encodings. A Variant wire type means one value per
                        // header, read as a run like field 5. The String wire type means a packed
                        // block whose length prefix bounds the values.
                        if (source.WireType != WireType.String) {
                            int num2 = source.FieldNumber;
                            do {
                                list3.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        else {
                            SubItemToken token6 = ProtoReader.StartSubItem(source);
                            // HasSubValue is true while bytes remain inside the packed block, so
                            // an empty block adds nothing. Example: the packed bytes 0x03 0x07 add
                            // 3 and then 7.
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                                list3.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token6, source);
                        }
                        continue;
                    }
                case 8:
                    if (instance == null) {
                        instance = new global::rennotia.Player_Role();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Scalar fields overwrite on repetition, unlike the list fields above, which
                    // append.
                    instance.roleCdConsumeDiamond = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null) {
                        instance = new global::rennotia.Player_Role();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.roleResourceCostDiamond = source.ReadInt32();
                    continue;
                case 10:
                    {
                        if (instance == null) {
                            instance = new global::rennotia.Player_Role();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var role = instance;
                        var existing = instance.playerRoleVip;
                        SubItemToken token7 = ProtoReader.StartSubItem(source);
                        var result = Read(existing, source);
                        ProtoReader.EndSubItem(token7, source);
                        if (result != null) {
                            role.playerRoleVip = result;
                        }
                        continue;
                    }
                case 11:
                    {
                        if (instance == null) {
                            instance = new global::rennotia.Player_Role();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var role = instance;
                        var existing = instance.playerRankDegree;
                        SubItemToken token8 = ProtoReader.StartSubItem(source);
                        var result = Read(existing, source);
                        ProtoReader.EndSubItem(token8, source);
                        if (result != null) {
                            role.playerRankDegree = result;
                        }
                        continue;
                    }
                case 12:
                    {
                        if (instance == null) {
                            instance = new global::rennotia.Player_Role();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var role = instance;
                        var existing = instance.productivity;
                        SubItemToken token9 = ProtoReader.StartSubItem(source);
                        var result = Read(existing, source);
                        ProtoReader.EndSubItem(token9, source);
                        if (result != null) {
                            role.productivity = result;
                        }
                        continue;
                    }
                case 13:
                    if (instance == null) {
                        instance = new global::rennotia.Player_Role();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.honor = source.ReadInt32();
                    continue;
                case 14:
                    if (instance == null) {
                        instance = new global::rennotia.Player_Role();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The last field 14 in the stream decides the flag. An absent field leaves the
                    // current value.
                    instance.isInFaction = source.ReadBoolean();
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::rennotia.Player_Role();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An unrecognised field number is stored as extension data so that Write can
                    // send it back out.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // The result is never null. With no fields at all, a fresh instance is created and
        // registered, and its lists and nested members keep whatever the constructor gives them.
        if (instance == null) {
            instance = new global::rennotia.Player_Role();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
