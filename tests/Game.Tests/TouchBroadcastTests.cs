using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Broadcasts and pop-up tips in the base (maps/own-missing.md §4, job 75), as the server pushes them.
/// </summary>
[Collection("Game")]
public class TouchBroadcastTests
{
    /// <summary>Runs frames until the broadcast bar scrolls the text.</summary>
    static void Scrolls(GameSession game, string text)
    {
        GUIBroadCast broadcast = null;
        Assert.True(game.RunUntil(() => (broadcast = GUIManager.Instance.GetWindow<GUIBroadCast>()) != null && broadcast.IsShow
            && broadcast.mitem.GetComponent<UILabel>().text == text, 10f), "the broadcast did not scroll '" + text + "'");
        Assert.Empty(GameDataManager.Instance.activityData.broadCastList);
    }

    [Fact]
    public void A_system_message_pushed_by_the_server_scrolls_in_the_broadcast_bar()
    {
        using (GameSession game = GameSession.EnterBaseAfterGuide())
        {
            game.Server.Push(rennotia.PacketOpcode.NOTIFY_SEND_SYSTEM_RES, "{ 'message': 'notice 75' }");
            Scrolls(game, "notice 75");
        }
    }

    [Fact]
    public void A_players_feat_pushed_by_the_server_is_told_in_its_broadcast_text()
    {
        using (GameSession game = GameSession.EnterBaseAfterGuide())
        {
            // Type 7: a shop's chest drawn, the player's name and the table id in the table's text.
            game.Server.Push(rennotia.PacketOpcode.Notify_Message_Send, "{ 'type': 7, 'param': [ 'hero 7', 'chest 7' ] }");
            Scrolls(game, "broadcast 7 hero 7 chest 7");
        }
    }

    [Fact]
    public void A_part_the_server_gives_pops_up_its_tip_over_the_base()
    {
        using (GameSession game = GameSession.EnterBaseAfterGuide())
        {
            bool thrown = false;
            Action<string, string, LogType> log = (text, trace, type) => thrown |= type == LogType.Exception && (text + trace).Contains("PopUpTip");
            EngineHost.LogMessage += log;
            try
            {
                game.Server.Push(rennotia.PacketOpcode.Send_Parts_Get, "{ 'partsId': 150300001, 'partsLevel': 3 }");
                BuildEndPopUpTip tip = null;
                Assert.True(game.RunUntil(() => (tip = UnityEngine.Object.FindObjectOfType<BuildEndPopUpTip>()) != null, 10f), "no tip popped up");
                Assert.StartsWith(LocalConfigManager.Instance.GetScriptWordByID(80000027, null), tip.Label_Text.text);
                Assert.NotNull(tip.GetComponent<TweenPosition>());
                // It rises and goes after its two seconds.
                Assert.True(game.RunUntil(() => tip == null, 5f), "the tip stayed");
                Assert.False(thrown, "the tip's pop-up threw");
            }
            finally
            {
                EngineHost.LogMessage -= log;
            }
        }
    }
}
