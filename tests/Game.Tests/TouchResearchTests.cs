using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session in the base with the answers of a tech research, a tactics upgrade (and a tactic at level 2, past the level 1 center) and the black tech list.</summary>
public sealed class TouchResearchFixture : GameFixture
{
    public TouchResearchFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'TECH_UPDATE_REQ': { 'techTypeID': 170200001, 'techLevel': 1, 'startTime': 0, 'endTime': 3600000 },
            'PLAYER_TACTICS_REQ': { 'tacticsList': [ { 'tacticsID': 140200001, 'tacticsLevel': 1 }, { 'tacticsID': 140200006, 'tacticsLevel': 2 } ] },
            'TACTICS_UPDATE_REQ': { 'tacticsID': 140200001, 'tacticsLevel': 2, 'startTime': 0, 'endTime': 3600000 },
            'BLACK_TECHNOLOGY_LIST': { 'techInfo': [ { 'techId': 911010001, 'num': 1 } ] }
        }")))
    {
    }
}

/// <summary>Tech research (job 14), tactics (15) and black tech (16), from the base by touches.</summary>
[Collection("Game")]
public class TouchResearchTests : IClassFixture<TouchResearchFixture>
{
    readonly GameSession game;

    public TouchResearchTests(TouchResearchFixture fixture)
    {
        game = fixture.Game;
    }

    [Fact]
    public void Tech_research_from_the_tech_center_shows_its_countdown()
    {
        game.Command(120233001, "CommandFunction");
        GUITechnology list = game.Shown<GUITechnology>();
        Assert.True(game.RunUntil(() => list.grid.transform.childCount > 0, 5f), "no tech listed");
        game.Touch(list.grid.transform.GetChild(0).gameObject);
        GUITechnologyUpdate up = game.Shown<GUITechnologyUpdate>();
        game.Touch(up.tranBtnDo.gameObject);
        Assert.True(game.RunUntil(() => list.rootUping.activeSelf, 10f), "the research was not shown running");
        Assert.Equal("LV.1)", list.Level_up.text);
        Assert.Contains(list.Time_up.text, new[] { "01:00:00", "00:59:59" });
        game.Touch("GUITechnology/BtnBack");
        Assert.False(list.IsShow);
    }

    [Fact]
    public void Tactics_upgrade_from_the_tactics_center_puts_it_to_work()
    {
        game.Command(120235001, "CommandFunction");
        GUITactics list = game.Shown<GUITactics>();
        GameObject row = null;
        // The tactic at level 2 is past the level 1 center (DicTactics): it is refused, with the center's level it needs.
        Assert.True(game.RunUntil(() => (row = list.GetComponentsInChildren<BRAVIREN.ItemTacticsUpgrade>().Where(i => i.mData.tacticsID == 140200006).Select(i => i.gameObject).FirstOrDefault()) != null, 5f), "the tactic past the center was not listed");
        game.Touch(row);
        game.Tipped("word 80000147word 80000192 2");
        Func<GameObject> tactic = () => list.GetComponentsInChildren<BRAVIREN.ItemTacticsUpgrade>().Where(i => i.mData.tacticsID == 140200001).Select(i => i.gameObject).FirstOrDefault();
        Assert.True(game.RunUntil(() => (row = tactic()) != null, 5f), "the tactic was not listed");
        string fault = null;
        Action<string, string, LogType> log = (text, trace, kind) => { if (kind == LogType.Exception) fault = fault ?? text; };
        EngineHost.LogMessage += log;
        try
        {
            // The upgrade window's back brings the list back, its close leaves both.
            game.Touch(row);
            game.Touch(game.Shown<GUITacticsUpdate>().transform.Find("BtnBack").gameObject);
            Assert.True(game.RunUntil(() => list.gameObject.activeInHierarchy && (row = tactic()) != null, 5f), "the list did not come back");
            game.Touch(row);
            GUITacticsUpdate shut = game.Shown<GUITacticsUpdate>();
            game.Touch(shut.transform.Find("CloseBtn").gameObject);
            Assert.True(game.RunUntil(() => !shut.IsShow && !list.IsShow, 5f), "the close left a window");
        }
        finally
        {
            EngineHost.LogMessage -= log;
        }
        Assert.Null(fault);
        game.Command(120235001, "CommandFunction");
        list = game.Shown<GUITactics>();
        Assert.True(game.RunUntil(() => (row = tactic()) != null, 5f), "the tactic was not listed again");
        game.Touch(row);
        GUITacticsUpdate up = game.Shown<GUITacticsUpdate>();
        game.Touch(up.transform.Find("DoBtn").gameObject);
        Assert.True(game.RunUntil(() => TacticsData.Instance.tacticsUpgradeData.IsUpgrding, 10f), "the upgrade did not start");
        BuildingControl center = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TacticsCenter);
        Assert.Equal("2", center.mUIHandler.ProgressTimer.GetComponentInChildren<MainUI.BuildProgressTimerContentTactics>().lbNum.text);
    }

    [Fact]
    public void Black_tech_production_starts_from_the_main_button()
    {
        game.Touch("BtnSuperTech");
        GUISuperTech window = game.Shown<GUISuperTech>();
        GUISuperTechItem row = null;
        Assert.True(game.RunUntil(() => (row = window.grid.GetComponentInChildren<GUISuperTechItem>()) != null, 5f), "the black tech was not listed");
        game.Touch(row.produceBtn.gameObject);
        Assert.True(game.RunUntil(() => BlackTechData.Instance.GetSingleBlackTech(911010001).IsProducing(), 10f), "the production did not start");
        Assert.False(row.produceBtn.gameObject.activeSelf);
        Assert.Equal("00:10:00", row.produceTime.text);
        game.Touch("GUISuperTech/CloseBtn");
        Assert.False(window.IsShow);
    }
}

/// <summary>One session in the base whose tactics center is being upgraded to level 2.</summary>
public sealed class TouchUnlockFixture : GameFixture
{
    public TouchUnlockFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'PLAYER_QUEUE_REQ': { 'buildingType': 1, 'buildingQueueList': [ { 'buildingID': 120235001, 'buildingLevel': 2, 'leftTime': 3600000 } ] }
        }")))
    {
    }
}

/// <summary>The notice of the tactics that a tactics center's new level unlocks (jobs 9 and 15).</summary>
[Collection("Game")]
public class TouchUnlockTests : IClassFixture<TouchUnlockFixture>
{
    readonly GameSession game;

    public TouchUnlockTests(TouchUnlockFixture fixture)
    {
        game = fixture.Game;
    }

    [Fact]
    public void Finishing_the_tactics_centers_upgrade_tells_the_tactics_it_unlocks()
    {
        game.Command(120235001, "CommandAcceleration");
        GUIConfirm confirm = game.Shown<GUIConfirm>();
        game.Touch(confirm.transform.Find("BtnOK").gameObject);
        BuildEndPopUpTip tip = null;
        // The tactics of the camp whose first level needs a level 2 center (DicTactics).
        Assert.True(game.RunUntil(() => (tip = UnityEngine.Object.FindObjectsOfType<BuildEndPopUpTip>().FirstOrDefault(t => t.Label_Text.text.Contains("word 140200001"))) != null, 10f), "no unlock notice");
        Assert.Equal("word 80000915word 140200001", tip.Label_Text.text);
    }
}
