using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One game in the base for all the corps-job tests, a level-20 player in corps 7, with the stand-in server's answers for those jobs.</summary>
public sealed class JobsCorpsFixture : IDisposable
{
    public readonly GameSession Game;

    public JobsCorpsFixture()
    {
        var role = new { playerRole = new { playerRoleDegree = new { generalDegree = 20 }, isInFaction = true } };
        JObject answers = JObject.FromObject(new
        {
            ENTER_GAME_RES = role,
            SEND_PLAYER_ROLE = role,
            FACTION_MEMBER_INFO = new { factionMember = new { roleId = 1, roleName = "player 1", factionRole = 1,
                faction = new { factionId = 7, factionCurrentNumber = 3,
                    factionBase = new { factionName = "corps 7", factionIconId = 1, factionType = 0, factionCamp = 0, cambatLimit = -1 },
                    factionDegree = new { factionDegree = 1, factionMaxNumber = 10, nextLevelExp = 10 },
                    factionBulletin = new { factionBulletin = "bulletin 7" } } } },
            FACTION_BUY_ICON = new { iconId = new[] { 2, 3 } },
            Faction_Invite_List = new { invite = new[] { new { level = 12, fight = 500, name = "recruit 3", avatar = "avatar 3", roleId = 3, vipLevel = 0 } } },
            Faction_Donate_Rank_Today = new { player = new[] { new { rankNum = 1, campId = 2, name = "donor 4", value = 300, level = 9 } } },
            FACTION_HELP_INFO = new { info = new[] { new { helpType = 1, helpId = 5, level = 3, helpNum = 1, helpLimit = 5, name = "helper 5", avatar = "avatar 5", valueId = 1, roleId = 5 } } },
            ROLE_TOKEN_REQ = new { num = 77 },
            Faction_Tech_List = new { tech = new[] { new { techId = 1, techLevel = 2 } }, contribution = 66, time = 0 },
        });
        Game = GameSession.EnterBase(answers);
    }

    public void Dispose()
    {
        Game.Dispose();
    }
}

/// <summary>
/// The corps jobs from the base, as the player reaches them from the corps window, against the
/// stand-in server's answers.
/// </summary>
[Collection("Game")]
public class JobsCorpsTests : IClassFixture<JobsCorpsFixture>
{
    readonly GameSession game;

    public JobsCorpsTests(JobsCorpsFixture fixture)
    {
        game = fixture.Game;
    }

    /// <summary>Opens a corps window as GUIMyCorpsInfo does and waits until a label shows text.</summary>
    T OpenShowing<T>(object data, string text) where T : GUIWindow
    {
        T window = null;
        GUIManager.Instance.ShowWindowAsync<T>(data, w => window = w);
        Assert.True(game.RunUntil(() => window != null && window.GetComponentsInChildren<UILabel>().Any(l => l.text == text), 10f),
            typeof(T).Name + " did not show " + text);
        return window;
    }

    [Fact]
    public void Corps_view_takes_in_the_members_corps_and_shows_it()
    {
        CorpsData.Instance.TranslateToCorpView();
        GUIMyCorpsInfo info = null;
        Assert.True(game.RunUntil(() => (info = UnityEngine.Object.FindObjectOfType<GUIMyCorpsInfo>()) != null && info.gameObject.activeInHierarchy
            && info.GetComponentsInChildren<UILabel>().Any(l => l.text == "corps 7"), 10f), "the corps window did not show corps 7");
        Assert.Equal(7, CorpsData.Instance.GetPlayerFaction().factionId);
    }

    [Fact]
    public void Corps_icon_purchases_are_taken_in()
    {
        // The corps management window is reached through the corps view, which refreshes the member info.
        game.Answer<rennotia.Faction_Member_Info_Res>(cb => NetSender.Instance.faction_member_info(cb));
        CorpsData.Instance.HaveBuyCorpsIconList.Clear();
        CorpsData.Instance.SetCorpsIconPrice();
        Assert.True(game.RunUntil(() => CorpsData.Instance.HaveBuyCorpsIconList.SequenceEqual(new[] { 2, 3 }), 10f), "the bought icons were not taken in");
    }

    [Fact]
    public void Corps_invitation_window_lists_the_invitable_players()
    {
        OpenShowing<GUICorpsInvitation>(null, "recruit 3");
    }

    [Fact]
    public void Corps_donation_rank_window_lists_todays_donors()
    {
        OpenShowing<GUICorpsDonateRank>(null, "donor 4");
    }

    [Fact]
    public void Corps_help_window_lists_the_help_requests()
    {
        OpenShowing<GUICorpsHelp>(null, "helper 5");
    }

    [Fact]
    public void Corps_shop_shows_the_corps_tokens()
    {
        OpenShowing<GUICorpsShop>(null, "77");
    }

    [Fact]
    public void Corps_tech_window_shows_todays_contribution()
    {
        GUICorpsTech tech = null;
        GUIManager.Instance.ShowWindowAsync<GUICorpsTech>(null, w => tech = w);
        Assert.True(game.RunUntil(() => tech != null && tech.ExpProcessSprite.fillAmount < 1f, 10f), "the contribution was not shown");
        Assert.Equal(66f / 500f, tech.ExpProcessSprite.fillAmount, 4);
    }
}
