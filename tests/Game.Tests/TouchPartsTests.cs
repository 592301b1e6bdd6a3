/*
 * Drives the parts screens from the base on one shared session: fitting a spare, feeding an
 * experience part, and the draw window with its ten draws and their repeat. The fixture's list has
 * part 501 fitted at level 2, a spare 502 of the same kind and 503 of another kind, and prices ten
 * draws at 270. Every test opens the parts window through OpenParts and closes what it opened, so
 * the shared session is back in the base for the next test.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session in the base whose player holds a fitted part, a spare of it and an experience part.</summary>
public sealed class TouchPartsFixture : GameFixture
{
    /// <summary>
    /// Public so that a test can answer a later list request with an edited copy of this text.
    /// </summary>
    public const string Parts = @"{ 'pageIndex': 1, 'partsList': [
        { 'pId': 501, 'partsId': 150300001, 'partsLevel': 2, 'partsQuality': 1, 'isAssem': true, 'exp': 150 },
        { 'pId': 502, 'partsId': 150300001, 'partsLevel': 1, 'partsQuality': 1, 'isAssem': false, 'exp': 0 },
        { 'pId': 503, 'partsId': 150300002, 'partsLevel': 1, 'partsQuality': 1, 'isAssem': false, 'exp': 0 } ] }";

    public TouchPartsFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'Parts_List': " + Parts + @",
            'Parts_Pricing': { 'one': 30, 'ten': 270, 'count': 2 },
            'Parts_Draw': { 'item': [ { 'itemId': 150300001, 'num': 2 } ] }
        }")))
    {
    }
}

/// <summary>Parts and the parts draw, from the base by touches.</summary>
[Collection("Game")]
public class TouchPartsTests : IClassFixture<TouchPartsFixture>
{
    readonly GameSession game;

    public TouchPartsTests(TouchPartsFixture fixture)
    {
        game = fixture.Game;
    }

    /// <summary>Closes windows by their close buttons and runs the frames that destroy them.</summary>
    void Close(params GUIWindow[] windows)
    {
        foreach (GUIWindow w in windows)
        {
            // Each window must be hidden as soon as its close button is touched.
            game.Touch(w.transform.Find("CloseBtn").gameObject);
            Assert.False(w.IsShow);
        }
        // A fifth of a second of frames with a never-true condition lets the closed windows be
        // destroyed before the next test.
        game.RunUntil(() => false, 0.2f);
    }

    /// <summary>The parts window from the main window's button, once the server's parts list (which it asks for) is in.</summary>
    GUIComponent OpenParts()
    {
        bool listed = false;
        // The callback sets a flag only when the parts list notice arrives, so items left from
        // earlier data are not taken for the server's list.
        ObserverManager.CallBack done = data => listed = true;
        ObserverManager.Instance.Register(ObserverManager.EType.Parts_List, done);
        try
        {
            game.Touch("RootBottomRight/Clip/Anchor/Button_Develop");
            GUIComponent parts = game.Shown<GUIComponent>();
            // Both the notice and the first item are needed, since the window can show before the
            // list fills it.
            Assert.True(game.RunUntil(() => listed && parts.RootItem.Find("Root/Item_1") != null, 10f), "the parts were not shown");
            return parts;
        }
        finally
        {
            // Unregistered even when a wait fails, so the shared observer does not keep this
            // call's callback.
            ObserverManager.Instance.UnRegister(ObserverManager.EType.Parts_List, done);
        }
    }

    [Fact]
    public void Fitting_the_spare_part_from_the_parts_window()
    {
        GUIComponent parts = OpenParts();
        // Item_1 is the fitted part 501 at level 2.
        Assert.True(game.RunUntil(() => parts.RootItem.Find("Root/Item_1/Label_New").GetComponent<UILabel>().text == "LV.2", 5f), "the fitted part was not shown");
        game.Touch(parts.RootItem.Find("Root/Item_1").gameObject);
        GUIComponentReview review = game.Shown<GUIComponentReview>();
        game.Touch(review.Button_1);
        GUIComponentChange change = game.Shown<GUIComponentChange>();
        ItemComponentParts spare = null;
        // The assignment inside the condition keeps the spare that is found, for the touch after.
        Assert.True(game.RunUntil(() => (spare = change.grid.GetComponentsInChildren<ItemComponentParts>().FirstOrDefault(i => i.mData.PID == 502)) != null, 5f), "the spare was not offered");
        game.Touch(spare.gameObject);
        // Spare 502 is now the fitted part of kind 150300001.
        Assert.True(game.RunUntil(() => PartsData.Instance.GetItemAssemed(150300001).PID == 502, 10f), "the spare was not fitted");
        // The change window shows the new part's level 1.
        Assert.Equal("Lv.1", change.Item.LabelDesc.text);
        Close(change, parts);
    }

    [Fact]
    public void Feeding_an_experience_part_levels_the_fitted_part()
    {
        GUIComponent parts = OpenParts();
        game.Touch(parts.RootItem.Find("Root/Item_1").gameObject);
        game.Touch(game.Shown<GUIComponentReview>().Button_2);
        GUIComponentImprove improve = game.Shown<GUIComponentImprove>();
        ItemComponentParts food = null;
        Assert.True(game.RunUntil(() => (food = improve.grid.GetComponentsInChildren<ItemComponentParts>().FirstOrDefault(i => i.mData.PID == 503)) != null, 5f), "the experience part was not offered");
        game.Touch(food.gameObject);
        Assert.True(improve.Button_1.GetComponent<UIButton>().isEnabled, "the feed was not offered");
        // The next list answer is edited to show part 501 at level 3 with 250 exp, so the refresh
        // after the feed has a higher level to show. The replaced text must match the Parts string
        // exactly, or the answer stays unchanged.
        game.SetAnswer("Parts_List", JObject.Parse(TouchPartsFixture.Parts.Replace("'partsLevel': 2, 'partsQuality': 1, 'isAssem': true, 'exp': 150", "'partsLevel': 3, 'partsQuality': 1, 'isAssem': true, 'exp': 250")));
        game.Touch(improve.Button_1);
        Assert.True(game.RunUntil(() => PartsData.Instance.GetItemPID(501).level == 3, 10f), "the part did not level");
        Assert.Equal("3", improve.RootInfo.Find("Level/Label").GetComponent<UILabel>().text);
        Close(improve, parts);
    }

    [Fact]
    public void Back_from_the_draw_window_returns_to_the_parts_window()
    {
        GUIComponent parts = OpenParts();
        game.Touch("RootButtons/Button_Develop");
        GUIDevelop develop = game.Shown<GUIDevelop>();
        game.Touch("GUIDevelop/BackBtn");
        Assert.True(game.RunUntil(() => !develop.IsShow, 5f), "the draw window stayed");
        // The parts window, hidden under the draw window, must be shown again when back is
        // touched.
        Assert.True(parts.IsShow && parts.gameObject.activeSelf, "the parts window was not shown again");
        Close(parts);
    }

    [Fact]
    public void Ten_draws_from_the_parts_window_show_the_drawn_parts()
    {
        GUIComponent parts = OpenParts();
        game.Touch("RootButtons/Button_Develop");
        GUIDevelop develop = game.Shown<GUIDevelop>();
        // The ten draws' price comes from Parts_Pricing's ten field, 270.
        Assert.True(game.RunUntil(() => develop.devButtonPart.label_cost10.text.Contains("270"), 5f), "the ten draws' price was not shown");
        game.Touch(develop.devButtonPart.Draw_10);
        GUIGetRewardAnimation result = game.Shown<GUIGetRewardAnimation>();
        RewardResultItem drawn = null;
        Assert.True(game.RunUntil(() => (drawn = result.container.GetComponentsInChildren<RewardResultItem>(true).SingleOrDefault()) != null, 5f), "the drawn parts were not shown");
        // The draw answer gives one item with num 2, hence a single entry that shows 2.
        Assert.Equal("2", drawn.num.text);
        // The result's "again" button (set by PartsDrawResultCtrl) asks for the next ten draws and shows their result.
        Assert.True(game.RunUntil(() => game.Shown("bg/Button_Option"), 5f), "the again button was not shown");
        // It shows its name (the ten draws again) and price.
        Transform again = result.bg.Find("Button_Option");
        Assert.Equal("word 80000168", again.Find("Label").GetComponent<UILabel>().text);
        Assert.Equal("270", again.Find("Label_Diamand").GetComponent<UILabel>().text);
        // Counting the requests first lets the wait below look only at those sent after the touch.
        int sent = game.Server.Requests.Count;
        game.Touch("bg/Button_Option");
        Assert.True(game.RunUntil(() => game.Server.Requests.Skip(sent).Any(r => r.Key == rennotia.PacketOpcode.Parts_Draw), 5f), "the next draw was not asked for");
        // The draw request read back carries typeId 2.
        Assert.Equal(2, game.Request<rennotia.Parts_Draw_Req>(rennotia.PacketOpcode.Parts_Draw).typeId);
        // The result window is looked up again, since the repeat may show a new one.
        result = game.Shown<GUIGetRewardAnimation>();
        Assert.True(game.RunUntil(() => result.container.GetComponentsInChildren<RewardResultItem>(true).Length == 1, 5f), "the next draw's parts were not shown");
        game.Touch("GUIGetRewardAnimation/DismissOnClick");
        Assert.True(game.RunUntil(() => !result.IsShow, 5f), "the draw result stayed open");
        // The draw window's close also closes the parts window it came from.
        game.Touch("BG_Half/CloseBtn");
        // Both windows close together, leaving the session in the base.
        Assert.True(game.RunUntil(() => !develop.IsShow && !parts.IsShow, 5f), "the windows were not closed");
    }
}
