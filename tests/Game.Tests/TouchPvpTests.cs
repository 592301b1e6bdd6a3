using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>What the PVP touch tests share: the answers of a player who can fight, and the semi-automatic map's points, tapped as its camera control taps them.</summary>
static class PvpTouch
{
    /// <summary>The player's two tanks, and the strength info (a time of day) that the challenge window asks for.</summary>
    public const string Player = @"
        " + GameSession.Units + @",
        'ACTIVITY_STRENGTH_INFO': { 'systemTime': 1700000000000, 'dateStr': '2023-11-14 22:13:20' }";

    /// <summary>One weak enemy tank.</summary>
    public const string Enemy = "{ 'battleUnitID': 110210001, 'unitLevel': 1, 'storageNum': 1, 'campID': 3, 'health': 1, 'attackDamage': 1, " + GameSession.Unit + " }";

    /// <summary>Starts the game with the player's answers and the test's own, and enters the base.</summary>
    public static GameSession Enter(string answers)
    {
        return GameSession.EnterBase(JObject.Parse("{" + Player + "," + answers + "}"));
    }

    /// <summary>Taps a semi-automatic PVP map's object, which the map's camera control takes (PVPCameraControl.OnTap).</summary>
    public static void TapMap(GameObject go)
    {
        GameSession.Tap(go);
    }

    /// <summary>The map's marker at a point.</summary>
    public static Guanka3DControl Point(int positionID)
    {
        return UnityEngine.Object.FindObjectsOfType<Guanka3DControl>().Single(g => g.mData != null && g.mData.positionID == positionID);
    }
}

/// <summary>
/// Job 32, semi-automatic PVP, from the base by touches: the map of the server's points (a won
/// stage, a chest, the next stage), a point's fight to its result and back to the map, the chests'
/// rewards, the reset.
/// </summary>
[Collection("Game")]
public class TouchSemiPvpTests
{
    const string Map = @"
        'SEMIAUTOMATIC_INFO_REQ': { 'resetNum': 1, 'pointList': [
            { 'positionID': 101, 'difficulty': 1, 'type': 1, 'chestType': 0, 'enemyName': 'enemy 101' },
            { 'positionID': 102, 'difficulty': 1, 'type': 1, 'chestType': 1 },
            { 'positionID': 103, 'difficulty': 2, 'type': 2, 'chestType': 0, 'enemyName': 'enemy 103', 'enemyAvatar': 'avatar 103' } ],
            'addList': [ { 'addType': 1, 'addPercent': 0.2 }, { 'addType': 2, 'addPercent': 0.5 } ] },
        'SEMIAUTOMATIC_REWARD_REQ': { 'gold': 300, 'rankExp': 20 },
        'RANKING_SEMIAUTOMATIC_RES': { 'rankNum': 5 }";

    /// <summary>The PVP map entered by GUIMain's entry, as a player enters it.</summary>
    static GUIPVP EnterMap(GameSession game)
    {
        game.Touch("HuoDongPVP");
        GUIPVP pvp = game.Shown<GUIPVP>();
        Assert.Equal("pvp map 1", Application.loadedLevelName);
        return pvp;
    }

