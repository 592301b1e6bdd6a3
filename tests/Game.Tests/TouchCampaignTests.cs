using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>What the campaign's touch tests share: windows shown, the map's stages, the formation's fight.</summary>
static class TouchCampaign
{
    /// <summary>
    /// Lays the formation out (by its auto button, or as the formation action does it) and starts the
    /// battle by the formation's buttons, then runs it to its end and returns the result window.
    /// </summary>
    public static GUIBattleResult FightToTheEnd(this GameSession game, Action inBattle = null, Action formation = null)
    {
        game.Shown<GUIBattleFormation>();
        if (formation != null)
            formation();
        else
            game.Touch("Bottom/BtnAutoFormationBattle");
        Assert.NotEmpty(BattleData.Instance.listArmyControlAttacker);
        game.Touch("Bottom/BtnStartBattle");
        Assert.True(game.RunUntil(() => BattleData.Instance.isBattleOn, 15f), "the battle did not start");
        if (inBattle != null)
            inBattle();
        Assert.True(game.RunUntil(() => BattleData.Instance.isBattleFinish, 60f), "the battle did not end");
        return game.Shown<GUIBattleResult>();
    }
}

/// <summary>One session for the campaign map's and the PVE battle's tests, in the base between tests.</summary>
public sealed class TouchCampaignFixture : GameFixture
{
    public TouchCampaignFixture() : base(GameSession.EnterBase(JObject.Parse(@"{
        'BATTLE_LIST_REQ': { 'currentBattle': 130101001, 'battleRes': [ { 'battleID': 130101001, 'requireRoleLevel': 1, 'battleName': 130101001 } ] },
        'COPY_LIST_REQ': { 'copyRes': [
            { 'copyID': 130101101, 'copyName': 80000049, 'isPassed': true, 'maxStar': 3, 'limitTime': 180, 'mapScence': 'map 130101101', 'enterCostGold': 2, 'limitMaxTimes': 5, 'passNum': 4 },
            { 'copyID': 130101102, 'copyName': 130101102, 'isPassed': false, 'limitTime': 180, 'mapScence': 'map 130101102', 'enterCostGold': 6, 'rewardGold': 50 } ],
          'boxInfo': [ { 'boxId': 7, 'needStar': 3, 'itemInfo': '[[320150001,2]]' }, { 'boxId': 8, 'needStar': 9 } ] },
        'Item_Player_Own': { 'item': [ { 'itemId': 320150001, 'num': 5 } ] },
        'Battle_Raid': { 'reward': [ { 'gold': 40, 'iron': 10 } ] },
        'BATTLE_REFRESH_INFO': { 'info': { 'cost': 20, 'num': 1, 'resource': 'DIAMOND' } },
        'PLAYER_TACTICS_REQ': { 'tacticsList': [ { 'tacticsID': 140200101, 'tacticsLevel': 1 }, { 'tacticsID': 140200006, 'tacticsLevel': 1 }, { 'tacticsID': 140200003, 'tacticsLevel': 1 } ] },
        'BATTLE_START_REQ': { 'copyNPCInfo': '[[110210002,1,""45,0,0"",0],[110210002,1,""45,0,20"",0]]' },
        'BATTLE_END_REQ': { 'gold': 120, 'iron': 30 },
        " + GameSession.Units + @"
    }")))
    {
    }
}

/// <summary>
/// Jobs 27 and 28 from the base by touches: the campaign map (its stages, their stars, the star
/// boxes, raids and the campaign's refresh) and a copy's PVE battle (formation, the battle's
/// orders, tactics and reinforcements, the result with its stars and gold).
/// </summary>
[Collection("Game")]
public class TouchCampaignTests : IClassFixture<TouchCampaignFixture>
{
    readonly GameSession game;

    public TouchCampaignTests(TouchCampaignFixture fixture)
    {
        game = fixture.Game;
    }

    /// <summary>The main window's campaign button: the map of the current campaign with its copies' stages.</summary>
    GUICopy EnterMap()
    {
        // A test that failed midway left the game elsewhere: the next one starts from the base.
        if (GameStatusManager.Instance.currGameState != GameStatusManager.EGameState.Base)
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
        game.In(GameStatusManager.EGameState.Base, "Germany");
        game.Touch("BtnZhanYi");
        game.In(GameStatusManager.EGameState.Copy, "Copy_Maps");
        GUICopy copy = game.Shown<GUICopy>();
        Assert.True(game.RunUntil(() => GameObject.Find("Arrow/130101102/JianTou_DiZuo_D") != null, 15f), "the stages were not laid out");
        return copy;
    }

    /// <summary>A tap on a copy's stage, which the map's camera control takes (CopyCameraControl.OnTap).</summary>
    void TapStage(int copyID)
    {
        GameSession.Tap(game.Find("Arrow/" + copyID + "/JianTou_DiZuo_D"));
    }

    void BackToBase()
    {
        game.Touch("rootCampaign/BackBtn");
        game.In(GameStatusManager.EGameState.Base, "Germany");
    }

    [Fact]
    public void Copy_stage_is_fought_to_a_win_with_its_stars_and_gold_then_the_map_again()
    {
        EnterMap();
        // The copy's stars as the server counts them: the won copy's three.
        Assert.Equal(3, game.Find("Arrow/130101101/JianTou_DiZuo_D").transform.Cast<Transform>().Count(t => t.name.StartsWith("Star")));
        TapStage(130101102);
        Assert.Equal("102.word 130101102", game.Text("rootBattle/LabelCopyName"));
        Assert.Equal("6", game.Text("rootBattle/LabelCost"));
        game.Touch("rootBattle/BtnEnterBattle");
        GUIBattleResult result = game.FightToTheEnd(() =>
        {
            GUIBattle hud = game.Shown<GUIBattle>();
            Func<int, GameObject> tacticOf = id => hud.GetComponentsInChildren<UITacticsItemControl>().First(t => t.tacticsData.dic.tacticsID == id).gameObject;
            GameObject ground = game.Find("Ground");
            string fault = null;
            Action<string, string, LogType> log = (text, trace, kind) => { if (kind == LogType.Exception) fault = fault ?? text; };
            EngineHost.LogMessage += log;
            try
            {
                // The flare, chosen and cast by a tap on an enemy: its burst lights it up for the flare's 10 seconds, under its timer.
                BattleArmyControl enemy = BattleData.Instance.listArmyControlDefender[1];
                Assert.False(enemy.isInEnemyViewField);
                game.Touch(tacticOf(140200006));
                GameSession.Tap(ground, new Vector3(enemy.transform.position.x, 0, enemy.transform.position.z));
                Assert.True(game.RunUntil(() => enemy.isInEnemyViewField, 5f), "the flare lit nothing");
                float lit = Time.time;
                TacticsTimer3DControl timer = UnityEngine.Object.FindObjectOfType<TacticsFlare>().GetComponentInChildren<TacticsTimer3DControl>();
                Assert.True(game.RunUntil(() => timer.progress.fillAmount < 0.5f, 10f), "the flare's timer did not run");
                Assert.True(game.RunUntil(() => UnityEngine.Object.FindObjectOfType<TacticsFlare>() == null, 12f), "the flare did not go out");
                Assert.InRange(Time.time - lit, 9f, 11f);
                Assert.True(timer == null);
                // Once it is out, the enemy is seen only if an attacker (still advancing) has it in sight.
                game.RunUntil(() => false, 0.1f);
                Assert.Equal(BattleData.Instance.listArmyControlAttacker.Any(a => Vector3.Distance(a.transform.position, enemy.transform.position) <= (float)a.armyData.unitData.sightRange), enemy.isInEnemyViewField);
                // The air strike chosen and cast by a tap on the other enemy, for 1 power: its bombs (50) kill it, the lit one is out of range.
                enemy = BattleData.Instance.listArmyControlDefender[0];
                int power = BattleData.Instance.battleAttackerActionPowerData.BattleActionPowerNow;
                game.Touch(tacticOf(140200003));
                GameSession.Tap(ground, new Vector3(enemy.transform.position.x, 0, enemy.transform.position.z));
                Assert.Equal(power - 1, BattleData.Instance.battleAttackerActionPowerData.BattleActionPowerNow);
                Assert.True(game.RunUntil(() => !enemy.isAlive, 1f), "the air strike did not kill the enemy");
                Assert.Single(BattleData.Instance.listArmyControlDefender);
                // A tap on the field's edge is refused with the bounds shown, each time.
                GameSession.Tap(ground, new Vector3(90, 0, 0));
                Assert.True(game.TipShown(80001177), "the edge was not refused");
                Assert.NotNull(GameObject.Find("indicatorFanWei(Clone)"));
                GameSession.Tap(ground, new Vector3(90, 0, 0));
                game.RunUntil(() => false, 0.5f);
            }
            finally
            {
                EngineHost.LogMessage -= log;
            }
            Assert.Null(fault);
            // The paratroopers' tactic is chosen and placed by a tap on the field: they land and join the attack.
            GameObject tactic = tacticOf(140200101);
            game.Touch(tactic);
            Assert.True(tactic.GetComponent<UITacticsItemControl>().SelectedMark.activeSelf);
            int attackers = BattleData.Instance.listArmyControlAttacker.Count;
            GameSession.Tap(ground);
            Assert.True(game.RunUntil(() => BattleData.Instance.listArmyControlAttacker.Count > attackers, 10f), "the paratroopers did not land");
            game.Touch("btnForceDefend");
            Assert.Equal(EBattleInstructionType.ForceDefend, BattleInstructionManager.Instance.AttackerInstructionType);
            game.Touch("btnForceAttack");
            Assert.Equal(EBattleInstructionType.ForceAttack, BattleInstructionManager.Instance.AttackerInstructionType);
            // The diamond reinforcements: bought once, the next costs one more.
            Assert.True(game.RunUntil(() => hud.transform.Find("Reinforcements").gameObject.activeSelf, 5f), "no reinforcements offered");
            Assert.Equal("1", game.Text("GUIBattle/Reinforcements"));
            game.Touch("GUIBattle/Reinforcements");
            Assert.True(game.RunUntil(() => hud.transform.Find("Reinforcements").GetComponent<UILabel>().text == "2", 5f), "the reinforcements were not bought");
            Assert.True(game.RunUntil(() => BattleData.Instance.listArmyControlAttacker.Any(a => a.armyData.isReinforceDiamond), 10f), "the reinforcements did not come");
            game.Touch("btnAutoBattle");
            Assert.True(AutoBattleAIControl.Instance.isAutoBattle);
        }, () =>
        {
            // A tank's card touched (the strip holds a card for each stored tank), each tap on the
            // ground on the attacker's side places one; the two stored are placed, a third is refused.
            game.Touch(game.Find("Normal/grid").transform.Cast<Transform>().First(t => t.name == "Unit:110210001").gameObject);
            GameObject ground = game.Find("Ground");
            GameSession.Tap(ground, new Vector3(-60, 0, -20));
            GameSession.Tap(ground, new Vector3(-60, 0, 20));
            Assert.Equal(new[] { 110210001, 110210001 }, BattleData.Instance.listArmyControlAttacker.Select(a => (int)a.armyData.unitData.battleUnitID));
            GameSession.Tap(ground, new Vector3(-45, 0, 0));
            Assert.True(game.TipShown(80000004), "the third tank was not refused");
            Assert.Equal(2, BattleData.Instance.listArmyControlAttacker.Count);
        });
        Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
        Assert.True(result.rootWin.activeSelf);
        Assert.Equal(3, result.stars.Count(s => s.activeSelf));
        Assert.Equal("120", game.Text("Rewards/LabelGold"));
        Assert.Equal("30", game.Text("Rewards/LabelIron"));
        game.Touch("GUIBattleResult/BtnBack");
        EnterMapAgain();
        BackToBase();
    }

    void EnterMapAgain()
    {
        game.In(GameStatusManager.EGameState.Copy, "Copy_Maps");
        game.Shown<GUICopy>();
        Assert.True(game.RunUntil(() => GameObject.Find("Arrow/130101102/JianTou_DiZuo_D") != null, 15f), "the stages were not laid out");
    }

    [Fact]
    public void Won_copy_is_raided_with_tickets_and_its_used_up_passes_are_renewed()
    {
        EnterMap();
        TapStage(130101101);
        Assert.Equal("5", game.Text("rootBattle/LabelRaidNum"));
        Assert.Equal("1/5", game.Text("rootBattle/LabelTimes"));
        Assert.False(game.Find("rootBattle").transform.Find("BtnRefresh").gameObject.activeSelf);
        // Ten raids need ten tickets: refused.
        game.Touch("rootBattle/BtnRaidTen");
        game.RunUntil(() => false, 1f);
        Assert.Null(GUIManager.Instance.GetWindow<GUIGetRewardAnimation>());
        game.Touch("rootBattle/BtnRaid");
        Assert.Equal(new[] { "40", "10" }, game.RewardAmounts());
        Assert.Equal("4", game.Text("rootBattle/LabelRaidNum"));
        // The raid took the last pass: the campaign's refresh is offered, priced by the server.
        Assert.Equal("0/5", game.Text("rootBattle/LabelTimes"));
        game.Touch("rootBattle/BtnRefresh");
        GUIConfirm confirm = game.Shown<GUIConfirm>();
        Assert.Equal("word 80001072 20 word 80000169", confirm.lbContent.text);
        game.Touch("GUIConfirm/BtnOK");
        // The copies as the server has them again.
        Assert.True(game.RunUntil(() => game.Text("rootBattle/LabelTimes") == "1/5", 10f), "the passes were not renewed");
        game.Touch("rootBattle/BackBtn");
        BackToBase();
    }

    [Fact]
    public void Star_box_opens_once_its_stars_are_won()
    {
        EnterMap();
        Assert.Equal("3/6", game.Text("campaignStarReward/LabelStar"));
        GameObject ready = game.Find("campaignStarReward/grid/7");
        GameObject locked = game.Find("campaignStarReward/grid/8");
        Assert.False(locked.transform.Find("Ready").gameObject.activeSelf);
        // Nine stars are not won: the box stays shut.
        game.Touch(locked);
        game.RunUntil(() => false, 1f);
        Assert.Null(GUIManager.Instance.GetWindow<GUIGetRewardAnimation>());
        Assert.True(ready.transform.Find("Ready").gameObject.activeSelf);
        game.Touch(ready);
        Assert.Equal(new[] { "2" }, game.RewardAmounts());
        Assert.True(game.Find("campaignStarReward/grid/7/Opened").activeSelf);
        BackToBase();
    }

    [Fact]
    public void Formation_return_and_retreat_go_back_to_the_map()
    {
        EnterMap();
        TapStage(130101102);
        game.Touch("rootBattle/BtnEnterBattle");
        game.Shown<GUIBattleFormation>();
        game.Touch("Normal/BtnReturn");
        EnterMapAgain();
        TapStage(130101102);
        game.Touch("rootBattle/BtnEnterBattle");
        game.Shown<GUIBattleFormation>();
        game.Touch("Bottom/BtnAutoFormationBattle");
        game.Touch("Bottom/BtnStartBattle");
        Assert.True(game.RunUntil(() => BattleData.Instance.isBattleOn, 15f), "the battle did not start");
        game.Touch("GUIBattle/btnReturn");
        game.Shown<GUIDialog>();
        game.Touch("GUIDialog/btnOK");
        Assert.True(game.RunUntil(() => BattleData.Instance.isBattleFinish, 10f), "the retreat did not end the battle");
        Assert.Equal(BattleData.EBattleResult.Failure, BattleData.Instance.battleResult);
        Assert.Equal(BattleData.EBattleEndType.HalfwayEnd, BattleData.Instance.battleEndType);
        EnterMapAgain();
        BackToBase();
    }
}

/// <summary>Job 29 from a fresh login: the main window's elite copy button, fought to a win and back to the base.</summary>
[Collection("Game")]
public class TouchEliteCopyTests
{
    [Fact]
    public void Elite_copy_from_a_fresh_login_is_fought_to_a_win_and_back_to_the_base()
    {
        using (GameSession game = GameSession.EnterBase(JObject.Parse("{ 'Battle_Elite_End': { 'gold': 95, 'iron': 6, 'oil': 7, 'stone': 8 }, " + GameSession.Units + " }")))
        {
            game.Touch("BtnEliteCopy");
            GUIBattleResult result = game.FightToTheEnd(null, () =>
            {
                // Both tanks placed by hand on the elite's birth point: they stand on the field where tapped.
                game.Touch(game.Find("Normal/grid").transform.Cast<Transform>().First(t => t.name == "Unit:110210001").gameObject);
                GameObject ground = game.Find("Ground");
                GameSession.Tap(ground, new Vector3(-75, 0, -20));
                GameSession.Tap(ground, new Vector3(-75, 0, 20));
                Assert.Equal(2, BattleData.Instance.listArmyControlAttacker.Count);
                Assert.All(BattleData.Instance.listArmyControlAttacker, a => Assert.InRange(a.transform.position.x, -90f, -60f));
            });
            Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
            Assert.NotEmpty(BattleData.Instance.listArmyControlDefenderDead);
            Assert.True(result.rootWin.activeSelf);
            Assert.Equal(new[] { "95", "6", "7", "8" }, new[] { "Gold", "Iron", "Oil", "Stone" }.Select(r => game.Text("Rewards/Label" + r)));
            Assert.Equal(new[] { 1010101, 1010102 }, SuperCopyData.Instance.selectSuperCopyData.listBattleAreaData.Select(a => a.dicElite.copyID));
            game.Touch("GUIBattleResult/BtnBack");
            game.In(GameStatusManager.EGameState.Base, "Germany");
        }
    }
}

/// <summary>Job 30 from the base: the fight against the Japanese, its progress, its next battle won and back.</summary>
[Collection("Game")]
public class TouchFightJapanTests
{
    [Fact]
    public void Fight_against_the_japanese_shows_the_progress_and_wins_its_next_battle()
    {
        using (GameSession game = GameSession.EnterBase(JObject.Parse(@"{
            'Copy_Japan_Info': { 'nowBattleId': 0, 'killMiliNum': 3, 'killCnoNum': 4, 'killTankNum': 12, 'rankingNum': 9 },
            'Copy_Japan_End': { 'resouce': { 'gold': 70, 'iron': 5 } },
            " + GameSession.Units + " }")))
        {
            game.Touch("BtnFuckJapan");
            game.Shown<GUIFuckJapan>();
            Assert.True(game.RunUntil(() => game.Text("GUIFuckJapan/LabelKillTank") == "12", 10f), "the progress was not shown");
            Assert.Equal("0/1", game.Text("GUIFuckJapan/LabelProgress"));
            Assert.Equal("word 170000001", game.Text("GUIFuckJapan/LabelBattleName"));
            game.Touch("GUIFuckJapan/BtnStart");
            // A tap on the field's edge shows this fight's own bounds.
            GUIBattleResult result = game.FightToTheEnd(() =>
            {
                GameSession.Tap(game.Find("Ground"), new Vector3(90, 0, 0));
                Assert.NotNull(GameObject.Find("indicatorFanWei_YD(Clone)"));
            });
            Assert.True(result.rootWin.activeSelf);
            Assert.Equal("70", game.Text("Rewards/LabelGold"));
            game.Touch("GUIBattleResult/BtnBack");
            game.In(GameStatusManager.EGameState.FuckJapanese, "Empty");
            game.Shown<GUIFuckJapan>();
            game.Touch("GUIFuckJapan/BackBtn");
            game.In(GameStatusManager.EGameState.Base, "Germany");
        }
    }
}

/// <summary>Job 31 from the base: the blood defender's entry, army, towers, wave battle and reward box.</summary>
[Collection("Game")]
public class TouchBloodDefenderTests
{
    [Fact]
    public void Blood_defender_enters_picks_an_army_fights_a_wave_and_opens_its_reward_box()
    {
        const string unit = "{ 'id': 110210011, 'level': 1, 'num': 1 }";
        string group = "'unit': [ " + unit + ", " + unit + ", " + unit + " ]";
        using (GameSession game = GameSession.EnterBase(JObject.Parse(@"{
            'Copy_Blood_Info': { 'isFree': false, 'costDiamond': 30, 'isDayFirstFree': false },
            'Copy_Blood_Enter': { 'level': 0, 'selectInfo': { 'index': 1, 'sonList': [ { 'id': 1, " + group + " }, { 'id': 2, " + group + " }, { 'id': 3, " + group + @" } ] },
                'enemyUnits': [ { 'id': 110210012, 'level': 1, 'num': 1 } ], 'conoList': [ { 'id': 110210002, 'level': 0, 'num': 1 } ] },
            'Copy_Blood_CONO_Info': { 'roleSand': 20, 'roleGnpwdr': 20, 'conoList': [ { 'index': 1, 'unit': { 'id': 110210002, 'level': 0, 'num': 1 } } ] },
            'Copy_Blood_End': { 'level': 1, 'boxList': [ { 'rewardType': 1, 'rewardNum': 100 } ] },
            'Copy_Blood_Reward': { 'boxInfo': { 'rewardType': 1, 'rewardNum': 100 } },
            " + GameSession.Units + " }")))
        {
            game.Touch("BtnBloodDefender");
            GUIBloodDefender blood = game.Shown<GUIBloodDefender>();
            Assert.True(game.RunUntil(() => game.Text("pageHome/labelFree") == "30", 10f), "the entry's price was not shown");
            game.Touch("pageHome/button_GO");
            game.Shown<GUIConfirm>();
            game.Touch("GUIConfirm/BtnOK");
            Assert.True(game.RunUntil(() => blood.CurrTab == GUIBloodDefender.Tab.SelectArmy, 10f), "no army to pick");
            // A group's unit shows its tip (the unit 110210011's name, DicBattleUnit) until the mask is touched.
            game.Touch("Army2/Icon_1");
            GUIBattleUnitTip tip = game.Shown<GUIBattleUnitTip>();
            Assert.Equal("word 110210001", tip.Label_Name.text);
            game.Touch("GUIBattleUnitTip/Mask_Hide");
            Assert.False(tip.IsShow);
            game.Touch("Army2/Select_button");
            Assert.True(game.RunUntil(() => blood.CurrTab == GUIBloodDefender.Tab.ViewArmy && game.Text("pageViewArmy/roleResVal1") == "20", 10f), "the towers were not shown");
            Assert.Equal(3, BloodDefenderData.Instance.GetArmyList().Single().resData.num);
            game.Touch("tower1/button");
            game.Touch("pageViewArmy/BtnStartBattle");
            GUIBattleResult result = game.FightToTheEnd(null, () =>
            {
                // The strip holds the chosen army (three, one more than the base's two tanks), not the base's
                // units, on one card whose count goes down as the three are placed by hand, and back up when
                // the delete button takes them back; then they are placed again.
                Transform[] cards = game.Find("Normal/grid").transform.Cast<Transform>().Where(t => t.name.StartsWith("Unit:")).ToArray();
                Assert.Equal(new[] { "Unit:110210011" }, cards.Select(t => t.name));
                UILabel num = cards[0].Find("Num").GetComponent<UILabel>();
                GameObject ground = game.Find("Ground");
                foreach (bool again in new[] { false, true })
                {
                    Assert.Equal("3", num.text);
                    game.Touch(cards[0].gameObject);
                    int left = 3;
                    foreach (int z in new[] { -20, 0, 20 })
                    {
                        GameSession.Tap(ground, new Vector3(-60, 0, z));
                        Assert.Equal((--left).ToString(), num.text);
                    }
                    if (!again)
                        game.Touch("Normal/BtnDelete");
                }
                // One placed unit, touched, is the only one the delete button takes back; then it is placed again.
                GameSession.Tap(ground, new Vector3(-60, 0, 0));
                game.Touch("Normal/BtnDelete");
                Assert.Equal("1", num.text);
                Assert.Equal(2, BattleData.Instance.listArmyControlAttacker.Count);
                GameSession.Tap(ground, new Vector3(-60, 0, 0));
                Assert.Equal("0", num.text);
                Assert.Equal(new[] { 110210011, 110210011, 110210011 }, BattleData.Instance.listArmyControlAttacker.Select(a => (int)a.armyData.unitData.battleUnitID));
            });
            Assert.True(result.rootWin.activeSelf);
            Assert.Equal(110210012, (int)BattleData.Instance.listArmyControlDefenderDead.Single().armyData.unitData.battleUnitID);
            game.Touch("GUIBattleResult/BtnBack");
            game.In(GameStatusManager.EGameState.BloodDefender, "Empty");
            blood = game.Shown<GUIBloodDefender>();
            Assert.Equal(GUIBloodDefender.Tab.Rewards, blood.CurrTab);
            Assert.Equal("100", game.Text("rewardContainer/0/labelNum"));
            Assert.Equal("word 80000402 1", game.Text("pageRewards/freeToCardDesc"));
            GameObject box = game.Find("pageRewards/grid/itemPrefab");
            game.Touch(box);
            Assert.True(game.RunUntil(() => box.transform.Find("openedBox").gameObject.activeSelf, 10f), "the box was not opened");
            Assert.Equal("100", box.transform.Find("reward/labelNum").GetComponent<UILabel>().text);
            Assert.Equal("word 80000403", game.Text("pageRewards/freeToCardDesc"));
            game.Touch("GUIBloodDefender/BackBtn");
            game.In(GameStatusManager.EGameState.Base, "Germany");
        }
    }
}
