using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GameServer;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The start, through the game's own code on the stand-in engine against the stand-in server on
/// 127.0.0.1 (started in-process with stubs/GameServer/start.json): the login (version check,
/// challenge, SRP proof, server list), then the game server with its encrypted traffic.
/// </summary>
/// <summary>The start tests own the stand-in engine and the login port: they run alone.</summary>
[CollectionDefinition("Start", DisableParallelization = true)]
public class StartCollection { }

[Collection("Start")]
public class StartTests
{
    static string StartData()
    {
        for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
        {
            string path = Path.Combine(dir.FullName, "stubs", "GameServer", "start.json");
            if (File.Exists(path))
                return path;
        }
        throw new FileNotFoundException("stubs/GameServer/start.json");
    }

    /// <summary>A fresh engine and a game not yet logged in.</summary>
    static void Clean()
    {
        EngineHost.Reset();
        GUIManager.listWindows.Clear();
        GUIManager.listWindowPop.Clear();
        GUIManager.isPreUILoaded = false;
        NetManager.loginState = NetManager.ELoginState.Login;
    }

    static bool RunUntil(Func<bool> condition, float seconds = 20f)
    {
        return EngineHost.Run(condition, seconds, 200);
    }

    [Fact]
    public void StarterLogsInShowsServerListAndEntersBase()
    {
        string data = StartData();
        Environment.SetEnvironmentVariable("LOGIN_SERVER_IP", StandInServer.Host);
        Clean();
        // The login port is the game's own (50000); the game-server port is a free one.
        using (StandInServer server = new StandInServer(data, 50000, 0))
        {
            server.Start();
            try
            {
                Program.CreateFirstScene();
                // The player types an account name and presses the login button.
                GUILoginInput input = null;
                Assert.True(RunUntil(() => (input = UnityEngine.Object.FindObjectOfType<GUILoginInput>()) != null
                    && input.gameObject.activeInHierarchy && UIEventListener.Get(input.button).onClick != null), "the account page was not shown");
                input.inputName.value = "tester";
                UIEventListener.Get(input.button).onClick(input.button);

                GUILoginServerList list = null;
                Assert.True(RunUntil(() => (list = UnityEngine.Object.FindObjectOfType<GUILoginServerList>()) != null
                    && list.gameObject.activeInHierarchy && LSNetManager.Instance.currGameServer != null), "the server list was not shown");
                Assert.Equal(StandInServer.Host, LSNetManager.Instance.currGameServer.ip);
                Assert.Equal(server.GamePort, LSNetManager.Instance.currGameServer.port);

                // The player presses the enter button.
                GameObject enter = list.GetComponentsInChildren<BoxCollider>().Select(b => b.gameObject).First(g => g.name == "BtnEnterGameServer");
                UIEventListener.Get(enter).onClick(enter);

                Assert.True(RunUntil(() => GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base), "the Base state was not reached");
                JToken role = JObject.Parse(File.ReadAllText(data))["ENTER_GAME_RES"]["playerRole"];
                Assert.Equal((int)role["roleId"], (int)PlayerData.Instance.roleID);
                Assert.Equal((string)role["playerRoleBase"]["name"], (string)PlayerData.Instance.playerRoleBase.name);
            }
            finally
            {
                Clean();
            }
        }
    }

    [Fact]
    public void LoginThroughLSNetManagerThenEncryptedGameServer()
    {
        string data = StartData();
        Clean();
        using (StandInServer server = new StandInServer(data, 0, 0))
        {
            server.Start();
            try
            {
                // The scene's managers, with Starter switched off: the test drives the login itself,
                // after what InitialStatus does first (the game data) and what the SDK login gives
                // (the account).
                Program.CreateFirstScene().GetComponent<Starter>().enabled = false;
                GameDataManager.Instance.InitialData();
                ThirdSDKManager.Instance.DoInit(null);
                GameDefines.UserAccount = "tester";
                LSNetManager ls = LSNetManager.Instance;
                NetManager.ConnectionState state = NetManager.ConnectionState.NotConnect;
                ls.DoConnect(StandInServer.Host, server.LoginPort, s => state = s);
                Assert.True(RunUntil(() => state == NetManager.ConnectionState.Connected, 10f), "no login connection");

                // Challenge, proof, server list.
                ls.RequestLoginChallenge();
                Assert.True(RunUntil(() => ls.currGameServer != null, 10f), "no server list");
                Cryptography.SecureRemotePassword srp = (Cryptography.SecureRemotePassword)typeof(LSNetManager)
                    .GetField("srpProtocol", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ls);
                Assert.True(srp.ServerProofValid, "M2 from the server is not the one the client expects");
                Assert.Equal(StandInServer.Host, ls.currGameServer.ip);
                Assert.Equal(server.GamePort, ls.currGameServer.port);

                // The game server: ENTER_GAME in the clear, then an encrypted request and its answer.
                GSNetManager gs = GSNetManager.Instance;
                state = NetManager.ConnectionState.NotConnect;
                gs.DoConnect(ls.currGameServer.ip, ls.currGameServer.port, s => state = s);
                Assert.True(RunUntil(() => state == NetManager.ConnectionState.Connected, 10f), "no game-server connection");
                rennotia.Enter_Game_Res entered = null;
                NetSender.Instance.RequestEnterGameServer(ls.accountID, ls.SessionKey, p => entered = (rennotia.Enter_Game_Res)p.data);
                Assert.True(RunUntil(() => entered != null, 10f), "ENTER_GAME not answered");
                Assert.Equal(10000, entered.errorCode);

                NetManager.loginState = NetManager.ELoginState.LoginOver;
                rennotia.Player_Tactics_Res tactics = null;
                NetSender.Instance.Player_Tactics_Req(p => tactics = (rennotia.Player_Tactics_Res)p.data);
                Assert.True(RunUntil(() => tactics != null, 10f), "the encrypted request was not answered");
                Assert.Equal(10000, tactics.errorCode);
                Assert.Equal(((JArray)JObject.Parse(File.ReadAllText(data))["PLAYER_TACTICS_REQ"]["tacticsList"]).Count, tactics.tacticsList.Count);
            }
            finally
            {
                Clean();
            }
        }
    }
}
