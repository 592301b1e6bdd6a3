/*
 * Exercises the activity pages that give or sell items for recharges and spending. Each fixture
 * enters the base with answers that describe the running activities, their gifts and the player's
 * totals, and each test opens a page by its tab, touches its buttons and checks the rewards and
 * tips that follow. Gifts are given as strings like '[[150300001,5]]', and the reward counts the
 * tests expect (5, 3, 2, 6, 4, 7) are the second numbers of those pairs. Fixtures with start and
 * end times build them from the machine's clock when the class loads. Each class shares one
 * session, and all classes share the Game collection, so they never run at the same time.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session in the base, the player with troop room, with the first recharge's gift (not yet taken) and the sales, the investment plan, the slot machine and the gift code running.</summary>
public sealed class TouchFirstRechargeFixture : GameFixture
{
    /// <summary>
    /// roleTon 500 is set in both role answers, activityId lists what the session reports as
    /// running, and the first gift's step 1 is not yet taken, with 600 paid. The investment's first
    /// reward can be taken and its second cannot; the daily sale's day 2 has surplusNum 0 while day
    /// 1 has stock; a slot spin answers 520.
    /// </summary>
    public TouchFirstRechargeFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'ENTER_GAME_RES': { 'playerRole': { 'playerRoleWealth': { 'roleTon': 500 } } },
            'SEND_PLAYER_ROLE': { 'playerRole': { 'playerRoleWealth': { 'roleTon': 500 } } },
            'ACTIVITY_OPERATION_INFO_REQ': { 'activityId': [1, 19, 22, 23, 24, 25] },
            'ACTIVITY_STRENGTH_INFO': { 'systemTime': 1765713600000, 'dateStr': '2026-12-14 12:00:00' },
            'PAY_DIC_GIFT_REQ': { 'payType': 'FIRST', 'firstGift': { 'giftInfo': '[[150300001,5]]' } },
            'PAY_GIFT_QUERY_REQ': { 'payType': 'FIRST', 'playerGift': [ { 'stepId': 1, 'isGifted': false } ], 'totalPay': 600 },
            'INVESTMENT_INFO': { 'isBuy': false, 'buyNum': 12, 'buyReward': [ { 'isReward': false, 'isCanReward': true, 'items': '[[150300001,3]]' },
                { 'isReward': false, 'isCanReward': false, 'items': '[[150300001,4]]' } ],
                'allReward': [ { 'isReward': false, 'isCanReward': false, 'items': '[[150300001,1]]' } ] },
            'Sale_Day_Info': { 'item': [ { 'id': 5, 'day': 1, 'itemId': 150300001, 'num': 2, 'rebate': 5, 'limitNum': 100, 'surplusNum': 50, 'amount': 100, 'saleAmount': 50, 'buyNum': 0, 'canBuyNum': 2 },
                { 'id': 6, 'day': 2, 'itemId': 150300001, 'num': 4, 'rebate': 5, 'limitNum': 100, 'surplusNum': 0, 'amount': 200, 'saleAmount': 100, 'buyNum': 0, 'canBuyNum': 2 } ] },
            'ACTIVITY_SLOT_INFO': { 'index': 0, 'limitTime': 3600000 },
            'ACTIVITY_SLOT_USE': { 'reward': 520 },
            'Exchange_Code': { },
            'Sale_Limit_Info': { 'item': [ { 'id': 7, 'itemId': 150300001, 'num': 3, 'rebate': 5, 'limitNum': 10, 'surplusNum': 5, 'amount': 600, 'saleAmount': 300, 'buyNum': 0, 'canBuyNum': 1, 'limitTime': 3600000 } ] }
        }")))
    {
    }
}

/// <summary>
/// Tests of the first fixture's pages; all of them run against the one session that fixture enters.
/// </summary>
[Collection("Game")]
public class TouchFirstRechargeTests : IClassFixture<TouchFirstRechargeFixture>
{
    readonly GameSession game;

    public TouchFirstRechargeTests(TouchFirstRechargeFixture fixture)
    {
        game = fixture.Game;
    }

    [Fact]
    public void First_recharge_gift_is_taken_from_its_page()
    {
        // The first recharge page is reached from its HUD button rather than through a tab.
        GUIActivity gui = game.OpenActivity("RootTopRight/Scroll View/gridContainer/BtnFirstCharge");
        FirstRecharge page = gui.ActivityContainer.firstrecharge.GetComponent<FirstRecharge>();
        // One child, for the single pair in firstGift's giftInfo, whose count 5 is then read.
        Assert.True(game.RunUntil(() => page.grid_firstCharge.transform.childCount == 1, 10f), "the gift was not shown");
        Assert.Equal("5", page.grid_firstCharge.GetComponentInChildren<RewardItem>().num.text);
        game.Touch("firstrecharge/rewardBtn");
        // After the touch, the reward window is expected to list exactly one amount: the gift's 5.
        Assert.Equal(new[] { "5" }, game.RewardAmounts());
        // The taken state is checked in the game's own data as well as on screen.
        Assert.True(GameDataManager.Instance.vipData.playerGift_first[0].isGifted);
        game.CloseReward();
    }

    [Fact]
    public void Investment_plan_is_bought_and_its_day_s_reward_taken()
    {
        GUIActivity gui = game.OpenTab("btnActivity_invest");
        InvestActivity plan = gui.ActivityContainer.investPanel.GetComponent<InvestActivity>();
        // Two days: the first's reward waits, the second's not yet.
        Assert.True(game.RunUntil(() => plan.grid.GetComponentsInChildren<InvestItem>().Length == 2 && plan.InvestBtn.onClick != null, 10f), "the plan was not shown");
        game.Touch(plan.InvestBtn.gameObject);
        // 80001211 is the tip word expected after the purchase.
        Assert.True(game.TipShown(80001211), "the investment was not told");
        // The plan is asked for again once bought; its day's reward is then taken.
        Assert.True(game.RunUntil(() => !GUIRadar.Instance.IsShow, 10f), "the plan was not asked for again");
        // The first InvestItem is the day whose isCanReward is true, and its count 3 is the
        // expected reward.
        game.Touch(plan.grid.GetComponentInChildren<InvestItem>().transform.Find("Btn_lingqu").gameObject);
        Assert.Equal(new[] { "3" }, game.RewardAmounts());
        game.CloseReward();
    }

    [Fact]
    public void Daily_discount_of_an_earlier_day_is_bought()
    {
        GUIActivity gui = game.OpenTab("btnActivity_dailydiscount");
        DailyDiscountActivity sale = null;
        // The latest day's sale (day 2) opens first: sold out.
        Assert.True(game.RunUntil(() => (sale = gui.GetComponentInChildren<DailyDiscountActivity>()) != null && sale.grid.transform.childCount == 1
            && sale.grid.transform.GetChild(0).Find("num").GetComponent<UILabel>().text == "4", 10f), "the day's sale was not shown");
        // Day 2's surplusNum is 0, and its button is expected to read word 80001205.
        Assert.Equal(LocalConfigManager.Instance.GetScriptWordByID(80001205, null), sale.grid.transform.GetChild(0).Find("rechargeBtn/Label").GetComponent<UILabel>().text);
        // Touching tab 1 of bomContainer switches the grid to day 1, whose num is 2.
        game.Touch(sale.bomContainer.Find("1").gameObject);
        Transform item = sale.grid.transform.GetChild(0);
        Assert.Equal("2", item.Find("num").GetComponent<UILabel>().text);
        game.Touch(item.Find("rechargeBtn").gameObject);
        // The confirmation tells the cost, the item and its count.
        game.Confirm("word 80001208 50 " + LocalConfigManager.Instance.GetWordByID(150300001) + " 2");
        // The confirmation above uses day 1's saleAmount 50 and num 2; after the OK, the tip
        // 80001209 is awaited.
        Assert.True(game.TipShown(80001209), "the purchase was not told");
        // A day not yet open is refused.
        game.Touch(sale.bomContainer.Find("3").gameObject);
        // Sale_Day_Info has no day 3 entry, and the tip expected for it is 80001200.
        Assert.True(game.TipShown(80001200), "the closed day was not told");
    }

    [Fact]
    public void Limited_discount_is_bought_once()
    {
        GUIActivity gui = game.OpenTab("btnActivity_limitdiscount");
        Limitediscount sale = null;
        Assert.True(game.RunUntil(() => (sale = gui.GetComponentInChildren<Limitediscount>()) != null && sale.grid.transform.childCount == 1, 10f), "the sale was not shown");
        game.Touch(sale.grid.transform.GetChild(0).Find("rechargeBtn").gameObject);
        // 300 is the limited sale's saleAmount and 3 is its num.
        game.Confirm("word 80001208 300 " + LocalConfigManager.Instance.GetWordByID(150300001) + " 3");
        Assert.True(game.TipShown(80001209), "the purchase was not told");
    }

    [Fact]
    public void Limited_discount_the_server_refuses_is_not_told_bought()
    {
        GUIActivity gui = game.OpenTab("btnActivity_limitdiscount");
        Limitediscount sale = null;
        Assert.True(game.RunUntil(() => (sale = gui.GetComponentInChildren<Limitediscount>()) != null && sale.grid.transform.childCount == 1, 10f), "the sale was not shown");
        string bought = LocalConfigManager.Instance.GetScriptWordByID(80001209, null);
        // A purchase tip left by another test could still be on screen and would make the check
        // below meaningless, so the test first waits until no tip label shows word 80001209's
        // text.
        Assert.True(game.RunUntil(() => !GUITips.Instance.GetComponentsInChildren<UILabel>().Any(l => l.text == bought), 10f), "an earlier purchase's tip stayed");
        // The buy answer is replaced with one carrying errorCode 1, which this test expects to be
        // treated as a refusal.
        game.SetAnswer("Sale_Limit_Buy", JObject.Parse("{ 'errorCode': 1 }"));
        // The finally block restores the fixture's answers even when an assertion fails, because
        // the session is shared with the class's other tests.
        try
        {
            game.Touch(sale.grid.transform.GetChild(0).Find("rechargeBtn").gameObject);
            game.Confirm("word 80001208 300 " + LocalConfigManager.Instance.GetWordByID(150300001) + " 3");
            // With a 2-second limit, the purchase tip must not appear within that time.
            Assert.False(game.TipShown(80001209, 2f), "the refused purchase was told bought");
        }
        finally
        {
            game.ResetAnswers();
        }
    }

    [Fact]
    public void Slot_machine_spin_wins_the_server_s_diamonds()
    {
        GUIActivity gui = game.OpenTab("btnActivity_slot");
        LuckyslotMachine slot = null;
        // The start button's onClick must be set before the spin is touched.
        Assert.True(game.RunUntil(() => (slot = gui.GetComponentInChildren<LuckyslotMachine>()) != null && slot.StartBtn.onClick != null, 10f), "the slot machine was not shown");
        game.Touch(slot.StartBtn.gameObject);
        // The five reels stop one after another on the won number's digits (00520), then the diamonds are shown.
        Assert.Equal(new[] { "520" }, game.RewardAmounts());
        game.CloseReward();
    }

    [Fact]
    public void Gift_code_typed_in_is_exchanged()
    {
        GUIActivity gui = game.OpenTab("btnActivitySignIn_exchang");
        Transform page = gui.ActivityContainer.exchangeContainer;
        game.Type("exchangeContainer/InputCode", "CODE1234");
        game.Touch(page.Find("Btn_exchange").gameObject);
        // Exchange_Code's answer is an empty object, and the test expects tip 80000340 after the
        // exchange.
        Assert.True(game.TipShown(80000340), "the code was not confirmed");
    }
}

/// <summary>
/// One session in the base with the continuous recharge's gifts (yesterday's reached, today's not)
/// and the consumption gifts (the first reached) running.
/// </summary>
public sealed class TouchContinueRechargeFixture : GameFixture
{
    // The gifts started yesterday and today, by this machine's clock (which the page reads) and the server's (the stamina answer's).
    static readonly long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), day = 86400000;

    /// <summary>
    /// Continuous step 1 runs from a day before now to a day after, and step 2 starts at now; 60
    /// has been paid and step 1 is not yet taken. The consumption gifts need 100 and 1000 against a
    /// total of 300, so only step 1 is reached.
    /// </summary>
    public TouchContinueRechargeFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'ACTIVITY_OPERATION_INFO_REQ': { 'activityId': [3, 13] },
            'ACTIVITY_STRENGTH_INFO': { 'systemTime': " + now + @", 'dateStr': '2026-12-14 12:00:00' },
            'PAY_GIFT_QUERY_REQ': { 'payType': 'CONTINUE', 'playerGift': [ { 'stepId': 1, 'isGifted': false } ], 'totalPay': 60 },
            'PAY_DIC_GIFT_REQ': { 'payType': 'CONTINUE', 'continueGift': [
                { 'stepId': 1, 'giftInfo': '[[150300001,2]]', 'startTime': " + (now - day) + @", 'endTime': " + (now + day) + @" },
                { 'stepId': 2, 'giftInfo': '[[150300001,3]]', 'startTime': " + now + @", 'endTime': " + (now + day) + @" } ] },
            'CONSUME_DIC_GIFT_REQ': { 'consumeGift': [ { 'stepId': 1, 'giftInfo': '[[150300001,6]]', 'accumulConsume': 100, 'startTime': " + (now - day) + @", 'endTime': " + (now + day) + @" },
                { 'stepId': 2, 'giftInfo': '[[150300001,9]]', 'accumulConsume': 1000, 'startTime': " + (now - day) + @", 'endTime': " + (now + day) + @" } ] },
            'CONSUME_GIFT_QUERY_REQ': { 'playerGift': [ { 'stepId': 1, 'isGifted': false } ], 'totalConsume': 300 }
        }")))
    {
    }
}

/// <summary>
/// Tests of the continuous recharge and consumption pages against one shared session.
/// </summary>
[Collection("Game")]
public class TouchContinueRechargeTests : IClassFixture<TouchContinueRechargeFixture>
{
    readonly GameSession game;

    public TouchContinueRechargeTests(TouchContinueRechargeFixture fixture)
    {
        game = fixture.Game;
    }

    /// <summary>The rows of a gift page's grid, each with its claim button's text.</summary>
    static string[] Rows(UIGrid grid)
    {
        // Rows are read in transform order; a row without Btn_lingqu/Label makes Find return null,
        // and GetComponent then throws.
        return grid.transform.Cast<Transform>().Select(r => r.Find("Btn_lingqu/Label").GetComponent<UILabel>().text).ToArray();
    }

    [Fact]
    public void Continuous_recharge_gift_of_a_recharged_day_is_taken()
    {
        GUIActivity gui = game.OpenTab("btnActivity_continuerecharge");
        ContinueRecharge page = gui.ActivityContainer.continuerecharge.GetComponent<ContinueRecharge>();
        Assert.True(game.RunUntil(() => page.grid.transform.childCount == 2, 10f), "the gifts were not shown");
        // The reached day first, to be taken; today's not yet reached.
        Assert.Equal(new[] { LocalConfigManager.Instance.GetScriptWordByID(80000304, null), LocalConfigManager.Instance.GetScriptWordByID(80000308, null) }, Rows(page.grid));
        // The second row, not yet reached, is touched first and must be refused with tip 80000311
        // before the first row is taken.
        game.Touch(page.grid.transform.GetChild(1).Find("Btn_lingqu").gameObject);
        Assert.True(game.TipShown(80000311), "the unreached day was not refused");
        game.Touch(page.grid.transform.GetChild(0).Find("Btn_lingqu").gameObject);
        // 2 is the count in step 1's giftInfo.
        Assert.Equal(new[] { "2" }, game.RewardAmounts());
        game.CloseReward();
    }

    [Fact]
    public void Consumption_gift_reached_is_taken()
    {
        GUIActivity gui = game.OpenTab("btnActivity_totalconsume");
        ConsumeCharge page = gui.ActivityContainer.totalconsume.GetComponent<ConsumeCharge>();
        Assert.True(game.RunUntil(() => page.grid.transform.childCount == 2, 10f), "the gifts were not shown");
        // The player's consumption, and the first gift's.
        Assert.Equal("word 80001037 300", page.transform.Find("logo/currentCharge").GetComponent<UILabel>().text);
        // 100 is step 1's accumulConsume; with 300 spent it is reached, while step 2's 1000 is
        // not.
        Assert.Equal("word 80001398 100", page.grid.transform.GetChild(0).Find("notice").GetComponent<UILabel>().text);
        game.Touch(page.grid.transform.GetChild(0).Find("Btn_lingqu").gameObject);
        // 6 comes from step 1's giftInfo.
        Assert.Equal(new[] { "6" }, game.RewardAmounts());
        game.CloseReward();
    }
}

/// <summary>The accumulated recharge's gifts, the first (500 diamonds) reached by the player's 600, the second (1000) not.</summary>
public sealed class TouchTotalRechargeFixture : GameFixture
{
    /// <summary>
    /// Unlike the neighbouring fixtures' gifts, these steps carry no start or end time.
    /// </summary>
    public TouchTotalRechargeFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'ACTIVITY_OPERATION_INFO_REQ': { 'activityId': [7] },
            'ACTIVITY_STRENGTH_INFO': { 'systemTime': 1765713600000, 'dateStr': '2026-12-14 12:00:00' },
            'PAY_GIFT_QUERY_REQ': { 'payType': 'ACCUMUL', 'playerGift': [ { 'stepId': 1, 'isGifted': false } ], 'totalPay': 600 },
            'PAY_DIC_GIFT_REQ': { 'payType': 'ACCUMUL', 'accumulGift': [ { 'stepId': 1, 'giftInfo': '[[150300001,4]]', 'accumulCharge': 500 }, { 'stepId': 2, 'giftInfo': '[[150300001,8]]', 'accumulCharge': 1000 } ] }
        }")))
    {
    }
}

/// <summary>
/// A single test against the accumulated recharge fixture's session.
/// </summary>
[Collection("Game")]
public class TouchTotalRechargeTests : IClassFixture<TouchTotalRechargeFixture>
{
    readonly GameSession game;

    public TouchTotalRechargeTests(TouchTotalRechargeFixture fixture)
    {
        game = fixture.Game;
    }

    [Fact]
    public void Accumulated_recharge_gift_reached_is_taken()
    {
        GUIActivity gui = game.OpenTab("btnActivity_totalrecharge");
        TotalRecharge page = gui.ActivityContainer.totalrecharge.GetComponent<TotalRecharge>();
        Assert.True(game.RunUntil(() => page.grid.transform.childCount == 2, 10f), "the gifts were not shown");
        // The player's recharge, and the first gift's.
        Assert.Equal("word 80001042 600", page.transform.Find("logo/currentCharge").GetComponent<UILabel>().text);
        // 500 is step 1's accumulCharge, and the 4 in its giftInfo is the reward expected below.
        Assert.Equal("word 80001401 500", page.grid.transform.GetChild(0).Find("notice").GetComponent<UILabel>().text);
        game.Touch(page.grid.transform.GetChild(0).Find("Btn_lingqu").gameObject);
        Assert.Equal(new[] { "4" }, game.RewardAmounts());
        game.CloseReward();
        // The page's recharge button leads to the mall's diamonds.
        game.Touch("totalrecharge/Btn_lingqu");
        // The mall is expected to open on its Diamond tab.
        Assert.Equal(GUIMall.TabPageId.Diamond, game.Shown<GUIMall>().CurrPage);
        game.Touch("GUIMall/CloseBtn");
    }
}

/// <summary>The limited accumulated recharge's gift, reached by the player's 600 diamonds and running until tomorrow.</summary>
public sealed class TouchTotalLimitRechargeFixture : GameFixture
{
    /// <summary>
    /// now is read once when the class loads, and day is 24 hours in milliseconds.
    /// </summary>
    static readonly long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), day = 86400000;

    /// <summary>
    /// The single step needs 500 against the 600 paid and runs from a day before now to a day
    /// after.
    /// </summary>
    public TouchTotalLimitRechargeFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'ACTIVITY_OPERATION_INFO_REQ': { 'activityId': [6] },
            'ACTIVITY_STRENGTH_INFO': { 'systemTime': " + now + @", 'dateStr': '2026-12-14 12:00:00' },
            'PAY_GIFT_QUERY_REQ': { 'payType': 'ACCUMULTIME', 'playerGift': [ { 'stepId': 1, 'isGifted': false } ], 'totalPay': 600 },
            'PAY_DIC_GIFT_REQ': { 'payType': 'ACCUMULTIME', 'accumulTimeGift': [ { 'stepId': 1, 'giftInfo': '[[150300001,7]]', 'accumulCharge': 500, 'startTime': " + (now - day) + @", 'endTime': " + (now + day) + @" } ] }
        }")))
    {
    }
}

[Collection("Game")]
public class TouchTotalLimitRechargeTests : IClassFixture<TouchTotalLimitRechargeFixture>
{
    readonly GameSession game;

    public TouchTotalLimitRechargeTests(TouchTotalLimitRechargeFixture fixture)
    {
        game = fixture.Game;
    }

    [Fact]
    public void Limited_accumulated_recharge_gift_reached_is_taken()
    {
        GUIActivity gui = game.OpenTab("btnActivity_totalLimit");
        TotalLimitCharge page = gui.ActivityContainer.totalrechargeLimitTime.GetComponent<TotalLimitCharge>();
        // One row, for the single accumulTimeGift step; its count 7 is the expected reward.
        Assert.True(game.RunUntil(() => page.grid.transform.childCount == 1, 10f), "the gift was not shown");
        game.Touch(page.grid.transform.GetChild(0).Find("Btn_lingqu").gameObject);
        Assert.Equal(new[] { "7" }, game.RewardAmounts());
        game.CloseReward();
    }
}
