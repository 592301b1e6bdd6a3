using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session in the base for the army jobs' touch tests of a player short of papers and troop room, with the answers they read.</summary>
public sealed class TouchArmyShortageFixture : GameFixture
{
    // Start.json's player, with no room for troops (start.json's tonnage is 0), with the elite factory and its locked elite unit, four of the ten papers that unlock it and sixty training papers, ten of which exchange for one.
    const string role = @"{ 'playerRole': { 'roleBuildingList': [
            { 'buildingID': 120211001, 'buildingLevel': 2 }, { 'buildingID': 120224001, 'buildingLevel': 1 }, { 'buildingID': 120231001, 'buildingLevel': 1 },
            { 'buildingID': 120235001, 'buildingLevel': 1 }, { 'buildingID': 120233001, 'buildingLevel': 1 }, { 'buildingID': 120236001, 'buildingLevel': 1 } ] } }";

    public TouchArmyShortageFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'ENTER_GAME_RES': " + role + @",
            'SEND_PLAYER_ROLE': " + role + @",
            'PLAYER_BATTLE_UNIT_REQ': { 'lockedBattleUnitList': [ { 'battleUnitID': 110210002, 'unitLevel': 1, 'buildingID': 120236001 } ] },
            'Item_Player_Own': { 'item': [ { 'itemId': 150300001, 'num': 4 }, { 'itemId': 150300002, 'num': 60 } ] }
        }")))
    {
        Game.RunUntil(() => !GuideManager.Instance.ableGuide, 10f);
    }
}

/// <summary>
/// The army jobs of a player short of papers and troop
/// room, from the base by touches: the elite factory's locked unit, short of papers, leads to its
/// papers' exchange; a unit order beyond the troop limit is refused.
/// </summary>
[Collection("Game")]
public class TouchArmyShortageTests : IClassFixture<TouchArmyShortageFixture>
{
    readonly GameSession game;

    public TouchArmyShortageTests(TouchArmyShortageFixture fixture)
    {
        game = fixture.Game;
    }

    [Fact]
    public void Locked_elite_short_of_papers_leads_to_the_paper_exchange()
    {
        GameSession.Tap(BuildingData.Instance.GetBuildingByBuildingId(120236001).transform.Find("Cube").gameObject);
        GUIProduce produce = game.Shown<GUIProduce>();
        ItemUnitProduce card = null;
        Assert.True(game.RunUntil(() => (card = produce.grid.GetComponentsInChildren<ItemUnitProduce>().FirstOrDefault(c => c.name == "Lock:110210002")) != null, 10f), "the locked elite unit was not shown");
        game.Touch(card.gameObject);
        game.Shown<GUIUnitPaperDropRoute>();
        game.Touch("btnExchange");
        GUIExchangeUnitPaper exchange = game.Shown<GUIExchangeUnitPaper>();
        // Sixty training papers make six of the six papers still missing.
        game.Touch("RootButton/button_max");
        Assert.Equal("10/10", exchange.Input_UnitPart.value);
        Assert.Equal("0/60", exchange.Input_UnitPaper.value);
        game.Touch("RootButton/BtnOK");
        Assert.True(game.RunUntil(() => !exchange.IsShow, 10f), "the exchange was not answered");
        Assert.True(game.TipShown("word 80001132 6 word 110210001"), "the exchange was not reported");
        game.Touch("GUIProduce/BG_Half/CloseBtn");
    }

    [Fact]
    public void Unit_order_beyond_the_troop_limit_is_refused()
    {
        game.Command(120231001, "CommandFunction");
        GUIProduce produce = game.Shown<GUIProduce>();
        ItemUnitProduce card = null;
        Assert.True(game.RunUntil(() => (card = produce.grid.GetComponentsInChildren<ItemUnitProduce>().FirstOrDefault(c => c.name == "Add:110210006")) != null, 10f), "the camp's units were not shown");
        game.Touch(card.gameObject);
        Assert.True(game.TipShown("word 80000180"), "the troop limit was not told");
        Assert.Empty(produce.removeGrid.GetComponentsInChildren<ItemUnitProduce>());
        Assert.Null(ArmyData.Instance.GetProducingBattleUnit(120231001, 110210006));
        game.Touch("GUIProduce/BG_Half/CloseBtn");
    }
}
