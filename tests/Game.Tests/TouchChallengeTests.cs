using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Job 35, the challenge hub, from the base by touches: GUIMain's challenge entry, its seven modes
/// (one chosen at a time), a mode's ranking rewards, and an entry that a mode's lock refuses.
/// </summary>
[Collection("Game")]
public class TouchChallengeTests
{
    /// <summary>The challenge window opened by GUIMain's entry.</summary>
    static GUIChallenge Open(GameSession game)
    {
        game.Touch("BtnChallenge");
        return game.Shown<GUIChallenge>();
    }

    [Fact]
    public void Semi_pvp_mode_ranking_rewards_show_the_players_rank_and_tier_and_its_shop_opens()
    {
        using (GameSession game = PvpTouch.Enter("'RANKING_SEMIAUTOMATIC_RES': { 'rankNum': 5 }"))
        {
            GUIChallenge challenge = Open(game);
            game.Touch("BattlePVPSemi");
            Assert.Equal(new[] { "BattlePVPSemi" }, challenge.GetComponentsInChildren<UIToggle>().Where(t => t.value).Select(t => t.name));
            game.Touch("BtnRankReward");
            GUIRankingRewardRule rules = game.Shown<GUIRankingRewardRule>();
            Assert.Equal("word 80000688 5", game.Text("PVPSemi/LabelRank"));
            // Rank 5 is in the tier from rank 4 on.
            Assert.Equal("300", game.Text("PVPSemi/label_content"));
            Assert.False(rules.transform.Find("Top/Ladder").gameObject.activeSelf);
            game.Touch("GUIRankingRewardRule/CloseBtn");
            Assert.False(rules.IsShow);
            // The mode's shop.
            game.Touch("GUIChallenge/Shop");
            game.Shown<GUIShop>();
        }
    }

    [Fact]
    public void Locked_arena_mode_refuses_the_entry_and_the_window_closes()
    {
        using (GameSession game = PvpTouch.Enter("'Ladder_Info': { 'rankNum': 42 }"))
        {
            GUIChallenge challenge = Open(game);
            game.Touch(challenge.toggleArena.gameObject);
            // The arena opens at level 10; the player is at 5.
            Assert.True(challenge.transform.Find("BattleArena/lock").gameObject.activeSelf);
            game.Touch("BtnEnter");
            game.Tipped("word 80001188 10 word 80000585");
            Assert.Equal(GameStatusManager.EGameState.Base, GameStatusManager.Instance.currGameState);
            game.Touch("BtnClose");
            Assert.False(challenge.IsShow);
        }
    }
}

