using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session, entered into the base, for the research jobs' tests, with the answers they read.</summary>
public sealed class JobsResearchFixture : IDisposable
{
    public readonly GameSession Game;

    public JobsResearchFixture()
    {
        Game = GameSession.EnterBase(JObject.Parse(@"{
            'TECH_UPDATE_REQ': { 'techTypeID': 170200001, 'techLevel': 1, 'startTime': 0, 'endTime': 3600000 },
            'TACTICS_UPDATE_REQ': { 'tacticsID': 140200001, 'tacticsLevel': 2, 'startTime': 0, 'endTime': 3600000 },
            'Item_Player_Own': { 'item': [ { 'itemId': 150300001, 'num': 1 }, { 'itemId': 160100001, 'num': 2 } ] }
        }"));
    }

    public void Dispose()
    {
        Game.Dispose();
    }
}

/// <summary>The research jobs (job table 14, 15, 21): each from the base as the player reaches it, answered by the stand-in server.</summary>
[Collection("Game")]
public class JobsResearchTests : IClassFixture<JobsResearchFixture>
{
    readonly GameSession game;

    public JobsResearchTests(JobsResearchFixture fixture)
    {
        game = fixture.Game;
    }

    [Fact]
    public void Researching_a_tech_from_the_tech_center_shows_its_countdown()
    {
        // The tech center's tap opens the list; a tech's row opens its upgrade window, whose button starts it.
        GUITechnology list = null;
        GUIManager.Instance.ShowWindowAsync<GUITechnology>(BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TechCenter), w => list = w);
        Assert.True(game.RunUntil(() => list != null && list.grid.transform.childCount == 1), "the tech was not listed");
        GameObject row = list.grid.transform.GetChild(0).gameObject;
        UIEventListener.Get(row).onClick(row);
        GUITechnologyUpdate up = null;
        GameObject start = null;
        Assert.True(game.RunUntil(() => (up = GUIManager.Instance.GetWindow<GUITechnologyUpdate>()) != null && up.IsShow
            && UIEventListener.Get(start = up.tranBtnDo.gameObject).onClick != null), "the upgrade window was not shown");
        Assert.Equal("[00FF00]100", up.lableNeedGold.text);
        UIEventListener.Get(start).onClick(start);
        Assert.True(game.RunUntil(() => list.rootUping.activeSelf, 10f), "the research was not shown running");
        Assert.Equal("LV.1)", list.Level_up.text);
        Assert.Contains(list.Time_up.text, new[] { "01:00:00", "00:59:59" });
        list.Hide();
    }

    [Fact]
    public void Upgrading_an_owned_tactic_puts_the_tactics_center_to_work()
    {
        // The tactics center's tap opens the list; the owned tactic's row opens its upgrade window, whose button starts it.
        BuildingControl center = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TacticsCenter);
        GUITactics list = null;
        GUIManager.Instance.ShowWindowAsync<GUITactics>(center, w => list = w);
        Transform row = null;
        Assert.True(game.RunUntil(() => list != null && (row = list.GetComponentInChildren<UIGrid>().transform.Cast<Transform>()
            .FirstOrDefault(t => t.GetComponent<BRAVIREN.ItemTacticsUpgrade>().mData.tacticsID == 140200001)) != null), "the tactic was not listed");
        UIEventListener.Get(row.gameObject).onClick(row.gameObject);
        GUITacticsUpdate up = null;
        GameObject start = null;
        Assert.True(game.RunUntil(() => (up = GUIManager.Instance.GetWindow<GUITacticsUpdate>()) != null && up.IsShow
            && UIEventListener.Get(start = up.transform.Find("DoBtn").gameObject).onClick != null), "the upgrade window was not shown");
        UIEventListener.Get(start).onClick(start);
        Assert.True(game.RunUntil(() => TacticsData.Instance.tacticsUpgradeData.IsUpgrding, 10f), "the upgrade did not start");
        Assert.Equal(2, TacticsData.Instance.tacticsUpgradeData.upgradeData.tacticsLevel);
        // The center's countdown over the building shows the level the server answered.
        Assert.Equal("2", center.mUIHandler.ProgressTimer.GetComponentInChildren<MainUI.BuildProgressTimerContentTactics>().lbNum.text);
    }

    [Fact]
    public void Depot_equipment_tab_names_the_owned_equipment_in_its_rarity()
    {
        // Equipment reaches the player through the depot (the drop-route window has no opener in the
        // code): the depot button, its equipment tab, then the item.
        GUIDepot depot = null;
        GUIManager.Instance.ShowWindowAsync<GUIDepot>(null, w => depot = w);
        Assert.True(game.RunUntil(() => depot != null && depot._playerOwnList != null), "the depot was not filled");
        UIToggle tab = depot.transform.Find("TabBarContainer/Tab2").GetComponent<UIToggle>();
        tab.value = true;
        GUIDepotItem[] owned = null;
        Assert.True(game.RunUntil(() => (owned = tab.GetComponentsInChildren<GUIDepotItem>().Where(i => i.DepotItem != null).ToArray()).Length > 0), "the equipment tab was not filled");
        GUIDepotItem equipment = Assert.Single(owned);
        UIEventListener.Get(equipment.gameObject).onClick(equipment.gameObject);
        Assert.Equal("[CDCDCD]word 160100001", depot.GUICurrentDepotItemDesc.GUICurrentItemName.text);
        Assert.Equal("2", equipment.Num.text);
        depot.Hide();
    }
}
