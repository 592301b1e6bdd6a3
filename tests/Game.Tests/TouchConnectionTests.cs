/*
 * Drives the game from the base after the guide and checks how it keeps its link to the server.
 * The tests cover the heartbeat's clock sync shown on the ranking, a reconnect after the
 * connection is dropped, and the error dialog when no server answers, whose OK restarts at the
 * login. They also cover the local push handed to the SDK on pause and the dialogs for logouts the
 * server pushes. Each test builds its own session in a using block, so it is disposed even when an
 * assertion throws. Frames advance only through RunUntil, so every wait is bounded by a timeout in
 * seconds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GameServer;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Connection upkeep from the base: the heartbeat's time sync, the
/// reconnection after a lost connection, the network-error dialog and restart when the server is
/// gone, and the kicks the server pushes.
/// </summary>
[Collection("Game")]
public class TouchConnectionTests
{

    [Fact]
    public void The_warlord_ranking_measures_the_delay_by_heartbeats_and_syncs_the_clock()
    {
        // The heartbeat's answer fixes serverTime at 1700000000000, so the synced clock can be
        // bounded below; the rank and the player's degree fill the ranking the touch opens.
        using (GameSession game = GameSession.EnterBaseAfterGuide(JObject.Parse(@"{ 'HEARTBEAT_RES': { 'serverTime': 1700000000000 },
            'PVP_ROOM_REQ': { 'ownRank': { 'pvpRank': 3, 'honor': 10 } },
            'ENTER_GAME_RES': { 'playerRole': { 'playerRoleDegree': { 'generalDegree': 30 } } } }")))
        {
            game.Touch("HuoDongPVPRuntime");
            game.Shown<GUIRanking>();
            UILabel delay = game.Find("NetworkRoot/Label_NetDelay").GetComponent<UILabel>();
            // Clearing the label first means the wait below can only pass on a value written after
            // this point, not one left over.
            delay.text = string.Empty;
            Assert.True(game.RunUntil(() => delay.text != string.Empty, 10f), "the delay was not shown");
            // The server's time plus half the heartbeat's round trip, which the answer's client time gives.
            long ahead = TimeManager.ServerTimestamp - 1700000000000L;
            // The synced clock may run at most 500 ms past the fixed server time. For example, a
            // round trip of 200 ms adds 100 ms, plus the frames run since the answer.
            Assert.InRange(ahead, 0L, 500L);
            // The label shows the ping in whole milliseconds, floored: a ping of 0.0837 seconds
            // reads as "83".
            Assert.Equal(Mathf.FloorToInt(PVPRuntimeData.Instance.ping * 1000).ToString(), delay.text);
        }
    }

    [Fact]
    public void A_lost_connection_is_made_again_and_the_requests_are_answered()
    {
        using (GameSession game = GameSession.EnterBaseAfterGuide())
        {
            // Drop cuts the live connection while the server itself stays up, unlike Dispose in
            // the next test, so the reconnect has a server to reach.
            game.Server.Drop();
            // A distinct systemTime marks the answer, so the wait below can only pass on an answer
            // given after this change.
            game.ChangeAnswer("ACTIVITY_STRENGTH_INFO", JObject.Parse("{ 'systemTime': 1700000099000 }"));
            // The challenge hub's request, then the task list's: a send on the lost connection fails and
            // the game reconnects.
            game.Touch("BtnChallenge");
            // Half a second of frames with a condition that never holds gives the first send time
            // to fail before the second touch.
            game.RunUntil(() => false, 0.5f);
            game.Touch("BtnTask");
            // Twenty seconds leaves room for the reconnect and then the answer.
            Assert.True(game.RunUntil(() => GameDataManager.Instance.activityData.currStrenthdata != null
                && GameDataManager.Instance.activityData.currStrenthdata.systemTime == 1700000099000L, 20f), "the request was not answered after the reconnection");
            Assert.Equal(NetManager.ConnectionState.Connected, GSNetManager.Instance.connectionState);
            Assert.True(GSNetManager.Instance.IsNetworkValid);
        }
    }

    [Fact]
    public void A_server_gone_is_told_by_the_network_error_dialog_whose_OK_restarts_at_the_login()
    {
        using (GameSession game = GameSession.EnterBaseAfterGuide())
        {
            // The session's data is written to a uniquely named temporary file, so a fresh server
            // can be built from it after this one is disposed.
            string file = Path.Combine(Path.GetTempPath(), "game-data-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(file, game.Data.ToString());
            // Disposing the server leaves nothing to reconnect to, so every retry is refused.
            game.Server.Dispose();
            game.Touch("BtnChallenge");
            game.RunUntil(() => false, 0.5f);
            game.Touch("BtnTask");
            // Three refused tries to reconnect, then the dialog; the process goes on.
            GUIDialog dialog = game.Shown<GUIDialog>(30f);
            // The expected text is looked up by its script word ID, so the check holds whatever
            // the configured wording.
            Assert.Equal(LocalConfigManager.Instance.GetScriptWordByID(80000266, null), dialog.labelContent.text);
            // The restart needs a server to log in to, so one is rebuilt from the saved data and
            // started before OK is touched.
            using (StandInServer back = new StandInServer(file, 50000, 0))
            {
                back.Start();
                game.Touch("GUIDialog/btnOK");
                Assert.True(game.RunUntil(() => GameSession.LoginShown() && game.Shown("Input/LoginBtn")), "the login was not shown again");
            }
        }
    }

    [Fact]
    public void Going_to_the_background_hands_the_building_s_notice_to_the_SDK_and_the_return_takes_it_back_and_checks_the_link()
    {
        using (GameSession game = GameSession.EnterBaseAfterGuide(JObject.Parse(@"{ 'PLAYER_QUEUE_REQ': { 'buildingType': 1,
            'buildingQueueList': [ { 'buildingID': 120224001, 'buildingLevel': 2, 'leftTime': 600000, 'consumeTime': 600, 'isHelp': false, 'isFinished': false } ] } }")))
        {
            // What ThirdSDKManager hands on to the SDK, as it tells it (this desktop channel's agent has no native side).
            List<string> sdk = new List<string>();
            // Only the register and unregister lines are kept from the engine log, so other log
            // output cannot upset the counts below.
            Action<string, string, LogType> log = (text, trace, kind) => { if (text.StartsWith("RegisterLocalPush ") || text == "UnRegisterLocalPush") sdk.Add(text); };
            // Counts the entries keyed HEARTBEAT_RES in the server's request log; a rise over the
            // count taken before the pause shows a link check after the return.
            Func<int> heartbeats = () => game.Server.Requests.Count(r => r.Key == rennotia.PacketOpcode.HEARTBEAT_RES);
            int before = heartbeats();
            EngineHost.LogMessage += log;
            try
            {
                // Pausing sends the registration at once, as the Single check right after
                // requires.
                EngineHost.Pause(true);
                Assert.Single(sdk);
                // The text after the prefix is a JSON array of notices; the one tagged with the
                // building's ID 120224001 is picked.
                JObject notice = JArray.Parse(sdk[0].Substring("RegisterLocalPush ".Length)).Children<JObject>().Single(n => (int)n["tag"] == 120224001);
                string name = BuildingData.Instance.GetSingleBuildingData(120224001).buildingName;
                // The content is the script word formatted with the building's name and level 2
                // from the queue answer.
                Assert.Equal(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000215, null), name, 2), (string)notice["content"]);
                // The queue's leftTime of 600000 ms is 600 seconds; a few seconds may have passed
                // since the answer, hence the range 590 to 600.
                Assert.InRange((int)notice["delay"], 590, 600);
                EngineHost.Pause(false);
                // Resuming adds exactly one unregister after the earlier registration and nothing
                // else.
                Assert.Equal(new[] { sdk[0], "UnRegisterLocalPush" }, sdk);
                Assert.True(game.RunUntil(() => heartbeats() > before, 10f), "the link was not checked");
            }
            finally
            {
                // The static event handler is removed even when an assertion throws, so later
                // tests do not log into this list.
                EngineHost.LogMessage -= log;
            }
        }
    }

    [Fact]
    public void A_login_elsewhere_or_a_kick_pushed_by_the_server_is_told_and_its_OK_quits()
    {
        using (GameSession game = GameSession.EnterBaseAfterGuide())
        {
            game.Server.Push(rennotia.PacketOpcode.MULTIPLE_LOGIN, "{}");
            GUIDialog dialog = game.Shown<GUIDialog>();
            Assert.Equal(LocalConfigManager.Instance.GetScriptWordByID(80000051, null), dialog.labelContent.text);
            game.Touch("GUIDialog/btnOK");
            // QuitRequested is read from the engine host, so the test process itself keeps
            // running.
            Assert.True(EngineHost.QuitRequested, "the game did not quit");
        }
        // A second session is built, since the first one has asked to quit.
        using (GameSession game = GameSession.EnterBaseAfterGuide())
        {
            game.Server.Push(rennotia.PacketOpcode.MANAGER_KICK_OUT, "{}");
            game.Shown<GUIDialog>();
            // The kick also sets the settings manager's flag, apart from showing the dialog.
            Assert.True(GameSettingManager.Instance.isGMKickOut);
            game.Touch("GUIDialog/btnOK");
            Assert.True(EngineHost.QuitRequested, "the game did not quit");
            // Unlike the multiple-login case, the kick is also checked to leave the network
            // manager unconnected.
            Assert.Equal(NetManager.ConnectionState.NotConnect, GSNetManager.Instance.connectionState);
        }
    }
}
