using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session in the base for the building and resource jobs' touch tests, with the answers they read.</summary>
public sealed class TouchBaseFixture : GameFixture
{
    // A player with three 5-minute time items in the depot, the unit center besides start.json's buildings, short of gold for the headquarters' next level, its oil store full, with four build queues and the diamond rates.
    const string role = @"{ 'playerRole': { 'roleCdConsumeDiamond': 60, 'roleResourceCostDiamond': 10, 'playerRoleBase': { 'buildQueueNum': 4 }, 'playerRoleWealth': { 'roleGold': 150, 'roleOil': 20000 }, 'roleBuildingList': [
            { 'buildingID': 120211001, 'buildingLevel': 2 }, { 'buildingID': 120224001, 'buildingLevel': 1, 'harvestResource': 50 }, { 'buildingID': 120231001, 'buildingLevel': 1 },
            { 'buildingID': 120235001, 'buildingLevel': 1 }, { 'buildingID': 120233001, 'buildingLevel': 1 }, { 'buildingID': 120234001, 'buildingLevel': 1 } ] } }";

    public TouchBaseFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'ENTER_GAME_RES': " + role + @",
            'SEND_PLAYER_ROLE': " + role + @",
            'BUILDING_CONSTRUCT_REQ': { 'buildingLevel': 2, 'startTime': 1000, 'endTime': 601000 },
            'HARVEST_RESOURCE_REQ': { 'resNum': 40, 'resType': 2, 'storage': 3 },
            'Mine_Harvest_Query': { 'harvestRes': [ { 'produceResType': 1, 'produceNum': 120, 'isMineCarDrive': true }, { 'produceResType': 3, 'produceNum': 80, 'isMineCarDrive': true } ] },
            'Mine_Harvest_Resource': { 'harvestRes': { 'produceResType': 1, 'produceNum': 120 } },
            'Item_Player_Own': { 'item': [ { 'itemId': 320170001, 'num': 3 } ] }
        }")))
    {
        Game.RunUntil(() => !GuideManager.Instance.ableGuide, 10f);
    }
}

/// <summary>
/// The building jobs, the harvest and the diamond purchase of
/// resources and the mines' harvest that their trucks bring to the base, from the base by touches.
/// </summary>
[Collection("Game")]
public class TouchBaseTests : IClassFixture<TouchBaseFixture>
{
    readonly GameSession game;

    public TouchBaseTests(TouchBaseFixture fixture)
    {
        game = fixture.Game;
        game.ResetAnswers();
    }

    static BuildingControl Building(int id)
    {
        return BuildingData.Instance.GetBuildingByBuildingId(id);
    }

    /// <summary>Taps the building in the base and touches one button of the command ring over it.</summary>
    void Command(BuildingControl building, string command)
    {
        game.Command(building.buildingData.buildingID, "Command" + command);
    }

    /// <summary>Upgrades the building by the command ring and the building window's button, as a player does.</summary>
    void Upgrade(BuildingControl building)
    {
        Command(building, "Upgrade");
        GUIBuildingInfo info = game.Shown<GUIBuildingInfo>();
        game.Touch("guiButtons/DoBtn");
        Assert.True(game.RunUntil(() => building.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing, 10f), "the upgrade was not started");
        Assert.False(info.IsShow);
    }

    [Fact]
    public void Upgrade_touched_in_the_command_ring_queues_the_building_with_its_timer()
    {
        BuildingControl camp = Building(120231001);
        Upgrade(camp);
        Assert.Equal(2, camp.buildingData.upgradeData.buildingLevelUpgradeTo);
        Assert.InRange(camp.buildingData.upgradeData.leftTime, 590f, 600f);
        Assert.True(game.RunUntil(() => camp.mUIHandler.ProgressTimer != null && camp.mUIHandler.ProgressTimer.time.text.StartsWith("00:09"), 10f), "the timer was not shown");
    }

