using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session in the base for the army jobs' touch tests, with the answers they read.</summary>
public sealed class TouchArmyFixture : GameFixture
{
    // Start.json's player with room for 100 troops, the unit center, the car factory and the elite factory, a car at its top level (20) beside start.json's unlocked units, a locked elite unit and the ten papers that unlock it, three soldiers queued in the camp, a unit upgrade's answer, a unit's skill, five skill points and four soldiers to resupply.
    const string role = @"{ 'playerRole': { 'roleCdConsumeDiamond': 60, 'roleResourceCostDiamond': 100, 'playerRoleWealth': { 'roleTon': 100 }, 'roleBuildingList': [
            { 'buildingID': 120211001, 'buildingLevel': 2 }, { 'buildingID': 120224001, 'buildingLevel': 1 }, { 'buildingID': 120231001, 'buildingLevel': 1 },
            { 'buildingID': 120235001, 'buildingLevel': 1 }, { 'buildingID': 120233001, 'buildingLevel': 1 }, { 'buildingID': 120234001, 'buildingLevel': 1 },
            { 'buildingID': 120236001, 'buildingLevel': 1 }, { 'buildingID': 120232001, 'buildingLevel': 1 } ], 'unlockedBuildingList': [] } }";

    public TouchArmyFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'ENTER_GAME_RES': " + role + @",
            'SEND_PLAYER_ROLE': " + role + @",
            'PLAYER_QUEUE_REQ': { 'battleUnitType': 1, 'roleBattleUnitList': [ { 'battleUnitID': 110210001, 'unitLevel': 1, 'leftTime': 1500000, 'produceNum': 3, 'buildingID': 120231001, 'consumeTime': 600 } ] },
            'BATTLE_UNIT_UPDATE_REQ': { 'battleUnitID': 110210001, 'unitLevel': 2, 'startTime': 0, 'endTime': 600000 },
            'BATTLE_UNIT_INFO': { 'unitInfo': { 'battleUnitID': 110210001, 'unitLevel': 1, 'storageNum': 10, 'campID': 2, 'type': 1, 'skill': [ { 'skill': 301, 'level': 1 } ] } },
            'UNIT_SKILL_NUM': { 'num': 5 },
            'PLAYER_BATTLE_UNIT_REQ': { 'unlockBattleUnitList': [ { 'battleUnitID': 110210001, 'unitLevel': 1, 'buildingID': 120231001 }, { 'battleUnitID': 110210006, 'unitLevel': 1, 'buildingID': 120231001 },
                { 'battleUnitID': 110210003, 'unitLevel': 20, 'buildingID': 120232001 } ], 'lockedBattleUnitList': [ { 'battleUnitID': 110210002, 'unitLevel': 1, 'buildingID': 120236001 } ] },
            'Item_Player_Own': { 'item': [ { 'itemId': 150300001, 'num': 10 } ] },
            'BATTLE_SUPPLEMENT_INFO': { 'supplementAvailable': 1, 'damageList': [ { 'battleUnitID': 110210001, 'unitLevel': 1, 'unitNum': 4 } ] }
        }")))
    {
        Game.RunUntil(() => !GuideManager.Instance.ableGuide, 10f);
    }
}

/// <summary>
/// The army jobs (production, units, troop supply), from the base
/// by touches.
/// </summary>
[Collection("Game")]
public class TouchArmyTests : IClassFixture<TouchArmyFixture>
{
    readonly GameSession game;

    public TouchArmyTests(TouchArmyFixture fixture)
    {
        game = fixture.Game;
    }

    /// <summary>The camp's production window, opened by the camp's Function button, with its unit cards laid out.</summary>
    GUIProduce Camp()
    {
        game.Command(120231001, "CommandFunction");
        GUIProduce produce = game.Shown<GUIProduce>();
        Assert.True(game.RunUntil(() => produce.grid.GetComponentsInChildren<ItemUnitProduce>().Any(c => c.name == "Add:110210006"), 10f), "the camp's units were not shown");
        // The queue is laid out the frame after the cards.
        game.RunUntil(() => false, 0.2f);
        return produce;
    }

    /// <summary>The queue row of the unit in the production window, or null.</summary>
    static ItemUnitProduce Queued(GUIProduce produce, int unitId)
    {
        return produce.removeGrid.GetComponentsInChildren<ItemUnitProduce>().FirstOrDefault(r => r.mUnit.battleUnitId == unitId);
    }

