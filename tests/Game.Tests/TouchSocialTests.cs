/*
 * Drives chat, friends, the blacklist, mail and the rankings from the base's HUD by touches,
 * against one session whose server answers are set in TouchSocialFixture. The test class's
 * constructor closes all windows and restores the fixture's answers, so a SetAnswer in one test
 * affects only that test. Tests check both what the screens show, including localized words
 * rendered as "word" followed by their id, and the requests the game sent, read back with
 * game.Request or game.Server.Requests. Answers replaced before a touch decide what the game
 * receives after it.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One game in the base for the social tests: a player in a corps, with the server's answers for
/// chat, friends, blacklist, mail and rankings.
/// </summary>
public sealed class TouchSocialFixture : GameFixture
{
    /// <summary>
    /// The player is role 1, "player 1", in corps 7; the world chat history has two lines and a
    /// sent line reports 10 chat times; there are two friends, one blacklisted player, two mails of
    /// which mail 2 is unread, and a separate answer for each ranking.
    /// </summary>
    public TouchSocialFixture() : base(GameSession.EnterBase(JObject.Parse(@"{
        'ENTER_GAME_RES': { 'playerRole': { 'isInFaction': true } },
        'FACTION_MEMBER_INFO': { 'factionMember': { 'roleId': 1, 'roleName': 'player 1', 'factionRole': 1, 'faction': { 'factionId': 7, 'factionName': 'corps 7' } } },
        'CHAT_LIST_REQ': { 'chatTypeEnum': 'WORLD', 'chatTimes': 2, 'chatList': [
            { 'roleId': 20, 'roleName': 'talker 20', 'campId': 2, 'avatar': 'avatar 20', 'message': 'line 1', 'chatTime': '10:00' },
            { 'roleId': 21, 'roleName': 'talker 21', 'campId': 3, 'avatar': 'avatar 21', 'message': 'line 2', 'chatTime': '10:01' } ] },
        'Faction_Dynamic_Info': { 'infos': [ { 'recordTime': 1700000000000, 'typeId': 1, 'parm': 'corps news 1' } ] },
        'WORLD_CHAT_REQ': { 'chatTimes': 10 },
        'FRIEND_LIST_REQ': { 'friendRes': [
            { 'roleId': 10, 'roleName': 'friend 10', 'campId': 2, 'avatar': 'avatar 10', 'generalDegree': 15, 'isOnline': 1, 'vipLevel': 0 },
            { 'roleId': 11, 'roleName': 'friend 11', 'campId': 2, 'avatar': 'avatar 11', 'generalDegree': 9, 'isOnline': 0, 'vipLevel': 0 } ] },
        'BLACK_LIST_REQ': { 'blackListRes': [ { 'roleId': 30, 'roleName': 'pest 30', 'avatar': 'avatar 30' } ] },
        'MAIL_GET_LIST_RES': { 'mailTypeEnum': 'PLAYER', 'mailList': [
            { 'mailId': 1, 'subject': 'mail 1', 'sendTime': '09:00', 'isRead': true, 'senderRoleName': 'sender 40' },
            { 'mailId': 2, 'subject': 'mail 2', 'sendTime': '09:30', 'isRead': false, 'senderRoleName': 'sender 41' } ] },
        'MAIL_GET_CONTENT_RES': { 'mailId': 2, 'subject': 'mail 2', 'content': 'text of mail 2', 'sendTime': '09:30', 'mailTypeEnum': 'PLAYER', 'senderRoleName': 'sender 41' },
        'RanKing_Grade': { 'rankNum': 9, 'gradeValue': 900, 'player': [ { 'rankNum': 1, 'name': 'strong 1', 'campId': 2, 'level': 20, 'value': 5000, 'roleId': 51, 'avatar': 'avatar 51' } ] },
        'Raning_Ladder': { 'rankNum': 8, 'player': [ { 'rankNum': 1, 'name': 'arena 1', 'campId': 2, 'level': 20, 'roleId': 52, 'avatar': 'avatar 52' } ] },
        'Ranking_Honor': { 'rankNum': 7, 'honorValue': 70, 'players': [ { 'rankNum': 1, 'name': 'honour 1', 'campId': 2, 'level': 20, 'value': 700, 'roleId': 53, 'avatar': 'avatar 53' } ] },
        'RANKING_COPY_STAR_RES': { 'rankNum': 6, 'star': 60, 'players': [ { 'rankNum': 1, 'roleName': 'stars 1', 'campId': 2, 'level': 20, 'star': 90, 'roleId': 54, 'avatar': 'avatar 54' } ] },
        'RANKING_LEVEL_RES': { 'rankNum': 5, 'players': [
            { 'rankNum': 1, 'name': 'leader 1', 'campId': 2, 'level': 30, 'roleId': 55, 'avatar': 'avatar 55' },
            { 'rankNum': 2, 'name': 'leader 2', 'campId': 3, 'level': 29, 'roleId': 56, 'avatar': 'avatar 56' } ] },
        'RANKING_RANK_RES': { 'rankNum': 4, 'rankLevel': 4, 'rankValue': 40, 'players': [ { 'rankNum': 1, 'name': 'officer 1', 'campId': 3, 'level': 20, 'rankLevel': 5, 'value': 400, 'roleId': 57, 'avatar': 'avatar 57' } ] },
        'RANKING_SEMIAUTOMATIC_RES': { 'rankNum': 3, 'level': 3, 'players': [ { 'rankNum': 1, 'roleName': 'ace 1', 'campId': 2, 'level': 20, 'difficulty': 9, 'roleId': 58, 'avatar': 'avatar 58' } ] },
        'PVP_ROOM_REQ': { 'ownRank': { 'pvpRank': 2, 'honor': 20 }, 'rankInfoList': [ { 'pvpRank': 1, 'roleName': 'warlord 1', 'campId': 2, 'generalDegree': 20, 'honor': 99, 'roleId': 59, 'avatar': 'avatar 59' } ] }
    }")))
    {
    }
}

/// <summary>Chat, friends and blacklist, mail and rankings from the base by touches.</summary>
[Collection("Game")]
public class TouchSocialTests : IClassFixture<TouchSocialFixture>
{
    /// <summary>
    /// The fixture's session, shared by every test of this class.
    /// </summary>
    readonly GameSession game;

    public TouchSocialTests(TouchSocialFixture fixture)
    {
        // xUnit creates the class again for each test, so these steps run before every test.
        game = fixture.Game;
        // Each test starts on the base's HUD, with the server's first answers.
        game.CloseWindows();
        game.ResetAnswers();
    }

    [Fact]
    public void World_chat_shows_the_history_and_sends_a_line()
    {
        game.Touch("HuoDongChat");
        GUIChat chat = game.Shown<GUIChat>();
        // The two lines of the CHAT_LIST_REQ answer, in order.
        Assert.True(game.RunUntil(() => GameSession.Texts(chat, "Label_msg").Length == 2, 5f), "the history was not shown");
        Assert.Equal(new[] { "line 1", "line 2" }, GameSession.Texts(chat, "Label_msg"));
        Assert.Equal(new[] { "talker 20", "talker 21" }, GameSession.Texts(chat, "Label_name"));
        game.Type("GUIChat/inputChat", "hello");
        game.Touch("BtnSend");
        // The input is cleared once the line has been sent.
        Assert.True(game.RunUntil(() => chat.inputChat.value == string.Empty, 10f), "the line was not sent");
        Assert.Equal("hello", game.Request<rennotia.World_Chat_Req>(rennotia.PacketOpcode.WORLD_CHAT_REQ).message);
        // The count is taken from the WORLD_CHAT_REQ answer's chatTimes.
        Assert.Equal(10, SocialData.Instance.WorldChatTimes);
        // Past the free lines a world line costs diamonds: the player is asked first, and agrees.
        game.Type("GUIChat/inputChat", "hello again");
        game.Touch("BtnSend");
        // The confirmation asking about the cost carries word 80001258.
        game.Confirm("word 80001258");
        Assert.True(game.RunUntil(() => chat.inputChat.value == string.Empty, 10f), "the paid line was not sent");
        Assert.Equal("hello again", game.Request<rennotia.World_Chat_Req>(rennotia.PacketOpcode.WORLD_CHAT_REQ).message);
    }

    [Fact]
    public void Chat_refuses_an_empty_line_and_closes()
    {
        game.Touch("HuoDongChat");
        GUIChat chat = game.Shown<GUIChat>();
        // A line of spaces only is refused, just as an empty one would be.
        game.Type("GUIChat/inputChat", "   ");
        game.Touch("BtnSend");
        // Refused with tip 80000163.
        Assert.True(game.TipShown("word 80000163"), "the empty line was not refused");
        // The close button shows once the chat has slid in; the chat slides out and its entry is back.
        Assert.True(game.RunUntil(() => chat.tranContent.FindChild("BtnClose").gameObject.activeSelf, 5f), "the close button was not shown");
        game.Touch("BtnClose");
        Assert.True(game.RunUntil(() => !chat.IsShow, 5f), "the chat did not close");
        game.Find("HuoDongChat");
    }

    [Fact]
    public void Corps_chat_shows_the_corps_news_and_sends_a_line()
    {
        game.Touch("HuoDongChat");
        GUIChat chat = game.Shown<GUIChat>();
        game.Touch("TabCorpsPrefab");
        // The corps tab shows the Faction_Dynamic_Info record's text.
        Assert.True(game.RunUntil(() => GameSession.Texts(chat, "Label_msg").Contains("corps news 1"), 5f), "the corps news were not shown");
        game.Type("GUIChat/inputChat", "to the corps");
        game.Touch("BtnSend");
        // As in world chat, a cleared input means the line was sent.
        Assert.True(game.RunUntil(() => chat.inputChat.value == string.Empty, 10f), "the corps line was not sent");
    }

    [Fact]
    public void Friend_list_leads_to_a_private_chat()
    {
        game.Touch("HuoDongFriend");
        GUISocial social = game.Shown<GUISocial>();
        Assert.True(game.RunUntil(() => GameSession.Texts(social, "Label_name").Length == 2, 10f), "the friends were not listed");
        Assert.Equal(new[] { "friend 10", "friend 11" }, GameSession.Texts(social, "Label_name"));
        // The touchable row is the parent of the friend's name label.
        GameObject row = social.GetComponentsInChildren<UILabel>().First(l => l.text == "friend 10").transform.parent.gameObject;
        game.Touch(row);
        game.Shown<GUIRightClickMenu>();
        game.RunUntil(() => false, 0.2f);
        game.Touch("BtnPrivatechat");
        GUIChat chat = game.Shown<GUIChat>();
        // The private chat is aimed at the friend whose row was touched.
        Assert.Equal("friend 10", chat.chatPlayerName.text);
        game.Type("GUIChat/inputChat", "hi friend");
        game.Touch("BtnSend");
        Assert.True(game.RunUntil(() => chat.inputChat.value == string.Empty, 10f), "the private line was not sent");
    }

    [Fact]
    public void Friend_is_found_and_added_then_deleted()
    {
        game.Touch("HuoDongFriend");
        GUISocial social = game.Shown<GUISocial>();
        Assert.True(game.RunUntil(() => GameSession.Texts(social, "Label_name").Length == 2, 10f), "the friends were not listed");
        // Typing a name that is not yet a friend.
        game.Type("GUISocial/inputFind", "newcomer 12");
        // The list asked for after the adding includes the new friend, as a server would answer.
        game.SetAnswer("FRIEND_LIST_REQ", JObject.FromObject(new { friendRes = new object[] {
            new { roleId = 10, roleName = "friend 10", campId = 2, avatar = "avatar 10", generalDegree = 15, isOnline = 1 },
            new { roleId = 11, roleName = "friend 11", campId = 2, avatar = "avatar 11", generalDegree = 9, isOnline = 0 },
            new { roleId = 12, roleName = "newcomer 12", campId = 2, avatar = "avatar 12", generalDegree = 3, isOnline = 1 } } }));
        game.Touch("buttonFind");
        // A dialog confirms the adding before the list is asked for again.
        game.Shown<GUIDialog>();
        game.Touch("btnOK");
        Assert.True(game.RunUntil(() => GameSession.Texts(social, "Label_name").Contains("newcomer 12"), 10f), "the new friend was not listed");

        // The list asked for after the deletion no longer has friend 11.
        game.SetAnswer("FRIEND_LIST_REQ", JObject.FromObject(new { friendRes = new object[] {
            new { roleId = 10, roleName = "friend 10", campId = 2, avatar = "avatar 10", generalDegree = 15, isOnline = 1 },
            new { roleId = 12, roleName = "newcomer 12", campId = 2, avatar = "avatar 12", generalDegree = 3, isOnline = 1 } } }));
        // The row is captured before the deletion so that it can be checked after it.
        GameObject row = social.GetComponentsInChildren<UILabel>().First(l => l.text == "friend 11").transform.parent.gameObject;
        game.Touch(row.transform.FindChild("Button_del").gameObject);
        game.Shown<GUIDialog>();
        game.Touch("btnOK");
        // The deleted friend's row stays, marked deleted, until the list is rebuilt.
        Assert.True(game.RunUntil(() => row.transform.FindChild("Label_lston").GetComponent<UILabel>().text == "word 80001442", 10f), "the friend was not deleted");
    }

    [Fact]
    public void Friend_challenged_is_invited_to_a_real_time_battle_until_the_invitation_is_withdrawn()
    {
        game.Touch("HuoDongFriend");
        GUISocial social = game.Shown<GUISocial>();
        Assert.True(game.RunUntil(() => GameSession.Texts(social, "Label_name").Contains("friend 10"), 10f), "the friends were not listed");
        GameObject row = social.GetComponentsInChildren<UILabel>().First(l => l.text == "friend 10").transform.parent.gameObject;
        // Requests already sent are counted so that only those sent by this touch are searched.
        int sent = game.Server.Requests.Count;
        game.Touch(row.transform.FindChild("Button_vs").gameObject);
        // The invitation goes out and the player waits for the friend's answer.
        GUIPVPRuntime wait = game.Shown<GUIPVPRuntime>();
        Assert.Contains(game.Server.Requests.Skip(sent), r => r.Key == rennotia.PacketOpcode.PVP_FRIEND_REQ);
        // The invitation is held for friend 10's role id.
        Assert.Equal(10, PVPRuntimeData.Instance.warlord_invitation_roleId);
        // The wait window shows word 80000641.
        Assert.Equal("word 80000641", game.Find("GUIPVPRuntime/LabelTimeInfo").GetComponent<UILabel>().text);
        Assert.False(social.IsShow);
        // After its first three seconds the wait can be called off.
        game.RunUntil(() => false, 3.2f);
        game.Touch("GUIPVPRuntime/Button_Match");
        Assert.False(wait.IsShow);
        // The flag clears once the withdrawal has been handled.
        Assert.True(game.RunUntil(() => !PVPRuntimeData.Instance.isDoingPVPRuntimeActivity, 10f), "the invitation was not withdrawn");
    }

    [Fact]
    public void Finding_an_unknown_player_is_refused()
    {
        // The find is answered with errorCode 11001.
        game.SetAnswer("FIND_LIST_REQ", JObject.FromObject(new { errorCode = 11001 }));
        game.Touch("HuoDongFriend");
        game.Shown<GUISocial>();
        game.Type("GUISocial/inputFind", "nobody");
        game.Touch("buttonFind");
        // The refusal is told as tip 80001477.
        Assert.True(game.TipShown("word 80001477"), "the unknown player was not told");
        Assert.Equal("nobody", game.Request<rennotia.Find_Friend_Req>(rennotia.PacketOpcode.FIND_LIST_REQ).roleName);
        // Unlike a successful find, no dialog offering to add a friend appears.
        Assert.Null(GUIManager.Instance.GetWindow<GUIDialog>());
    }

    [Fact]
    public void Blacklist_in_the_settings_lists_and_removes_a_player()
    {
        game.Touch("HuoDongSetting");
        GUISetting setting = game.Shown<GUISetting>();
        game.Touch("BtnBlackList");
        Assert.True(game.RunUntil(() => GameSession.Texts(setting, "MessageTips").Length == 1, 10f), "the blacklist was not listed");
        // The row shows word 80001252 followed by the blacklisted name.
        Assert.Equal("word 80001252 pest 30", GameSession.Texts(setting, "MessageTips").Single());
        // The list asked for after the removal is empty.
        game.SetAnswer("BLACK_LIST_REQ", JObject.FromObject(new { blackListRes = new object[0] }));
        game.Touch("BtnDel");
        Assert.True(game.RunUntil(() => GameSession.Texts(setting, "MessageTips").Length == 0, 10f), "the player was not removed");
        Assert.False(SocialData.Instance.IsAtMyBlackList("pest 30"));
    }

    [Fact]
    public void Mail_list_shows_unread_first_and_a_mail_is_read_and_answered()
    {
        game.Touch("HuoDongMail");
        GUIMail mail = game.Shown<GUIMail>();
        UIGrid list = mail.transform.FindChild("Anchor/Main/ScrollView/Grid").GetComponent<UIGrid>();
        Assert.True(game.RunUntil(() => list.GetComponentsInChildren<UIMail.MailItem>().Length == 2, 10f), "the mail list was not shown");
        // The unread mail 2 is listed before mail 1, although the answer gives mail 1 first.
        Assert.Equal(new[] { "mail 2", "mail 1" }, list.GetComponentsInChildren<UIMail.MailItem>().Select(m => m.labelSubject.text));
        // The list's own return button leaves it to the base, and the mail button opens it again.
        game.Touch("Anchor/Main/BtnReturn");
        Assert.True(game.RunUntil(() => !mail.IsShow, 10f), "the mail list was not left");
        Assert.True(GUIManager.Instance.GetWindow<GUIMain>().IsShow);
        game.Touch("HuoDongMail");
        mail = game.Shown<GUIMail>();
        list = mail.transform.FindChild("Anchor/Main/ScrollView/Grid").GetComponent<UIGrid>();
        Assert.True(game.RunUntil(() => list.GetComponentsInChildren<UIMail.MailItem>().Length == 2, 10f), "the mail list was not shown again");
        // The first item is mail 2, whose content the MAIL_GET_CONTENT_RES answer supplies.
        game.Touch(list.GetComponentsInChildren<UIMail.MailItem>()[0].gameObject);
        Assert.True(game.RunUntil(() => mail.mailContent.gameObject.activeInHierarchy, 10f), "the mail was not opened");
        Assert.Equal("text of mail 2", mail.mailContent.transform.FindChild("playermail/contentContainer/Grid/Label").GetComponent<UILabel>().text);
        Assert.Equal("sender 41", mail.mailContent.sendplayerLabel.text);

        game.Touch("ButtonReceive");
        GUIWriteMail write = game.Shown<GUIWriteMail>();
        // The answer's receiver is filled in with the mail's sender.
        Assert.Equal("sender 41", write.roleNameInput.value);
        game.Type("GUIWriteMail/contentInput", "my answer");
        game.Touch("SendBtn");
        Assert.True(game.TipShown("word 80001310"), "the mail was not sent");
        // The sent request is read back under the MAIL_WRITE_CONTENT_RES opcode.
        rennotia.Mail_Write_Content_Req sent = game.Request<rennotia.Mail_Write_Content_Req>(rennotia.PacketOpcode.MAIL_WRITE_CONTENT_RES);
        Assert.Equal(new[] { "sender 41", "my answer" }, new[] { sent.receiverName, sent.content });
        // The text is cleared after a successful send.
        Assert.Equal(string.Empty, write.contentInput.value);
    }

    [Fact]
    public void Writing_a_mail_refuses_an_empty_text_and_oneself()
    {
        game.Touch("HuoDongMail");
        GUIMail mail = game.Shown<GUIMail>();
        UIGrid list = mail.transform.FindChild("Anchor/Main/ScrollView/Grid").GetComponent<UIGrid>();
        Assert.True(game.RunUntil(() => list.GetComponentsInChildren<UIMail.MailItem>().Length == 2, 10f), "the mail list was not shown");
        game.Touch(list.GetComponentsInChildren<UIMail.MailItem>()[0].gameObject);
        Assert.True(game.RunUntil(() => mail.mailContent.gameObject.activeInHierarchy, 10f), "the mail was not opened");
        game.Touch("ButtonReceive");
        game.Shown<GUIWriteMail>();
        // Sending with no text is refused with tip 80001308.
        game.Touch("SendBtn");
        Assert.True(game.TipShown("word 80001308"), "the empty text was not refused");
        // "player 1" is the player's own role name from the FACTION_MEMBER_INFO answer.
        game.Type("GUIWriteMail/roleNameInput", "player 1");
        game.Type("GUIWriteMail/contentInput", "to me");
        game.Touch("SendBtn");
        Assert.True(game.TipShown("word 80001309"), "the mail to oneself was not refused");
    }

    [Fact]
    public void System_mail_attachment_is_claimed()
    {
        // A system mail whose attachment holds 500 gold and 20 diamonds, for the mail that is
        // opened first.
        game.SetAnswer("MAIL_GET_CONTENT_RES", JObject.FromObject(new { mailId = 2, subject = "mail 2", content = "gift", sendTime = "09:30", mailTypeEnum = "SYSTEM", attachment = "{ 'gold': 500, 'diamond': 20 }" }));
        game.Touch("HuoDongMail");
        GUIMail mail = game.Shown<GUIMail>();
        UIGrid list = mail.transform.FindChild("Anchor/Main/ScrollView/Grid").GetComponent<UIGrid>();
        Assert.True(game.RunUntil(() => list.GetComponentsInChildren<UIMail.MailItem>().Length == 2, 10f), "the mail list was not shown");
        game.Touch(list.GetComponentsInChildren<UIMail.MailItem>()[0].gameObject);
        Assert.True(game.RunUntil(() => mail.mailContent.gameObject.activeInHierarchy, 10f), "the mail was not opened");
        // One item per attachment entry, in the attachment's order.
        Assert.Equal(new[] { "500", "20" }, mail.mailContent.GetComponentsInChildren<ItemInMail>().Select(i => i.labelNum.text));
        Assert.Equal("word 80001420", mail.mailContent.transform.FindChild("sysmail/ButtonOK/Label").GetComponent<UILabel>().text);
        game.Touch("ButtonOK");
        game.Shown<GUIGetRewardAnimation>();
        // Claiming closes the mail's content.
        Assert.False(mail.mailContent.gameObject.activeSelf);
        // With the mail read, the list's return button leaves the list to the base.
        game.CloseReward();
        game.Touch("Anchor/Main/BtnReturn");
        Assert.True(game.RunUntil(() => !mail.IsShow, 10f), "the mail list was not left");
        Assert.True(GUIManager.Instance.GetWindow<GUIMain>().IsShow);
    }

    [Fact]
    public void Every_ranking_tab_shows_its_players()
    {
        game.Touch("BtnHonour");
        GUIRanking ranking = game.Shown<GUIRanking>();
        // Each ranking tab, paired with the names its answer lists, in rank order.
        var tabs = new[] {
            new { type = GUIRanking.EPanelType.RankArena, names = new[] { "arena 1" } },
            new { type = GUIRanking.EPanelType.RankFight, names = new[] { "strong 1" } },
            new { type = GUIRanking.EPanelType.RankLevel, names = new[] { "leader 1", "leader 2" } },
            new { type = GUIRanking.EPanelType.RankCopyStar, names = new[] { "stars 1" } },
            new { type = GUIRanking.EPanelType.RankHonor, names = new[] { "honour 1" } },
            new { type = GUIRanking.EPanelType.RankMilitary, names = new[] { "officer 1" } },
            new { type = GUIRanking.EPanelType.RankPVPSemi, names = new[] { "ace 1" } } };
        Transform rows = ranking.transform.FindChild("Right/ScrollView/Grid");
        foreach (var tab in tabs)
        {
            // Each tab's button is named by the int value of its panel type.
            game.Touch("Normal/" + (int)tab.type);
            // SequenceEqual requires both the order and that the previous tab's rows are gone; on
            // failure the names actually shown are reported.
            Assert.True(game.RunUntil(() => GameSession.Texts(rows, "LabelName").SequenceEqual(tab.names), 10f),
                tab.type + " shows " + string.Join(", ", GameSession.Texts(rows, "LabelName")));
        }
        // The player's own row: his name and the rank the last tab's answer gave him.
        Assert.Equal("player 1", ranking.transform.FindChild("Right/Own/LabelName").GetComponent<UILabel>().text);
        // RankPVPSemi, the last tab, answers rankNum 3.
        Assert.Equal("3", ranking.transform.FindChild("Right/Own/LabelIndex").GetComponent<UILabel>().text);
        game.Touch("GUIRanking/CloseBtn");
        Assert.False(ranking.IsShow);
    }

    [Fact]
    public void Warlord_ranking_opens_the_reward_rules_at_the_player_s_rank()
    {
        game.Touch("HuoDongPVPRuntime");
        GUIRanking ranking = game.Shown<GUIRanking>();
        // The player's warlord entry opens the ranking with the PVP_ROOM_REQ answer's list.
        Assert.True(game.RunUntil(() => GameSession.Texts(ranking.transform.FindChild("Right/ScrollView/Grid"), "LabelName").SequenceEqual(new[] { "warlord 1" }), 10f), "the warlord ranking was not shown");
        game.Touch("BtnRankReward");
        GUIRankingRewardRule rules = game.Shown<GUIRankingRewardRule>();
        // The reward rule tiers: first place, places 2 to 3, and 4 and below.
        Assert.Equal(new[] { "1", "2-3", ">4" }, GameSession.Texts(rules.transform.FindChild("ScrollView/Grid"), "label_title"));
        // Word 80000688 followed by the ownRank pvpRank of 2.
        Assert.Equal("word 80000688 2", rules.transform.FindChild("Top/PVPWarlord/LabelRank").GetComponent<UILabel>().text);
        // Rank 2's tier is copied into the top.
        Assert.Equal("3000", rules.transform.FindChild("Top/PVPWarlord/reward1/label_content").GetComponent<UILabel>().text);
    }
}
