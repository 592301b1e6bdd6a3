/*
 * Converts a set of request and response message classes to and from the protobuf wire format
 * using protobuf-net's ProtoWriter and ProtoReader, with one static Write and Read overload per
 * type on this TypeModel subclass. Each Write first rejects subclasses, then emits fields in
 * ascending field-number order, skipping most fields when they hold zero, false, null or an empty
 * string, and finally re-emits the message's stored extension data. Each Read loops over field
 * headers until the reader reports 0, creates the message lazily on the first field, switches on
 * the field number and keeps unrecognised fields as extension data. Nested messages are written
 * and read between StartSubItem and EndSubItem calls that delegate to the overload for the element
 * type. PvpBattleTypeEnum travels as the numbers 1 and 2 through an explicit mapping in both
 * directions.
 */
using System.Collections.Generic;

public sealed partial class MyModel_serializer_9 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Prompt_Info_Req declares no fields of its own in this serializer, so its body is the
    /// exact-type check plus the copy of whatever extension data the instance holds.
    /// </summary>
    private static void Write(rennotia.Prompt_Info_Req message, ProtoBuf.ProtoWriter writer)
    {
        // Comparing the runtime type with the exact declared type means a derived instance is
        // refused through ThrowUnexpectedSubtype, so members that only the subclass has are never
        // written out.
        if ((object)((object)message).GetType() != (object)typeof(rennotia.Prompt_Info_Req))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Prompt_Info_Req), ((object)message).GetType());
        // Extension data is appended after the declared fields, so unknown fields that Read
        // captured earlier are written out again on the next Write.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Every incoming field, whatever its number, is stored as extension data, so the content
    /// passes through this message without being interpreted. A non-null message argument is filled
    /// in place; a null one yields a new instance.
    /// </summary>
    private static rennotia.Prompt_Info_Req Read(
      rennotia.Prompt_Info_Req message,
      ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only when the first field arrives, and NoteObject registers
            // it with the reader before any content is stored in it.
            if (message == null)
            {
                rennotia.Prompt_Info_Req instance = new rennotia.Prompt_Info_Req();
                ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                message = instance;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        // Reached when no field was read for this message, for example a zero-length sub-item, so
        // the caller gets a non-null instance in every case.
        if (message == null)
        {
            rennotia.Prompt_Info_Req instance = new rennotia.Prompt_Info_Req();
            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            message = instance;
        }
        return message;
    }

    /// <summary>
    /// errorCode is written even when it is 0, so field 1 is always present; step is left out at 0.
    /// Example: errorCode 0 and step 3 emit field 1 carrying 0, then field 2 carrying 3.
    /// </summary>
    private static void Write(rennotia.Prompt_Info_Res message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(rennotia.Prompt_Info_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Prompt_Info_Res), ((object)message).GetType());
        int num1 = message.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        // Zero is treated as the default for step, so a reader sees step unset and step equal to 0
        // the same way.
        int num2 = message.step;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Fields may arrive in any order, and a field that appears twice overwrites the earlier value,
    /// so the last occurrence wins. Fields missing from the stream leave the instance's existing
    /// values unchanged.
    /// </summary>
    private static rennotia.Prompt_Info_Res Read(
      rennotia.Prompt_Info_Res message,
      ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Each case repeats the lazy creation because any field number may be the first one in
            // the stream.
            switch (num)
            {
                case 1:
                    if (message == null)
                    {
                        rennotia.Prompt_Info_Res instance = new rennotia.Prompt_Info_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (message == null)
                    {
                        rennotia.Prompt_Info_Res instance = new rennotia.Prompt_Info_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.step = reader.ReadInt32();
                    continue;
                // Unrecognised field numbers, such as a field 3 here, are kept in the message's
                // extension data and written back out by Write's AppendExtensionData.
                default:
                    if (message == null)
                    {
                        rennotia.Prompt_Info_Res instance = new rennotia.Prompt_Info_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)message);
                    continue;
            }
        }
        if (message == null)
        {
            rennotia.Prompt_Info_Res instance = new rennotia.Prompt_Info_Res();
            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            message = instance;
        }
        return message;
    }

    /// <summary>
    /// battleRes is always written; battleNormalEnd only when true. Each list element gets its own
    /// field header, so a list of two entries emits two field-3 records, and a null or empty list
    /// emits none.
    /// </summary>
    private static void Write(rennotia.Pvp_Battle_End_Req message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(rennotia.Pvp_Battle_End_Req))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Battle_End_Req), ((object)message).GetType());
        int num1 = message.battleRes;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        // false counts as the default for battleNormalEnd, so only true reaches the wire.
        bool flag = message.battleNormalEnd;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        }
        List<rennotia.Battle_Unit_Start_Mes> ownDamageList = message.ownDamageList;
        if (ownDamageList != null)
        {
            // StartSubItem returns a token that EndSubItem needs to close the element's
            // length-delimited body, so the element's Write must run between the two calls.
            foreach (rennotia.Battle_Unit_Start_Mes battleUnitStartMes in ownDamageList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)battleUnitStartMes, writer);
                MyModel_serializer_9.Write(battleUnitStartMes, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Same layout as field 3 under number 4; because the loops run in sequence, every own
        // entry is written before any other entry.
        List<rennotia.Battle_Unit_Start_Mes> otherDamageList = message.otherDamageList;
        if (otherDamageList != null)
        {
            foreach (rennotia.Battle_Unit_Start_Mes battleUnitStartMes in otherDamageList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)battleUnitStartMes, writer);
                MyModel_serializer_9.Write(battleUnitStartMes, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Repeated fields 3 and 4 are collected by inner loops that consume consecutive entries
    /// carrying the same field number; the scalar fields 1 and 2 follow the last-occurrence-wins
    /// rule.
    /// </summary>
    private static rennotia.Pvp_Battle_End_Req Read(
      rennotia.Pvp_Battle_End_Req message,
      ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_End_Req instance = new rennotia.Pvp_Battle_End_Req();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.battleRes = reader.ReadInt32();
                    continue;
                case 2:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_End_Req instance = new rennotia.Pvp_Battle_End_Req();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.battleNormalEnd = reader.ReadBoolean();
                    continue;
                case 3:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_End_Req instance = new rennotia.Pvp_Battle_End_Req();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    // An existing list on the message is reused, so entries read here are added
                    // after any already present in a passed-in message.
                    List<rennotia.Battle_Unit_Start_Mes> battleUnitStartMesList1 = message.ownDamageList;
                    if (battleUnitStartMesList1 == null)
                        battleUnitStartMesList1 = new List<rennotia.Battle_Unit_Start_Mes>();
                    // The current field number is captured so TryReadFieldHeader can consume the
                    // next header only when it carries the same number; a different header is left
                    // for the outer ReadFieldHeader.
                    int fieldNumber1 = reader.FieldNumber;
                    // A do-while is used because ReadFieldHeader has already consumed the header
                    // of the first entry.
                    do
                    {
                        List<rennotia.Battle_Unit_Start_Mes> battleUnitStartMesList2 = battleUnitStartMesList1;
                        // StartSubItem bounds the reader to this entry's length-delimited bytes,
                        // and EndSubItem restores the outer bound after the element has been read.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null asks the element Read for a new Battle_Unit_Start_Mes per
                        // entry instead of merging into an existing one.
                        rennotia.Battle_Unit_Start_Mes battleUnitStartMes = MyModel_serializer_9.Read((rennotia.Battle_Unit_Start_Mes)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        battleUnitStartMesList2.Add(battleUnitStartMes);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber1));
                    continue;
                case 4:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_End_Req instance = new rennotia.Pvp_Battle_End_Req();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    List<rennotia.Battle_Unit_Start_Mes> battleUnitStartMesList3 = message.otherDamageList;
                    if (battleUnitStartMesList3 == null)
                        battleUnitStartMesList3 = new List<rennotia.Battle_Unit_Start_Mes>();
                    // Entries interleaved with other fields are picked up on a later pass of the
                    // outer loop. Example: headers 4, 4, 3, 4 give two entries here, then case 3,
                    // then this case again for one more entry.
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        List<rennotia.Battle_Unit_Start_Mes> battleUnitStartMesList2 = battleUnitStartMesList3;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        rennotia.Battle_Unit_Start_Mes battleUnitStartMes = MyModel_serializer_9.Read((rennotia.Battle_Unit_Start_Mes)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        battleUnitStartMesList2.Add(battleUnitStartMes);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber2));
                    continue;
                default:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_End_Req instance = new rennotia.Pvp_Battle_End_Req();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)message);
                    continue;
            }
        }
        if (message == null)
        {
            rennotia.Pvp_Battle_End_Req instance = new rennotia.Pvp_Battle_End_Req();
            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            message = instance;
        }
        return message;
    }

    /// <summary>
    /// errorCode is always written; the remaining four Int32 fields are skipped at 0. Example:
    /// errorCode 0, battleRes 1, rewardHonor 0, rewardHonorToken 5, tokenLeftTimes 0 emit fields 1,
    /// 2 and 4 only.
    /// </summary>
    private static void Write(rennotia.Pvp_Battle_End_Res message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(rennotia.Pvp_Battle_End_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Battle_End_Res), ((object)message).GetType());
        int num1 = message.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = message.battleRes;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = message.rewardHonor;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        int num4 = message.rewardHonorToken;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        int num5 = message.tokenLeftTimes;
        if (num5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// All five known fields are Int32 varints. An explicitly encoded 0 is stored like any other
    /// value, so it overwrites a nonzero value in a passed-in message.
    /// </summary>
    private static rennotia.Pvp_Battle_End_Res Read(
      rennotia.Pvp_Battle_End_Res message,
      ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_End_Res instance = new rennotia.Pvp_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_End_Res instance = new rennotia.Pvp_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.battleRes = reader.ReadInt32();
                    continue;
                case 3:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_End_Res instance = new rennotia.Pvp_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.rewardHonor = reader.ReadInt32();
                    continue;
                case 4:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_End_Res instance = new rennotia.Pvp_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.rewardHonorToken = reader.ReadInt32();
                    continue;
                case 5:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_End_Res instance = new rennotia.Pvp_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.tokenLeftTimes = reader.ReadInt32();
                    continue;
                // Field numbers above 5, or any other number, go to extension data so they survive
                // a read-then-write round trip.
                default:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_End_Res instance = new rennotia.Pvp_Battle_End_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)message);
                    continue;
            }
        }
        if (message == null)
        {
            rennotia.Pvp_Battle_End_Res instance = new rennotia.Pvp_Battle_End_Res();
            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            message = instance;
        }
        return message;
    }

    /// <summary>
    /// Writes ten fields in ascending order: otherPlayerRoleId is always written, strings are
    /// skipped when null or empty, numbers are skipped at zero, the two lists emit one record per
    /// element, and battleType goes through the 1/2 mapping.
    /// </summary>
    private static void Write(rennotia.Pvp_Battle_Start_Res message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(rennotia.Pvp_Battle_Start_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Battle_Start_Res), ((object)message).GetType());
        int num1 = message.playerGrade;
        if (num1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        }
        // otherPlayerRoleId has no default check, so field 2 is present even when its value is 0.
        int num2 = message.otherPlayerRoleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        string str1 = message.otherRoleName;
        // Null and empty strings are both skipped, so a reader cannot tell an empty name from a
        // missing one; either way the reading instance keeps its existing value.
        if (str1 != null && str1 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str1, writer);
        }
        int num3 = message.otherPlayerGrade;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        // Battle_Unit_Position elements go under field 5 and Battle_Unit elements under field 6,
        // each as its own length-delimited record.
        List<rennotia.Battle_Unit_Position> unitPositionList = message.otherBattleUnitPosition;
        if (unitPositionList != null)
        {
            foreach (rennotia.Battle_Unit_Position obj in unitPositionList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)obj, writer);
                MyModel_serializer_9.Write(obj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<rennotia.Battle_Unit> otherBattleUnitList = message.otherBattleUnitList;
        if (otherBattleUnitList != null)
        {
            foreach (rennotia.Battle_Unit battleUnit in otherBattleUnitList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)battleUnit, writer);
                MyModel_serializer_9.Write(battleUnit, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        string str2 = message.otherLandMineInfo;
        if (str2 != null && str2 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str2, writer);
        }
        // battleStartTime is the only 64-bit value in this message; it is written as an Int64
        // varint and skipped at 0L.
        long num4 = message.battleStartTime;
        if (num4 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num4, writer);
        }
        rennotia.PvpBattleTypeEnum pvpBattleTypeEnum = message.battleType;
        // COMMON is treated as the default and is not written, so a reader that sees no field
        // 9 keeps whatever battleType the new instance already holds.
        if (pvpBattleTypeEnum != rennotia.PvpBattleTypeEnum.COMMON)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            switch (pvpBattleTypeEnum)
            {
                case rennotia.PvpBattleTypeEnum.COMMON:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                // FACTIONBATTLE becomes 2; any enum value outside the two named members reaches
                // ThrowEnumException, which fails the whole write.
                case rennotia.PvpBattleTypeEnum.FACTIONBATTLE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)pvpBattleTypeEnum);
                    break;
            }
        }
        // Field 10 is written last among the declared fields and is skipped at 0.
        int num5 = message.otherPlayerCampId;
        if (num5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Reads the ten fields of Pvp_Battle_Start_Res in any order. Strings are assigned only when
    /// the reader returns non-null, the lists are filled by same-number inner loops, and field 9 is
    /// mapped back from 1 or 2.
    /// </summary>
    private static rennotia.Pvp_Battle_Start_Res Read(
      rennotia.Pvp_Battle_Start_Res message,
      ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Start_Res instance = new rennotia.Pvp_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.playerGrade = reader.ReadInt32();
                    continue;
                case 2:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Start_Res instance = new rennotia.Pvp_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.otherPlayerRoleId = reader.ReadInt32();
                    continue;
                case 3:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Start_Res instance = new rennotia.Pvp_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    // The value is assigned only when non-null, so a passed-in message keeps its
                    // existing otherRoleName if the reader yields null.
                    string str1 = reader.ReadString();
                    if (str1 != null)
                    {
                        message.otherRoleName = str1;
                        continue;
                    }
                    continue;
                case 4:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Start_Res instance = new rennotia.Pvp_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.otherPlayerGrade = reader.ReadInt32();
                    continue;
                case 5:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Start_Res instance = new rennotia.Pvp_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    List<rennotia.Battle_Unit_Position> unitPositionList1 = message.otherBattleUnitPosition;
                    if (unitPositionList1 == null)
                        unitPositionList1 = new List<rennotia.Battle_Unit_Position>();
                    // As with the other lists, consecutive field-5 entries are read in one pass.
                    // Example: headers 5, 5, 6 add two positions here before case 6 runs.
                    int fieldNumber1 = reader.FieldNumber;
                    do
                    {
                        List<rennotia.Battle_Unit_Position> unitPositionList2 = unitPositionList1;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        rennotia.Battle_Unit_Position battleUnitPosition = MyModel_serializer_9.Read((rennotia.Battle_Unit_Position)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        unitPositionList2.Add(battleUnitPosition);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber1));
                    continue;
                case 6:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Start_Res instance = new rennotia.Pvp_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    List<rennotia.Battle_Unit> battleUnitList1 = message.otherBattleUnitList;
                    if (battleUnitList1 == null)
                        battleUnitList1 = new List<rennotia.Battle_Unit>();
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        List<rennotia.Battle_Unit> battleUnitList2 = battleUnitList1;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        rennotia.Battle_Unit battleUnit = MyModel_serializer_9.Read((rennotia.Battle_Unit)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        battleUnitList2.Add(battleUnit);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber2));
                    continue;
                case 7:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Start_Res instance = new rennotia.Pvp_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    string str2 = reader.ReadString();
                    if (str2 != null)
                    {
                        message.otherLandMineInfo = str2;
                        continue;
                    }
                    continue;
                case 8:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Start_Res instance = new rennotia.Pvp_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    // ReadInt64 pairs with the WriteInt64 used for field 8.
                    message.battleStartTime = reader.ReadInt64();
                    continue;
                case 9:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Start_Res instance = new rennotia.Pvp_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    int num1 = reader.ReadInt32();
                    rennotia.PvpBattleTypeEnum pvpBattleTypeEnum;
                    // The wire carries 1 for COMMON and 2 for FACTIONBATTLE, matching the writer;
                    // any other number, including 0, is rejected instead of being mapped to a
                    // default.
                    if (num1 != 1)
                    {
                        if (num1 != 2)
                        {
                            reader.ThrowEnumException(typeof(rennotia.PvpBattleTypeEnum), num1);
                            // The assignment after ThrowEnumException satisfies C#'s
                            // definite-assignment rule for the local variable.
                            pvpBattleTypeEnum = default;
                        }
                        else
                            pvpBattleTypeEnum = rennotia.PvpBattleTypeEnum.FACTIONBATTLE;
                    }
                    else
                        pvpBattleTypeEnum = rennotia.PvpBattleTypeEnum.COMMON;
                    // The field changes only after a valid mapping; an unmapped number throws
                    // before battleType is touched.
                    message.battleType = pvpBattleTypeEnum;
                    continue;
                case 10:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Start_Res instance = new rennotia.Pvp_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.otherPlayerCampId = reader.ReadInt32();
                    continue;
                default:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Start_Res instance = new rennotia.Pvp_Battle_Start_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)message);
                    continue;
            }
        }
        if (message == null)
        {
            rennotia.Pvp_Battle_Start_Res instance = new rennotia.Pvp_Battle_Start_Res();
            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            message = instance;
        }
        return message;
    }

    /// <summary>
    /// Writes the enum on its own under field number 1. Unlike the member path in
    /// Pvp_Battle_Start_Res, COMMON is written here as 1 and not skipped.
    /// </summary>
    private static void Write(rennotia.PvpBattleTypeEnum value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Explicit mapping keeps COMMON as 1 and FACTIONBATTLE as 2 on the wire independent of
        // the enum's numeric values; anything else throws.
        switch (value)
        {
            case rennotia.PvpBattleTypeEnum.COMMON:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case rennotia.PvpBattleTypeEnum.FACTIONBATTLE:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
                break;
        }
    }

    /// <summary>
    /// Reads one Int32 and maps it back: 1 gives COMMON, 2 gives FACTIONBATTLE, and any other
    /// number, such as 0 or 3, throws. The incoming value argument does not affect the result.
    /// </summary>
    private static rennotia.PvpBattleTypeEnum Read(rennotia.PvpBattleTypeEnum value, ProtoBuf.ProtoReader reader)
    {
        rennotia.PvpBattleTypeEnum pvpBattleTypeEnum;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 1:
                pvpBattleTypeEnum = rennotia.PvpBattleTypeEnum.COMMON;
                break;
            case 2:
                pvpBattleTypeEnum = rennotia.PvpBattleTypeEnum.FACTIONBATTLE;
                break;
            default:
                reader.ThrowEnumException(typeof(rennotia.PvpBattleTypeEnum), num);
                pvpBattleTypeEnum = default;
                break;
        }
        return pvpBattleTypeEnum;
    }

    /// <summary>
    /// roleId is always written; battleUnitIndex is skipped at 0, battleUnitList emits one field-3
    /// record per element, landMineInfo is skipped when null or empty, and clientTime is skipped at
    /// 0f.
    /// </summary>
    private static void Write(rennotia.Pvp_Battle_Unit_Deploy_Req message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(rennotia.Pvp_Battle_Unit_Deploy_Req))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Battle_Unit_Deploy_Req), ((object)message).GetType());
        int num1 = message.roleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = message.battleUnitIndex;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        List<rennotia.Battle_Unit_Position> unitPositionList = message.battleUnitList;
        if (unitPositionList != null)
        {
            foreach (rennotia.Battle_Unit_Position obj in unitPositionList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)obj, writer);
                MyModel_serializer_9.Write(obj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        string str = message.landMineInfo;
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        float num3 = message.clientTime;
        // Under C# float comparison, -0f equals 0f and is skipped as well, while NaN is not equal
        // to 0f and is written.
        if (num3 != 0f)
        {
            // Fixed32 carries the float as four fixed bytes, so WriteSingle here must match
            // ReadSingle on the reading side.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num3, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Reads the five Pvp_Battle_Unit_Deploy_Req fields in any order; battleUnitList entries under
    /// field 3 are gathered by a same-number inner loop, and other field numbers go to extension
    /// data.
    /// </summary>
    private static rennotia.Pvp_Battle_Unit_Deploy_Req Read(
      rennotia.Pvp_Battle_Unit_Deploy_Req message,
      ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Unit_Deploy_Req instance = new rennotia.Pvp_Battle_Unit_Deploy_Req();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.roleId = reader.ReadInt32();
                    continue;
                case 2:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Unit_Deploy_Req instance = new rennotia.Pvp_Battle_Unit_Deploy_Req();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    message.battleUnitIndex = reader.ReadInt32();
                    continue;
                case 3:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Unit_Deploy_Req instance = new rennotia.Pvp_Battle_Unit_Deploy_Req();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    List<rennotia.Battle_Unit_Position> unitPositionList1 = message.battleUnitList;
                    if (unitPositionList1 == null)
                        unitPositionList1 = new List<rennotia.Battle_Unit_Position>();
                    // Consecutive field-3 entries are read in one pass; a later field-3 record
                    // after a different field adds to the same list on another pass.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<rennotia.Battle_Unit_Position> unitPositionList2 = unitPositionList1;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        rennotia.Battle_Unit_Position battleUnitPosition = MyModel_serializer_9.Read((rennotia.Battle_Unit_Position)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        unitPositionList2.Add(battleUnitPosition);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 4:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Unit_Deploy_Req instance = new rennotia.Pvp_Battle_Unit_Deploy_Req();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    // landMineInfo is replaced only by a non-null string, so a missing or null
                    // value keeps the instance's existing text.
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        message.landMineInfo = str;
                        continue;
                    }
                    continue;
                case 5:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Unit_Deploy_Req instance = new rennotia.Pvp_Battle_Unit_Deploy_Req();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    // ReadSingle consumes the four fixed bytes written under the Fixed32 wire
                    // type.
                    message.clientTime = reader.ReadSingle();
                    continue;
                default:
                    if (message == null)
                    {
                        rennotia.Pvp_Battle_Unit_Deploy_Req instance = new rennotia.Pvp_Battle_Unit_Deploy_Req();
                        ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
                        message = instance;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)message);
                    continue;
            }
        }
        if (message == null)
        {
            rennotia.Pvp_Battle_Unit_Deploy_Req instance = new rennotia.Pvp_Battle_Unit_Deploy_Req();
            ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
            message = instance;
        }
        return message;
    }

    /// <summary>
    /// errorCode is always written as field 1, and clientTime is written as a Fixed32 float under
    /// field 2 only when it is not 0f.
    /// </summary>
    private static void Write(rennotia.Pvp_Battle_Unit_Deploy_Res message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(rennotia.Pvp_Battle_Unit_Deploy_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Battle_Unit_Deploy_Res), ((object)message).GetType());
        int num1 = message.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        float num2 = message.clientTime;
        if (num2 != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num2, writer);
        }
        // Unknown fields held as extension data come after the two declared fields in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }
}