    [Fact]
    public void Build_touched_on_an_unlocked_site_queues_the_building()
    {
        // An unlocked, unbuilt building's tap opens the building window straight away.
        BuildingControl car = Building(120232001);
        BuildingData.EBuildingWorkType unbuilt = car.buildingData.buildingWorkType;
        GameSession.Tap(car.transform.Find("Cube").gameObject);
        GUIBuildingInfo info = game.Shown<GUIBuildingInfo>();
        // Closed, the window leaves the site as it was.
        game.Touch("GUIBuildingInfo/CloseBtn");
        Assert.False(info.IsShow);
        Assert.Equal(unbuilt, car.buildingData.buildingWorkType);
        GameSession.Tap(car.transform.Find("Cube").gameObject);
        info = game.Shown<GUIBuildingInfo>();
        // The site's title names the building.
        Assert.Equal("word 80001013 word 120232001", info.labelBuildingName.text);
        Assert.Equal("word 80000137", info.labelBtnDO.text);
        game.Touch("guiButtons/DoBtn");
        Assert.True(game.RunUntil(() => car.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing, 10f), "the building was not queued");
        Assert.InRange(car.buildingData.upgradeData.leftTime, 590f, 600f);
    }

    [Fact]
    public void Acceleration_with_diamonds_raises_the_building_a_level()
    {
        BuildingControl tactics = Building(120235001);
        Upgrade(tactics);
        Command(tactics, "Acceleration");
        game.Shown<GUIConfirm>();
        game.Touch("GUIConfirm/BtnOK");
        Assert.True(game.RunUntil(() => tactics.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingNormal, 10f), "the upgrade was not finished");
        Assert.Equal(2, tactics.buildingData.buildingLevel);
        Assert.Null(tactics.buildingData.upgradeData.upgradeTimer);
        // The level-up notice names the building and its new level.
        string notice = "word 120235001" + LocalConfigManager.Instance.GetScriptWordByID(80000026, "");
        Assert.True(game.RunUntil(() => GUITips.Instance.GetComponentsInChildren<UILabel>().Any(l => l.text.StartsWith(notice) && l.text.Contains("2")), 10f), "the level-up notice was not shown");
    }

    [Fact]
    public void Time_items_touched_finish_the_upgrade()
    {
        // The depot that the launch asked for holds the time items that the ring offers.
        BuildingControl tech = Building(120233001);
        Upgrade(tech);
        Command(tech, "ItemAcceleration");
        game.Shown<GUIAccelerateUseItem>();
        game.Touch("buttonOK/BtnOK");
        // The items chosen save more than the time left, which the player confirms.
        game.Shown<GUIConfirm>();
        game.Touch("GUIConfirm/BtnOK");
        Assert.True(game.RunUntil(() => tech.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingNormal, 10f), "the upgrade was not finished");
        Assert.Null(tech.mUIHandler.ProgressTimer);
    }

    [Fact]
    public void Cancel_confirmed_takes_the_building_out_of_the_queue()
    {
        BuildingControl center = Building(120234001);
        Upgrade(center);
        Command(center, "Cancel");
        game.Shown<GUIDialog>();
        game.Touch("btnOK");
        Assert.True(game.RunUntil(() => center.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingNormal, 10f), "the upgrade was not cancelled");
        Assert.Equal(1, center.buildingData.buildingLevel);
        Assert.Null(center.buildingData.upgradeData.upgradeTimer);
    }

    [Fact]
    public void Building_list_shows_each_building_by_its_own_name_and_level()
    {
        game.Touch("Button_BuildList");
        GUIBuildingList list = game.Shown<GUIBuildingList>();
        BRAVIREN.ItemBuildingList[] rows = list.uiGrid.GetComponentsInChildren<BRAVIREN.ItemBuildingList>();
        Assert.Equal(rows.Length, rows.Select(r => r.UILabelName.text).Distinct().Count());
        BRAVIREN.ItemBuildingList car = rows.Single(r => r.mItemData.buildingData.buildingID == 120233001);
        Assert.Equal("word 120233001", car.UILabelName.text);
        game.Touch("GUIBuildingList/CloseBtn");
        Assert.False(list.IsShow);
    }

    [Fact]
    public void Harvest_icon_touched_collects_the_stored_resource()
    {
        BuildingControl stone = Building(120224001);
        Assert.True(game.RunUntil(() => stone.mUIHandler.HavstResouceUI != null, 10f), "the harvest icon was not shown");
        game.Touch(stone.mUIHandler.HavstResouceUI.gameObject);
        Assert.True(game.RunUntil(() => stone.buildingData.produceData.harvestResource == 3, 10f), "the harvest was not answered");
        Assert.Null(stone.mUIHandler.HavstResouceUI);
        Assert.True(game.TipShown("40"), "the harvested amount was not shown");
    }

