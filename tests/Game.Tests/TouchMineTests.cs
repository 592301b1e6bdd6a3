/*
 * Helpers and tests that drive the resource mine map from the base. MineMap builds a level-20
 * session whose answers are merged over the defaults, opens the map by the base's entry, waits for
 * the mine list, and taps map buildings by their root object's name. TouchMineMapTests share one
 * session through TouchMineMapFixture, so each test starts where the previous one left off; Open
 * returns at once when the map is already up. The entry and battle tests build their own sessions,
 * because they are refused, leave the map or end in a battle level. Texts of the form "word" plus
 * an ID are script words as the session renders them.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>The mine map's ways in, by touch: the base's mine entry, a tap on a mine or zone as the map's camera control forwards it.</summary>
public static class MineMap
{
    /// <summary>A level-20 player (the mine map is open to it) with the answers over start.json's.</summary>
    public static GameSession Enter(string answers)
    {
        // The enter-game answer and the role push both carry degree 20, so the player's level
        // holds when the role is sent again.
        JObject data = JObject.Parse(@"{
            'ENTER_GAME_RES': { 'playerRole': { 'playerRoleDegree': { 'generalDegree': 20 } } },
            'SEND_PLAYER_ROLE': { 'playerRole': { 'playerRoleDegree': { 'generalDegree': 20 } } } }");
        // Replace makes an array in the caller's answers take the place of the default array
        // instead of merging item by item. Objects still merge key by key, so a partial object
        // keeps the defaults' other fields.
        data.Merge(JObject.Parse(answers), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
        return GameSession.EnterBase(data);
    }

    /// <summary>Touches the base's mine entry and runs frames until the map has loaded and the mine list has filled its mines.</summary>
    public static void Open(GameSession game)
    {
        // The shared fixture session may already be on the map from an earlier test's constructor;
        // a second call then touches nothing.
        if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Mine)
            return;
        game.Touch("HuoDongMine");
        // The state switch alone does not mean the map's data has arrived, so the mine list is
        // awaited next.
        game.In(GameStatusManager.EGameState.Mine);
        // Either a mine or a zone with its info is enough, since a session may list only zones or
        // only mines, as the battle tests do.
        Assert.True(game.RunUntil(() => ResourceMineData.Instance.listMineBuildingData.Any(m => m.mMineInfo != null)
            || ResourceMineData.Instance.listzoneBuildingData.Any(z => z.Zone_Info_Mes != null), 10f), "the mine list did not fill the mines and zones");
    }

    /// <summary>Taps a building of the map, which the map's camera control takes (MineCameraControl.OnTap).</summary>
    public static void Tap(string building)
    {
        // Only root objects named after the building count, and Single throws on none or several,
        // so a child object with the same name is never tapped.
        GameSession.Tap(UnityEngine.Object.FindObjectsOfType<Transform>().Select(t => t.gameObject).Single(g => g.name == building && g.transform.parent == null));
    }
}

/// <summary>One session for TouchMineMapTests: a player whose map holds an enemy's mine, a locked mine and an occupied zone.</summary>
public sealed class TouchMineMapFixture : GameFixture
{
    /// <summary>
    /// The list gives mine 101 to owner 7 and zone 201 to occupier 8, while the info and change
    /// answers name other holders, so each test can tell which answer the screen shows. Mine 102 is
    /// locked, and the harvest answer gives 25 per hour for resource type 4.
    /// </summary>
    public TouchMineMapFixture() : base(MineMap.Enter(@"{
        'MINE_LIST_RES': {
            'mineList': [ { 'resMineInstanceID': 5001, 'resMineID': 101, 'mineBuildingLevel': 3, 'produceResType': 4, 'mineState': 3, 'isUnlock': true, 'otherRoleId': 7, 'otherRoleName': 'owner 7' },
                          { 'resMineInstanceID': 5002, 'resMineID': 102, 'mineBuildingLevel': 1, 'produceResType': 4, 'mineState': 1, 'isUnlock': false } ],
            'zoneList': [ { 'resMineID': 201, 'isUnlock': true, 'otherRoleId': 8, 'otherRoleName': 'occupier 8' } ] },
        'Mine_Harvest_Query': { 'harvestRes': [ { 'produceResType': 4, 'produceNumPerhour': 25 } ] },
        'MINE_INFO_REQ': { 'mineList': { 'resMineInstanceID': 5001, 'resMineID': 101, 'mineBuildingLevel': 3, 'produceResType': 4, 'mineState': 3, 'isUnlock': true,
            'otherRoleId': 9, 'otherRoleName': 'owner 9', 'otherIsOnline': true, 'rewardRes': 300, 'producePerHour': 40 } },
        'MINE_CHANGE_PLAYER_RES': { 'newMineInfo': { 'resMineInstanceID': 5001, 'resMineID': 101, 'mineBuildingLevel': 3, 'produceResType': 4, 'mineState': 3, 'isUnlock': true,
            'otherRoleId': 10, 'otherRoleName': 'owner 10', 'otherIsOnline': true, 'rewardRes': 500 } },
        'Mine_Unlock_Refresh': { },
        'ZONE_INFO_REQ': { 'zoneList': { 'resMineID': 201, 'isUnlock': true, 'isChangePlayer': true, 'otherRoleId': 10, 'otherRoleName': 'occupier 10', 'rewardGold': 70, 'otherRoleGrade': 6, 'isProtected': true } },
        'ZONE_CHANGE_PLAYER_REQ': { 'newZoneInfo': { 'resMineID': 201, 'isUnlock': true, 'isChangePlayer': true, 'otherRoleId': 12, 'otherRoleName': 'occupier 12', 'rewardGold': 90 } },
        'MINE_BATTLE_LOG_RES': { 'attackedList': [ { 'resMineID': 101, 'battleTime': 1700000000000, 'battleResult': 1001, 'attackerRoleName': 'raider 9' } ] },
        'ZONE_BATTLE_LOG_REQ': { 'attackedList': [ { 'resMineID': 201, 'battleTime': 1700000000000, 'battleResult': 1001, 'attackerRoleName': 'raider 11' } ] }
    }"))
    {
    }
}

/// <summary>
/// Jobs 36-38 on the mine map, from the base's mine entry by touches: the mines' and zones' holders,
/// a tapped mine's or zone's dialog and its change of opponent, an island's unlock, the battle reports.
/// </summary>
[Collection("Game")]
public class TouchMineMapTests : IClassFixture<TouchMineMapFixture>
{
    /// <summary>
    /// Belongs to the fixture and is shared by every test in the class; xUnit makes a new class
    /// instance per test, but the session and its screens persist between them.
    /// </summary>
    readonly GameSession game;

    public TouchMineMapTests(TouchMineMapFixture fixture)
    {
        game = fixture.Game;
        // Runs before every test: the first call enters from the base, later ones return at once,
        // or enter again after a test went back to the base.
        MineMap.Open(game);
    }

    [Fact]
    public void Mine_map_shows_the_holders_and_the_hourly_output()
    {
        // The names come from the list answer, not from the info answers, which are only asked for
        // on a tap.
        game.Shows("TransEnemyUp/name", "owner 7");
        game.Shows("TransZone/name", "occupier 8");
        // The hourly output of 25 from the harvest answer is formatted into the script word.
        game.Shows("BaseInfoContainer/Mine/Num", "word 80001459 25");
        // No own output is given in the answers, so the count reads 0.
        game.Shows("BaseInfoContainer/OwnNum", "word 80001460 0");
    }

    [Fact]
    public void Tapped_mine_shows_its_owner_and_change_player_brings_another()
    {
        // The tap asks for the mine's info, whose answer names owner 9 and a reward of 300.
        MineMap.Tap("101");
        game.Shows("TransMinePlayer/Title", "owner 9");
        game.Shows("TransMinePlayer/ResourceRewardCount", "300");
        // The change answer names owner 10, and the map's mine data takes the new owner as well as
        // the dialog.
        game.Touch("TransMinePlayer/BtnChangePlayer");
        game.Shows("TransMinePlayer/Title", "owner 10");
        Assert.Equal("owner 10", ResourceMineData.Instance.GetMineBuildingData(101).EnemyName);
        // The mine map's introduction button puts the dialog away.
        GUIMineDialog dialog = game.Shown<GUIMineDialog>();
        game.Touch("GUIMine/BtnIntroduce");
        // Passes whether the dialog was destroyed or only hidden.
        Assert.False(dialog != null && dialog.IsShow, "the dialog stayed");
    }

    [Fact]
    public void Attack_on_a_mine_whose_owner_is_online_is_refused()
    {
        MineMap.Tap("101");
        game.Shows("TransMinePlayer/Title", "owner 9");
        // The info answer marks the owner as online, so the attack gets a refusal to confirm
        // instead of a battle.
        game.Touch("TransMinePlayer/BtnAttack");
        game.Confirm("word 80000625");
        // The refusal leaves the game on the map.
        Assert.Equal(GameStatusManager.EGameState.Mine, GameStatusManager.Instance.currGameState);
    }

    [Fact]
    public void Attack_on_a_zone_under_protection_is_refused()
    {
        // The zone's info answer sets isProtected, so the attack below is refused by the confirm.
        MineMap.Tap("201");
        game.Shows("TransZonePlayer/Title", "occupier 10");
        game.Touch("TransZonePlayer/BtnAttack");
        game.Confirm("word 80001191");
        Assert.Equal(GameStatusManager.EGameState.Mine, GameStatusManager.Instance.currGameState);
    }

    [Fact]
    public void Tapped_zone_shows_its_occupier_and_change_player_brings_another()
    {
        MineMap.Tap("201");
        game.Shows("TransZonePlayer/Title", "occupier 10");
        // Gold reads 70 from the info answer, then 90 from the change answer.
        game.Shows("TransZonePlayer/goldCount", "70");
        game.Touch("TransZonePlayer/BtnChangePlayer");
        game.Shows("TransZonePlayer/Title", "occupier 12");
        game.Shows("TransZonePlayer/goldCount", "90");
    }

    [Fact]
    public void Locked_mine_is_unlocked_for_its_price_in_gold()
    {
        // The locked mine 102 shows its price of 200 on the Unlock object; no answer in the
        // fixture gives that price.
        game.Shows("Unlock/name", "200");
        GameObject unlock = game.Find("Unlock");
        game.Touch(unlock);
        // The confirm's text carries the same price of 200.
        game.Confirm("word 80000261 200");
        // The unlock is awaited first in mine 102's data, then in the price object being hidden.
        Assert.True(game.RunUntil(() => ResourceMineData.Instance.GetMineBuildingData(102).mMineInfo.isUnlock, 10f), "the mine was not unlocked");
        Assert.True(game.RunUntil(() => !unlock.activeSelf, 10f), "the unlock price is still shown");
    }

    [Fact]
    public void Log_lists_the_mine_and_zone_battle_reports_and_shows_one()
    {
        game.Touch("BtnLog");
        // The mine tab is listed first, from the mine log answer.
        game.Shows("grid/itemPrefabLog/labelName", "raider 9");
        game.Touch("BtnLogTabZone");
        game.Shows("grid/itemPrefabLog/labelName", "raider 11");
        // Touching the zone report opens its detail, which names the same attacker.
        game.Touch(game.Find("grid/itemPrefabLog"));
        game.Shows("MineLogDetail/labelName", "raider 11");
        game.Touch("BtnCloseLog");
        // Closing hides the log list rather than destroying it, so the list is searched among
        // inactive children too.
        Assert.True(game.RunUntil(() => !GUIManager.Instance.GetWindow<GUIMine>().GetComponentInChildren<MineLogList>(true).gameObject.activeSelf, 10f), "the log stayed open");
        // Opened again and its zone tab touched before the mine tab's answer is in: only the zone's
        // reports are listed.
        game.Touch("BtnLog");
        game.Touch("BtnLogTabZone");
        game.Shows("grid/itemPrefabLog/labelName", "raider 11");
        // Half a second of frames gives a late mine-tab answer time to arrive, so the check after
        // shows it did not add its reports to the zone list.
        game.RunUntil(() => false, 0.5f);
        Assert.Equal(new[] { "raider 11" }, GameSession.Texts(GUIManager.Instance.GetWindow<GUIMine>().GetComponentInChildren<MineLogList>(true).grid, "labelName"));
    }

    [Fact]
    public void Base_button_returns_to_the_base()
    {
        // The button is found under the mine window's own transform, since the mine dialog also
        // holds an object named BtnBase.
        game.Touch(GUIManager.Instance.GetWindow<GUIMine>().transform.Find("BtnBase").gameObject);
        // This leaves the shared session in the base; the next test's constructor opens the map
        // again.
        game.In(GameStatusManager.EGameState.Base);
    }
}

/// <summary>Job 36's entry refused: the server's error answer to the mine entry keeps the player in the base.</summary>
[Collection("Game")]
public class TouchMineEntryTests
{
    [Fact]
    public void Mine_entry_refused_by_the_server_keeps_the_base()
    {
        // Only the entry request gets an error code; every other answer stays at its default.
        using (GameSession game = MineMap.Enter("{ 'MINE_ENTER_REQ': { 'errorCode': 10001 } }"))
        {
            game.Touch("HuoDongMine");
            // A full second of frames, since a refused entry gives no change to wait for.
            game.RunUntil(() => false, 1f);
            Assert.Equal(GameStatusManager.EGameState.Base, GameStatusManager.Instance.currGameState);
            // The mine map's level, which the defence test returns to, must not have been loaded
            // either.
            Assert.NotEqual("ziyuanditu_dejun", Application.loadedLevelName);
        }
    }
}

/// <summary>
/// Jobs 36-37's fights and defences from the mine map by touches, each on a session of its own (each
/// ends in a battle level): an NPC's mine attacked into its battle and won, the player's own mine's
/// defence laid out and saved, an occupied zone attacked into its battle, the main city's zone defence.
/// </summary>
[Collection("Game")]
public class TouchMineBattleTests
{
    [Fact]
    public void Npc_mine_attacked_is_fought_to_a_win_and_its_result()
    {
        // An NPC mine: it has no other role, state 1 and a reward of 100.
        const string npcMine = "{ 'resMineInstanceID': 5001, 'resMineID': 101, 'mineBuildingLevel': 1, 'produceResType': 4, 'mineState': 1, 'isUnlock': true, 'rewardRes': 100 }";
        // GameSession.Units is spliced in as further answer entries, which is why a comma comes
        // before it.
        using (GameSession game = MineMap.Enter(@"{
            'MINE_LIST_RES': { 'mineList': [ " + npcMine + @" ] },
            'MINE_INFO_REQ': { 'mineList': " + npcMine + @" },
            'MINE_BATTLE_START_RES': { 'isPlayer': false, 'limitTime': 180, 'mineInfo': '[""-30,0,0"",""0,0,0""]' },
            'MINE_BATTLE_END_RES': { 'gold': 70, 'oil': 180, 'stone': 25 },
            " + GameSession.Units + "}"))
        {
            MineMap.Open(game);
            MineMap.Tap("101");
            game.Shows("TransMineNPC/Title", "word 80000049");
            // The dialog shows 550 for this level-1 NPC mine, not the answer's rewardRes of 100.
            game.Shows("TransMineNPC/ResourceRewardCount", "550");
            game.Touch("TransMineNPC/BtnAttack");
            // The battle level is named after the mine's ID.
            Assert.True(game.RunUntil(() => Application.loadedLevelName == "map 101", 10f), "the mine's battle map was not loaded");
            game.Fight();
            // The mine building is the defence: its fall wins the battle.
            Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
            // Single also proves the mine building is the only defender to fall.
            Assert.True(BattleData.Instance.listArmyControlDefenderDead.Single().armyData.isMineBuilding);
            GUIBattleResult result = game.Shown<GUIBattleResult>();
            Assert.True(result.rootWin.activeSelf);
            // The labels are read in the order gold, iron, oil, stone, against the answer's 70,
            // nothing, 180 and 25.
            Assert.Equal(new[] { "70", "0", "180", "25" }, new[] { "Gold", "Iron", "Oil", "Stone" }.Select(r => game.Text("Rewards/Label" + r)));
        }
    }

    [Fact]
    public void Own_mine_defence_is_laid_out_saved_and_left_for_the_map()
    {
        // With state 2 and no other role, the tap opens the own-mine dialog, TransMineSelf,
        // showing 40 per hour.
        const string ownMine = "{ 'resMineInstanceID': 5002, 'resMineID': 102, 'mineBuildingLevel': 1, 'produceResType': 4, 'mineState': 2, 'isUnlock': true, 'producePerHour': 40 }";
        using (GameSession game = MineMap.Enter(@"{
            'MINE_LIST_RES': { 'mineList': [ " + ownMine + @" ] },
            'MINE_INFO_REQ': { 'mineList': " + ownMine + @" },
            'MINE_DEFEND_INFO_RES': { 'resMineInstanceID': 5002, 'mineInfo': '[""60,0,0"",""0,0,0""]' },
            'MINE_DEFEND_DEPLOY_RES': { 'battleUnitIndex': 5 },
            " + GameSession.Units + "}"))
        {
            MineMap.Open(game);
            MineMap.Tap("102");
            // The hourly 40 is followed by a script word, joined without a space.
            game.Shows("TransMineSelf/ResourceProduceCount", "40word 80001003");
            // In the own-mine dialog, BtnAttack opens the defence layout rather than a battle.
            game.Touch("TransMineSelf/BtnAttack");
            // The defence opens in the mine's own level with the state set to Battle, although no
            // battle is fought.
            Assert.True(game.RunUntil(() => Application.loadedLevelName == "map 102" && GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Battle, 10f), "the mine's defence was not opened");
            Assert.Equal(BattleData.EFormationType.ResourceMineFormation, BattleData.Instance.formationType);
            game.Shown<GUIBattleFormation>();
            game.Touch("MineFormationDeploy/BtnModify");
            game.Touch("MineFormationModify/Bottom/BtnAutoFormationMine");
            // The auto layout must add units besides the mine building itself.
            Assert.NotEmpty(BattleData.Instance.listArmyControlDefender.Where(a => !a.armyData.isMineBuilding));
            game.Touch("MineFormationModify/BtnSave");
            // TipShown checks the short-lived tip carrying the save's script word.
            Assert.True(game.TipShown("word 80000023"), "the saved defence was not told");
            game.Touch("MineFormationModify/BtnReturn");
            // Return goes back to both the map's level and the Mine state.
            Assert.True(game.RunUntil(() => Application.loadedLevelName == "ziyuanditu_dejun" && GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Mine, 10f), "the mine map was not entered again");
        }
    }

    [Fact]
    public void Occupied_zone_attacked_is_fought_to_a_win_and_its_result()
    {
        // An occupied zone held by another role and not marked protected, so the attack goes
        // ahead.
        const string zone = "{ 'resMineID': 201, 'isUnlock': true, 'otherRoleId': 8, 'otherRoleName': 'occupier 8', 'rewardGold': 70 }";
        using (GameSession game = MineMap.Enter(@"{
            'MINE_LIST_RES': { 'zoneList': [ " + zone + @" ] },
            'ZONE_INFO_REQ': { 'zoneList': " + zone + @" },
            'ZONE_BATTLE_START_REQ': { 'limitTime': 180,
                'playerBattleUnitInfo': [ { 'battleUnitID': 110210002, 'unitLevel': 1, 'storageNum': 1, 'campID': 1, 'type': 1, 'subType': 1, 'modelAmount': 1,
                    'model': 'Prefab/Battle/Unit110210002', 'nameInCh': 110210002, 'nameInEn': 110210002, 'health': 50, 'attackDamage': 1, 'attackFrequency': 1,
                    'attackRange': 10, 'sightRange': 10, 'accurateRate': 1, 'speedOnRoad': 1, 'rotationSpeed': 90, 'cannonType': 1, 'effectID': 1 } ],
                'battleUnitMapInfo': [ { 'battleUnitID': 110210002, 'unitLevel': 1, 'xPosition': -3000, 'zPosition': 0, 'battleUnitInstanceID': 1, 'health': 50 } ] },
            'ZONE_BATTLE_END_REQ': { 'rewardGold': 85, 'rewardIron': 3, 'rewardOil': 4, 'rewardStone': 5 },
            " + GameSession.Units + "}"))
        {
            MineMap.Open(game);
            MineMap.Tap("201");
            game.Shows("TransZonePlayer/Title", "occupier 8");
            game.Touch("TransZonePlayer/BtnAttack");
            // Zone battles load Pvp_0, not a level named after the zone.
            Assert.True(game.RunUntil(() => Application.loadedLevelName == "Pvp_0", 10f), "the zone's battle map was not loaded");
            Assert.Equal(BattleData.EBattleType.ZoneMine, BattleData.Instance.battleType);
            game.Fight();
            Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
            // The only defender killed is the unit the start answer gave.
            Assert.Equal(110210002, (int)BattleData.Instance.listArmyControlDefenderDead.Single().armyData.unitData.battleUnitID);
            Assert.True(game.Shown<GUIBattleResult>().rootWin.activeSelf);
            // Unlike the mine's end answer, this one gives all four rewards.
            Assert.Equal(new[] { "85", "3", "4", "5" }, new[] { "Gold", "Iron", "Oil", "Stone" }.Select(r => game.Text("Rewards/Label" + r)));
        }
    }

    [Fact]
    public void Main_citys_zone_defence_is_laid_out_and_saved()
    {
        // The list holds only a mine; the main city is a map object of its own, tapped by name.
        using (GameSession game = MineMap.Enter(@"{
            'MINE_LIST_RES': { 'mineList': [ { 'resMineInstanceID': 5001, 'resMineID': 101, 'mineState': 1, 'isUnlock': true } ] },
            'ZONE_DEFEND_INFO_REQ': { 'headerquartersLevel': 1 },
            'ZONE_DEFEND_DEPLOY_REQ': { 'battleUnitIndex': 5 },
            " + GameSession.Units + "}"))
        {
            MineMap.Open(game);
            MineMap.Tap("pvp_zhucheng");
            // The BtnBase under the dialog's TransGoBase opens the zone defence, not the base.
            game.Touch(game.Shown<GUIMineDialog>().transform.Find("Anchor/TransGoBase/BtnBase").gameObject);
            // The zone defence uses the same Pvp_0 level as the zone battle.
            Assert.True(game.RunUntil(() => Application.loadedLevelName == "Pvp_0" && GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Battle, 10f), "the zone defence was not opened");
            Assert.Equal(BattleData.EFormationType.ZoneMineFormation, BattleData.Instance.formationType);
            game.Shown<GUIBattleFormation>();
            game.Touch("MineFormationDeploy/BtnModify");
            game.Touch("MineFormationModify/Bottom/BtnAutoFormationMine");
            game.Touch("MineFormationModify/BtnSave");
            Assert.True(game.TipShown("word 80000023"), "the saved defence was not told");
        }
    }
}
