using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session in the base with a medal building (and the other producers: the tech and tactics centres, the unit center, the camp), a stocked medal and the medal machine's answers.</summary>
public sealed class TouchMedalFixture : GameFixture
{
    public const string Buildings = @"[
        { 'buildingID': 120211001, 'buildingLevel': 2 }, { 'buildingID': 120224001, 'buildingLevel': 1 }, { 'buildingID': 120231001, 'buildingLevel': 1 },
        { 'buildingID': 120235001, 'buildingLevel': 1 }, { 'buildingID': 120233001, 'buildingLevel': 1 }, { 'buildingID': 120237001, 'buildingLevel': 1 },
        { 'buildingID': 120234001, 'buildingLevel': 1 } ]";

    /// <summary>
    /// The base entered with the player's role answered on the frame that the main window loads (its
    /// Start and Show come a frame later), as the medal machine's answer at the launch can ask for it.
    /// </summary>
    public TouchMedalFixture()
        : base(GameSession.EnterGameServer(JObject.Parse(@"{
            'ENTER_GAME_RES': { 'playerRole': { 'roleBuildingList': " + Buildings + @" } },
            'SEND_PLAYER_ROLE': { 'playerRole': { 'roleBuildingList': " + Buildings + @" } },
            'MEDAL_LIST_REQ': { 'stockMes': [ { 'medalID': 1, 'stockNum': 2 } ] },
            'Mall_Medal_Info': { 'level': 1, 'goldStorge': 900, 'killNum': 42 },
            'BATTLE_UNIT_INFO': { 'unitInfo': { 'battleUnitID': 110210001, 'unitLevel': 1, 'storageNum': 10, 'campID': 2, 'type': 1 } }
        }")))
    {
        GUIMain main = null;
        Assert.True(Game.RunUntil(() => (main = GUIManager.Instance.GetWindow<GUIMain>()) != null), "the main window was not loaded");
        Assert.False(main.isStart);
        Game.Push(rennotia.PacketOpcode.SEND_PLAYER_ROLE, Game.Data["SEND_PLAYER_ROLE"].ToObject<rennotia.Send_Player_Role>());
        Game.In(GameStatusManager.EGameState.Base);
        Game.RunUntil(() => false, 1f);
    }
}

/// <summary>Medals and the medal machine, and each producer's speed-up and cancel from its ring, from the base by touches.</summary>
[Collection("Game")]
public class TouchMedalTests : IClassFixture<TouchMedalFixture>
{
    readonly GameSession game;

    public TouchMedalTests(TouchMedalFixture fixture)
    {
        game = fixture.Game;
    }

    GUIMedal OpenMedals()
    {
        game.Command(120237001, "CommandFunction");
        return game.Shown<GUIMedal>();
    }

    [Fact]
    public void Forging_a_medal_puts_the_medal_building_to_work()
    {
        GUIMedal medals = OpenMedals();
        game.SetAnswer("MEDAL_LIST_REQ", JObject.Parse("{ 'stockMes': [ { 'medalID': 1, 'stockNum': 2 } ], 'queueMes': [ { 'medalID': 1, 'startTime': 0, 'endTime': 3600000, 'leftTime': 3600000 } ] }"));
        game.Touch("GUIMedal/grid/Medal_1/BtnConstruct");
        Assert.True(game.RunUntil(() => MedalData.Instance.IsConstructing(LocalConfigManager.Instance.GetMedal(1)), 10f), "the forging did not start");
        Assert.True(game.RunUntil(() => game.Find("GUIMedal/grid/Medal_1/BtnFinish") != null, 5f));
        Assert.Equal(BuildingData.EBuildingWorkType.BuildingProducing, BuildingData.Instance.GetSingleBuildingData(120237001).buildingWorkType);
        // Its cancel tells the medal and the share of its cost returned (DicMedal: half), its finish
        // the diamonds for the hour left (60 seconds a diamond) and the medal.
        game.Touch("GUIMedal/grid/Medal_1/BtnCancel");
        Assert.Equal("word 80001001 word 1 50", game.Shown<GUIConfirm>().lbContent.text);
        game.Touch("GUIConfirm/BtnCancel");
        game.Touch("GUIMedal/grid/Medal_1/BtnFinish");
        Assert.Equal("word 80001002 60 word 1", game.Shown<GUIConfirm>().lbContent.text);
        game.Touch("GUIConfirm/BtnCancel");
        game.Touch("GUIMedal/CloseBtn");
        Assert.False(medals.IsShow);
    }

    [Fact]
    public void A_working_producer_s_ring_speeds_up_and_cancels_its_own_work()
    {
        int[] producers = { 120233001, 120235001, 120234001, 120231001, 120237001 };
        // The ring's command touched while the producers work, the OK of what it asks (a confirmation, or a dialog) touched, the producer's request out with its operation.
        void Ask(int building, string command, string text, rennotia.PacketOpcode request, Func<int> op, int expected)
        {
            // The server tells the base its work: a tech research, a tactics upgrade, a unit upgrade, three soldiers in the camp, a medal forging.
            game.Server.Push(rennotia.PacketOpcode.PLAYER_QUEUE_REQ, @"{ 'techType': 1, 'roleTech': { 'techTypeID': 170200001, 'techLevel': 1, 'leftTime': 3600000 },
                'tacticsType': 1, 'roleTactics': { 'tacticsID': 140200001, 'tacticsLevel': 2, 'leftTime': 3600000 },
                'unitUpdateType': 1, 'roleUnitUpdate': { 'battleUnitID': 110210001, 'unitLevel': 2, 'leftTime': 3600000 },
                'battleUnitType': 1, 'roleBattleUnitList': [ { 'battleUnitID': 110210001, 'unitLevel': 1, 'leftTime': 1500000, 'produceNum': 3, 'buildingID': 120231001, 'consumeTime': 600 } ] }");
            game.Server.Push(rennotia.PacketOpcode.MEDAL_LIST_REQ, "{ 'stockMes': [ { 'medalID': 1, 'stockNum': 2 } ], 'queueMes': [ { 'medalID': 1, 'startTime': 0, 'endTime': 3600000, 'leftTime': 3600000 } ] }");
            Assert.True(game.RunUntil(() => MedalData.Instance.GetConstructingMedal() != null
                && producers.All(b => BuildingData.Instance.GetSingleBuildingData(b).buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing), 10f), "the producers were not at work");
            int sent = game.Server.Requests.Count(r => r.Key == request);
            game.Command(building, command);
            GUIDialog dialog = null;
            GUIConfirm confirm = null;
            Assert.True(game.RunUntil(() => ((dialog = GUIManager.Instance.GetWindow<GUIDialog>()) != null && dialog.IsShow) || ((confirm = GUIManager.Instance.GetWindow<GUIConfirm>()) != null && confirm.IsShow), 10f), building + "'s " + command + " asked nothing");
            Assert.Equal(text, dialog != null && dialog.IsShow ? dialog.labelContent.text : confirm.lbContent.text);
            game.Touch(dialog != null && dialog.IsShow ? dialog.btnOK.gameObject : confirm.tBtnOK.gameObject);
            Assert.True(game.RunUntil(() => game.Server.Requests.Count(r => r.Key == request) > sent, 10f), building + "'s " + command + " sent nothing");
            Assert.Equal(expected, op());
            // Its answer comes in.
            game.RunUntil(() => false, 0.3f);
        }
        Func<int> tech = () => game.Request<rennotia.Tech_Update_Req>(rennotia.PacketOpcode.TECH_UPDATE_REQ).techOp;
        Func<int> tactics = () => game.Request<rennotia.Tactics_Update_Req>(rennotia.PacketOpcode.TACTICS_UPDATE_REQ).tacticsOp;
        Func<int> unit = () => game.Request<rennotia.Battle_Unit_Update_Req>(rennotia.PacketOpcode.BATTLE_UNIT_UPDATE_REQ).unitOp;
        Func<int> camp = () => game.Request<rennotia.Battle_Unit_Construct_Req>(rennotia.PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ).unitOp;
        Func<int> medal = () => game.Request<rennotia.Medal_Construct_Req>(rennotia.PacketOpcode.MEDAL_CONSTRUCT_REQ).opcode;
        // Each speed-up asks the diamonds for what is left and is operation 2; each cancel asks for it (the camp's names the building) and is 4, the camp's 6.
        Ask(120233001, "CommandAcceleration", "word 80000073word 80000551", rennotia.PacketOpcode.TECH_UPDATE_REQ, tech, 2);
        Ask(120233001, "CommandCancel", "word 80000994", rennotia.PacketOpcode.TECH_UPDATE_REQ, tech, 4);
        Ask(120235001, "CommandAcceleration", "word 80000073word 80000552", rennotia.PacketOpcode.TACTICS_UPDATE_REQ, tactics, 2);
        Ask(120235001, "CommandCancel", "word 80000994", rennotia.PacketOpcode.TACTICS_UPDATE_REQ, tactics, 4);
        Ask(120234001, "CommandAcceleration", "word 80000073word 80000553", rennotia.PacketOpcode.BATTLE_UNIT_UPDATE_REQ, unit, 2);
        Ask(120234001, "CommandCancel", "word 80000994", rennotia.PacketOpcode.BATTLE_UNIT_UPDATE_REQ, unit, 4);
        Ask(120231001, "CommandAcceleration", "word 80000073word 80000942", rennotia.PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ, camp, 2);
        Ask(120231001, "CommandCancel", "word 80000057word 120231001word 80001313", rennotia.PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ, camp, 6);
        Ask(120237001, "CommandAcceleration", "word 80001002 60 word 1", rennotia.PacketOpcode.MEDAL_CONSTRUCT_REQ, medal, 2);
        Ask(120237001, "CommandCancel", "word 80001001 word 1 50", rennotia.PacketOpcode.MEDAL_CONSTRUCT_REQ, medal, 4);
        // The server's list after the cancel holds no forging: the medal building is idle again.
        game.Server.Push(rennotia.PacketOpcode.MEDAL_LIST_REQ, "{ 'stockMes': [ { 'medalID': 1, 'stockNum': 2 } ] }");
        Assert.True(game.RunUntil(() => BuildingData.Instance.GetSingleBuildingData(120237001).buildingWorkType == BuildingData.EBuildingWorkType.BuildingNormal, 10f), "the medal building was not idle");
    }

    [Fact]
    public void Granting_a_stocked_medal_to_a_unit_is_confirmed()
    {
        OpenMedals();
        game.Touch("GUIMedal/grid/Medal_1/BtnGrant");
        GUIMedalGrant grant = game.Shown<GUIMedalGrant>();
        Assert.True(game.RunUntil(() => grant.grid.transform.Find("BattleUnit_110210001") != null, 5f), "the unit was not listed");
        game.Touch("BattleUnit_110210001/BtnGrant");
        GUIMedalGrantConfirm confirm = game.Shown<GUIMedalGrantConfirm>();
        Assert.Equal("word 110210001", confirm.lbBattleUnitName.text);
        game.Touch("GUIMedalGrantConfirm/BtnGrant");
        Assert.True(game.RunUntil(() => !confirm.IsShow, 10f), "the grant was not confirmed");
        // The server sends its medal list, which now holds the grant.
        game.Server.Push(rennotia.PacketOpcode.MEDAL_LIST_REQ, "{ 'stockMes': [ { 'medalID': 1, 'stockNum': 1 } ], 'medalGranted': [ { 'medalID': 1, 'affectedBattleUnitID': 110210001, 'leftTime': 86400000 } ] }");
        // The unit wears the medal: its icon touched tells the medal.
        Assert.True(game.RunUntil(() => game.Shown("BattleUnit_110210001/Medals/MedalIcon"), 10f), "the granted medal was not shown");
        game.Touch("BattleUnit_110210001/Medals/MedalIcon");
        GUIMedalTooltip tip = game.Shown<GUIMedalTooltip>();
        Assert.Equal(LocalConfigManager.Instance.GetWordByID(1), tip.lbName.text);
        // A touch anywhere on the screen closes the tip.
        EngineHost.PressScreen();
        Assert.False(tip.IsShow);
        game.Touch("GUIMedal/CloseBtn");
        Assert.False(grant.IsShow);
    }

    [Fact]
    public void Mall_medal_slot_shows_the_honour_medal_short_of_the_kills_for_its_upgrade()
    {
        game.SetAnswer("Mall_Insource_Item_list", JObject.Parse("{ 'sheetID': 1, 'items': [ { 'itemID': 32001, 'typeId': 32, 'costPrice': 600, 'priceType': 5 } ] }"));
        game.Touch("RootTopRight/ButtonbuyDiamond");
        GUIMall mall = game.Shown<GUIMall>();
        Assert.True(game.RunUntil(() => mall.grid.transform.childCount == 1, 10f), "the mall's slot was not shown");
        game.Touch(mall.grid.transform.Find("MallItem_0").gameObject);
        GUIMallMedalInfo medal = game.Shown<GUIMallMedalInfo>();
        // The medal bought at level 1 has 42 of the 100 kills its upgrade needs.
        Assert.True(game.RunUntil(() => medal.lbProgress.text == LocalConfigManager.Instance.GetScriptWordByID(80001270) + "42/100", 10f), "the kills were not shown");
        Assert.EndsWith("(Ур.1)", medal.lbName.text);
        game.Touch(medal.btnFunc);
        game.Tipped("word 80001434");
        game.Touch("GUIMallMedalInfo/CloseBtn");
        Assert.False(medal.IsShow);
        game.Touch("GUIMall/CloseBtn");
    }

    [Fact]
    public void The_medal_machines_helicopter_delivers_its_resources_on_a_touch()
    {
        MallMedalZhishengjiContoller helicopter = null;
        Assert.True(game.RunUntil(() => (helicopter = UnityEngine.Object.FindObjectOfType<MallMedalZhishengjiContoller>()) != null
            && helicopter.GetComponent<BoxCollider>() != null, 10f), "the helicopter did not come");
        game.Touch(helicopter.gameObject);
        // The gold it holds rises over it.
        Assert.True(game.RunUntil(() => UnityEngine.Object.FindObjectsOfType<UILabel>().Any(l => l.name == "lable_" + helicopter.name && l.text == "900"), 5f), "the delivery was not shown");
    }
}
