using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Job 34, the arena, from the base by touches: the ladder with the player's rank and challengers,
/// a challenger's fight (its paratroopers dropped) to its result and the rank change back in the arena, the defence lineup,
/// the points rewards.
/// </summary>
[Collection("Game")]
public class TouchArenaTests
{
    const string Ladder = @"
        'Ladder_Info': { 'rankNum': 42, 'challengeNum': 5, 'integration': 120, 'isLineup': true,
            'enemy': [ { 'roleId': 9, 'roleName': 'rival 9', 'rankNum': 30, 'fighting': 500 } ] }";

    /// <summary>The arena entered by GUIMain's entry, as a player enters it.</summary>
    static GUIArena EnterArena(GameSession game)
    {
        game.Touch("BtnArena");
        GUIArena arena = game.Shown<GUIArena>();
        Assert.Equal("Pvp_1", Application.loadedLevelName);
        Assert.True(game.RunUntil(() => arena.labelRank.text == "42", 10f), "the rank was not shown");
        return arena;
    }

    [Fact]
    public void Challenger_fought_to_a_win_shows_the_rank_change_back_in_the_arena()
    {
        using (GameSession game = PvpTouch.Enter(Ladder + @",
            'Ladder_Battle_Start': { 'enemyTactic': { 'tacticsList': [ { 'tacticsID': 140200001, 'tacticsLevel': 1 } ], 'playerPower': 2 }, 'enemyUnit': [ " + PvpTouch.Enemy + @" ],
                'enemyPosition': [ { 'battleUnitID': 110210001, 'unitLevel': 1, 'xPosition': 6000, 'zPosition': 0 } ] },
            'PLAYER_TACTICS_REQ': { 'tacticsList': [ ] },
            'PLAYER_BATTLE_UNIT_REQ': { 'battleUnitList': [ { 'battleUnitID': 110210001, 'unitLevel': 1, 'storageNum': 2, 'campID': 2, 'health': 1000, 'attackDamage': 100, " + GameSession.Unit + " } ] }"))
        {
            // The challenger's power pays for one drop of paratroopers; the player, with no tactics
            // of its own, meets it with two strong tanks.
            EnterArena(game);
            Assert.Equal("rival 9", game.Text("Challenger_0/Label_Name"));
            game.Touch("Challenger_0");
            game.Fight();
            Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
            // The challenger's tank fell, and the paratroopers its tactic dropped (the tactic's unit).
            Assert.Equal(new[] { 110210001, 110210011 }, BattleData.Instance.listArmyControlDefenderDead.Select(a => (int)a.armyData.unitData.battleUnitID).Distinct().OrderBy(id => id));
            Assert.Contains(BattleData.Instance.listArmyControlDefenderDead, a => a.armyData.isParatrooper);
            game.Shown<GUIBattleResult>();
            // The win took the challenger's place.
            game.SetAnswer("Ladder_Info", JObject.Parse("{ 'rankNum': 30, 'isLineup': true }"));
            game.Touch("BtnBack");
            GUIArenaRankChange change = game.Shown<GUIArenaRankChange>(20f);
            Assert.Equal("-12", change.reduceLabel.text);
            // Rank 30 is in the tier from rank 11 to 50.
            Assert.Equal("20", game.Text("rewardContainer/reward1/label_content"));
            game.Touch("BtnOK");
            Assert.False(change.IsShow);
            Assert.Equal("30", GUIManager.Instance.GetWindow<GUIArena>().labelRank.text);
        }
    }

    [Fact]
    public void Lineup_laid_out_and_saved_is_sent_and_returns_to_the_arena()
    {
        using (GameSession game = PvpTouch.Enter(Ladder))
        {
            EnterArena(game);
            game.Touch("BtnLineup");
            game.Shown<GUIBattleFormation>();
            Assert.Equal(BattleData.EFormationType.ArenaFormation, BattleData.Instance.formationType);
            game.Touch("BtnModify");
            game.Touch("BtnAutoFormationMine");
            Assert.NotEmpty(BattleData.Instance.listArmyControlDefender);
            game.Touch("BtnSave");
            game.Tipped("word 80000023");
            game.Touch("MineFormationModify/BtnReturn");
            game.Shown<GUIArena>();
            Assert.Equal(GameStatusManager.EGameState.Arena, GameStatusManager.Instance.currGameState);
        }
    }

    [Fact]
    public void Points_reward_claimed_is_marked_and_no_longer_offered()
    {
        using (GameSession game = PvpTouch.Enter(Ladder + @",
            'Ladder_Integration_Info': { 'info': [ { 'id': 1, 'integration': 100, 'canReward': true, 'isReward': false },
                                                   { 'id': 2, 'integration': 300, 'canReward': false, 'isReward': false } ] }"))
        {
            GUIArena arena = EnterArena(game);
            Assert.True(game.RunUntil(() => arena.rewardGrid.transform.childCount == 2, 10f), "the rewards were not shown");
            Assert.False(arena.rewardGrid.transform.Find("Reward_1/BtnGet").gameObject.activeSelf);
            game.Touch("Reward_0/BtnGet");
            Assert.True(game.RunUntil(() => arena.rewardGrid.transform.Find("Reward_0/Got").gameObject.activeSelf, 10f), "the claim was not marked");
            Assert.False(arena.rewardGrid.transform.Find("Reward_0/BtnGet").gameObject.activeSelf);
            Assert.False(ArenaData.Instance.IsHaveRankReward());
        }
    }

    [Fact]
    public void First_look_without_a_lineup_sends_the_laid_out_defence()
    {
        using (GameSession game = PvpTouch.Enter(Ladder.Replace("'isLineup': true", "'isLineup': false")))
        {
            EnterArena(game);
            game.Tipped("word 80000231");
        }
    }
}