    /// <summary>The requests the game has handed to its game-server connection and not yet sent.</summary>
    static T[] Sending<T>() where T : class
    {
        System.Collections.Generic.List<Packet> list = (System.Collections.Generic.List<Packet>)typeof(NetManager)
            .GetField("listWantSendPackets", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(GSNetManager.Instance);
        return list.Select(p => p.data as T).Where(d => d != null).ToArray();
    }

    [Fact]
    public void A_unit_card_touched_orders_one_unit_and_held_orders_several()
    {
        GUIProduce produce = Camp();
        GameObject card = produce.grid.GetComponentsInChildren<ItemUnitProduce>().Single(c => c.name == "Add:110210006").gameObject;

        game.Touch(card);
        Assert.Equal("1", Queued(produce, 110210006).LabelNum.text);
        rennotia.Battle_Unit_Construct_Req one = Sending<rennotia.Battle_Unit_Construct_Req>().Single();
        Assert.Equal(new[] { 120231001, 110210006, 1, 1 }, new[] { one.buildingID, one.battleUnitID, one.unitOp, one.num });
        // The server takes the order and the game asks for the queue again.
        Assert.True(game.RunUntil(() => Sending<rennotia.Battle_Unit_Construct_Req>().Length == 0 && Queued(produce, 110210006) == null, 10f), "the queue was not asked for again");

        game.Hold(card, () => Queued(produce, 110210006) != null && Queued(produce, 110210006).LabelNum.text == "3");
        rennotia.Battle_Unit_Construct_Req several = Sending<rennotia.Battle_Unit_Construct_Req>().Single();
        Assert.Equal(new[] { 110210006, 1, 3 }, new[] { several.battleUnitID, several.unitOp, several.num });
        game.RunUntil(() => Queued(produce, 110210006) == null, 10f);
        game.Touch("GUIProduce/BG_Half/CloseBtn");
        Assert.True(game.RunUntil(() => !produce.IsShow, 10f), "the production window was not closed");
    }

    [Fact]
    public void A_type_tab_touched_keeps_one_queue_row_for_a_unit_queued_again()
    {
        game.Command(120232001, "CommandFunction");
        GUIProduce factory = game.Shown<GUIProduce>();
        Func<GameObject> car = () => factory.grid.GetComponentsInChildren<ItemUnitProduce>().Single(c => c.name == "Add:110210003").gameObject;
        Assert.True(game.RunUntil(() => factory.grid.GetComponentsInChildren<ItemUnitProduce>().Any(c => c.name == "Add:110210003"), 10f), "the car factory's car was not shown");
        game.ChangeAnswer("PLAYER_QUEUE_REQ", JObject.Parse("{ 'roleBattleUnitList': [ { 'battleUnitID': 110210003, 'unitLevel': 20, 'leftTime': 1500000, 'produceNum': 1, 'buildingID': 120232001, 'consumeTime': 600 } ] }"));
        game.Touch(car());
        Assert.True(game.RunUntil(() => Queued(factory, 110210003) != null && ArmyData.Instance.GetProducingBattleUnit(120232001).Any(p => p.leftTime > 100), 10f), "the server's queue did not hold the car");
        // The tanks' tab lists the car again; the car queued once more joins its row.
        game.Touch("GUIProduce/gridTabs/TabTank");
        game.Touch(car());
        ItemUnitProduce[] rows = factory.removeGrid.GetComponentsInChildren<ItemUnitProduce>().Where(r => r.mUnit.battleUnitId == 110210003).ToArray();
        Assert.Equal(new[] { "2" }, rows.Select(r => r.LabelNum.text));
        game.RunUntil(() => Sending<rennotia.Battle_Unit_Construct_Req>().Length == 0 && !GUIRadar.Instance.IsShow, 10f);
        game.ResetAnswers();
        game.Touch("GUIProduce/BG_Half/CloseBtn");
        Assert.True(game.RunUntil(() => !factory.IsShow, 10f), "the production window was not closed");
    }

    [Fact]
    public void Produce_speed_up_marches_the_queued_units_out()
    {
        Transform ground = UnityEngine.Object.FindObjectOfType<BaseUnitSquareControl>().transform.Find("ground");
        Func<int, int> onSquare = id => ground.GetComponentsInChildren<BaseUnitCreateMoveAnimation>().Count(u => u.transform.parent == ground && u.battleUnitID == id);
        // A car ordered in the car factory (the server then queues it beside the camp's soldiers) and
        // sped up drives onto the square; the soldiers sped up after it march too.
        int cars = onSquare(110210003);
        game.Command(120232001, "CommandFunction");
        GUIProduce factory = game.Shown<GUIProduce>();
        ItemUnitProduce car = null;
        Assert.True(game.RunUntil(() => (car = factory.grid.GetComponentsInChildren<ItemUnitProduce>().FirstOrDefault(c => c.name == "Add:110210003")) != null, 10f), "the car factory's car was not shown");
        game.ChangeAnswer("PLAYER_QUEUE_REQ", JObject.Parse("{ 'roleBattleUnitList': [ { 'battleUnitID': 110210003, 'unitLevel': 20, 'leftTime': 1500000, 'produceNum': 1, 'buildingID': 120232001, 'consumeTime': 600 } ] }"));
        game.Touch(car.gameObject);
        Assert.True(game.RunUntil(() => Queued(factory, 110210003) != null && ArmyData.Instance.GetProducingBattleUnit(120232001).Any(p => p.leftTime > 100), 10f), "the server's queue did not hold the car");
        game.ResetAnswers();
        game.Touch("GUIProduce/FinishBtn");
        game.Shown<GUIConfirm>();
        game.Touch("GUIConfirm/BtnOK");
        Assert.True(game.RunUntil(() => onSquare(110210003) == cars + 1, 15f), "the car did not drive onto the square");
        game.Touch("GUIProduce/BG_Half/CloseBtn");
        int before = onSquare(110210001);
        GUIProduce produce = Camp();
        Assert.Equal("3", Queued(produce, 110210001).LabelNum.text);
        game.Touch("GUIProduce/FinishBtn");
        game.Shown<GUIConfirm>();
        game.Touch("GUIConfirm/BtnOK");
        // Each unit marches out by its clip, whose end's event stands it on the square.
        Assert.True(game.RunUntil(() => onSquare(110210001) == before + 3, 15f), "the produced units did not march onto the square");
        game.Touch("GUIProduce/BG_Half/CloseBtn");
    }

    [Fact]
    public void Locked_elite_card_touched_unlocks_the_unit()
    {
        // The elite factory's tap opens its production window straight away.
        GameSession.Tap(BuildingData.Instance.GetBuildingByBuildingId(120236001).transform.Find("Cube").gameObject);
        GUIProduce produce = game.Shown<GUIProduce>();
        ItemUnitProduce card = null;
        Assert.True(game.RunUntil(() => (card = produce.grid.GetComponentsInChildren<ItemUnitProduce>().FirstOrDefault(c => c.name == "Lock:110210002")) != null, 10f), "the locked elite unit was not shown");
        game.Touch(card.gameObject);
        Assert.True(game.RunUntil(() => card.name == "Add:110210002" && card.IsUnLocked, 10f), "the elite unit was not unlocked");
        game.Touch("GUIProduce/BG_Half/CloseBtn");
    }

    /// <summary>The unit center's upgrade list, opened by its command (if not shown), once it lists the unit; the unit's row.</summary>
    BRAVIREN.ItemBattleUnitUpgrade UpgradeListCell(int unitId = 110210001)
    {
        GUIBattleUnitUpList list = GUIManager.Instance.GetWindow<GUIBattleUnitUpList>();
        if (list == null || !list.IsShow)
        {
            game.Command(120234001, "CommandFunction");
            list = game.Shown<GUIBattleUnitUpList>();
        }
        BRAVIREN.ItemBattleUnitUpgrade cell = null;
        Assert.True(game.RunUntil(() => list.gameObject.activeInHierarchy && (cell = list.uiGrid.GetComponentsInChildren<BRAVIREN.ItemBattleUnitUpgrade>().FirstOrDefault(c => c.mItemData.unitData.battleUnitId == unitId)) != null, 10f), "the unit was not listed");
        return cell;
    }

    /// <summary>Runs frames until the server has the unit upgrade request after those it had (sent) and the game has its answer; that request.</summary>
    rennotia.Battle_Unit_Update_Req UpgradeRequest(int sent)
    {
        Assert.True(game.RunUntil(() => game.Server.Requests.Skip(sent).Any(r => r.Key == rennotia.PacketOpcode.BATTLE_UNIT_UPDATE_REQ) && !GUIRadar.Instance.IsShow, 10f), "no unit upgrade request was answered");
        return game.Request<rennotia.Battle_Unit_Update_Req>(rennotia.PacketOpcode.BATTLE_UNIT_UPDATE_REQ);
    }

    [Fact]
    public void Unit_upgrade_from_the_unit_center_starts_the_upgrade_timer()
    {
        // The car at its top level shows its upgrade window in place of the list, without costs; its back brings the list back, its close leaves both.
        foreach (string way in new[] { "BackBtn", "CloseBtn" })
        {
            game.Touch(UpgradeListCell(110210003).gameObject);
            GUIBattleUnitUpdate top = game.Shown<GUIBattleUnitUpdate>();
            GUIBattleUnitUpList list = game.Shown<GUIBattleUnitUpList>();
            Assert.True(game.RunUntil(() => top.rootDoBtn.gameObject.activeSelf, 10f), "the unit's window was not filled");
            Assert.True(top.gameObject.activeInHierarchy && !list.gameObject.activeSelf, "the upgrade window was not shown in place of the list");
            Assert.Equal("word 80000044(20word 80000713)", top.lableDesc.text);
            Assert.False(top.lableNeedGold.gameObject.activeInHierarchy);
            Assert.False(top.lableNeedDia.gameObject.activeInHierarchy);
            game.Touch("GUIBattleUnitUpdate/" + way);
            Assert.True(game.RunUntil(() => !top.IsShow && (way == "BackBtn" ? list.gameObject.activeInHierarchy : !list.IsShow), 5f), "the " + way + " left the wrong windows");
        }
        Assert.True(game.Shown<GUIMain>().gameObject.activeInHierarchy, "the base was not shown");
        BRAVIREN.ItemBattleUnitUpgrade cell = UpgradeListCell();
        game.Touch(cell.gameObject);
        GUIBattleUnitUpdate update = game.Shown<GUIBattleUnitUpdate>();
        Assert.True(game.RunUntil(() => update.rootDoBtn.gameObject.activeSelf, 10f), "the unit's upgrade was not offered");
        Assert.True(update.lableNeedGold.gameObject.activeInHierarchy && update.lableNeedDia.gameObject.activeInHierarchy, "the costs were not shown");
        // The diamond cost's FinishBtn upgrades the unit at once (op 5), once confirmed.
        int sent = game.Server.Requests.Count;
        game.Touch("NeedDia/FinishBtn");
        game.Touch(game.Shown<GUIConfirm>().tBtnOK.gameObject);
        rennotia.Battle_Unit_Update_Req instant = UpgradeRequest(sent);
        Assert.Equal(new[] { 110210001, 2, 5 }, new[] { instant.battleUnitID, instant.unitLevel, instant.unitOp });
        Assert.True(update.IsShow, "the upgrade window was closed");
        game.Touch("NeedGold/DoBtn");
        ArmyData.BattleUnitUpgradeData upgrading = ArmyData.Instance.battleUnitUpgradeData;
        Assert.True(game.RunUntil(() => upgrading.IsAnyUnitUpdating(), 10f), "the upgrade did not start");
        Assert.Equal(2, upgrading.upgradeData.unitLevel);
        Assert.InRange(upgrading.leftTime, 590f, 600f);
        // The list shows the running upgrade; its FinishBtn, once confirmed, finishes it now (op 2) and the list comes back without it.
        GameObject row = UpgradeListCell().gameObject;
        GUIBattleUnitUpList upList = game.Shown<GUIBattleUnitUpList>();
        Assert.True(upList.rootUping.activeSelf && !upList.rootNormal.activeSelf, "the running upgrade was not shown");
        sent = game.Server.Requests.Count;
        game.Touch("GUIBattleUnitUpList/rootUping/FinishBtn");
        game.Touch(game.Shown<GUIConfirm>().tBtnOK.gameObject);
        rennotia.Battle_Unit_Update_Req finish = UpgradeRequest(sent);
        Assert.Equal(new[] { 110210001, 2, 2 }, new[] { finish.battleUnitID, finish.unitLevel, finish.unitOp });
        Assert.True(game.RunUntil(() => !upList.rootUping.activeSelf && upList.rootNormal.activeSelf && row == null && !upgrading.IsAnyUnitUpdating(), 10f), "the list was not refreshed");
        Assert.True(upList.uiGrid.transform.childCount > 0, "the list was left empty");
        game.Touch("GUIBattleUnitUpList/BtnBack");
        Assert.False(upList.IsShow);
    }

    [Fact]
    public void Unit_icon_in_the_upgrade_list_shows_the_unit_s_tip_until_the_mask_is_touched()
    {
        BRAVIREN.ItemBattleUnitUpgrade cell = UpgradeListCell();
        GUIBattleUnitUpList list = game.Shown<GUIBattleUnitUpList>();
        game.Touch(cell.transform.Find("SpriteInfo").gameObject);
        GUIBattleUnitTip tip = game.Shown<GUIBattleUnitTip>();
        Assert.Equal("word 110210001", tip.Label_Name.text);
        game.Touch("GUIBattleUnitTip/Mask_Hide");
        Assert.False(tip.IsShow);
        Assert.True(list.IsShow);
        game.Touch("GUIBattleUnitUpList/BtnBack");
        Assert.False(list.IsShow);
    }

    [Fact]
    public void Army_supply_shows_the_cost_and_refills()
    {
        game.Touch("armySupplyControl/BtnSupply");
        GUIArmySupply supply = game.Shown<GUIArmySupply>();
        // 4 units at 10 gold and 10 oil each (DicBattleUnit 110210001 level 1).
        Assert.Equal("40", supply.transform.Find("gold/num").GetComponent<UILabel>().text);
        Assert.Equal("40", supply.transform.Find("oil/num").GetComponent<UILabel>().text);
        game.Touch("GUIArmySupply/FinishBtn");
        Assert.True(game.RunUntil(() => !supply.IsShow, 10f), "the refill answer did not close the window");
    }

    [Fact]
    public void Units_held_to_dismiss_ask_first_when_their_refund_passes_the_gold_limit()
    {
        // 25 gold below the limit: one unit's refund (10 gold) fits, three do not.
        JObject role = (JObject)game.Data["SEND_PLAYER_ROLE"].DeepClone();
        role.Merge(JObject.Parse("{ 'playerRole': { 'playerRoleWealth': { 'roleGold': 19975 } } }"));
        game.Push(rennotia.PacketOpcode.SEND_PLAYER_ROLE, role.ToObject<rennotia.Send_Player_Role>());
        game.Touch("Button_UnitDispatch");
        GUIArmyPower power = game.Shown<GUIArmyPower>();
        Transform row = null;
        Assert.True(game.RunUntil(() => (row = power.grid.transform.Cast<Transform>().FirstOrDefault(t => t.Find("Label_Num") != null)) != null, 5f), "no unit was listed");
        UILabel num = row.Find("Label_Num").GetComponent<UILabel>();
        string left = (int.Parse(num.text) - 3).ToString();
        int sent = game.Server.Requests.Count;
        game.Hold(row.Find("BtnRemove").gameObject, () => GUIManager.Instance.GetWindow<GUIConfirm>() != null && GUIManager.Instance.GetWindow<GUIConfirm>().IsShow || num.text == left);
        game.Touch(game.Shown<GUIConfirm>(1f).tBtnOK.gameObject);
        Assert.True(game.RunUntil(() => game.Server.Requests.Skip(sent).Any(r => r.Key == rennotia.PacketOpcode.Battle_Unit_Dispath), 10f), "no dismissal was sent");
        Assert.Equal(3, game.Request<rennotia.Battle_Unit_Dispatch_Req>(rennotia.PacketOpcode.Battle_Unit_Dispath).unitNum);
        game.Push(rennotia.PacketOpcode.SEND_PLAYER_ROLE, game.Data["SEND_PLAYER_ROLE"].ToObject<rennotia.Send_Player_Role>());
        game.Touch("GUIArmyPower/BtnBack");
        Assert.False(power.IsShow);
    }

    /// <summary>The unit info window, opened by the HUD's unit list button, showing the unit touched in its list.</summary>
    GUIBattleUnitInfo UnitInfo(int unitId)
    {
        game.Touch("BtnBattleUnitList");
        GUIBattleUnitInfo info = game.Shown<GUIBattleUnitInfo>();
        ItemBattleUnitList card = null;
        Assert.True(game.RunUntil(() => (card = info.UnitList.grid.GetComponentsInChildren<ItemBattleUnitList>().FirstOrDefault(c => c.UnitData.battleUnitId == unitId)) != null, 10f), "the unit list was not shown");
        game.Touch(card.gameObject);
        Assert.True(game.RunUntil(() => info.labelUnitName.text == "word " + unitId, 10f), "the unit was not shown");
        return info;
    }

    [Fact]
    public void Unit_list_card_touched_shows_that_unit_s_info()
    {
        GUIBattleUnitInfo info = UnitInfo(110210006);
        Assert.True(game.RunUntil(() => info.unitInfo.labelAttack.text == "10+0", 10f), "the unit's values were not shown");
        game.Touch("GUIBattleUnitInfo/BackBtn");
        Assert.False(info.IsShow);
    }

    [Fact]
    public void Star_up_touched_in_the_unit_info_plays_the_star_level_up()
    {
        GUIBattleUnitInfo info = UnitInfo(110210001);
        GameObject effect = info.animContainer.Find("TX_UI_GUIBattleUnitInfo_modelDisplay_Shengxing").gameObject;
        Assert.False(effect.activeSelf);
        game.Touch("unitstar/BtnUpStar");
        Assert.Equal(110210001, Sending<rennotia.Battle_Unit_Up_Star_Req>().Single().unitId);
        Assert.True(game.RunUntil(() => effect.activeSelf, 10f), "the star level-up was not played");
        game.Touch("GUIBattleUnitInfo/CloseBtn");
        Assert.False(info.IsShow);
    }

    [Fact]
    public void Skill_added_in_the_unit_info_goes_to_the_server_and_points_are_bought()
    {
        GUIBattleUnitInfo info = UnitInfo(110210001);
        Transform row = null;
        Assert.True(game.RunUntil(() => (row = info.SkillPanel.grid.transform.Cast<Transform>().FirstOrDefault(r => r.GetComponentInChildren<UILabel>().text == "301 Lv.1")) != null, 10f), "the unit's skill was not shown");
        Assert.True(game.RunUntil(() => info.SkillPanel.labelSkillNum.text == "5", 10f), "the skill points were not shown");
        game.Touch(row.Find("BtnAdd").gameObject);
        rennotia.Unit_Skill_Add_Req add = Sending<rennotia.Unit_Skill_Add_Req>().Single();
        Assert.Equal(new[] { 110210001, 301 }, new[] { add.unitId, add.skillId });
        game.Touch("SkillPanel/BtnBuySkill");
        Assert.Single(Sending<rennotia.Unit_Skill_Num_Buy_Req>());
        // Both answers ask for the skill points again.
        Assert.True(game.RunUntil(() => Sending<rennotia.Unit_Skill_Num_Req>().Length > 0, 10f), "the points were not asked for again");
        game.Touch("GUIBattleUnitInfo/CloseBtn");
        Assert.False(info.IsShow);
    }

    [Fact]
    public void Handbook_tab_touched_lists_its_units_and_a_unit_touched_shows_its_card()
    {
        game.Touch("BtnChouKa");
        game.Shown<GUIDevelop>();
        game.Touch("GUIDevelop/BtnUnitHandBook");
        GUIHandBook book = game.Shown<GUIHandBook>();
        game.Touch("RootTab/Toggle_1");
        ItemUnitLocker unit = null;
        Assert.True(game.RunUntil(() => (unit = book.uiTable.GetComponentsInChildren<ItemUnitLocker>().SingleOrDefault(c => c.UnitData.battleUnitId == 110210006)) != null, 10f), "the soldiers were not listed");
        game.Touch(unit.gameObject);
        GUIHandBookSixAngle card = game.Shown<GUIHandBookSixAngle>();
        Assert.Equal("word 110210006", card.Label_Name.text);
        // The growth potential of the unit's handbook row.
        Assert.EndsWith("3", card.transform.Find("LabelGrow").GetComponent<UILabel>().text);
        // The mask around the card puts it away.
        game.Touch("GUIHandBookSixAngle/Mask_Hide");
        Assert.False(card.IsShow);
        // Depot answers that come while the handbook is open (its elite cards follow the depot) are
        // handled, and so are the ones after them.
        foreach (int num in new[] { 11, 10 })
        {
            game.Server.Push(rennotia.PacketOpcode.Item_Player_Own, "{ 'item': [ { 'itemId': 150300001, 'num': " + num + " } ] }");
            Assert.True(game.RunUntil(() => GameDataManager.Instance.depotData.GetDepotItem(150300001).Num == num, 10f), "the depot answer was not handled");
        }
        game.Touch("GUIHandBook/BtnBack");
        Assert.False(book.IsShow);
    }
}
