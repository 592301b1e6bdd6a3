/*
 * Drives the shop, payment, daily reward, exchange, airdrop, treasure hunt, activity, mall and VIP
 * screens by touches, against a game session whose server replies come from JSON answers keyed by
 * request name. Each fixture enters the base once with its answers, and every test of its class
 * shares that session, so windows and data can carry over from one test to the next; helpers such
 * as OpenSuperUnits, PickPack and OpenVip reuse a window that is already shown. Tests wait with
 * RunUntil for the screen to reflect an answer and assert on its result, with a message for the
 * timeout. TouchAirdropTests opens a session of its own in a using block, so its larger airdrop
 * never meets a fixture's state.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session in the base for the shop jobs' touch tests, with the server's answers they read.</summary>
public sealed class TouchShopFixture : GameFixture
{
    /// <summary>
    /// The answers this class's tests trace: the two diamond packs cost 600 and 3000, and the
    /// second shows at MallItem_1. The flag shop holds 75 tokens and two goods, one already bought,
    /// so one row is listed and a 30-token buy leaves 45. The arena shop has 50 tokens against a
    /// refresh of 10, while the honour shop's 5 cannot pay its 10. The activity score of 250
    /// reaches the 100 chest but not the 500 one.
    /// </summary>
    public TouchShopFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'Mall_Insource_Item_list': { 'sheetID': 1, 'items': [ { 'itemID': 11, 'typeId': 1, 'costPrice': 600, 'value': 60 }, { 'itemID': 13, 'typeId': 1, 'costPrice': 3000, 'value': 300 } ] },
            'Mall_Gift_Info': { 'itemID': 74, 'name': 'gift 74', 'costPrice': 600, 'discountPrice': 300, 'amountType': 1 },
            'PAY_ADD_ORDER_REQ': { 'orderId': 'order 74', 'callBakeAddr': 'pay 74' },
            'PAY_GET_STATUS_REQ': { 'orderId': 'order 74', 'payStatus': 2 },
            'Daily_Award_Type': { 'isReward': true },
            'Daily_Award_Interface': { 'awardList': [ { 'type': 1, 'num': 1200 }, { 'type': 5, 'num': 40 }, { 'type': 2, 'num': 900 } ] },
            'Daily_Exchange_Type': { 'isReward': true },
            'Daily_Exchange_Interface': { 'exchangeList': [ { 'sheetID': 1, 'exchangeType': 1, 'exchangeNum': 500, 'consumeType': 2, 'consumeNum': 20, 'isExchanged': false },
                { 'sheetID': 3, 'exchangeType': 3, 'exchangeNum': 300, 'consumeType': 1, 'consumeNum': 40, 'isExchanged': false } ] },
            'AIRDROP_GOODS_QUERY_REQ': { 'goodsNum': 1 },
            'AIRDROP_GOODS_GET_REQ': { 'partsId': 2, 'goodsNum': 5000, 'goodsType': 2 },
            'Treasure_Hunt_Info': { 'items': " + Board() + @" },
            'Treasure_Hunt_Get': { 'log': [ { 'id': 3, 'num': 1 } ] },
            'Activity_Limited_Res': { 'rankNum': 3, 'score': 250, 'limitTime': 3600000, 'rankRewardInfo': [ { 'ranking': 1, 'rewardItems': '[[150300001,5]]' } ], 'rankingInfo': [],
                'scoreRewardInfo': [ { 'id': 1, 'score': 100, 'rewardItems': '[[150300001,2]]', 'isReward': false }, { 'id': 2, 'score': 500, 'rewardItems': '[[150300001,4]]', 'isReward': false } ] },
            'DAILY_EXCHANGE_REFRESH_INFO': { 'info': { 'num': 1 } },
            'Mall_City_List': { 'rfDiamond': 20, 'item': [ { 'index': 1, 'itemId': 150300001, 'num': 2, 'price': 30, 'resource': 5, 'isBuy': false } ] },
            'Mall_Honor_List': { 'rfToken': 10, 'tokenNum': 5, 'item': [ { 'index': 1, 'itemId': 150300001, 'num': 1, 'price': 5, 'resource': 17, 'isBuy': false } ] },
            'MALL_LADDER_LIST_RES': { 'rfToken': 10, 'tokenNum': 50, 'item': [ { 'index': 1, 'itemId': 150300001, 'num': 1, 'price': 5, 'resource': 26, 'isBuy': false } ] },
            'Mall_Flag_List': { 'rfToken': 10, 'tokenNum': 75, 'item': [ { 'index': 1, 'itemId': 150300001, 'num': 2, 'price': 30, 'resource': 16, 'isBuy': false }, { 'index': 2, 'itemId': 150300001, 'num': 1, 'price': 20, 'resource': 16, 'isBuy': true } ] }
        }")))
    {
    }

    /// <summary>The treasure hunt's board: 20 prizes, the third five of item 150300001.</summary>
    static string Board()
    {
        // Builds ids 1 to 20, each with dropnum 1 except id 3, which gets 5; the JSON text is
        // spliced into the fixture's answer string as the treasure hunt's items.
        return new JArray(Enumerable.Range(1, 20).Select(id => new JObject { ["id"] = id, ["quality"] = 1, ["resourcetype"] = 1, ["dropvalue"] = 150300001, ["dropnum"] = id == 3 ? 5 : 1 })).ToString();
    }

    /// <summary>
    /// Drops the order that the gift pack tests add to the pending orders before the base session
    /// is disposed.
    /// </summary>
    public override void Dispose()
    {
        OrderManager.RemovePendingOrderId("order 74");
        base.Dispose();
    }
}

/// <summary>
/// xUnit runs no two classes of the "Game" collection in parallel, so only one test at a time
/// drives the shared game objects and singletons.
/// </summary>
[Collection("Game")]
public class TouchShopTests : IClassFixture<TouchShopFixture>
{
    /// <summary>
    /// The fixture's session, shared by every test of this class.
    /// </summary>
    readonly GameSession game;

    public TouchShopTests(TouchShopFixture fixture)
    {
        game = fixture.Game;
    }

    /// <summary>Closes the reward window as a player does, by its close button.</summary>
    void Close(GUIGetRewardAnimation result)
    {
        // CloseReward goes through the window's close button, and the assert shows that the window
        // it closed is the one passed in.
        game.CloseReward();
        Assert.False(result.IsShow);
    }

    /// <summary>The gift pack bought as a player buys it: the HUD's pack, its buy button, the confirmation's OK.</summary>
    void BuyGiftPack()
    {
        game.Touch("RootTopRight/BtnGiftPack");
        GUIMallGift gift = game.Shown<GUIMallGift>();
        // The buy button only becomes active once the gift window has been filled, so touching it
        // earlier would do nothing.
        Assert.True(game.RunUntil(() => gift.buttonBuy.activeInHierarchy, 10f), "the gift was not shown");
        // Clearing the last order first means the wait below passes only for an order that this
        // purchase adds.
        GameDataManager.Instance.activityData.buyMalldata = null;
        game.Touch(gift.buttonBuy);
        GUIConfirm confirm = game.Shown<GUIConfirm>();
        game.Touch(confirm.tBtnOK.gameObject);
        Assert.True(game.RunUntil(() => GameDataManager.Instance.activityData.buyMalldata != null, 10f), "the order was not added");
        // The number comes from the PAY_ADD_ORDER_REQ answer's orderId.
        Assert.Equal("order 74", GameDataManager.Instance.activityData.buyMalldata.orderNum);
    }

    [Fact]
    public void Gift_pack_bought_stays_unpaid_while_the_store_leaves_it_unpaid()
    {
        BuyGiftPack();
        // Lets one second of game time pass, because the condition never holds, so any status
        // answer for the order can arrive and be handled.
        game.RunUntil(() => false, 1f);
        // The pay server address is taken from the order answer's callBakeAddr.
        Assert.Equal("pay 74", GameDefines.PAY_SERVER_IP);
        Assert.Contains("order 74", PlayerPrefs.GetString("PendingOrderIds", string.Empty));
        GUIConfirm confirm = GUIManager.Instance.GetWindow<GUIConfirm>();
        // Either the confirm window was never made or it is hidden; in both cases no purchase
        // result was shown.
        Assert.True(confirm == null || !confirm.IsShow);
    }

    [Fact]
    public void Gift_pack_paid_by_the_server_s_push_is_confirmed_and_shown()
    {
        BuyGiftPack();
        // Plays the server pushing a payment status for the pending order, with errorCode 10000
        // and payStatus 2.
        game.Push(rennotia.PacketOpcode.PAY_SEND_STATUS_NOTIFY_RES, new rennotia.GS2C_Pay_Send_Status_Notify_Res { errorCode = 10000, orderId = "order 74", payStatus = 2 });
        GUIConfirm result = game.Shown<GUIConfirm>();
        // The window is matched by its title, the localized word 80001196, because another confirm
        // window was already shown during the purchase.
        Assert.True(game.RunUntil(() => result.lbTitle.text == LocalConfigManager.Instance.GetScriptWordByID(80001196, null), 10f), "the purchase result was not shown");
        // Once the push is handled the order is no longer stored as pending.
        Assert.DoesNotContain("order 74", PlayerPrefs.GetString("PendingOrderIds", string.Empty));
        game.Touch(result.tBtnOK.gameObject);
    }

    [Fact]
    public void Daily_exchange_from_the_ship_exchanges_the_server_s_offer()
    {
        // The ship's cube is a scene object, so it is tapped directly rather than found by a touch
        // path.
        GameSession.Tap(game.Find("Ship/Cube"));
        GUIExchange exchange = game.Shown<GUIExchange>();
        BRAVIREN.ItemExchange offer = null;
        // The lambda reassigns offer on every poll, so the row is looked up again until Item3
        // shows the second offer's exchangeNum, 300.
        Assert.True(game.RunUntil(() => (offer = exchange.ExchangeRoot.Find("Item3").GetComponent<BRAVIREN.ItemExchange>()).UILabelExchangeNum.text == "300", 10f), "the offers were not shown");
        // 40 is that same offer's consumeNum.
        Assert.Equal("40", offer.UILabelConsumeNum.text);
        game.Touch(offer.BtnExchange);
        // An exchanged offer shows its mark and hides its button; both are checked so that a
        // half-updated row does not pass.
        Assert.True(game.RunUntil(() => offer.ExchangedMark.activeSelf && !offer.BtnExchange.activeSelf, 10f), "the offer was not exchanged");
        game.Touch("GUIExchange/CloseBtn");
        Assert.False(exchange.IsShow);
    }

    [Fact]
    public void Daily_train_gives_the_reward_the_player_takes()
    {
        // The train stops at its station with the reward's bubble.
        game.Touch("Build_UI/RewardDailyTrainController");
        GUIRewardDaily reward = game.Shown<GUIRewardDaily>();
        // The diamond row shows 40 from the awardList entry of type 5, and the first random row
        // shows 1200 from the type 1 entry.
        Assert.True(game.RunUntil(() => reward.goRewardDiamond.transform.Find("Label_Num").GetComponent<UILabel>().text == "40", 10f), "the rewards were not shown");
        Assert.Equal("1200", reward.goRewardRandom1.transform.Find("Label_Num").GetComponent<UILabel>().text);
        game.Touch(reward.goRewardDiamond.transform.Find("BtnOK").gameObject);
        // The fixture answers isReward true, so the flag turning false shows that taking the
        // reward was handled.
        Assert.True(game.RunUntil(() => !PlayerData.Instance.dailyAwardType.isReward, 10f), "the reward was not taken");
        Assert.False(reward.IsShow);
    }

    [Fact]
    public void Shop_building_sells_its_goods_and_the_flag_shop_its_own()
    {
        GameSession.Tap(game.Find("Shop/Shop"));
        GUIShop shop = game.Shown<GUIShop>();
        ShopItem item = null;
        // Captures the first good of the main shop as soon as the grid holds one.
        Assert.True(game.RunUntil(() => (item = shop.gird.GetComponentInChildren<ShopItem>()) != null, 10f), "the shop's goods were not shown");
        game.Touch(item.gameObject);
        // The buy button lives on the shop's BuyPanel, which the touch on the good has filled.
        game.Touch(shop.BuyPanel.GetComponent<BuyWindow>().buyBtn.gameObject);
        GUIGetRewardAnimation result = game.Shown<GUIGetRewardAnimation>();
        Close(result);
        // The flag shop's tab: its unbought goods and the player's flags.
        game.Touch(shop.Tab2.gameObject);
        // 75 is the Mall_Flag_List answer's tokenNum, so this label shows that the flag tab has
        // loaded.
        Assert.True(game.RunUntil(() => shop.totalNum.text == "75", 10f), "the flag shop was not shown");
        // Two goods are answered but only one row is built, because the second is marked isBuy
        // true.
        Assert.Equal(1, shop.gird.transform.childCount);
        game.Touch(shop.gird.GetComponentInChildren<ShopItem>().gameObject);
        game.Touch(shop.BuyPanel.GetComponent<BuyWindow>().buyBtn.gameObject);
        // 75 flags less the first good's price of 30 leaves 45.
        Assert.True(game.RunUntil(() => shop.totalNum.text == "45", 10f), "the flags were not spent");
        Close(game.Shown<GUIGetRewardAnimation>());
        game.Touch("GUIShop/CloseBtn");
        Assert.False(shop.IsShow);
    }

    [Fact]
    public void Token_shops_are_paged_and_refreshed_for_their_tokens()
    {
        GameSession.Tap(game.Find("Shop/Shop"));
        GUIShop shop = game.Shown<GUIShop>();
        // Back from the main shop comes round to the arena's shop, whose goods are refreshed for its tokens.
        game.Touch("GUIShop/BtnPrevnew");
        ShopItem item = null;
        // 50 is the arena answer's tokenNum; the first good is kept so that its replacement can be
        // told apart after the refresh.
        Assert.True(game.RunUntil(() => shop.totalNum.text == "50" && (item = shop.gird.GetComponentInChildren<ShopItem>()) != null, 10f), "the arena shop was not shown");
        game.Touch("GUIShop/refreshBtn");
        // The refresh's cost in arena tokens (rfToken).
        game.Confirm("word 80000854 10word 80001304");
        // The old good must be destroyed (a destroyed Unity object compares equal to null) and a
        // new one built in its place.
        Assert.True(game.RunUntil(() => item == null && shop.gird.GetComponentInChildren<ShopItem>() != null, 10f), "the arena shop's goods were not refreshed");
        // The honour shop's tokens are too few for its refresh.
        game.Touch("GUIShop/BtnPrevnew");
        // Going back once more from the arena reaches the honour shop, whose 5 tokens are fewer
        // than its refresh's rfToken of 10.
        Assert.True(game.RunUntil(() => shop.totalNum.text == "5", 10f), "the honour shop was not shown");
        game.Touch("GUIShop/refreshBtn");
        // Tip 80000849 is shown instead of a confirmation.
        Assert.True(game.TipShown(80000849), "the shortage was not told");
        // Two steps forward lead from the honour shop through the arena shop to the main shop.
        game.Touch("GUIShop/BtnNextnew");
        game.Touch("GUIShop/BtnNextnew");
        // The main shop hides the token count, and its city good costs 30.
        Assert.True(game.RunUntil(() => !shop.totalNum.gameObject.activeSelf && shop.gird.GetComponentsInChildren<ShopItem>().Any(i => i.needMoney.text == "30"), 10f), "the main shop was not shown again");
        game.Touch("GUIShop/CloseBtn");
    }

    [Fact]
    public void Airdropped_case_tapped_shows_its_goods()
    {
        GameObject box = null;
        // The case is searched for by its scene path until the fixture's single airdropped case
        // appears.
        Assert.True(game.RunUntil(() => (box = GameObject.Find("BaoXiang/JiangLidanyaoxiang")) != null, 10f), "no plane brought a case");
        // The plane's animation drops the case at its event; landed, the case hides its falling model (the camp's).
        Transform drop = box.transform.parent;
        // While it is falling, other models under the case's parent are active; it has landed when
        // every sibling but the case is hidden.
        Assert.True(game.RunUntil(() => drop.Cast<Transform>().All(t => t == box.transform || !t.gameObject.activeSelf), 10f), "the case did not land");
        GameSession.Tap(box);
        GUIGetRewardAnimation result = game.Shown<GUIGetRewardAnimation>();
        // 5000 is the goodsNum of the AIRDROP_GOODS_GET_REQ answer.
        Assert.Equal(new[] { "5000" }, game.RewardAmounts());
        Assert.True(game.RunUntil(() => GameObject.Find("BaoXiang/JiangLidanyaoxiang") == null, 10f), "the case was not taken away");
        Close(result);
    }

    [Fact]
    public void Treasure_hunt_finds_the_server_s_prize_on_the_board()
    {
        game.Touch("RootTopRight/BtnFindTreasure");
        GUIDiscovering hunt = game.Shown<GUIDiscovering>();
        // Twenty children correspond to the twenty prizes from Board.
        Assert.True(game.RunUntil(() => hunt.grid.transform.childCount == 20, 10f), "the board was not laid out");
        // The hunt button is bound a moment (one step of the laying out) after the last prize.
        game.RunUntil(() => false, 0.1f);
        game.Touch(hunt.TreasureBtn.gameObject);
        GUIGetRewardAnimation result = game.Shown<GUIGetRewardAnimation>();
        // Prize 3 is the one named in the Treasure_Hunt_Get log, so its cell is the one selected.
        Assert.True(hunt.grid.transform.Find("3/selectedbg").gameObject.activeSelf);
        // X1 comes from the log entry's num of 1.
        Assert.Equal("X1", hunt.grid.transform.Find("3/selectedbg/Num").GetComponent<UILabel>().text);
        // The single result item, inactive ones included, shows X5, prize 3's dropnum.
        Assert.EndsWith("X5", result.container.GetComponentsInChildren<RewardResultItem>(true).Single().name.text);
        Close(result);
        game.Touch("GUIDiscovering/CloseBtn");
    }

    /// <summary>
    /// Opens the activity from the HUD unless it is already showing from an earlier test, then
    /// waits until one chest has been built for each of the two scoreRewardInfo entries.
    /// </summary>
    GUISuperUnitsActivity OpenSuperUnits()
    {
        GUISuperUnitsActivity gui = GUIManager.Instance.GetWindow<GUISuperUnitsActivity>();
        if (gui == null || !gui.IsShow)
        {
            game.Touch("RootTopRight/Scroll View/gridContainer/BtnSuperUnite");
            gui = game.Shown<GUISuperUnitsActivity>();
        }
        Assert.True(game.RunUntil(() => gui.BoxContainer.childCount == 2, 10f), "the score chests were not built");
        return gui;
    }

    [Fact]
    public void Super_unit_chest_reached_by_the_score_is_opened()
    {
        GUISuperUnitsActivity gui = OpenSuperUnits();
        // Chest "1" needs 100 points, and the answered score of 250 reaches it.
        Transform chest = gui.BoxContainer.Find("1");
        game.Touch(chest.gameObject);
        GUIGetRewardAnimation result = game.Shown<GUIGetRewardAnimation>();
        // The amount 2 comes from chest 1's rewardItems.
        Assert.Equal(new[] { "2" }, game.RewardAmounts());
        Assert.True(chest.Find("openbox").gameObject.activeSelf);
        Close(result);
    }

    [Fact]
    public void Super_unit_chest_not_reached_only_shows_its_goods_and_the_tips_open_and_close()
    {
        GUISuperUnitsActivity gui = OpenSuperUnits();
        // Chest "2" needs 500 points, more than 250, so the touch only shows its goods.
        game.Touch(gui.BoxContainer.Find("2").gameObject);
        Assert.True(gui.RewarddContainer.gameObject.activeSelf);
        // 4 is the amount in chest 2's rewardItems.
        Assert.Equal("4", gui.RewarddContainer.Find("element1/Num").GetComponent<UILabel>().text);
        Assert.False(gui.BoxContainer.Find("2/openbox").gameObject.activeSelf);
        // Touching the goods panel closes it again.
        game.Touch(gui.RewarddContainer.gameObject);
        Assert.False(gui.RewarddContainer.gameObject.activeSelf);
        game.Touch("GUISuperUnitsActivity/BtnTips");
        Assert.True(gui.IntroducePanel.activeSelf);
        game.Touch("IntroducePanel/CloseTipsBtn");
        Assert.False(gui.IntroducePanel.activeSelf);
    }

    [Fact]
    public void Mall_diamond_pack_is_ordered_from_the_store()
    {
        game.Touch("RootTopRight/ButtonbuyDiamond");
        GUIMall mall = game.Shown<GUIMall>();
        // The two children correspond to the two packs answered in Mall_Insource_Item_list.
        Assert.True(game.RunUntil(() => mall.grid.transform.childCount == 2, 10f), "the diamond packs were not shown");
        // MallItem_1 shows the second pack's costPrice of 3000.
        Assert.Equal("3000", mall.grid.transform.Find("MallItem_1/Price").GetComponent<UILabel>().text);
        // Cleared for the same reason as in BuyGiftPack: only a new order can end the wait.
        GameDataManager.Instance.activityData.buyMalldata = null;
        game.Touch(mall.grid.transform.Find("MallItem_1").gameObject);
        game.Touch(game.Shown<GUIConfirm>().tBtnOK.gameObject);
        Assert.True(game.RunUntil(() => GameDataManager.Instance.activityData.buyMalldata != null, 10f), "the order was not added");
        // The order keeps the data of the pack that was bought, and that pack's type must be the
        // diamond type.
        Assert.Equal((int)MallData.PrepaidGoodsType.Diamond, GameDataManager.Instance.activityData.buyMalldata.data.typeId);
        game.Touch("GUIMall/CloseBtn");
        Assert.False(mall.IsShow);
    }
}

/// <summary>One session in the base for the mall's resource page, the server offering two packs paid in diamonds.</summary>
public sealed class TouchMallFixture : GameFixture
{
    /// <summary>
    /// Two packs of type 2, costing 30 and 300 with priceType 6, which the count tests multiply.
    /// </summary>
    public TouchMallFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'Mall_Insource_Item_list': { 'sheetID': 2, 'items': [ { 'itemID': 21, 'typeId': 2, 'costPrice': 30, 'priceType': 6 }, { 'itemID': 22, 'typeId': 2, 'costPrice': 300, 'priceType': 6 } ] }
        }")))
    {
    }
}

[Collection("Game")]
public class TouchMallTests : IClassFixture<TouchMallFixture>
{
    readonly GameSession game;

    public TouchMallTests(TouchMallFixture fixture)
    {
        game = fixture.Game;
    }

    /// <summary>
    /// Opens the mall by its resource button unless it is still shown from an earlier test and
    /// waits for both packs; touching a pack must open the count panel, which is returned.
    /// </summary>
    GUIMallNumCtrl PickPack(string pack)
    {
        GUIMall mall = GUIManager.Instance.GetWindow<GUIMall>();
        if (mall == null || !mall.IsShow)
        {
            game.Touch("RootTopRight/BtnbuyDiamondShancheng");
            Assert.True(game.RunUntil(() => (mall = GUIManager.Instance.GetWindow<GUIMall>()) != null && mall.IsShow && mall.grid.transform.childCount == 2, 10f), "the resource packs were not shown");
        }
        game.Touch(mall.grid.transform.Find(pack).gameObject);
        Assert.True(mall.numCtrl.gameObject.activeInHierarchy, "the count was not asked for");
        return mall.numCtrl;
    }

    [Fact]
    public void Mall_resource_pack_is_bought_in_the_count_picked()
    {
        GUIMallNumCtrl count = PickPack("MallItem_0");
        game.Touch("RootButton/button_+10");
        game.Touch("RootButton/button_-1");
        // Starting from 1, +10 and then -1 gives a count of 10.
        Assert.Equal("10", count.lbNum.text);
        // 10 packs at 30 each cost 300.
        Assert.Equal("300", count.lbDiamond.text);
        game.Touch("RootButton/BtnOK");
        Assert.True(game.TipShown(80000052), "the purchase was not told");
        Assert.False(count.gameObject.activeSelf);
    }

    [Fact]
    public void Mall_pack_dearer_than_the_player_s_diamonds_is_not_bought()
    {
        GUIMallNumCtrl count = PickPack("MallItem_1");
        game.Touch("RootButton/button_+10");
        // 1 + 10 gives 11 packs at 300 each, which is 3300.
        Assert.Equal("3300", count.lbDiamond.text);
        game.Touch("RootButton/BtnOK");
        // Tip 80000010 reports the shortage, and a dialog offering diamonds follows.
        Assert.True(game.TipShown(80000010), "the shortage was not told");
        // The offer to buy diamonds turns the mall to its diamond page, the count panel closed.
        game.Shown<GUIDialog>();
        game.Touch("btnOK");
        GUIMall mall = game.Shown<GUIMall>();
        // Both the page id and the tab's toggle must agree that the diamond page is shown.
        Assert.True(game.RunUntil(() => mall.CurrPage == GUIMall.TabPageId.Diamond && mall.tabDiamond.value, 10f), "the diamond page was not shown");
        Assert.False(count.gameObject.activeSelf);
        game.Touch("GUIMall/CloseBtn");
    }
}

/// <summary>One session in the base for the VIP job, the player at VIP level 1 with its supply pack on offer.</summary>
public sealed class TouchVipFixture : GameFixture
{
    /// <summary>
    /// VIP level 1 with 150 of the 500 needed for the next level; one building in the queue is at
    /// level 2, and the daily exchange refresh has been used 0 times.
    /// </summary>
    public TouchVipFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'VIP_GET_PLAYER_INFO_REQ': { 'level': 1, 'amount': 150, 'nextLevelAmount': 500, 'isMaxLevel': false },
            'Mall_Insource_Item_list': { 'sheetID': 6, 'items': [ { 'itemID': 701, 'typeId': 6, 'costPrice': 100 }, { 'itemID': 702, 'typeId': 6, 'costPrice': 200 } ] },
            'PLAYER_QUEUE_REQ': { 'buildingType': 1, 'buildingQueueList': [ { 'buildingID': 120224001, 'buildingLevel': 2, 'leftTime': 120000 } ], 'roleBattleUnitList': [] },
            'BUILDING_CONSTRUCT_REQ': { 'buildingLevel': 2 },
            'DAILY_EXCHANGE_REFRESH_INFO': { 'info': { 'num': 0, 'cost': 20, 'resource': 5 } }
        }")))
    {
    }
}

[Collection("Game")]
public class TouchVipTests : IClassFixture<TouchVipFixture>
{
    readonly GameSession game;

    public TouchVipTests(TouchVipFixture fixture)
    {
        game = fixture.Game;
    }

    /// <summary>
    /// Returns the VIP window if an earlier test left it shown; otherwise opens it from the
    /// avatar's VIP level.
    /// </summary>
    GUIVipInfo OpenVip()
    {
        GUIVipInfo vip = GUIManager.Instance.GetWindow<GUIVipInfo>();
        if (vip != null && vip.IsShow)
            return vip;
        game.Touch("RootTopLeft/TouXiang/vipBg/vipLV");
        return game.Shown<GUIVipInfo>();
    }

    [Fact]
    public void Vip_supply_pack_of_the_player_s_level_is_bought()
    {
        GUIVipInfo vip = OpenVip();
        // The label joins the answer's amount and nextLevelAmount.
        Assert.Equal("150/500", vip.needDiamond.text);
        game.Touch("Btn_charge");
        // The pack's price in diamonds (DicItem's level 1 pack).
        game.Confirm("word 80000949 100");
        game.Shown<GUIGetRewardAnimation>();
        // After the purchase the buy button's label changes to the localized word 80001129.
        Assert.Equal(LocalConfigManager.Instance.GetScriptWordByID(80001129, null), vip.buyBtn.GetComponentInChildren<UILabel>().text);
        game.CloseReward();
        game.Touch("GUIVipInfo/CloseBtn");
        Assert.False(vip.IsShow);
    }

    [Fact]
    public void Vip_pack_of_a_level_above_the_player_s_is_shown_but_not_sold()
    {
        GUIVipInfo vip = OpenVip();
        game.Touch("GUIVipInfo/BtnqueneNextnew");
        // Each step forward shows the next level's pack price, first 200 and then 300.
        Assert.Equal("200", vip.needPriceNum.text);
        game.Touch("GUIVipInfo/BtnqueneNextnew");
        Assert.Equal("300", vip.needPriceNum.text);
        game.Touch("Btn_charge");
        // Gives half a second in which a confirmation could appear, so that its absence means
        // something.
        game.RunUntil(() => false, 0.5f);
        GUIConfirm confirm = GUIManager.Instance.GetWindow<GUIConfirm>();
        Assert.True(confirm == null || !confirm.IsShow, "a pack above the player's level was offered");
        game.Touch("GUIVipInfo/BtnquenePrevnew");
        game.Touch("GUIVipInfo/BtnquenePrevnew");
        // Two steps back return to the player's own level-1 pack at 100.
        Assert.Equal("100", vip.needPriceNum.text);
        game.Touch("GUIVipInfo/CloseBtn");
        Assert.False(vip.IsShow);
    }

    [Fact]
    public void Daily_exchange_refresh_is_taken_by_a_vip_player_up_to_the_level_s_count()
    {
        // The session is shared, so windows left open by the VIP tests are closed before the ship
        // is tapped.
        game.CloseWindows();
        GameSession.Tap(game.Find("Ship/Cube"));
        GUIExchange exchange = game.Shown<GUIExchange>();
        // VIP 1 refreshes once a day (DicVipInfo.shipRefreshTimes).
        game.Shows("GUIExchange/BtnLabel", string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001168, null), 0, 1));
        game.Touch("GUIExchange/refreshBtn");
        GUIConfirm confirm = game.Shown<GUIConfirm>();
        // Swapped in before the OK so that the answers asked for after the refresh report one
        // refresh used.
        game.ChangeAnswer("DAILY_EXCHANGE_REFRESH_INFO", JObject.Parse("{ 'info': { 'num': 1 } }"));
        game.Touch(confirm.tBtnOK.gameObject);
        // The refresh's answers come in (the offers asked for again, the count with them).
        game.RunUntil(() => false, 0.5f);
        // The label now shows 1 refresh used of 1.
        game.Shows("GUIExchange/BtnLabel", string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001168, null), 1, 1));
        game.Touch("GUIExchange/refreshBtn");
        // With the day's refreshes used up, tip 80001169 is shown instead of a confirmation.
        Assert.True(game.TipShown(80001169), "the day's last refresh was not told");
        game.Touch("GUIExchange/CloseBtn");
        Assert.False(exchange.IsShow);
    }

    [Fact]
    public void Vip_speeds_up_a_building_s_last_minutes_for_free()
    {
        // The building from the fixture's queue answer.
        BuildingControl factory = BuildingData.Instance.GetBuildingByBuildingId(120224001);
        // The free speed-up shows over a building with no more than the VIP level's free minutes left.
        game.Touch("Build_UI/PrefaVIPfreeAcceration");
        // The building returning to its normal work type shows the upgrade has completed.
        Assert.True(game.RunUntil(() => factory.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingNormal, 10f), "the building was not finished");
        // Level 2 is the level in the BUILDING_CONSTRUCT_REQ answer.
        Assert.Equal(2, factory.buildingData.buildingLevel);
    }
}

/// <summary>The airdrop job with more cases than the base's three landing slots, each case in a session of its own.</summary>
[Collection("Game")]
public class TouchAirdropTests
{
    [Fact]
    public void Airdrop_of_more_cases_than_the_three_slots_lands_three_and_each_tapped_shows_its_goods()
    {
        // Four cases are answered against three slots; the session is disposed when the test ends.
        using (GameSession game = GameSession.EnterBase(JObject.Parse(@"{
            'AIRDROP_GOODS_QUERY_REQ': { 'goodsNum': 4 },
            'AIRDROP_GOODS_GET_REQ': { 'partsId': 2, 'goodsNum': 5000, 'goodsType': 2 } }")))
        {
            // GameObject.Find returns a single object, so every active case under a BaoXiang
            // parent is gathered instead.
            Func<GameObject[]> cases = () => UnityEngine.Object.FindObjectsOfType<Transform>()
                .Where(t => t.name == "JiangLidanyaoxiang" && t.gameObject.activeInHierarchy && t.parent != null && t.parent.name == "BaoXiang").Select(t => t.gameObject).ToArray();
            Assert.True(game.RunUntil(() => cases().Length >= 3, 10f), "the planes did not bring three cases");
            // A fourth plane would come a second after the third.
            game.RunUntil(() => false, 2f);
            GameObject[] boxes = cases();
            // Exactly three cases, although four were answered.
            Assert.Equal(3, boxes.Length);
            foreach (GameObject box in boxes)
            {
                Transform drop = box.transform.parent;
                // Each case is waited on until it has landed, using the same sibling rule as the
                // single-case test.
                Assert.True(game.RunUntil(() => drop.Cast<Transform>().All(t => t == box.transform || !t.gameObject.activeSelf), 10f), "the case did not land");
                GameSession.Tap(box);
                Assert.Equal(new[] { "5000" }, game.RewardAmounts());
                // Closing the reward returns to the base before the next case is tapped.
                game.CloseReward();
            }
        }
    }
}
