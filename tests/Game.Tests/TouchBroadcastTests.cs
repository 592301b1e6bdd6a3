using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Broadcasts and pop-up tips in the base, as the server pushes them.
/// </summary>
[Collection("Game")]
public class TouchBroadcastTests
{
    /// <summary>Runs frames until the broadcast bar scrolls the text, with this many broadcasts left to scroll after it.</summary>
    static void Scrolls(GameSession game, string text, int left = 0)
    {
        GUIBroadCast broadcast = null;
        Assert.True(game.RunUntil(() => (broadcast = GUIManager.Instance.GetWindow<GUIBroadCast>()) != null && broadcast.IsShow
            && broadcast.mitem.GetComponent<UILabel>().text == text, 20f), "the broadcast did not scroll '" + text + "'");
        Assert.Equal(left, GameDataManager.Instance.activityData.broadCastList.Count);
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
    public void Players_feats_pushed_by_the_server_in_one_frame_are_told_one_after_the_other()
    {
        using (GameSession game = GameSession.EnterBaseAfterGuide())
        {
            // Type 7: a shop's chest drawn, the player's name and the table id in the table's text.
            // Two in one frame: the bar loaded for the first scrolls both, in their order, the second
            // after the first's time (16 s).
            foreach (string hero in new[] { "7", "8" })
            {
                rennotia.Notify_Message_Send feat = new rennotia.Notify_Message_Send { type = 7 };
                feat.param.AddRange(new[] { "hero " + hero, "chest " + hero });
                game.Push(rennotia.PacketOpcode.Notify_Message_Send, feat);
            }
            Scrolls(game, "broadcast 7 hero 7 chest 7", 1);
            Scrolls(game, "broadcast 7 hero 8 chest 8");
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