    [Fact]
    public void Map_point_fights_its_enemy_to_a_win_and_returns_to_the_next_map()
    {
        using (GameSession game = PvpTouch.Enter(Map + ", 'SEMIAUTOMATIC_FIGHTING_START_REQ': { 'enemyUnitList': [ " + PvpTouch.Enemy + " ] }, 'Semiautomatic_Enemy_Info': { 'enemyUnitList': [ " + PvpTouch.Enemy + " ] }"))
        {
            GUIPVP pvp = EnterMap(game);
            Assert.Equal(new[] { 101, 102, 103 }, UnityEngine.Object.FindObjectsOfType<Guanka3DControl>().Where(g => g.mData != null).Select(g => g.mData.positionID).OrderBy(i => i));
            PvpTouch.TapMap(PvpTouch.Point(103).v_guanka);
            GUIPvpPreview preview = game.Shown<GUIPvpPreview>();
            Assert.Equal("enemy 103", preview.roleName.text);
            // The enemy's units, asked of the server: the tank's row shows its name and count.
            Assert.True(game.RunUntil(() => preview.uiGrid.transform.childCount == 1, 10f), "the enemy's units were not listed");
            PVPBattleListItemTemplate row = preview.uiGrid.GetComponentInChildren<PVPBattleListItemTemplate>();
            Assert.Equal(new[] { "word 110210001", "1" }, new[] { row.name.text, row.count.text });
            game.Touch("btnHandle");
            game.Shown<GUIBattleFormation>(60f);
            game.FightToTheEnd(null, () =>
            {
                // A tank placed by hand carries the map's bonuses: health +20 %, attack +50 %.
                game.Touch(game.Find("Normal/grid").transform.Cast<Transform>().First(t => t.name == "Unit:110210001").gameObject);
                GameSession.Tap(game.Find("Ground"), new Vector3(-60, 0, 0));
                BattleUnitData tank = BattleData.Instance.listArmyControlAttacker.Single().armyData.unitData;
                Assert.Equal(new[] { 120, 75 }, new[] { (int)tank.health, (int)tank.attackDamage });
            });
            Assert.Equal("Pvp_0", Application.loadedLevelName);
            Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
            Assert.Equal(110210001, (int)BattleData.Instance.listArmyControlDefenderDead.Single().armyData.unitData.battleUnitID);
            Assert.True(game.Shown<GUIBattleResult>().rootWin.activeSelf);
            // The win opened the next map's first point.
            game.SetAnswer("SEMIAUTOMATIC_INFO_REQ", JObject.Parse(@"{ 'pointList': [ { 'positionID': 101, 'type': 1 }, { 'positionID': 102, 'type': 1, 'chestType': 1 },
                { 'positionID': 103, 'type': 1 }, { 'positionID': 201, 'type': 2, 'enemyName': 'enemy 201' } ] }"));
            game.Touch("BtnBack");
            game.Shown<GUIPVP>(20f);
            // Point 103 was the first map's last: the next map is shown, with its point.
            Assert.Equal("pvp map 2", Application.loadedLevelName);
            Assert.True(game.RunUntil(() => UnityEngine.Object.FindObjectsOfType<Guanka3DControl>().Where(g => g.mData != null).Select(g => g.mData.positionID).SequenceEqual(new[] { 201 }), 10f), "the next map's point was not shown");
        }
    }

    [Fact]
    public void Chest_button_claims_the_won_chest_and_shows_its_rewards_then_the_ranking_rewards()
    {
        using (GameSession game = PvpTouch.Enter(Map))
        {
            GUIPVP pvp = EnterMap(game);
            Assert.True(pvp.btnBox.gameObject.activeSelf, "the chest button is not shown");
            game.Touch("btnBox");
            Assert.True(game.RunUntil(() => pvp.UIRewardContrl.gold.gameObject.activeSelf, 10f), "the chest's rewards were not shown");
            Assert.Equal("300", game.Text("gold/Label"));
            Assert.Equal("20", game.Text("jungong/Label"));
            Assert.False(pvp.UIRewardContrl.zuanshi.gameObject.activeSelf);
            Assert.False(pvp.btnBox.gameObject.activeSelf, "the claimed chest's button is still shown");
            game.Touch("UIRewardContrl/btnOk");
            Assert.False(pvp.UIRewardContrl.gameObject.activeSelf);
            // The map's ranking rewards: the player's rank in the mode.
            game.Touch("btnRankReward");
            game.Shown<GUIRankingRewardRule>();
            Assert.Equal("word 80000688 5", game.Text("PVPSemi/LabelRank"));
        }
    }

    [Fact]
    public void Reset_past_the_unclaimed_chest_rebuilds_the_map()
    {
        using (GameSession game = PvpTouch.Enter(Map + ", 'SEMIAUTOMATIC_REFRESH_INFO': { 'info': { 'num': 0 } }"))
        {
            EnterMap(game);
            Guanka3DControl old = PvpTouch.Point(101);
            game.Touch("btnReset");
            // The unclaimed chest is told first: ignore it and go on.
            game.Shown<GUIDialog>();
            game.Touch("btnCancel");
            game.Shown<GUIConfirm>();
            game.Touch("BtnOK");
            Assert.True(game.RunUntil(() => old == null && UnityEngine.Object.FindObjectsOfType<Guanka3DControl>().Count(g => g.mData != null) == 3, 10f), "the map was not rebuilt");
            Assert.Equal(2, PvpTouch.Point(103).mData.type);
        }
    }

