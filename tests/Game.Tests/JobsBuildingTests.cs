using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session in the base for the building and resource jobs' tests, with the answers they read.</summary>
public sealed class JobsBuildingFixture : IDisposable
{
    public readonly GameSession Game;

    public JobsBuildingFixture()
    {
        // A player with three 5-minute time items, short of gold for the headquarters' next level, with four build queues and the diamond rates.
        const string role = "{ 'playerRole': { 'roleCdConsumeDiamond': 60, 'roleResourceCostDiamond': 10, 'playerRoleBase': { 'buildQueueNum': 4 }, 'playerRoleWealth': { 'roleGold': 150 } } }";
        Game = GameSession.EnterBase(JObject.Parse(@"{
            'ENTER_GAME_RES': " + role + @",
            'SEND_PLAYER_ROLE': " + role + @",
            'BUILDING_CONSTRUCT_REQ': { 'buildingLevel': 2, 'startTime': 1000, 'endTime': 601000 },
            'HARVEST_RESOURCE_REQ': { 'resNum': 40, 'resType': 2, 'storage': 3 },
            'Item_Player_Own': { 'item': [ { 'itemId': 320170001, 'num': 3 } ] }
        }"));
        // The depot the server sends after the entry.
        Game.Answer<rennotia.Item_Player_Own_Res>(cb => NetSender.Instance.Item_Player_Own_Request(cb));
    }

    public void Dispose()
    {
        Game.Dispose();
    }
}

/// <summary>The building jobs (job table 9) and the harvest and diamond purchase of resources (10), each from the base as the player reaches it.</summary>
[Collection("Game")]
public class JobsBuildingTests : IClassFixture<JobsBuildingFixture>
{
    readonly GameSession game;

    public JobsBuildingTests(JobsBuildingFixture fixture)
    {
        game = fixture.Game;
    }

    static BuildingControl Building(int id)
    {
        return BuildingData.Instance.GetBuildingByBuildingId(id);
    }

    static void Press(GameObject go)
    {
        UIEventListener.Get(go).onClick(go);
    }

    static GameObject Child(Component root, string name)
    {
        return root.GetComponentsInChildren<Transform>(true).First(t => t.name == name).gameObject;
    }

    T Shown<T>() where T : GUIWindow
    {
        T gui = null;
        Assert.True(game.RunUntil(() => (gui = GUIManager.Instance.GetWindow<T>()) != null && gui.IsShow, 10f), typeof(T).Name + " was not shown");
        return gui;
    }

    /// <summary>Taps the building in the base and presses one button of the command ring over it.</summary>
    void Command(BuildingControl building, string command)
    {
        Press(building.transform.Find("Cube").gameObject);
        Assert.True(game.RunUntil(() => building.mUIHandler.commandUI != null, 10f), "the command ring was not shown");
        Press(Child(building.mUIHandler.commandUI, "Command" + command));
    }

    /// <summary>An upgrade started as the building window starts it, answered by the server.</summary>
    void Upgrading(BuildingControl building)
    {
        building.buildingData.upgradeData.Upgrade(null);
        Assert.True(game.RunUntil(() => building.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing, 10f), "the upgrade was not started");
    }

    [Fact]
    public void Upgrade_pressed_in_the_building_window_queues_the_building_with_its_timer()
    {
        BuildingControl camp = Building(120231001);
        Command(camp, "Upgrade");
        GUIBuildingInfo info = Shown<GUIBuildingInfo>();
        Press(Child(info, "DoBtn"));
        Assert.True(game.RunUntil(() => camp.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing, 10f), "the building was not queued");
        Assert.Equal(2, camp.buildingData.upgradeData.buildingLevelUpgradeTo);
        Assert.InRange(camp.buildingData.upgradeData.leftTime, 590f, 600f);
        Assert.True(game.RunUntil(() => camp.mUIHandler.ProgressTimer != null && camp.mUIHandler.ProgressTimer.time.text.StartsWith("00:09"), 10f), "the timer was not shown");
        Assert.False(info.IsShow);
    }