    /// <summary>Runs frames until a mine truck's harvest icon shows the resource's sprite; the icon's sprite.</summary>
    UISprite TruckIcon(string sprite)
    {
        UISprite icon = null;
        Assert.True(game.RunUntil(() => (icon = GUIManager.Instance.GetWindow<GUIMain>().RootUIWorld.GetComponentsInChildren<UISprite>().FirstOrDefault(s => s.spriteName == sprite)) != null, 10f), "the truck's harvest icon was not shown");
        return icon;
    }

    [Fact]
    public void Mine_truck_s_icon_touched_harvests_its_load()
    {
        // The server's first driving truck, with a load of gold, is the base's first; its arrival's
        // clip shows the gold icon at its event, and the harvested truck leaves by its leaving
        // clip's.
        GameObject truck = game.Find("ZiYuanChe/ZiYuanChe_A");
        Assert.NotNull(truck.GetComponent<MineHarvestResourceContoller>());
        UISprite gold = TruckIcon("资源金币");
        game.Touch(gold.transform.parent.gameObject);
        Assert.True(game.TipShown("120"), "the harvested amount was not shown");
        Assert.True(game.RunUntil(() => truck == null, 10f), "the truck did not leave");
        Assert.True(gold == null, "the harvest icon stayed");
    }

    [Fact]
    public void Mine_truck_s_load_that_the_store_cannot_hold_is_refused()
    {
        // The second truck's oil would overflow the full oil store: its icon is framed red, and a
        // touch only tells so; the truck stays.
        GameObject truck = game.Find("ZiYuanChe/ZiYuanChe_B");
        GameObject icon = TruckIcon("资源石油").transform.parent.gameObject;
        Assert.Equal("资源收集底框_红", icon.GetComponent<UISprite>().spriteName);
        game.Touch(icon);
        Assert.True(game.TipShown(80000114), "the full store was not told");
        game.RunUntil(() => false, 0.5f);
        Assert.True(truck != null && truck.GetComponent<MineHarvestResourceContoller>() != null, "the truck left");
    }

    [Fact]
    public void Missing_gold_bought_with_diamonds_lets_the_upgrade_go_out_to_the_new_level_s_notice()
    {
        // The level-up helper waits hidden until the headquarters rises past the level it was entered at.
        BuildingControl hq = Building(120211001);
        Assert.False(game.Shown("RootTopLeft/BuildLevelUpHelper"));
        game.ChangeAnswer("BUILDING_CONSTRUCT_REQ", JObject.Parse("{ 'buildingLevel': 3, 'endTime': 3000 }"));
        Command(hq, "Upgrade");
        game.Shown<GUIBuildingInfo>();
        game.Touch("guiButtons/DoBtn");
        GUIUseDiamond buy = game.Shown<GUIUseDiamond>();
        Assert.Equal("50", buy.lable1.text);
        Assert.Equal("5", buy.lableNeedDia.text);
        game.Touch("GUIUseDiamond/FinishBtn");
        Assert.True(game.RunUntil(() => hq.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing, 10f), "the upgrade was not sent");
        Assert.False(buy.IsShow);
        // Its 2 s over, the new level's helper shows; touched, it shows the level's tip and the buildings
        // it unlocks, and OK, with no other tip waiting, closes it and hides the helper.
        Assert.True(game.RunUntil(() => game.Shown("RootTopLeft/BuildLevelUpHelper"), 10f), "the level-up helper was not shown");
        Assert.Equal(3, hq.buildingData.buildingLevel);
        game.Touch("RootTopLeft/BuildLevelUpHelper");
        GUIBuildingLevelUp notice = game.Shown<GUIBuildingLevelUp>();
        Assert.Equal(LocalConfigManager.Instance.GetScriptWordByID(80000113, "") + "3", notice.label_Title.text);
        Assert.Equal("level-up title1 3", notice.label_Title_1.text);
        Assert.True(game.RunUntil(() => GameSession.Texts(notice.RootGrid, "Label").SequenceEqual(new[] { "word 120234001" }), 5f), "the unlocked building was not shown");
        game.Touch("ButtonHelperOK");
        Assert.False(notice.IsShow);
        Assert.False(game.Shown("RootTopLeft/BuildLevelUpHelper"));
    }
}
