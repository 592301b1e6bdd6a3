/*
 * Round-trips protobuf messages through the precompiled MyModel_serializer types. Messages yields
 * one serializer and one filled message per case, and some serializers handle several message
 * types. The theory writes each message to a MemoryStream, rewinds it, reads it back as the same
 * type, and lets AssertSameFields walk both objects. The walk compares leaves by value, lists by
 * count and then element by element, and other objects through their ProtoMember properties only.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

/// <summary>
/// Each precompiled serializer writes a message of its own types and reads it back: every field
/// set before writing must come back, nested messages and lists included.
/// </summary>
public class SerializerTests
{
    /// <summary>
    /// Values are set away from their defaults, and the long fields go past 32 bits (1L &lt;&lt; 33
    /// to 1L &lt;&lt; 40), so a dropped or truncated field shows up as a mismatch. The floats are
    /// exact binary fractions, so exact equality still holds after the round trip.
    /// </summary>
    public static IEnumerable<object[]> Messages()
    {
        yield return Case(new MyModel_serializer_0(), new rennotia.Activity_Active_List_Res { errorCode = 10000, tasks = { new rennotia.Activity_Active_List_Res.Task_Info { taskId = 3, finishNum = 5, isFinish = true } }, rewards = { new rennotia.Activity_Active_List_Res.Reward_Info { step = 2, isReward = true } } });
        yield return Case(new MyModel_serializer_1(), new rennotia.Battle_Buff_List_Res { errorCode = 10000, buff = { new rennotia.Battle_Buff_List_Res.Battle_Buff_Mes { effectType = rennotia.BattlBuffEnum.MILITARY_ARMOR, effectPercent = 15, leftTime = 1L << 36 } } });
        // Player_Role nests several messages and two lists. The second building leaves
        // harvestResource unset, so both sides hold the default there.
        yield return Case(new MyModel_serializer_2(), new rennotia.Player_Role { roleId = 42, playerRoleBase = new rennotia.Player_Role.Player_Role_Base { campId = 2, name = "Ann", avatar = "head_1", gender = 1, buildQueueNum = 3 }, playerRoleWealth = new rennotia.Player_Role.Player_Role_Wealth { roleDiamond = 10, roleGold = 20, roleIron = 30, roleOil = 40, roleStone = 50 }, playerRoleDegree = new rennotia.Player_Role.Player_Role_Degree { generalDegree = 5, generalExp = 6, nextLevelExp = 7 }, roleBuildingList = { new rennotia.Player_Role.Player_Role_Building { buildingID = 101, buildingLevel = 2, harvestResource = 9 }, new rennotia.Player_Role.Player_Role_Building { buildingID = 102, buildingLevel = 1 } }, roleResourceLimit = new rennotia.Player_Role.Player_Resource_Limit { troopsLimit = 1, goldStorageLimit = 2 }, unlockedBuildingList = { 7, 8 }, playerRoleVip = new rennotia.Player_Role.Player_Role_Vip { vipDegree = 3, rechargeIngot = 100 }, playerRankDegree = new rennotia.Player_Role.Player_Rank_Degree { rankLevel = 4, rankExp = 5 }, honor = 13, isInFaction = true });
        yield return Case(new MyModel_serializer_3(), new rennotia.Login_Req { accountType = rennotia.Login_Req.AccountType.ONEAPP_ANDROID, serverId = 3, mac = "00:11", imei = "3567", account = "tester", password = "pw", deviceModel = "Phone 5" });
        yield return Case(new MyModel_serializer_3(), new rennotia.Create_Player_Req { name = "Commander", campId = 2, avatar = "head_3", gender = 1, deviceModel = 7 });
        yield return Case(new MyModel_serializer_3(), new rennotia.Copy_Blood_Info_Res { errorCode = 10000, isFree = true, costDiamond = 50, isDayFirstFree = true });
        yield return Case(new MyModel_serializer_4(), new rennotia.City_Info_Mes { cityID = 12, cityName = "city", campID = 2, produceResType = 3, produceNum = 400, governorRoleId = 9, governorRoleName = "gov", alliesEconomyRate = 0.25f, ownEconomyRate = 1.5f, nextCollectRemainTime = 3600 });
        yield return Case(new MyModel_serializer_4(), new rennotia.BI_FactionBattle_Mes { battlePublishes = { new rennotia.BI_FactionBattle_Mes.BattlePublish { winRoleId = 4, winRoleName = "w", isFlat = true } } });
        yield return Case(new MyModel_serializer_5(), new rennotia.FactionBattle_Time_Query_Res { errorCode = 10000, battleTime = rennotia.FbBattleTimeEnum.GROUP_BATTLE });
        yield return Case(new MyModel_serializer_6(), new rennotia.Grade_Info_Res { errorCode = 10000, grade = 7 });
        yield return Case(new MyModel_serializer_7(), new rennotia.Ladder_Info_Res { errorCode = 10000, rankNum = 12, challengeNum = 3, cdTime = 1L << 35, enemy = { new rennotia.Ladder_Enemy_Info { roleId = 1, roleName = "foe", unit = { new rennotia.Battle_Unit { battleUnitID = 3, unitLevel = 2, model = "tank", attackRange = 1.5f, isSpecial = true } }, position = { new rennotia.Battle_Unit_Position { battleUnitID = 3, xPosition = 4, zPosition = 5, health = 6 } } } }, isLineup = true, integration = 40 });
        yield return Case(new MyModel_serializer_7(), new rennotia.Mail_Get_List_Res { errorCode = 10000, mailTypeEnum = rennotia.MailTypeEnum.PLAYER, mailList = { new rennotia.Mail_Get_List_Res.Mail { mailId = 1, subject = "hi", isRead = true, senderRoleName = "bob", isAttachMent = true } } });
        yield return Case(new MyModel_serializer_8(), new rennotia.Mall_City_List_Res { errorCode = 10000, item = { new rennotia.Mall_Play_Item { index = 1, itemId = 2001, num = 3, price = 50, resource = rennotia.ResourceEnum.OIL, isBuy = true } }, rfDiamond = 20 });
        yield return Case(new MyModel_serializer_9(), new rennotia.Pvp_Match_Res { errorCode = 10000, matchSuccess = true, clientTime = 2.5f, matchTime = 30 });
        yield return Case(new MyModel_serializer_10(), new rennotia.Ranking_Reward_Type_Res { errorCode = 10000, hasReward = true, type = rennotia.Ranking_Reward_Req.RankingType.SEMIAUTOMATIC });
        yield return Case(new MyModel_serializer_11(), new rennotia.Semiautomatic_Info_Res { errorCode = 10000, resetNum = 2, pointList = { new rennotia.Semiautomatic_Info_Res.Point_Mes { positionID = 4, enemyName = "npc", unitList = { new rennotia.Battle_Unit_Start_Mes { battleUnitID = 101, unitLevel = 5, unitNum = 20 } }, rewardBox = new rennotia.Item { itemId = 7, num = 2 } } }, addList = { new rennotia.Semiautomatic_Info_Res.Additon_Mes { addType = 2, addPercent = 0.25f } } });
        yield return Case(new MyModel_serializer_12(), new rennotia.Task_List_Res { errorCode = 10000, playerTaskList = { new rennotia.Task_List_Res.Player_Task_List { taskID = 11, stage = 2, finishNum = 3, isFinish = true, finishTime = 1L << 33, isReceive = true } }, dailyTaskCoefficient = 1.5f });
        // faction is an empty message, and the walk requires it to come back non-null even though
        // none of its fields are set.
        yield return Case(new MyModel_serializer_5(), new rennotia.Faction_Get_All_Member_Res { errorCode = 10000, factionMember = { new rennotia.Faction_Member { roleId = 7, roleName = "a", addFactionTime = 1L << 40, isOnline = true, faction = new rennotia.Faction() } } });
        yield return Case(new MyModel_serializer_5(), new rennotia.Faction_Help_Info_Res { errorCode = 3, info = { new rennotia.Help_Info { helpType = rennotia.Help_Enum.TACTIC, helpId = 99, level = 4 } } });
    }

    /// <summary>
    /// Wraps a pair as the object array that MemberData passes to the theory's two parameters.
    /// </summary>
    static object[] Case(TypeModel serializer, object message)
    {
        return new object[] { serializer, message };
    }

    [Theory, MemberData(nameof(Messages))]
    public void A_message_comes_back_with_the_fields_it_was_written_with(TypeModel serializer, object message)
    {
        var stream = new MemoryStream();
        serializer.Serialize(stream, message);
        // The stream must be rewound here, or Deserialize would start reading at the end of what
        // was just written.
        stream.Position = 0;
        // Passing null as the value asks for a new instance of the given type instead of filling
        // an existing one.
        object back = serializer.Deserialize(stream, null, message.GetType());
        // The type name starts the path, which gives failure messages such as
        // Player_Role.roleBuildingList[1].buildingLevel.
        AssertSameFields(message, back, message.GetType().Name);
    }

    static void AssertSameFields(object expected, object actual, string path)
    {
        // Null, strings, enums and primitives such as int, long, float and bool are leaves,
        // compared with object.Equals.
        if (expected == null || expected is string || expected.GetType().IsPrimitive || expected.GetType().IsEnum)
        {
            // An empty expected string may come back as null and still pass, while a null expected
            // value needs a null actual value.
            Assert.True(Equals(expected, actual) || (expected is string && (string)expected == "" && actual == null), path + ": expected " + expected + ", got " + actual);
            return;
        }
        // Every non-leaf expected value, including an empty nested message, must have a
        // counterpart.
        Assert.NotNull(actual);
        // List fields such as tasks or unlockedBuildingList are compared by count first, then
        // element by element with the index added to the path.
        if (expected is IList)
        {
            var e = (IList)expected; var a = (IList)actual;
            Assert.True(e.Count == a.Count, path + ": expected " + e.Count + " items, got " + a.Count);
            for (int i = 0; i < e.Count; i++) AssertSameFields(e[i], a[i], path + "[" + i + "]");
            return;
        }
        // Only public properties are walked, so fields and any property without ProtoMember are
        // never compared.
        foreach (PropertyInfo property in expected.GetType().GetProperties())
        {
            if (property.GetCustomAttribute<ProtoMemberAttribute>() == null) continue;
            // The property taken from expected is read on actual too, which works because
            // Deserialize was given message.GetType().
            AssertSameFields(property.GetValue(expected), property.GetValue(actual), path + "." + property.Name);
        }
    }
}