    [Fact]
    public void Build_pressed_on_an_unlocked_site_queues_the_building()
    {
        // An unlocked, unbuilt building's tap opens the building window straight away.
        BuildingControl car = Building(120232001);
        Press(car.transform.Find("Cube").gameObject);
        GUIBuildingInfo info = Shown<GUIBuildingInfo>();
        Assert.Equal(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001013, ""), car.buildingData.buildingName), info.labelBuildingName.text);
        Press(Child(info, "DoBtn"));
        Assert.True(game.RunUntil(() => car.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing, 10f), "the building was not queued");
        Assert.InRange(car.buildingData.upgradeData.leftTime, 590f, 600f);
    }

    [Fact]
    public void Acceleration_with_diamonds_raises_the_building_a_level()
    {
        BuildingControl tactics = Building(120235001);
        Upgrading(tactics);
        Command(tactics, "Acceleration");
        Press(Child(Shown<GUIConfirm>(), "BtnOK"));
        Assert.True(game.RunUntil(() => tactics.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingNormal, 10f), "the upgrade was not finished");
        Assert.Equal(2, tactics.buildingData.buildingLevel);
        Assert.Equal(2, tactics.buildingData.dicBuilding.buildingLevel);
        Assert.Null(tactics.buildingData.upgradeData.upgradeTimer);
        // The level-up notice names the building and its new level.
        string notice = tactics.buildingData.buildingName + LocalConfigManager.Instance.GetScriptWordByID(80000026, "");
        Assert.True(game.RunUntil(() => GUITips.Instance.GetComponentsInChildren<UILabel>().Any(l => l.text.StartsWith(notice) && l.text.Contains("2")), 10f), "the level-up notice was not shown");
    }

    [Fact]
    public void Cancel_confirmed_takes_the_building_out_of_the_queue()
    {
        BuildingControl tech = Building(120233001);
        Upgrading(tech);
        Command(tech, "Cancel");
        GUIDialog dialog = Shown<GUIDialog>();
        dialog.btnOK.onClick(dialog.btnOK.gameObject);
        Assert.True(game.RunUntil(() => tech.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingNormal, 10f), "the upgrade was not cancelled");
        Assert.Equal(1, tech.buildingData.buildingLevel);
        Assert.Null(tech.buildingData.upgradeData.upgradeTimer);
        // Answers come in order: once the depot's is in, the role and queue the cancel asked for again are handled.
        game.Answer<rennotia.Item_Player_Own_Res>(cb => NetSender.Instance.Item_Player_Own_Request(cb));
    }

    [Fact]
    public void Time_items_used_on_a_building_finish_its_upgrade()
    {
        BuildingControl tech = Building(120233001);
        Upgrading(tech);
        Command(tech, "ItemAcceleration");
        Press(Child(Shown<GUIAccelerateUseItem>(), "BtnOK"));
        // The items chosen save more than the time left, which the player confirms.
        Press(Child(Shown<GUIConfirm>(), "BtnOK"));
        Assert.True(game.RunUntil(() => tech.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingNormal, 10f), "the upgrade was not finished");
        Assert.Null(tech.mUIHandler.ProgressTimer);
    }

    [Fact]
    public void Building_list_shows_the_player_s_buildings_and_their_levels()
    {
        GUIMain main = GUIManager.Instance.GetWindow<GUIMain>();
        Press(Child(main, "Button_BuildList"));
        GUIBuildingList list = Shown<GUIBuildingList>();
        BRAVIREN.ItemBuildingList[] rows = list.uiGrid.GetComponentsInChildren<BRAVIREN.ItemBuildingList>();
        Assert.Equal(6, rows.Length);
        BRAVIREN.ItemBuildingList car = rows.Single(r => r.mItemData.buildingData.buildingID == 120232001);
        Assert.Equal(Building(120232001).buildingData.buildingName, car.UILabelName.text);
        Assert.Equal("0", car.UILabelLevel.text);
        list.Hide();
    }

    [Fact]
    public void Harvest_icon_collects_the_stored_resource()
    {
        BuildingControl stone = Building(120224001);
        GameObject icon = null;
        Assert.True(game.RunUntil(() => stone.mUIHandler.HavstResouceUI != null && UIEventListener.Get(icon = stone.mUIHandler.HavstResouceUI.gameObject).onClick != null, 10f), "the harvest icon was not shown");
        Press(icon);
        Assert.True(game.RunUntil(() => stone.buildingData.produceData.harvestResource == 3, 10f), "the harvest was not answered");
        Assert.Null(stone.mUIHandler.HavstResouceUI);
        Assert.True(game.RunUntil(() => GUITips.Instance.GetComponentsInChildren<UILabel>().Any(l => l.text == "40"), 10f), "the harvested amount was not shown");
    }

    [Fact]
    public void Missing_gold_bought_with_diamonds_lets_the_upgrade_go_out()
    {
        BuildingControl hq = Building(120211001);
        Command(hq, "Upgrade");
        Press(Child(Shown<GUIBuildingInfo>(), "DoBtn"));
        GUIUseDiamond buy = Shown<GUIUseDiamond>();
        Assert.Equal("50", buy.lable1.text);
        Assert.Equal("5", buy.lableNeedDia.text);
        Press(Child(buy, "FinishBtn"));
        Assert.True(game.RunUntil(() => hq.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing, 10f), "the upgrade was not sent");
        Assert.False(buy.IsShow);
    }
}
