using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session in the base whose depot holds two oil packs, an equipment and two kinds of time items.</summary>
public sealed class TouchDepotFixture : GameFixture
{
    public TouchDepotFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'Item_Player_Own': { 'item': [ { 'itemId': 320130007, 'num': 2 }, { 'itemId': 160100001, 'num': 1 }, { 'itemId': 320170001, 'num': 3 }, { 'itemId': 320170002, 'num': 1 } ] },
            'PLAYER_QUEUE_REQ': { 'techType': 1, 'roleTech': { 'techTypeID': 170200001, 'techLevel': 1, 'leftTime': 600000 } },
            'Item_Use': { 'item': [ { 'itemId': 150300001, 'num': 1 } ] }
        }")))
    {
    }
}

/// <summary>The depot and the equipment it holds, from the base by touches.</summary>
[Collection("Game")]
public class TouchDepotTests : IClassFixture<TouchDepotFixture>
{
    readonly GameSession game;

    public TouchDepotTests(TouchDepotFixture fixture)
    {
        game = fixture.Game;
    }

    /// <summary>The depot from the main window's button, once the items it asks for are in and shown.</summary>
    GUIDepot OpenDepot()
    {
        bool owned = false;
        ObserverManager.CallBack done = data => owned = true;
        ObserverManager.Instance.Register(ObserverManager.EType.OnDepotOwnRes, done);
        try
        {
            game.Touch("BtnDepot");
            GUIDepot depot = game.Shown<GUIDepot>();
            Assert.True(game.RunUntil(() => owned, 10f), "the depot's items did not come");
            // The cells are built over the next frames.
            game.RunUntil(() => false, 0.3f);
            return depot;
        }
        finally
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.OnDepotOwnRes, done);
        }
    }

    /// <summary>The depot's cell of an item on a tab, once shown.</summary>
    GUIDepotItem Cell(GUIDepot depot, string tab, int itemId)
    {
        GUIDepotItem cell = null;
        Assert.True(game.RunUntil(() => (cell = depot.transform.Find("TabBarContainer/" + tab).GetComponentsInChildren<GUIDepotItem>()
            .FirstOrDefault(i => i.DepotItem != null && i.DepotItem.ItemId == itemId)) != null, 10f), "item " + itemId + " was not shown on " + tab);
        return cell;
    }

    [Fact]
    public void Using_an_oil_pack_from_the_depot_leaves_one()
    {
        GUIDepot depot = OpenDepot();
        game.Touch(Cell(depot, "Tab1", 320130007).gameObject);
        game.SetAnswer("Item_Player_Own", JObject.Parse("{ 'item': [ { 'itemId': 320130007, 'num': 1 }, { 'itemId': 160100001, 'num': 1 }, { 'itemId': 320170001, 'num': 3 }, { 'itemId': 320170002, 'num': 1 } ] }"));
        // The depot's refresh after the use runs over every shown line of cells.
        string fault = null;
        Action<string, string, LogType> log = (text, trace, kind) => { if (kind == LogType.Exception) fault = fault ?? text; };
        EngineHost.LogMessage += log;
        try
        {
            game.Touch(depot.GUICurrentDepotItemDesc.BtnOk.gameObject);
            Assert.True(game.RunUntil(() => Cell(depot, "Tab1", 320130007).Num.text == "1" && Cell(depot, "Tab1", 320130007).selectedIcon.gameObject.activeSelf, 10f), "the depot did not show what is left");
            game.RunUntil(() => false, 0.5f);
        }
        finally
        {
            EngineHost.LogMessage -= log;
        }
        Assert.Null(fault);
        game.Touch("GUIDepot/CloseBtn");
        Assert.False(depot.IsShow);
    }

    [Fact]
    public void Speed_up_items_finish_the_tech_centers_research()
    {
        BuildingControl center = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TechCenter);
        Assert.Equal(BuildingData.EBuildingWorkType.BuildingProducing, center.buildingData.buildingWorkType);
        game.Command(120233001, "CommandItemAcceleration");
        GUIAccelerateUseItem speedUp = game.Shown<GUIAccelerateUseItem>();
        // Two of the 5-minute items cover the 10 minutes left: they are chosen first.
        Assert.Equal("2", speedUp.lbMaxNum.text);
        // The player picks the one-hour item instead.
        game.Touch(speedUp.iconitem2);
        Assert.Equal("1", speedUp.lbMaxNum.text);
        Assert.EndsWith("01:00:00", speedUp.lbTimeSaved.text);
        // The research is done once the server's queue no longer holds it, and the hour item is spent.
        game.SetAnswer("PLAYER_QUEUE_REQ", JObject.Parse("{ }"));
        game.SetAnswer("Item_Player_Own", JObject.Parse("{ 'item': [ { 'itemId': 320130007, 'num': 2 }, { 'itemId': 160100001, 'num': 1 }, { 'itemId': 320170001, 'num': 3 } ] }"));
        game.Touch(speedUp.buttonOK.transform.Find("BtnOK").gameObject);
        // The hour saves more than the time left: the player confirms.
        game.Touch(game.Shown<GUIConfirm>().transform.Find("BtnOK").gameObject);
        Assert.True(game.RunUntil(() => center.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingNormal, 10f), "the research was not finished");
        // The 5-minute items are left.
        Assert.True(game.RunUntil(() => GameDataManager.Instance.depotData.GetDepotItemList(DepotData.ItemType.TimeItem).Select(i => i.ItemId + ":" + i.Num).SequenceEqual(new[] { "320170001:3" }), 10f), "the hour item was not the one spent");
        // Once the depot's new counts come, the window closes itself: nothing is left to speed up.
        Assert.True(game.RunUntil(() => !speedUp.IsShow, 10f), "the speed-up window stayed open");
        game.RunUntil(() => false, 0.2f);
    }

    [Fact]
    public void The_depots_equipment_tab_describes_the_owned_equipment()
    {
        GUIDepot depot = OpenDepot();
        game.Touch("TabBarContainer/Tab2");
        game.Touch(Cell(depot, "Tab2", 160100001).gameObject);
        GUIDepotItemDesc desc = depot.GUICurrentDepotItemDesc;
        Assert.Equal("[CDCDCD]word 160100001", desc.GUICurrentItemName.text);
        Assert.Equal("word 160100001", desc.GUIPropDesc.DepotDesc.text);
        game.Touch("GUIDepot/CloseBtn");
        Assert.False(depot.IsShow);
    }

    [Fact]
    public void A_random_part_bundle_in_the_depot_is_described()
    {
        game.ChangeAnswer("Item_Player_Own", JObject.Parse("{ 'item': [ { 'itemId': 320080001, 'num': 2 } ] }"));
        try
        {
            GUIDepot depot = OpenDepot();
            game.Touch(Cell(depot, "Tab1", 320080001).gameObject);
            GUIDepotItemDesc desc = depot.GUICurrentDepotItemDesc;
            Assert.Equal("[CDCDCD]word 320080001", desc.GUICurrentItemName.text);
            Assert.Equal("word 320080001", desc.GUIPropDesc.DepotDesc.text);
        }
        finally
        {
            game.ResetAnswers();
        }
        game.Touch("GUIDepot/CloseBtn");
    }

    [Fact]
    public void A_use_the_server_refuses_leaves_the_item()
    {
        GUIDepot depot = OpenDepot();
        GUIDepotItem cell = Cell(depot, "Tab1", 320130007);
        string count = cell.Num.text;
        game.Touch(cell.gameObject);
        game.SetAnswer("Item_Use", JObject.Parse("{ 'errorCode': 1 }"));
        try
        {
            game.Touch(depot.GUICurrentDepotItemDesc.BtnOk.gameObject);
            game.RunUntil(() => false, 1f);
            Assert.Equal(count, Cell(depot, "Tab1", 320130007).Num.text);
            Assert.True(depot.GUICurrentDepotItemDesc.BtnOk.gameObject.activeInHierarchy, "the refused item's description was closed");
        }
        finally
        {
            game.SetAnswer("Item_Use", JObject.Parse("{ 'item': [ { 'itemId': 150300001, 'num': 1 } ] }"));
        }
        game.Touch("GUIDepot/CloseBtn");
        Assert.False(depot.IsShow);
    }
}
