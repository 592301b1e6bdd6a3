using System.Reflection;
using GameServer;
using UnityEngine;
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

    [Fact]
    public void A_new_player_chooses_a_camp_types_a_name_and_is_created()
    {
        JObject answers = JObject.Parse(@"{ 'ENTER_GAME_RES': { 'isFirst': true, 'recommendCampId': 1 },
            'CREATE_PLAYER_RES': { 'playerRole': { 'roleId': 1, 'playerRoleBase': { 'campId': 1, 'name': 'recruit 5' } } } }");
        using (GameSession game = GameSession.EnterGameServer(answers))
        {
            GUILoginCreatePlayer create = null;
            Assert.True(game.RunUntil(() => (create = Object.FindObjectOfType<GUILoginCreatePlayer>()) != null && create.TapCamp.gameObject.activeInHierarchy), "the camp page was not shown");
            Assert.Equal(GameStatusManager.EGameState.SelectCamp, GameStatusManager.Instance.currGameState);
            Assert.True(game.RunUntil(() => SelectCampData.Instance.playerCamp == PlayerData.ECampType.AlliedArmies, 10f), "the recommended camp was not chosen");
            GameObject ok = create.button_ok.gameObject;
            UIEventListener.Get(ok).onClick(ok);
            Assert.True(game.RunUntil(() => create.TapAvatar.gameObject.activeInHierarchy, 10f), "the name page was not shown");
            create.inputName.value = "recruit 5";
            GameObject make = create.button_selAvatar.gameObject;
            UIEventListener.Get(make).onClick(make);
            Assert.True(game.RunUntil(() => GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base), "the Base state was not reached");
            Assert.Equal("recruit 5", (string)PlayerData.Instance.playerRoleBase.name);
        }
    }
}
