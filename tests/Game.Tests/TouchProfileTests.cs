/*
 * Drives the base's HUD with simulated touches and typing against one session whose server answers
 * come from the fixture's JSON, then checks what the windows show. Each test opens a window from
 * the HUD, acts in it, waits with RunUntil for the screen to follow any answer, and closes the
 * window again, because every test in the class runs on the one session the fixture enters.
 * Answers are keyed by message name, and a test can replace one before the touch that asks for it.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session in the base with two army buffs, strategic points and an announcement.</summary>
public sealed class TouchProfileFixture : GameFixture
{
    /// <summary>
    /// Rank level 2 is given in both the enter-game and the role answers, item 320100001 is owned
    /// once for the depot test, and the strategy with id 1 starts at level 1.
    /// </summary>
    public TouchProfileFixture()
        : base(GameSession.EnterBase(JObject.Parse(@"{
            'Battle_Buff_List': { 'buff': [ { 'effectType': 1, 'effectPercent': 15, 'leftTime': 900000 }, { 'effectType': 2, 'effectPercent': 10, 'leftTime': 900000 } ] },
            'ENTER_GAME_RES': { 'playerRole': { 'playerRankDegree': { 'rankLevel': 2 } } },
            'SEND_PLAYER_ROLE': { 'playerRole': { 'playerRankDegree': { 'rankLevel': 2 } } },
            'Item_Player_Own': { 'item': [ { 'itemId': 320100001, 'num': 1 } ] },
            'Item_Use': { 'item': [ { 'itemId': 320100001, 'num': 100 } ] },
            'STRATEGIC_LIST_REQ': { 'playerStrategic': [ { 'strategicID': 1, 'strategicLevel': 1 } ] }
        }")))
    {
    }
}

/// <summary>Buffs, strategic points and the profile, from the base by touches (settings: TouchSettingsTests).</summary>
[Collection("Game")]
public class TouchProfileTests : IClassFixture<TouchProfileFixture>
{
    /// <summary>
    /// The fixture's session is shared by every test in the class, so each test closes the windows
    /// it opens.
    /// </summary>
    readonly GameSession game;

    public TouchProfileTests(TouchProfileFixture fixture)
    {
        game = fixture.Game;
    }

    [Fact]
    public void The_army_buffs_show_by_the_avatar_and_tell_their_bonus_on_a_touch()
    {
        PlayerBuffTips buffs = UnityEngine.Object.FindObjectOfType<PlayerBuffTips>();
        // RunUntil runs the game until both buff icons are active in the hierarchy, or until 5
        // seconds pass, and returns whether that happened.
        Assert.True(game.RunUntil(() => buffs.buff_shengming.gameObject.activeInHierarchy && buffs.buff_gongji.gameObject.activeInHierarchy, 5f), "the buffs were not shown");
        game.Touch("PlayerBuff/buff_shengming");
        UILabel tip = game.Find("PlayerBuff/bufftips/tiplabel").GetComponent<UILabel>();
        // 15% is the effectPercent of the fixture's first buff (effectType 1), which
        // buff_shengming is expected to show.
        Assert.Contains("15%", tip.text);
        // A touch on the tip hides it.
        game.Touch("PlayerBuff/bufftips/hidetip");
        Assert.False(buffs.bufftips.gameObject.activeSelf);
    }

    [Fact]
    public void A_strategic_point_saved_raises_the_strategys_bonus()
    {
        game.Touch("BtnStrategy");
        GUIStrategic strategic = game.Shown<GUIStrategic>();
        // The label is read once here and again after the save, so the test expects the same
        // object to update in place.
        UILabel bonus = strategic.RootInfo.Find("Content/1/Label_1").GetComponent<UILabel>();
        // At level 1 the bonus reads +5; after the save to level 2 the test expects +10.
        Assert.Equal("[00ff00]+5", bonus.text);
        game.Touch("tContent2/1/Item/Icon");
        // The list answer is replaced before the save, so the list asked for after it reports
        // level 2.
        game.SetAnswer("STRATEGIC_LIST_REQ", JObject.Parse("{ 'playerStrategic': [ { 'strategicID': 1, 'strategicLevel': 2 } ] }"));
        game.Touch("goOperate/BtnSave");
        Assert.True(game.RunUntil(() => bonus.text == "[00ff00]+10", 10f), "the saved point was not shown");
        // 2/3 is level 2 of the strategy's 3 levels.
        Assert.Equal("2/3", strategic.tContent2.Find("1/Item/LabelLevel").GetComponent<UILabel>().text);
        game.Touch("GUIStrategic/CloseBtn");
        Assert.False(strategic.IsShow);
    }

    [Fact]
    public void Renaming_from_the_profile_renames_the_player_on_the_main_window()
    {
        game.Touch("TouXiang/Sprite-avater");
        GUIRoleInfo info = game.Shown<GUIRoleInfo>();
        game.Type("GUIRoleInfo/newName", "commander 9");
        game.Touch("GUIRoleInfo/BtnChangeName");
        // The rename goes through a GUIConfirm, and its BtnOK child is touched directly on the
        // shown window.
        game.Touch(game.Shown<GUIConfirm>().transform.Find("BtnOK").gameObject);
        Assert.True(game.RunUntil(() => info.lbRoleName.text == "commander 9", 10f), "the new name was not shown");
        // The HUD's player name label must follow the new name as well as the profile.
        Assert.Equal("commander 9", game.Text("TouXiang/Label-playername"));
        game.Touch("GUIRoleInfo/CloseBtn");
    }

    [Fact]
    public void Choosing_an_avatar_from_the_profile_changes_it()
    {
        game.Touch("TouXiang/Sprite-avater");
        GUIRoleInfo info = game.Shown<GUIRoleInfo>();
        game.Touch("GUIRoleInfo/BtnChangeAvatar");
        GUIChangeAvatar avatars = game.Shown<GUIChangeAvatar>();
        // The second avatar in the list is picked, and the test expects it to be B_D_touxiang02.
        game.Touch(avatars.tranAvatarRoot.GetChild(1).gameObject);
        game.Touch(avatars.buttonOK.gameObject);
        // The chooser closes once the change is done, so the test waits for that before reading
        // the player data.
        Assert.True(game.RunUntil(() => !avatars.IsShow, 10f), "the avatar was not changed");
        Assert.Equal("B_D_touxiang02", (string)PlayerData.Instance.playerRoleBase.avatar);
        Assert.Equal("B_D_touxiang02", info.spAvatar.spriteName);
        game.Touch("GUIRoleInfo/CloseBtn");
    }

    [Fact]
    public void A_feat_item_that_raises_the_rank_shows_the_promotion()
    {
        game.Touch("BtnDepot");
        GUIDepot depot = game.Shown<GUIDepot>();
        GUIDepotItem cell = null;
        // The depot fills its cells over time, so the lookup is retried inside RunUntil. Only a
        // cell for item 320100001 whose grandparent is named Grid counts, which skips any other
        // GUIDepotItem under the depot holding the same item.
        Assert.True(game.RunUntil(() => (cell = depot.GetComponentsInChildren<GUIDepotItem>().FirstOrDefault(i => i.DepotItem != null && i.DepotItem.ItemId == 320100001 && i.transform.parent.parent.name == "Grid")) != null, 10f), "the feat item was not shown");
        game.Touch(cell.gameObject);
        // The role answer is changed before the item is used, so the role sent afterwards carries
        // rank level 3 instead of the fixture's 2, and the promotion window is expected to show
        // Lv3.
        game.ChangeAnswer("SEND_PLAYER_ROLE", JObject.Parse("{ 'playerRole': { 'playerRankDegree': { 'rankLevel': 3 } } }"));
        game.Touch(depot.GUICurrentDepotItemDesc.BtnOk.gameObject);
        GUIRankUpgrade promotion = game.Shown<GUIRankUpgrade>();
        Assert.Contains("Lv3", promotion.transform.Find("LabelContent").GetComponent<UILabel>().text);
        game.Touch("GUIRankUpgrade/bg");
        Assert.False(promotion.IsShow);
        game.Touch("GUIDepot/CloseBtn");
        Assert.False(depot.IsShow);
    }

    [Fact]
    public void The_army_power_window_lists_the_owned_units()
    {
        game.Touch("Button_UnitDispatch");
        GUIArmyPower power = game.Shown<GUIArmyPower>();
        Transform row = null;
        // Only rows that hold a Label_Num child count, and the first such row is the one read.
        Assert.True(game.RunUntil(() => (row = power.grid.transform.Cast<Transform>().FirstOrDefault(t => t.Find("Label_Num") != null)) != null, 5f), "no unit was listed");
        Assert.Equal("10", row.Find("Label_Num").GetComponent<UILabel>().text);
        game.Touch("GUIArmyPower/BtnBack");
        Assert.False(power.IsShow);
    }

    [Fact]
    public void An_empty_new_name_is_refused_without_asking_the_server()
    {
        // The name from before the attempt, compared afterwards to show that nothing changed.
        string name = PlayerData.Instance.playerRoleBase.name;
        game.Touch("TouXiang/Sprite-avater");
        game.Shown<GUIRoleInfo>();
        game.Type("GUIRoleInfo/newName", "   ");
        game.Touch("GUIRoleInfo/BtnChangeName");
        // The condition is never true, so this runs the game for half a second to give a
        // confirmation time to appear; the result is ignored.
        game.RunUntil(() => false, 0.5f);
        GUIConfirm confirm = GUIManager.Instance.GetWindow<GUIConfirm>();
        // The confirmation window may never have been created, which is why null passes too.
        Assert.True(confirm == null || !confirm.IsShow, "a blank name was offered for renaming");
        Assert.Equal(name, (string)PlayerData.Instance.playerRoleBase.name);
        game.Touch("GUIRoleInfo/CloseBtn");
    }

    [Fact]
    public void Strategic_points_cannot_go_past_what_the_rank_gives()
    {
        game.Touch("BtnStrategy");
        GUIStrategic strategic = game.Shown<GUIStrategic>();
        // Rank 2 gives 2 points (DicRank); the strategy has 3 levels.
        for (int i = 0; i < 3; i++)
            game.Touch("tContent2/1/Item/Icon");
        Assert.Equal("2/3", strategic.tContent2.Find("1/Item/LabelLevel").GetComponent<UILabel>().text);
        // None of the 2 left; the rank that the points give (half of them, DicRank's rank 1).
        Assert.Equal("word 80001250 0 2", strategic.lbPoint.text);
        Assert.Equal("word 80001251 1 word 1", strategic.currentRankLb.text);
        game.Touch("GUIStrategic/CloseBtn");
    }
}