    [Fact]
    public void Reset_past_the_days_limit_is_refused()
    {
        using (GameSession game = PvpTouch.Enter(Map.Replace("'chestType': 1", "'chestType': 0") + ", 'SEMIAUTOMATIC_REFRESH_INFO': { 'info': { 'num': 2 } }"))
        {
            EnterMap(game);
            Guanka3DControl kept = PvpTouch.Point(101);
            game.Touch("btnReset");
            game.Tipped("word 80000635");
            Assert.Null(GUIManager.Instance.GetWindow<GUIConfirm>());
            Assert.True(kept != null, "the map was rebuilt");
        }
    }

    [Fact]
    public void Point_whose_enemy_has_no_units_starts_no_battle()
    {
        using (GameSession game = PvpTouch.Enter(Map))
        {
            EnterMap(game);
            PvpTouch.TapMap(PvpTouch.Point(103).v_guanka);
            GUIPvpPreview preview = game.Shown<GUIPvpPreview>();
            game.Touch("btnHandle");
            game.Tipped("word 80000637");
            Assert.True(preview.IsShow);
            Assert.Equal(GameStatusManager.EGameState.PVPSemi, GameStatusManager.Instance.currGameState);
        }
    }
}


/// <summary>
/// Job 33, real-time PVP ("warlord"), from the base by touches: the warlord ranking, the match that
/// turns to an NPC opponent after its wait and that battle on a PVP map to its end animation and
/// result, a friend's invitation accepted into the synced battle with the other player's units
/// and tactics, and the refusals.
/// </summary>
[Collection("Game")]
public class TouchRuntimePvpTests
{
    const string Room = @"
        'PVP_ROOM_REQ': { 'ownRank': { 'roleName': 'player 1', 'pvpRank': 5, 'honor': 10 },
            'rankInfoList': [ { 'roleName': 'lord 2', 'pvpRank': 1, 'honor': 99, 'campId': 2 } ] },
        'PVP_MATCH_REQ': { 'matchTime': 20 }";

    /// <summary>The warlord ranking opened by GUIMain's entry, its match button shown once the delay to the server is known.</summary>
    static GUIRanking OpenRanking(GameSession game)
    {
        game.Touch("HuoDongPVPRuntime");
        GUIRanking ranking = game.Shown<GUIRanking>();
        Assert.True(game.RunUntil(() => ranking.transform.Find("Left/Warlord/BtnMatch").gameObject.activeInHierarchy, 10f), "the match button was not shown");
        return ranking;
    }