/// <summary>
/// Job 47, the boss war, from the base by touches: the challenge hub's boss mode into the boss's
/// battle map with the war window (the boss, the ranking), the fight button during the war, the
/// inspiring in its formation, the attack to the boss's fall and the result, back to the war.
/// </summary>
[Collection("Game")]
public class TouchBossWarTests
{
    /// <summary>
    /// The war's answers: the time of day (the strength info's) is within the war's hour; the
    /// player's tanks reach the boss from their formation.
    /// </summary>
    static readonly string War = @"
        'PLAYER_BATTLE_UNIT_REQ': { 'battleUnitList': [ { 'battleUnitID': 110210001, 'unitLevel': 1, 'storageNum': 2, 'campID': 2, 'health': 100, 'attackDamage': 50, "
            + GameSession.Unit.Replace("'attackRange': 50, 'sightRange': 60", "'attackRange': 150, 'sightRange': 160") + @" } ] },
        'ACTIVITY_STRENGTH_INFO': { 'systemTime': 1700000000000, 'dateStr': '2023-11-14 12:20:00' },
        'Boss_Health_Info': { 'boss': [ { 'mark': 'MAIN', 'health': 1, 'healthLimit': 100, 'lastAttackName': 'hunter 8' } ] },
        'Boss_Ranking_Info': { 'player': [ { 'rankNum': 1, 'name': 'hunter 8', 'value': 9000, 'roleId': 8, 'level': 20 } ], 'rankNum': 4, 'gradeValue': 1200 },
        'Boss_Fighter_Info': { 'fighter': [] },
        'Boss_View_Info': { 'addtion': 0.1 },
        'Boss_Inspire': { 'isSuccess': true },
        'Boss_Minus_Health': { 'allDamange': 5000 },
        'Boss_Battle_End': { 'reward': '[[150300001,25]]' }";

    /// <summary>The boss war entered from the challenge hub's boss mode.</summary>
    static GUIBossWar EnterWar(GameSession game)
    {
        game.Touch("BtnChallenge");
        GUIChallenge challenge = game.Shown<GUIChallenge>();
        game.Touch(challenge.toggleBossWar.gameObject);
        game.Touch("BtnEnter");
        GUIBossWar war = game.Shown<GUIBossWar>(20f);
        Assert.Equal("BOSS", Application.loadedLevelName);
        return war;
    }

    [Fact]
    public void Boss_attacked_with_inspiring_falls_and_the_result_shows_the_damage_and_rewards()
    {
        using (GameSession game = PvpTouch.Enter(War))
        {
            GUIBossWar war = EnterWar(game);
            Assert.True(game.RunUntil(() => war.myRankLable.text == "word 80000688 4", 10f), "the ranking was not shown");
            Assert.Equal("word 80000689 1200", war.myDamageLabel.text);
            Assert.Equal("hunter 8", war.rankGrid.GetComponentInChildren<BossWarRankItem>().nameLabel.text);
            Assert.Equal("1.00%", game.Text("mainAttack/ExpProcess/processNum"));
            Assert.True(game.RunUntil(() => BossWarData.Instance.isStartBossWar && war.BtnContainer.activeInHierarchy, 10f), "the war did not open");
            game.Touch("BtnFight");
            game.Shown<GUIBattleFormation>();
            game.Touch("BtnInspire");
            GUIInspireBossWar inspire = game.Shown<GUIInspireBossWar>();
            game.Touch("BtnCostGold");
            game.Tipped("word 80001171");
            Assert.True(game.RunUntil(() => inspire.contentLabel.text == "word 80001174 10", 10f), "the inspiring was not shown");
            game.Touch("BtnCancel");
            Assert.Equal("word 80001355 10", game.Find("BtnInspire/InspireLabel").GetComponent<UILabel>().text);
            int sent = game.Server.Requests.Count;
            game.Touch("BtnAutoFormationBattle");
            game.Touch("BtnStartBattle");
            Assert.True(game.RunUntil(() => game.Server.Requests.Skip(sent).Any(r => r.Key == rennotia.PacketOpcode.Boss_Minus_Health), 30f), "no damage to the boss was reported");
            // The damage brought the boss down: the server's health poll says so.
            game.SetAnswer("Boss_Health_Info", JObject.Parse("{ 'boss': [ { 'mark': 'MAIN', 'health': 0, 'healthLimit': 100 } ] }"));
            Assert.True(game.RunUntil(() => BattleData.Instance.isBattleFinish, 30f), "the battle did not end");
            Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
            GUIBossWarResult result = game.Shown<GUIBossWarResult>(20f);
            Assert.Equal("word 80000689 5000", result.labelCountDamage.text);
            Assert.NotEqual("0", result.labelDamage.text);
            Assert.Equal("25", game.Text("rewardContainer/reward1/label_content"));
            game.Touch("BtnOK");
            game.Shown<GUIBossWar>(20f);
            Assert.Equal(GameStatusManager.EGameState.BossWar, GameStatusManager.Instance.currGameState);
        }
    }

    [Fact]
    public void War_window_before_the_war_refuses_the_fight_shows_the_rewards_and_returns_home()
    {
        using (GameSession game = PvpTouch.Enter(War.Replace("12:20:00", "22:13:20")))
        {
            GUIBossWar war = EnterWar(game);
            Assert.True(game.RunUntil(() => war.BtnContainer.activeInHierarchy, 10f), "the boss was not shown");
            game.Touch("BtnFight");
            game.Tipped("word 80001147");
            Assert.Equal(GameStatusManager.EGameState.Battle, GameStatusManager.Instance.currGameState);
            game.Touch("RewardInfoBtn");
            UILabel firstBlood = war.rewardInfoPanel.transform.Find("FirstBlood/item0/Label").GetComponent<UILabel>();
            Assert.True(game.RunUntil(() => firstBlood.text == "10", 10f), "the rewards were not shown");
            Transform row = war.rewardInfoPanel.transform.Find("grid").GetChild(0);
            Assert.Equal("10", row.Find("rewardContainer/r1/Label").GetComponent<UILabel>().text);
            game.Touch("rewardInfoPanel/closeBtn");
            Assert.False(war.rewardInfoPanel.activeSelf);
            game.Touch("BtnReturn");
            Assert.True(game.RunUntil(() => GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base && !GameStatusManager.Instance.isLoading, 20f), "the base was not entered");
        }
    }
}
