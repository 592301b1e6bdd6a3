using System.Reflection;
using GameServer;
using Newtonsoft.Json.Linq;
using Xunit;

/// <summary>
/// The start, through the game's own code on the stand-in engine against the stand-in server on
/// 127.0.0.1: the login (version check, challenge, SRP proof, server list), then the game server
/// with its encrypted traffic, up to the base with the player's role.
/// </summary>
[Collection("Game")]
public class StartTests
{
    [Fact]
    public void Starter_logs_in_shows_the_server_list_and_enters_the_base()
    {
        using (GameSession game = GameSession.EnterBase())
        {
            Cryptography.SecureRemotePassword srp = (Cryptography.SecureRemotePassword)typeof(LSNetManager)
                .GetField("srpProtocol", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(LSNetManager.Instance);
            Assert.True(srp.ServerProofValid, "M2 from the server is not the one the client expects");
            Assert.Equal(StandInServer.Host, LSNetManager.Instance.currGameServer.ip);
            Assert.Equal(game.Server.GamePort, LSNetManager.Instance.currGameServer.port);
            // The base's data came through the encrypted game-server traffic.
            JToken role = game.Data["ENTER_GAME_RES"]["playerRole"];
            Assert.Equal((int)role["roleId"], (int)PlayerData.Instance.roleID);
            Assert.Equal((string)role["playerRoleBase"]["name"], (string)PlayerData.Instance.playerRoleBase.name);
            Assert.Equal(((JArray)game.Data["PLAYER_TACTICS_REQ"]["tacticsList"]).Count, TacticsData.Instance.listPlayerAllTactics.Count);
        }
    }
}