    /// <summary>A friend's invitation accepted, the match laid out by the auto formation and the synced battle started by the server with the friend's tank (instance 1001).</summary>
    static void EnterFriendsBattle(GameSession game)
    {
        rennotia.Pvp_Rank_Info friend = new rennotia.Pvp_Rank_Info { roleId = 10, roleName = "friend 10", honor = 30, avatar = "avatar 10", campId = 3 };
        game.Push(rennotia.PacketOpcode.PVP_FRIEND_NOTIFY_RES, new rennotia.Pvp_Friend_Notify_Res { pvpMessage = rennotia.PvpMessageEnum.RECEIVE, playerRoleRank = friend });
        GUIDialog dialog = game.Shown<GUIDialog>();
        Assert.Equal("word 80000250 friend 10", dialog.labelContent.text);
        game.Touch("btnOK");
        Assert.True(game.RunUntil(() => PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.ReceiveFriendInvitation, 10f), "the invitation was not accepted");
        // The server matches the two.
        game.Push(rennotia.PacketOpcode.PVP_START_RES, new rennotia.Pvp_Start_Res
        {
            playerRoleRank = new rennotia.Pvp_Rank_Info { roleId = 1, roleName = "player 1", honor = 10 },
            otherPlayerRoleRank = friend, isLauncher = true, pvpMap = "Pvp_3", deployEndTime = TimeManager.ServerTimestamp + 60000
        });
        game.Shown<GUIPVPRuntime>();
        Assert.Equal("friend 10", game.Text("Player_right/name"));
        game.Shown<GUIBattleFormation>(20f);
        Assert.Equal("Pvp_3", Application.loadedLevelName);
        Assert.Equal(BattleData.EBattleType.WarlordWithPlayer, BattleData.Instance.battleType);
        game.Shown<GUIBattlePVPMoji>();
        game.Touch("BtnAutoFormationBattle");
        game.Touch("BtnStartBattle");
        Assert.True(game.RunUntil(() => PVPRuntimeData.Instance.isWarlordFormationDeployOK, 10f), "the lineup was not sent");
        // Both have laid out: the server starts the battle with the friend's units.
        rennotia.Pvp_Battle_Start_Res start = new rennotia.Pvp_Battle_Start_Res { otherPlayerRoleId = 10, otherRoleName = "friend 10", battleStartTime = TimeManager.ServerTimestamp };
        start.otherBattleUnitList.Add(new rennotia.Battle_Unit { battleUnitID = 110210001, unitLevel = 1, storageNum = 1, campID = 3, type = 1, subType = 1, health = 1, attackDamage = 1,
            modelAmount = 1, model = "Prefab/Battle/Unit110210001", nameInCh = 110210001, nameInEn = 110210001, attackFrequency = 1, attackRange = 50, sightRange = 60, accurateRate = 1,
            speedOnRoad = 1, rotationSpeed = 90, cannonType = 1, effectID = 1 });
        start.otherBattleUnitPosition.Add(new rennotia.Battle_Unit_Position { battleUnitID = 110210001, unitLevel = 1, battleUnitInstanceID = 1001, xPosition = 1500, zPosition = 0 });
        game.Push(rennotia.PacketOpcode.PVP_BATTLE_START_RES, start);
    }

