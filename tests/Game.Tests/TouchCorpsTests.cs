using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>The corps window's ways in, by touch, and the corps answers the tests share.</summary>
public static class Corps
{
    /// <summary>A level-20 player, in a corps or not, with the answers over start.json's.</summary>
    public static GameSession Enter(bool inCorps, string answers)
    {
        string role = "{ 'playerRole': { 'playerRoleDegree': { 'generalDegree': 20 }, 'isInFaction': " + (inCorps ? "true" : "false") + " } }";
        JObject data = JObject.Parse("{ 'ENTER_GAME_RES': " + role + ", 'SEND_PLAYER_ROLE': " + role + " }");
        data.Merge(JObject.Parse(answers), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
        return GameSession.EnterBase(data);
    }

    /// <summary>Corps 7's entry in the corps answers: the player's (role 1 leads, 5 is a member) with its members' count.</summary>
    public static string Member(int role, int members = 3, int factionType = 0)
    {
        return @"{ 'roleId': 1, 'roleName': 'player 1', 'factionRole': " + role + @",
            'faction': " + Faction(7, members, factionType) + " }";
    }

    public static string Faction(int id, int members = 3, int factionType = 0)
    {
        return @"{ 'factionId': " + id + ", 'factionCurrentNumber': " + members + @",
            'factionBase': { 'factionName': 'corps " + id + "', 'factionIconId': 1, 'factionType': " + factionType + @", 'factionCamp': 2, 'cambatLimit': -1, 'factionRoleId': 9 },
            'factionDegree': { 'factionDegree': 1, 'factionMaxNumber': 10, 'nextLevelExp': 10 },
            'factionBulletin': { 'factionBulletin': 'bulletin " + id + @"' },
            'stage': [ { 'stage': 1, 'name': 'stage 1' }, { 'stage': 2, 'name': 'stage 2' }, { 'stage': 3, 'name': 'stage 3' }, { 'stage': 4, 'name': 'stage 4' }, { 'stage': 5, 'name': 'stage 5' } ] }";
    }

    /// <summary>Touches the base's corps button and runs frames until the corps window is shown.</summary>
    public static GUIMyCorpsInfo Open(GameSession game)
    {
        game.Touch("BtnCorps");
        return game.Shown<GUIMyCorpsInfo>();
    }

}

/// <summary>
/// Job 39 (corps: create, search, apply, quit, dismiss) from the base's corps button by touches,
/// each on a session of its own (each changes the player's corps).
/// </summary>
[Collection("Game")]
public class TouchCorpsJoinTests
{
    [Fact]
    public void Corps_created_in_the_create_view_opens_as_the_players_corps()
    {
        using (GameSession game = Corps.Enter(false, "{ 'FACTION_MEMBER_INFO': { 'factionMember': " + Corps.Member(1, 1) + " } }"))
        {
            GUIMyCorpsInfo info = Corps.Open(game);
            Assert.True(info.createCorpsTrans.gameObject.activeSelf);
            // With no corps, none of a corps' controls and labels is shown.
            Assert.DoesNotContain(new Component[] { info.BtnQuitCorps, info.BtnCorpsMember, info.BtnJoinCorps, info.BtnContainer.transform, info.memberListContainer.transform, info.corpsNameAfter }, c => c.gameObject.activeInHierarchy);
            game.Touch("createCorpsTrans/BtnChangeToCreateCorps");
            game.Shown<GUICorpsBaseInfo>();
            game.Type("GUICorpsBaseInfo/corpsName", "corps 7");
            game.Touch("BtnCreateCorps");
            game.Confirm("word 80000736 500");
            game.Shows("corpsNameAfter", "corps 7");
            Assert.Equal("corps 7", game.Request<rennotia.Faction_Create_Req>(rennotia.PacketOpcode.FACTION_CREATE).factionName);
            Assert.Equal(7, CorpsData.Instance.GetPlayerFaction().factionId);
            Assert.True(info.BtnQuitCorps.gameObject.activeInHierarchy);
        }
    }

