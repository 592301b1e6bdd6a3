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

/// <summary>Tech research, tactics and black tech, from the base by touches.</summary>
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
        // A row of the list rebuilt as the research started opens its upgrade window; its back brings the list back.
        Action openRow = () =>
        {
            Assert.True(game.RunUntil(() => !GUIManager.Instance.GetWindow<GUITechnologyUpdate>(), 5f), "the upgrade window stayed");
            game.Touch(list.grid.transform.GetChild(0).gameObject);
            GUITechnologyUpdate win = game.Shown<GUITechnologyUpdate>();
            game.Touch(win.transform.Find("BtnBack").gameObject);
            Assert.True(game.RunUntil(() => !win && list.IsShow, 5f), "the back did not bring the list back");
        };
        openRow();
        // The running research's FinishBtn finishes it now (an acceleration), and the list comes back without it.
        GameObject row = list.grid.transform.GetChild(0).gameObject;
        game.Touch("GUITechnology/rootUping/FinishBtn");
        Assert.True(game.RunUntil(() => !list.rootUping.activeSelf && list.rootNormal.activeSelf && row == null, 10f), "the list was not refreshed");
        rennotia.Tech_Update_Req finish = game.Request<rennotia.Tech_Update_Req>(rennotia.PacketOpcode.TECH_UPDATE_REQ);
        Assert.Equal((int)rennotia.Tech_Update_Req.TechUpdate_Type.TUT_Accelerate, finish.techOp);
        Assert.Equal(170200001, finish.techTypeID);
        Assert.True(list.grid.transform.childCount > 0, "the list was left empty");
        // So does a row of the list rebuilt as the research finished.
        openRow();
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
        Func<int, GameObject> tactic = id => list.GetComponentsInChildren<BRAVIREN.ItemTacticsUpgrade>().Where(i => i.mData.tacticsID == id).Select(i => i.gameObject).FirstOrDefault();
        string fault = null;
        Action<string, string, LogType> log = (text, trace, kind) => { if (kind == LogType.Exception) fault = fault ?? text; };
        Action open = () =>
        {
            if (list.IsShow)
                return;
            game.Command(120235001, "CommandFunction");
            list = game.Shown<GUITactics>();
        };
        // The tactic's upgrade window shows in place of the list, its costs only where it can be upgraded now; its back brings the list back, its close leaves both.
        Action<int, bool> backAndClose = (id, costs) =>
        {
            foreach (string way in new[] { "BtnBack", "CloseBtn" })
            {
                open();
                Assert.True(game.RunUntil(() => list.gameObject.activeInHierarchy && (row = tactic(id)) != null, 5f), "the tactic " + id + " was not listed");
                game.Touch(row);
                GUITacticsUpdate up = game.Shown<GUITacticsUpdate>();
                Assert.True(up.gameObject.activeInHierarchy && !list.gameObject.activeSelf, "the upgrade window was not shown in place of the list");
                Assert.Equal(costs, up.lableNeedGold.gameObject.activeInHierarchy);
                Assert.Equal(costs, up.lableNeedDia.gameObject.activeInHierarchy);
                game.Touch(up.transform.Find(way).gameObject);
                Assert.True(game.RunUntil(() => !up.IsShow && (way == "BtnBack" ? list.gameObject.activeInHierarchy : !list.IsShow), 5f), "the " + way + " left the wrong windows");
            }
        };
        EngineHost.LogMessage += log;
        try
        {
            backAndClose(140200001, true);
            // A tactic at its top level (DicTactics: one level).
            backAndClose(140200101, false);
            open();
            Assert.True(game.RunUntil(() => (row = tactic(140200001)) != null, 5f), "the tactic was not listed again");
            game.Touch(row);
            game.Touch(game.Shown<GUITacticsUpdate>().transform.Find("NeedGold/DoBtn").gameObject);
            Assert.True(game.RunUntil(() => TacticsData.Instance.tacticsUpgradeData.IsUpgrding, 10f), "the upgrade did not start");
            // Another tactic, with a next level, while the first upgrades.
            backAndClose(140200003, false);
        }
        finally
        {
            EngineHost.LogMessage -= log;
        }
        Assert.Null(fault);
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
        Func<int> rigsInUse = () => UIRoot3DControl.Instance.transform.Cast<Transform>().Count(t => t.gameObject.activeSelf);
        int rigs = rigsInUse();
        game.Touch(row.produceBtn.gameObject);
        Assert.True(game.RunUntil(() => BlackTechData.Instance.GetSingleBlackTech(911010001).IsProducing(), 10f), "the production did not start");
        Assert.False(row.produceBtn.gameObject.activeSelf);
        Assert.Equal("00:10:00", row.produceTime.text);
        game.Touch("GUISuperTech/CloseBtn");
        Assert.False(window.IsShow);
        // Opened again, the row's model takes the rig that the closed list gave back.
        game.Touch("BtnSuperTech");
        window = game.Shown<GUISuperTech>();
        Assert.True(game.RunUntil(() => window.grid.GetComponentInChildren<GUISuperTechItem>() != null, 5f), "the black tech was not listed again");
        Assert.Equal(rigs, rigsInUse());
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

/// <summary>The notice of the tactics that a tactics center's new level unlocks.</summary>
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