    [Fact]
    public void Match_without_a_player_fights_the_npc_on_a_pvp_map_and_returns_to_the_ranking()
    {
        using (GameSession game = PvpTouch.Enter(Room + @",
            'PVP_NPC_BATTLE_MATCH_RES': { 'playerRank': { 'honor': 7, 'avatar': 'avatar 7' } },
            'PVP_NPC_BATTLE_START_REQ': { 'enemyUnitList': [ " + PvpTouch.Enemy + @" ] }"))
        {
            OpenRanking(game);
            Assert.Contains(UnityEngine.Object.FindObjectsOfType<UILabel>(), l => l.text == "lord 2");
            game.Touch("BtnMatch");
            game.Shown<GUIPVPRuntime>();
            Assert.Equal("player 1", game.Text("Player_left/name"));
            // No player is found in the wait: the rebels stand in.
            Assert.True(game.RunUntil(() => game.Text("Player_right/name") == "word 80000642", 40f), "no NPC opponent came");
            game.Fight();
            Assert.Equal(BattleData.EBattleType.WarlordWithNPC, BattleData.Instance.battleType);
            Assert.StartsWith("Pvp_", Application.loadedLevelName);
            Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
            Assert.Equal(110210001, (int)BattleData.Instance.listArmyControlDefenderDead.Single().armyData.unitData.battleUnitID);
            // The end animation brings the opponent's base down before the result.
            game.Shown<GUIBattleResult>(20f);
            Assert.Null(GameObject.Find("ZZZWDieAni/Hong/diaobao_JiDi_Hong"));
            Assert.NotNull(GameObject.Find("ZZZWDieAni/Hong/diaobao_JiDi_Hong@die"));
            game.Touch("BtnBack");
            game.Shown<GUIRanking>(20f);
            Assert.Equal(GameStatusManager.EGameState.Base, GameStatusManager.Instance.currGameState);
        }
    }

    [Fact]
    public void Friends_invitation_accepted_enters_the_synced_battle_with_the_friends_units()
    {
        using (GameSession game = PvpTouch.Enter(Room))
        {
            EnterFriendsBattle(game);
            // The server hands each side's orders to both, as they come.
            int relayed = game.Server.Requests.Count;
            Assert.True(game.RunUntil(() => { relayed = Relay(game, relayed); return BattleData.Instance.isBattleFinish; }, 90f), "the battle did not end");
            Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
            Assert.Equal(1001, (int)BattleData.Instance.listArmyControlDefenderDead.Single().armyData.instanceID);
            game.Shown<GUIBattleResult>(20f);
        }
    }

    [Fact]
    public void Friends_paratrooper_aircraft_leaves_the_players_fog()
    {
        using (GameSession game = PvpTouch.Enter(Room))
        {
            EnterFriendsBattle(game);
            Assert.True(game.RunUntil(() => BattleData.Instance.isBattleOn, 10f), "the battle did not start");
            // The friend drops paratroopers at x 60, out of the sight of the player's tanks.
            game.Push(rennotia.PacketOpcode.PVP_SYNC_TACTICS_NOTIFY_RES, new rennotia.Pvp_Sync_Tactics_Notify_Res { tacticsId = 140200001, tacticsLevel = 1, tacticsxPosition = 6000, serverTime = TimeManager.ServerTimestamp });
            TacticsParatrooper drop = null;
            Assert.True(game.RunUntil(() => (drop = UnityEngine.Object.FindObjectOfType<TacticsParatrooper>()) != null, 10f), "no paratroopers came");
            Vector3 aircraft = drop.transform.Find("SanBingAnimation/Aircraft").position;
            Assert.False(FOWManager.Instance.FOWSystemAttacker.IsVisible(aircraft), "the friend's aircraft lifted the player's fog");
        }
    }

    /// <summary>
    /// Relays the orders that the game sent to the server since the count-th request (common syncs
    /// meant for both sides) back to the game as the server's sync pushes; returns the new count.
    /// </summary>
    static int Relay(GameSession game, int count)
    {
        System.Collections.Generic.KeyValuePair<rennotia.PacketOpcode, byte[]>[] requests = game.Server.Requests.ToArray();
        for (; count < requests.Length; count++)
        {
            if (requests[count].Key != rennotia.PacketOpcode.PVP_SYNC_COMMON_REQ)
                continue;
            rennotia.Pvp_Sync_Common_Req order = (rennotia.Pvp_Sync_Common_Req)PacketManager.Instance.GetSerializerType(typeof(rennotia.Pvp_Sync_Common_Req))
                .Deserialize(new MemoryStream(requests[count].Value), null, typeof(rennotia.Pvp_Sync_Common_Req));
            if (order.isSendAll)
                game.Push(rennotia.PacketOpcode.PVP_SYNC_COMMON_NOTIFY_RES, new rennotia.Pvp_Sync_Common_Notify_Res { commandStr = order.commonStr, serverTime = order.clientTime });
        }
        return count;
    }

    [Fact]
    public void Match_without_units_is_refused()
    {
        using (GameSession game = PvpTouch.Enter(Room + ", 'PLAYER_BATTLE_UNIT_REQ': { 'battleUnitList': [] }"))
        {
            OpenRanking(game);
            game.Touch("BtnMatch");
            game.Tipped("word 80000062");
            Assert.Null(GUIManager.Instance.GetWindow<GUIPVPRuntime>());
        }
    }

    [Fact]
    public void Ranking_rewards_show_the_players_tier_and_a_match_cancelled_after_three_seconds_returns_to_the_ranking()
    {
        using (GameSession game = PvpTouch.Enter(Room))
        {
            OpenRanking(game);
            // The ranking's rewards: the player's rank 5 is in the tier from rank 4 on.
            game.Touch("BtnRankReward");
            GUIRankingRewardRule rules = game.Shown<GUIRankingRewardRule>();
            Assert.Equal("400", game.Text("PVPWarlord/reward1/label_content"));
            game.Touch("GUIRankingRewardRule/CloseBtn");
            Assert.False(rules.IsShow);
            game.Touch("BtnMatch");
            GUIPVPRuntime matching = game.Shown<GUIPVPRuntime>();
            game.Touch("Button_Match");
            game.Tipped("word 80000640");
            Assert.True(matching.IsShow);
            game.RunUntil(() => false, 3.5f);
            game.Touch("Button_Match");
            game.Shown<GUIRanking>();
            Assert.True(game.RunUntil(() => !matching.IsShow, 10f), "the matching window stayed");
            Assert.False(PVPRuntimeData.Instance.isDoingPVPRuntimeActivity);
        }
    }
}