    [Fact]
    public void Searched_open_corps_is_joined_by_its_join_button()
    {
        using (GameSession game = Corps.Enter(false, @"{
            'FACTION_GET_ALL_FACTION': { 'factionByCombat': [ " + Corps.Faction(7) + @" ] },
            'FACTION_GET_ALL_MEMBER': { 'factionMember': [ { 'roleId': 9, 'roleName': 'leader 9', 'factionRole': 1 } ] },
            'FACTION_MEMBER_INFO': { 'factionMember': " + Corps.Member(5) + " } }"))
        {
            Corps.Open(game);
            game.Touch("createCorpsTrans/BtnSearch");
            game.Shown<GUICorpsRank>();
            game.Shows("SearchitemPrefab(Clone)/corpsName", "corps 7");
            game.Touch(game.Find("Searchgrid/SearchitemPrefab(Clone)"));
            game.Shows("corpsNameAfter", "corps 7");
            game.Shows("itemMemberPrefab(Clone)/corpsName", "leader 9");
            game.Touch("BtnJoin");
            game.Tipped("word 80000493");
            Assert.Equal(7, CorpsData.Instance.GetPlayerFaction().factionId);
            Assert.False(game.Find("GUIMyCorpsInfo").GetComponent<GUIMyCorpsInfo>().BtnJoinCorps.gameObject.activeSelf);
        }
    }

    [Fact]
    public void Corps_that_approves_its_members_takes_an_application_only()
    {
        using (GameSession game = Corps.Enter(false, @"{
            'FACTION_GET_ALL_FACTION': { 'factionByCombat': [ " + Corps.Faction(7, 3, 1) + @" ] } }"))
        {
            Corps.Open(game);
            game.Touch("createCorpsTrans/BtnSearch");
            game.Shows("SearchitemPrefab(Clone)/corpsName", "corps 7");
            game.Touch(game.Find("Searchgrid/SearchitemPrefab(Clone)"));
            game.Shows("corpsNameAfter", "corps 7");
            game.Touch("BtnJoin");
            game.Tipped("word 80000494");
            Assert.Null(CorpsData.Instance.GetPlayerFaction());
            // The applied corps' window has closed; the corps list's close button leaves to the base.
            GUICorpsRank rank = game.Shown<GUICorpsRank>();
            game.Touch("GUICorpsRank/CloseBtn");
            Assert.False(rank.IsShow);
            Assert.Null(GUIManager.Instance.GetWindow<GUIMyCorpsInfo>());
            Assert.True(GUIManager.Instance.GetWindow<GUIMain>().IsShow);
        }
    }

    [Fact]
    public void Member_quits_the_corps_and_sees_the_create_view()
    {
        using (GameSession game = Corps.Enter(true, "{ 'FACTION_MEMBER_INFO': { 'factionMember': " + Corps.Member(5) + " } }"))
        {
            GUIMyCorpsInfo info = Corps.Open(game);
            game.Shows("corpsNameAfter", "corps 7");
            game.Touch("BtnQuit");
            game.Confirm("word 80000464");
            Assert.True(game.RunUntil(() => info.createCorpsTrans.gameObject.activeSelf, 10f), "the create view was not shown");
            Assert.Null(CorpsData.Instance.playerCorpsData);
            // Out of the corps, its window's close button leaves to the base, drawn again.
            game.Touch("GUIMyCorpsInfo/CloseBtn");
            Assert.False(info.IsShow);
            Assert.Equal(LayerMaskDefine.LayerMaskWithoutGUI, Camera.main.cullingMask);
            Assert.True(GUIManager.Instance.GetWindow<GUIMain>().IsShow);
        }
    }

    [Fact]
    public void Leader_alone_in_the_corps_dismisses_it()
    {
        using (GameSession game = Corps.Enter(true, "{ 'FACTION_MEMBER_INFO': { 'factionMember': " + Corps.Member(1, 1) + " } }"))
        {
            GUIMyCorpsInfo info = Corps.Open(game);
            game.Shows("corpsNameAfter", "corps 7");
            game.Touch("BtnQuit");
            game.Confirm("word 80000465");
            Assert.True(game.RunUntil(() => info.createCorpsTrans.gameObject.activeSelf, 10f), "the create view was not shown");
            Assert.Null(CorpsData.Instance.playerCorpsData);
        }
    }

    [Fact]
    public void Leader_with_other_members_cannot_dismiss_the_corps()
    {
        using (GameSession game = Corps.Enter(true, "{ 'FACTION_MEMBER_INFO': { 'factionMember': " + Corps.Member(1, 2) + " } }"))
        {
            GUIMyCorpsInfo info = Corps.Open(game);
            game.Shows("corpsNameAfter", "corps 7");
            game.Touch("BtnQuit");
            game.Confirm("word 80000465");
            game.Tipped("word 80000466");
            Assert.Equal(7, CorpsData.Instance.GetPlayerFaction().factionId);
            Assert.False(info.createCorpsTrans.gameObject.activeSelf);
        }
    }
}

/// <summary>One session for TouchCorpsManageTests: the leader of corps 7, a member of it and an applicant.</summary>
public sealed class TouchCorpsManageFixture : GameFixture
{
    public TouchCorpsManageFixture() : base(Corps.Enter(true, @"{
        'FACTION_MEMBER_INFO': { 'factionMember': " + Corps.Member(1) + @" },
        'FACTION_GET_ALL_MEMBER': { 'factionMember': [ { 'roleId': 1, 'roleName': 'player 1', 'factionRole': 1 }, { 'roleId': 5, 'roleName': 'member 5', 'factionRole': 5 } ] },
        'FACTION_GET_ALL_APPLY': { 'factionMember': [ { 'roleId': 9, 'roleName': 'applicant 9', 'factionRole': 5 } ] },
        'FACTION_BUY_ICON': { 'iconId': [ 1 ] }
    }"))
    {
    }
}

/// <summary>
/// Job 40 (corps management: approve, expel, promote, modify, icon) by touches from the corps
/// window of the corps' leader; each test goes back to the corps window by its back button.
/// </summary>
[Collection("Game")]
public class TouchCorpsManageTests : IClassFixture<TouchCorpsManageFixture>
{
    readonly GameSession game;

    public TouchCorpsManageTests(TouchCorpsManageFixture fixture)
    {
        game = fixture.Game;
        // The tests before leave the corps window shown (a player does not reach the base's corps button under it).
        if (GUIManager.Instance.GetWindow<GUIMyCorpsInfo>() == null)
            Corps.Open(game);
        game.Shows("corpsNameAfter", "corps 7");
    }

    /// <summary>Opens the management window by the corps window's manage button (its member list's button first shows the functions again).</summary>
    GUICorpsModify Manage()
    {
        if (!game.Find("GUIMyCorpsInfo").GetComponent<GUIMyCorpsInfo>().BtnContainer.activeSelf)
            game.Touch("BtnMemberList");
        game.Touch("Btn_CorpsManage");
        return game.Shown<GUICorpsModify>();
    }

    /// <summary>Opens the member list by its button and a member's menu by the member's row.</summary>
    void MemberMenu(string member)
    {
        if (!game.Find("GUIMyCorpsInfo").GetComponent<GUIMyCorpsInfo>().memberListContainer.activeSelf)
            game.Touch("BtnMemberList");
        game.Shows("itemMemberPrefab(Clone)/corpsName", member);
        game.Touch(UnityEngine.Object.FindObjectsOfType<CorpsMemberItem>().Single(m => m.corpsName.text == member).gameObject);
        GUIRightClickMenu menu = game.Shown<GUIRightClickMenu>();
        Assert.True(game.RunUntil(() => menu.MenuContainer.gameObject.activeSelf, 10f), "the menu's buttons were not shown");
    }

    [Fact]
    public void Leader_approves_an_applicant_from_the_apply_list()
    {
        GUICorpsModify modify = Manage();
        game.Touch("ApplyBtn");
        Assert.False(game.Shown("BtnAlterCorpsInfo"), "the base info's controls stayed on the apply list");
        game.Shows("Applyitemprefab(Clone)/corpsName", "applicant 9 [FFFF00]VIP 0[-]");
        game.Touch("Applyitemprefab(Clone)/receiveBtn");
        game.Tipped("word 80000473 word 80000474 applicant 9");
        // The approval asks for the apply list again (its window's own refresh) before the player leaves.
        game.RunUntil(() => false, 1f);
        game.Touch(modify.transform.Find("BackBtnClick").gameObject);
        game.Shown<GUIMyCorpsInfo>();
    }

    [Fact]
    public void Leader_sees_the_five_positions_on_the_positions_tab()
    {
        GUICorpsModify modify = Manage();
        game.Touch("ClassBtn");
        Assert.True(game.RunUntil(() => modify.ClassContainer.gameObject.activeInHierarchy, 5f), "the positions tab was not shown");
        // Each position's row shows its number and name; no row is left blank.
        Assert.Equal(new[] { "1 stage 1", "2 stage 2", "3 stage 3", "4 stage 4", "5 stage 5" }, modify.ClassContainer.GetComponentsInChildren<CorpsClassItem>().Select(c => c.jobLabel.text + " " + c.nameLabel.text));
        game.Touch(modify.transform.Find("BackBtnClick").gameObject);
        game.Shown<GUIMyCorpsInfo>();
    }

    [Fact]
    public void Leader_changes_the_corps_bulletin()
    {
        GUICorpsModify modify = Manage();
        game.Type("BaseInfoContent/corpsBroadcast", "bulletin 8");
        game.Touch("BtnAlterCorpsInfo");
        game.Tipped("word 80000733");
        Assert.Equal("bulletin 8", game.Request<rennotia.Faction_Modify_Req>(rennotia.PacketOpcode.FACTION_MODIFY).@base.factionBulletin);
        game.Touch(modify.transform.Find("BackBtnClick").gameObject);
        game.Shown<GUIMyCorpsInfo>();
    }

    [Fact]
    public void Leader_changes_the_corps_icon_to_one_bought_and_its_name()
    {
        GUICorpsModify modify = Manage();
        game.Touch("AlterCorpsIcon");
        game.Touch("AlterPanel/AlterBtn");
        game.Confirm("word 80000486 0");
        game.Tipped("word 80000487");
        Assert.False(modify.AlterPanel.gameObject.activeSelf);
        // Both changes send the corps' other settings as they are: no combat limit (-1).
        Assert.Equal(-1, game.Request<rennotia.Faction_Modify_Req>(rennotia.PacketOpcode.FACTION_MODIFY).@base.cambatLimit);
        game.Touch("AlterCorpsNameIcon");
        game.Type("AlterPanel/corpsName", "corps 8");
        game.Touch("AlterPanel/AlterBtn");
        game.Confirm("word 80000490 500");
        game.Tipped("word 80000491");
        rennotia.Faction_Modify_Req renamed = game.Request<rennotia.Faction_Modify_Req>(rennotia.PacketOpcode.FACTION_MODIFY);
        Assert.Equal("corps 8", renamed.factionName);
        Assert.Equal(-1, renamed.@base.cambatLimit);
        game.Touch(modify.transform.Find("BackBtnClick").gameObject);
        game.Shown<GUIMyCorpsInfo>();
    }

    [Fact]
    public void Leader_promotes_a_member_from_the_member_list()
    {
        MemberMenu("member 5");
        game.Touch("BtnContainer/BtnUpRole");
        game.Confirm("word 80001127 stage 4");
        game.Tipped("word 80000485 word 80000482");
    }

    [Fact]
    public void Leader_expels_a_member_from_the_member_list()
    {
        MemberMenu("member 5");
        game.Touch("BtnContainer/BtnExpel");
        game.Confirm("word 80000483");
        game.Tipped("word 80000485 word 80000484");
    }
}

/// <summary>
/// Job 41 (corps invitations) by touches: the leader invites from the invitation list; an invited
/// player accepts in the base, or on coming back to the base from elsewhere.
/// </summary>
[Collection("Game")]
public class TouchCorpsInviteTests
{
    static readonly rennotia.Faction_Invite_Send Invitation = new rennotia.Faction_Invite_Send { factionId = 7, factionName = "corps 7" };

    [Fact]
    public void Leader_invites_a_player_from_the_invitation_list()
    {
        using (GameSession game = Corps.Enter(true, @"{
            'FACTION_MEMBER_INFO': { 'factionMember': " + Corps.Member(1) + @" },
            'Faction_Invite_List': { 'invite': [ { 'level': 12, 'fight': 500, 'name': 'recruit 3', 'avatar': 'avatar 3', 'roleId': 3 } ] } }"))
        {
            Corps.Open(game);
            game.Shows("corpsNameAfter", "corps 7");
            game.Touch("Btn_InviteItem");
            game.Shows("itemprefab(Clone)/corpsName", "recruit 3");
            game.Touch("itemprefab(Clone)/InviteBtn");
            game.Tipped("word 80000469");
        }
    }

    [Fact]
    public void Adding_a_listed_player_the_server_refuses_tells_no_success()
    {
        using (GameSession game = Corps.Enter(true, @"{
            'FACTION_MEMBER_INFO': { 'factionMember': " + Corps.Member(1) + @" },
            'Faction_Invite_List': { 'invite': [ { 'level': 12, 'fight': 500, 'name': 'recruit 3', 'avatar': 'avatar 3', 'roleId': 3 } ] },
            'ADD_FRIEND_REQ': { 'errorCode': 1 } }"))
        {
            Corps.Open(game);
            game.Touch("Btn_InviteItem");
            game.Shows("itemprefab(Clone)/corpsName", "recruit 3");
            game.Touch("itemprefab(Clone)/AddFriendBtn");
            GUIDialog dialog = game.Shown<GUIDialog>();
            Assert.Equal("word 80001033 recruit 3", dialog.labelContent.text);
            game.Touch(dialog.btnOK.gameObject);
            game.Tipped("1");
            Assert.False(game.TipShown("word 80000891recruit 3word 80000961", 1f), "the refused add was told a success");
            Assert.True(game.Shown("itemprefab(Clone)/AddFriendBtn"), "the add button was taken away");
        }
    }

    [Fact]
    public void Invitation_received_in_the_base_is_accepted()
    {
        using (GameSession game = Corps.Enter(false, "{ 'FACTION_MEMBER_INFO': { 'factionMember': " + Corps.Member(5) + " } }"))
        {
            game.Push(rennotia.PacketOpcode.Faction_Invite_Send, Invitation);
            GUIDialog dialog = game.Shown<GUIDialog>();
            Assert.Equal("word 80000960 corps 7", dialog.labelContent.text);
            game.Touch(dialog.btnOK.gameObject);
            game.Tipped("word 80000237");
            Assert.True(game.RunUntil(() => CorpsData.Instance.GetPlayerFaction() != null, 10f), "the corps was not taken in");
            Assert.Empty(CorpsData.Instance.CorpsInviteList);
        }
    }

    [Fact]
    public void Invitation_received_on_the_mine_map_waits_for_the_base_and_is_accepted()
    {
        using (GameSession game = Corps.Enter(false, "{ 'FACTION_MEMBER_INFO': { 'factionMember': " + Corps.Member(5) + @" },
            'MINE_LIST_RES': { 'mineList': [ { 'resMineInstanceID': 5001, 'resMineID': 101, 'mineState': 1, 'isUnlock': true } ] } }"))
        {
            MineMap.Open(game);
            game.Push(rennotia.PacketOpcode.Faction_Invite_Send, Invitation);
            Assert.Single(CorpsData.Instance.CorpsInviteList);
            game.Touch(GUIManager.Instance.GetWindow<GUIMine>().transform.Find("BtnBase").gameObject);
            GUIConfirmCorpsInvite invite = game.Shown<GUIConfirmCorpsInvite>();
            Assert.Equal("word 80000960 corps 7", invite.lbContent.text);
            game.Touch(invite.transform.Find("BtnOK").gameObject);
            game.Tipped("word 80000237");
            Assert.True(game.RunUntil(() => CorpsData.Instance.GetPlayerFaction() != null, 10f), "the corps was not taken in");
            Assert.False(invite.IsShow);
        }
    }
}

/// <summary>One session for the corps' services: a member of corps 7 with the answers of donation, its ranking, technology, help, shop and ranking.</summary>
public sealed class TouchCorpsServiceFixture : GameFixture
{
    public TouchCorpsServiceFixture() : base(Corps.Enter(true, @"{
        'FACTION_MEMBER_INFO': { 'factionMember': " + Corps.Member(2) + @" },
        'Faction_Donate_Info': { 'contribution': 50, 'remiansInfo': [ { 'remainsId': 1, 'remainsLevel': 1, 'crit': 0.25, 'critCount': 3, 'part': [ { 'partId': 11, 'partLevel': 1, 'nowExp': 20 }, { 'partId': 12, 'partLevel': 1, 'nowExp': 40 } ] } ] },
        'Faction_Donate': { 'rewardCntbt': 30 },
        'Faction_Donate_Rank_Today': { 'player': [ { 'rankNum': 1, 'name': 'donor 4', 'value': 300, 'level': 9 } ] },
        'Faction_Donate_Rank_All': { 'player': [ { 'rankNum': 1, 'name': 'donor 6', 'value': 900, 'level': 12 } ] },
        'Faction_Tech_List': { 'tech': [ { 'techId': 1, 'techLevel': 1 }, { 'techId': 2, 'techLevel': 2 } ], 'contribution': 66 },
        'Faction_Tech_Info': { 'level': 2, 'exp': 30, 'stage': [ 1, 2, 3 ] },
        'Faction_Tech_Research': { },
        'FACTION_HELP_INFO': { 'info': [ { 'helpType': 1, 'helpId': 5, 'level': 3, 'helpNum': 1, 'helpLimit': 5, 'name': 'helper 5', 'avatar': 'avatar 5', 'valueId': 1, 'roleId': 5 } ] },
        'FACTION_HELP_OTHER': { },
        'ROLE_TOKEN_REQ': { 'num': 77 },
        'Mall_Faction_Buy': { },
        'FACTION_GET_ALL_FACTION': { 'factionByCombat': [ " + Corps.Faction(8) + @" ] },
        'Ranking_Faction_Score': { 'rankNum': 4, 'value': 120, 'player': [ { 'rankNum': 1, 'name': 'scorer 3', 'value': 40, 'level': 9 } ] }
    }"))
    {
    }
}

/// <summary>
/// Jobs 42-45 (donation and its ranking, technology, help, shop and ranking) by touches from the
/// corps window of a member; each test goes back to the corps window by its back button.
/// </summary>
[Collection("Game")]
public class TouchCorpsServiceTests : IClassFixture<TouchCorpsServiceFixture>
{
    readonly GameSession game;

    public TouchCorpsServiceTests(TouchCorpsServiceFixture fixture)
    {
        game = fixture.Game;
        // The tests before leave the corps window shown (a player does not reach the base's corps button under it).
        if (GUIManager.Instance.GetWindow<GUIMyCorpsInfo>() == null)
            Corps.Open(game);
        game.Shows("corpsNameAfter", "corps 7");
    }

    void Back<T>() where T : GUIWindow
    {
        game.Touch(game.Shown<T>().transform.Find("BackBtnClick").gameObject);
        game.Shown<GUIMyCorpsInfo>();
    }

    [Fact]
    public void Member_donates_to_a_part_of_the_corps_base()
    {
        game.Touch("Btn_DonateCorps");
        game.Shown<GUICorpsDonate>();
        game.Shows("ExpPrcessLabel", "word 80001019 50 500");
        game.Shows("remainsName", "word 80100001  LV1");
        game.Shows("remainsAttribute", "word 80100002 5");
        // The relic's two parts: 60 of their 200 exp.
        game.Shows("FinishProcess", "word 80001021 30");
        game.Shows("item01/labelExp", "20/100");
        game.Shows("item02/labelExp", "40/100");
        game.Touch("item02/btnDonate1");
        game.Tipped("word 80001167 30");
        game.Shows("gridLabel", "word 80001167 30\n");
        game.RunUntil(() => false, 1f);
        Back<GUICorpsDonate>();
    }

    [Fact]
    public void Donation_ranking_lists_todays_and_all_time_donors()
    {
        game.Touch("Btn_DonateRank");
        game.Shown<GUICorpsDonateRank>();
        game.Shows("todayPrefab(Clone)/nameLabel", "donor 4");
        game.Touch("historyDonateTab");
        game.Shows("historyPrefab(Clone)/nameLabel", "donor 6");
        Back<GUICorpsDonateRank>();
    }

    [Fact]
    public void Member_researches_a_corps_technology()
    {
        game.Touch("Btn_DiscoverCorps");
        game.Shown<GUICorpsTech>();
        game.Shows("ExpPrcessLabel", "word 80001019 66 500");
        game.Shows("Itemprefab(Clone)/techLevel", "LV 1");
        game.Shows("Itemprefab(Clone)/techLevel", "LV 2");
        // The second technology, at level 2 of 3.
        game.Touch(UnityEngine.Object.FindObjectsOfType<CorpsTechItem>().Single(i => i.techName.text == "word 3").clickToshowDetails.gameObject);
        game.Shown<GUICorpsTechDetails>();
        game.Shows("processLabel", "30/200");
        game.Shows("afterLvLabel", "LV3");
        game.Touch("primaryItem/PrimaryBtn");
        game.Tipped("word 80001166 10");
        game.Tipped("word 80001167 10");
        game.Touch("GUICorpsTechDetails/CloseBtn");
        Back<GUICorpsTech>();
    }

    [Fact]
    public void Advanced_technology_waits_for_the_base_technologies_levels()
    {
        game.Touch("Btn_DiscoverCorps");
        GUICorpsTech tech = game.Shown<GUICorpsTech>();
        game.Shows("Itemprefab(Clone)/techLevel", "LV 1");
        game.Touch("Tab_Advanced");
        game.Shows("UnlockMask/Label", "word 80001022 3 5");
        Assert.True(tech.UnlockMask.activeSelf);
        Back<GUICorpsTech>();
    }

    [Fact]
    public void Member_helps_a_corps_mate_from_the_help_list()
    {
        game.Touch("Btn_CorpsHelp");
        game.Shown<GUICorpsHelp>();
        game.Shows("helpItemPrefab(Clone)/labelName", "helper 5");
        GameObject row = game.Find("helpItemPrefab(Clone)");
        game.Touch("helpItemPrefab(Clone)/btnHelp");
        Assert.True(game.RunUntil(() => !row.activeSelf, 10f), "the helped request stayed in the list");
        Back<GUICorpsHelp>();
    }

    /// <summary>The shop row whose price is the given one, once its buy panel has closed (BuyWindow.Start).</summary>
    CorpsShopItem ShopRow(string price)
    {
        CorpsShopItem row = null;
        Assert.True(game.RunUntil(() => (row = UnityEngine.Object.FindObjectsOfType<CorpsShopItem>().FirstOrDefault(r => r.needMoney.text == price && !r.BuyPanel.gameObject.activeSelf)) != null, 10f), "no shop row for " + price);
        return row;
    }

    [Fact]
    public void Member_buys_an_item_in_the_corps_shop()
    {
        game.Touch("BtnCorpsShop");
        game.Shown<GUICorpsShop>();
        game.Shows("AllMoneyLabel", "77");
        CorpsShopItem row = ShopRow("50");
        game.Touch(row.ClickToBuyItem.gameObject);
        // The panel opened by the first touch stays open over the next frames.
        game.RunUntil(() => false, 0.1f);
        Assert.True(row.BuyPanel.gameObject.activeSelf, "the buy panel did not stay open");
        game.Touch(row.BuyPanel.Find("buyBtn").gameObject);
        game.Tipped("word 80000500 word 160100001");
        Assert.False(row.BuyPanel.gameObject.activeSelf);
        Back<GUICorpsShop>();
    }

    [Fact]
    public void Shop_item_of_a_higher_corps_level_is_not_sold()
    {
        game.Touch("BtnCorpsShop");
        CorpsShopItem row = ShopRow("200");
        Assert.Equal("word 80000497 3", row.UnlockLabel.text);
        game.Touch(row.ClickToBuyItem.gameObject);
        game.Tipped("word 80000498 3");
        Assert.False(row.BuyPanel.gameObject.activeSelf);
        Back<GUICorpsShop>();
    }

    [Fact]
    public void Corps_ranking_lists_the_corps_and_the_score_ranking()
    {
        game.Touch("BtnCorpsRank");
        game.Shown<GUICorpsRank>();
        game.Shows("RankitemPrefab(Clone)/corpsName", "corps 8");
        game.Touch("scoreTab");
        game.Shows("scoreitemPrefab(Clone)/corpsName", "scorer 3");
        game.Shows("rankLabel", "4");
        Back<GUICorpsRank>();
        // The corps window's close button leaves to the base, drawn again.
        GUIMyCorpsInfo info = game.Shown<GUIMyCorpsInfo>();
        game.Touch("GUIMyCorpsInfo/CloseBtn");
        Assert.False(info.IsShow);
        Assert.Null(GUIManager.Instance.GetWindow<GUICorpsRank>());
        Assert.Equal(LayerMaskDefine.LayerMaskWithoutGUI, Camera.main.cullingMask);
        Assert.True(GUIManager.Instance.GetWindow<GUIMain>().IsShow);
    }

    /// <summary>
    /// Job 46 is closed in this build: the corps window's war button tells it is not open, and the
    /// main window hides the faction battle entry's holder at every show (GUIMain.ShowFactionBattle).
    /// </summary>
    [Fact]
    public void Corps_war_is_not_open_and_the_faction_battle_entry_is_hidden()
    {
        game.Touch("Btn_CorpsWar");
        game.Tipped("word 80001290");
        Assert.False(GUIManager.Instance.GetWindow<GUIMain>().transform.Find("RootBottomLeft/ButtonsGrid/Button/FactionBattleEntry").gameObject.activeInHierarchy);
    }
}

/// <summary>Job 44's call for help: a corps member's upgrading building offers the help button in the base.</summary>
[Collection("Game")]
public class TouchCorpsHelpCallTests
{
    [Fact]
    public void Upgrading_buildings_help_button_asks_the_corps_for_help()
    {
        using (GameSession game = Corps.Enter(true, @"{
            'FACTION_MEMBER_INFO': { 'factionMember': " + Corps.Member(5) + @" },
            'PLAYER_QUEUE_REQ': { 'buildingType': 1, 'buildingQueueList': [ { 'buildingID': 120224001, 'buildingLevel': 2, 'leftTime': 600000, 'consumeTime': 600, 'isHelp': false, 'isFinished': false } ] } }"))
        {
            MainUI.CorpsHelpBtn help = null;
            Assert.True(game.RunUntil(() => (help = UnityEngine.Object.FindObjectsOfType<MainUI.CorpsHelpBtn>().FirstOrDefault(b => b.buildingControl != null)) != null, 10f), "the upgrading building shows no help button");
            game.Touch(help.gameObject);
            game.Tipped("word 80000556");
            Assert.True(game.RunUntil(() => help == null, 10f), "the help button stayed");
        }
    }
}
