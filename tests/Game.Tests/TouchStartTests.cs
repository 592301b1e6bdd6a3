using System.Linq;
using System.Reflection;
using GameServer;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The start by touches (maps/own-missing.md §4, jobs 1-4 and 6-8): the login with its notice,
/// version check and activation code, the server list, a new player's camp, avatar and name, the
/// scripted first battle, up to the base and its guide, against the stand-in server.
/// </summary>
[Collection("Game")]
public class TouchStartTests
{

    /// <summary>Runs frames until the account page is up.</summary>
    static void AccountPage(GameSession game)
    {
        Assert.True(game.RunUntil(() => GameSession.LoginShown() && game.Shown("Input/LoginBtn")), "the account page was not shown");
    }

    [Fact]
    public void The_login_notice_is_read_then_touched_away_and_the_login_goes_on()
    {
        using (GameSession game = GameSession.Start(JObject.Parse("{ 'Login_Announcement': { 'announcement': 'notice 2' } }")))
        {
            GUINotice notice = game.Shown<GUINotice>();
            Assert.Equal("notice 2", notice.GetComponent<UILabel>().text);
            Assert.False(GameSession.LoginShown());
            game.Touch("GUINotice/BtnOK");
            AccountPage(game);
            Assert.False(notice.IsShow);
        }
    }

    [Fact]
    public void An_activation_code_asked_by_the_login_server_is_typed_and_sent()
    {
        using (GameSession game = GameSession.Start(JObject.Parse("{ 'LOGIN_CHALLENGE_REQ': { 'requireVerifyCode': true } }")))
        {
            AccountPage(game);
            game.Type("Input/inputName", "tester");
            game.Touch("Input/LoginBtn");
            GUIInputText input = game.Shown<GUIInputText>();
            // No code typed: refused with a tip, the dialog stays.
            game.Touch("GUIInputText/tBtnOK");
            Assert.True(game.TipShown((int)EScriptWord.LsNetManager_NoActiveCode, 5f), "the empty code was not refused");
            Assert.True(input.IsShow);
            game.Type("GUIInputText/inputText", "code 12");
            game.Touch("GUIInputText/tBtnOK");
            Assert.True(game.RunUntil(() => GameSession.LoginShown() && game.Shown("ServerList/BtnEnterGameServer")), "the server list was not shown");
            Assert.False(input.IsShow);
        }
    }

    [Fact]
    public void A_forced_upgrade_is_asked_and_its_cancel_quits_the_game()
    {
        using (GameSession game = GameSession.Start(JObject.Parse("{ 'CHANNEL_AND_VERSION_REQ': { 'isEnforceUpgrade': true, 'versionDesc': 'version 3', 'versionDownload': 'download 3' } }")))
        {
            GUIDialog dialog = game.Shown<GUIDialog>();
            Assert.Equal("version 3", dialog.labelContent.text);
            Assert.False(GameSession.LoginShown());
            game.Touch("GUIDialog/btnCancel");
            Assert.True(EngineHost.QuitRequested, "the game did not quit");
        }
    }

    [Fact]
    public void A_version_check_error_is_told_as_the_network_lost_and_its_OK_restarts_the_login()
    {
        using (GameSession game = GameSession.Start(JObject.Parse("{ 'CHANNEL_AND_VERSION_REQ': { 'errorCode': 1 } }")))
        {
            GUIDialog dialog = game.Shown<GUIDialog>();
            Assert.Equal(LocalConfigManager.Instance.GetScriptWordByID(80000266, null), dialog.labelContent.text);
            Assert.False(GameSession.LoginShown());
            // The server is mended: the restarted login passes the check.
            game.ChangeAnswer("CHANNEL_AND_VERSION_REQ", JObject.Parse("{ 'errorCode': 10000 }"));
            game.Touch("GUIDialog/btnOK");
            AccountPage(game);
        }
    }

    [Fact]
    public void Login_by_touches_enters_the_base_with_the_players_role()
    {
        JObject answers = JObject.Parse(@"{
            'ENTER_GAME_RES': { 'playerRole': { 'playerRoleBase': { 'name': 'commander 7' }, 'playerRoleDegree': { 'generalDegree': 12 } } } }");
        using (GameSession game = GameSession.EnterBase(answers))
        {
            Cryptography.SecureRemotePassword srp = (Cryptography.SecureRemotePassword)typeof(LSNetManager)
                .GetField("srpProtocol", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(LSNetManager.Instance);
            Assert.True(srp.ServerProofValid, "M2 from the server is not the one the client expects");
            Assert.Equal(StandInServer.Host, LSNetManager.Instance.currGameServer.ip);
            Assert.Equal(game.Server.GamePort, LSNetManager.Instance.currGameServer.port);
            Assert.Equal("tester", GameDefines.UserAccount);
            Assert.Equal("Germany", Application.loadedLevelName);
            // The base's data came through the encrypted game-server traffic.
            Assert.Equal(((JArray)game.Data["PLAYER_TACTICS_REQ"]["tacticsList"]).Count, TacticsData.Instance.listPlayerAllTactics.Count);
            Assert.Equal("commander 7", game.Text("TouXiang/Label-playername"));
            Assert.Equal("12", game.Text("TouXiang/Label-level"));
        }
    }

    [Fact]
    public void A_build_with_the_first_battle_plays_it_after_the_login_then_its_last_talk_touched_leads_to_the_base()
    {
        JObject answers = JObject.Parse("{ " + GameSession.Units + " }");
        // A build of the game with its scripted first battle on.
        GameDefines.isEnableFirstBattle = true;
        try
        {
            using (GameSession game = GameSession.EnterGameServer(answers))
            {
                Assert.True(game.RunUntil(() => Application.loadedLevelName == "Pvp_0"), "the first battle's level did not load");
                GUIBattleTips tips = game.Shown<GUIBattleTips>();
                Assert.True(game.RunUntil(() => tips.GetComponentsInChildren<UILabel>().Any(l => l.text == "word 5"), 5f), "the prompt's word was not shown");
                game.Shown<GUIBattle>();
                Assert.True(BattleData.Instance.isBattleOn);
                // The battle runs on its time limit; its end is the guide's last talk, touched to go on.
                Assert.True(game.RunUntil(() => GuiGuide.Instance != null && GuiGuide.Instance.talkLabel.text == "word 41102008" && game.Shown("GuiGuide/bg"), 20f), "the battle's end was not told");
                game.RunUntil(() => false, 0.2f);
                game.Touch("GuiGuide/bg");
                Assert.True(game.RunUntil(() => Application.loadedLevelName == "Germany" && GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base && !GameStatusManager.Instance.isPaused), "the base was not entered");
            }
        }
        finally
        {
            GameDefines.isEnableFirstBattle = false;
        }
    }

    [Fact]
    public void The_guide_talks_over_the_base_and_leads_a_new_player_to_build_the_soldier_camp()
    {
        // A new player at guide point 0: the soldier camp and the tactics centre are unlocked, not
        // built (their level 0), troops for twenty; a construction takes a minute. The campaign's first stage is the
        // guide's, the player's tactics the flare and the air strike.
        JObject answers = JObject.Parse(@"{ 'Guide_Status_REQ': { 'currentPointId': 0 },
            'BUILDING_CONSTRUCT_REQ': { 'buildingLevel': 1, 'startTime': 0, 'endTime': 60000 },
            'BATTLE_LIST_REQ': { 'currentBattle': 130201001, 'battleRes': [ { 'battleID': 130201001, 'requireRoleLevel': 1, 'battleName': 130201001 } ] },
            'COPY_LIST_REQ': { 'copyRes': [ { 'copyID': 131201001, 'copyName': 131201001, 'isPassed': false, 'limitTime': 180, 'mapScence': 'map 131201001' } ] },
            'PLAYER_TACTICS_REQ': { 'tacticsList': [ { 'tacticsID': 140200006, 'tacticsLevel': 1 }, { 'tacticsID': 140200003, 'tacticsLevel': 1 } ] },
            'BATTLE_START_REQ': { 'copyNPCInfo': '[[110210002,1,""45,0,0"",0]]' },
            " + GameSession.Units + " }");
        foreach (string role in new[] { "ENTER_GAME_RES", "SEND_PLAYER_ROLE" })
        {
            JObject player = (JObject)JObject.Parse(System.IO.File.ReadAllText(GameSession.StartData()))[role]["playerRole"];
            player["roleBuildingList"] = new JArray(player["roleBuildingList"].Where(b => (int)b["buildingID"] != 120231001 && (int)b["buildingID"] != 120235001));
            player["unlockedBuildingList"] = JArray.Parse("[ 120232001, 120231001, 120235001 ]");
            player["playerRoleWealth"]["roleTon"] = 20;
            answers[role] = new JObject { { "playerRole", player } };
        }
        using (GameSession game = GameSession.EnterBase(answers))
        {
            GuiGuide guide = null;
            Assert.True(game.RunUntil(() => (guide = GuiGuide.Instance) != null && guide.talkLabel.text == LocalConfigManager.Instance.GetGuideWordById(10000000)
                && game.Shown("GuiGuide/bg"), 10f), "the guide's talk was not shown");
            Assert.True(GuideManager.Instance.ableGuide);
            // The talk touched: it goes and the arrow points at the soldier camp.
            game.RunUntil(() => false, 0.5f);
            game.Touch("GuiGuide/bg");
            Assert.False(guide.npc.gameObject.activeInHierarchy);
            Assert.True(guide.jiantou.gameObject.activeInHierarchy);
            // The camp tapped: its building window opens, the server records the finished step, and the arrow points at the build button.
            BuildingControl camp = BuildingData.Instance.GetBuildingByBuildingId(120231001);
            GameSession.Tap(camp.transform.Find("Cube").gameObject);
            GUIBuildingInfo info = game.Shown<GUIBuildingInfo>();
            Assert.True(game.RunUntil(() => GuideManager.Instance.clientStepId == (int)BaseGuide.guideStep.GUIMain_GuideBuildeCamp_ClickBuild, 10f), "the build step was not reached");
            game.Touch("guiButtons/DoBtn");
            Assert.True(game.RunUntil(() => camp.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing, 10f), "the camp was not queued");
            Finished(game, BaseGuide.guideStep.GUIMain_GuideBuildeCamp_ClickBuild);
            // The camp tapped again: its construction is sped up (the free speed-up of the
            // player's VIP level), which finishes the speed-up steps; the reward's talk touched.
            GameSession.Tap(camp.transform.Find("Cube").gameObject);
            Finished(game, BaseGuide.guideStep.GUIMain_GuideSpeedCamp_ClickSpeed);
            Assert.Equal(BuildingData.EBuildingLockType.BuildNormal, camp.buildingData.buildingLockType);
            TalkAway(game);
            Finished(game, BaseGuide.guideStep.GUIMain_GuideSpeedCamp_finish);
            // Soldiers made: the camp's produce command, the infantry added, made at once, the
            // window closed, the reward's talk touched.
            TalkAway(game);
            game.Command(120231001, "CommandFunction");
            Finished(game, BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickCamp3D);
            Finished(game, BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierPanel);
            // Added one at a time until the owned and the queued are the guide's eight.
            for (int i = 0; i < 8 && GuideManager.Instance.clientStepId == (int)BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClicksoldierBuBing; i++)
            {
                game.Touch("Add:110210001");
                game.RunUntil(() => false, 0.3f);
            }
            Finished(game, BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClicksoldierBuBing);
            game.Touch("GUIProduce/FinishBtn");
            game.Shown<GUIConfirm>();
            game.Touch("GUIConfirm/BtnOK");
            Finished(game, BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnNow);
            game.Touch("BG_Half/CloseBtn");
            Finished(game, BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnClose);
            TalkAway(game);
            Finished(game, BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_finish);
            // The tactics centre: tapped, built, tapped again (sped up), the reward's talk touched.
            BuildingControl tactics = BuildingData.Instance.GetBuildingByBuildingId(120235001);
            TalkAway(game);
            GameSession.Tap(tactics.transform.Find("Cube").gameObject);
            game.Shown<GUIBuildingInfo>();
            Finished(game, BaseGuide.guideStep.GUIMain_GuideBuildTacticalCenter_ClickTactical3D);
            TalkAway(game);
            game.Touch("guiButtons/DoBtn");
            Finished(game, BaseGuide.guideStep.GUIMain_GuideBuildTacticalCenter_ClickBuild);
            Assert.True(game.RunUntil(() => tactics.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing, 10f), "the tactics centre was not queued");
            GameSession.Tap(tactics.transform.Find("Cube").gameObject);
            Finished(game, BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_ClickSpeed);
            TalkAway(game);
            Finished(game, BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_finish);
            // The campaign: its button, then the battle lesson.
            TalkAway(game);
            game.Touch("BtnZhanYi");
            Finished(game, BaseGuide.guideStep.GUIMain_GuideBattle_ClickReadyBattle);
            PlayBattleLesson(game);
            // Each step's finish was sent once, in order.
            Assert.Equal(Enumerable.Range(1, 26), GuideFinished(game));
        }
    }

    [Fact]
    public void A_new_player_chooses_a_camp_an_avatar_and_a_name_by_touches_and_enters_the_base()
    {
        // The server makes the new player's role: the start's base, named as typed, of the chosen
        // camp (the Soviet one: its buildings' ids 1203…).
        JObject start = JObject.Parse(System.IO.File.ReadAllText(GameSession.StartData()));
        JObject role = JObject.Parse(System.Text.RegularExpressions.Regex.Replace(start["ENTER_GAME_RES"]["playerRole"].ToString(), @"\b1202(\d{5})\b", "1203$1"));
        role["playerRoleBase"]["name"] = "recruit 5";
        role["playerRoleBase"]["campId"] = 3;
        JObject answers = JObject.Parse(@"{ 'ENTER_GAME_RES': { 'isFirst': true, 'recommendCampId': 1 },
            'CREATE_PLAYER_RANDOM_NAME': { 'playerName': 'random 4' } }");
        answers["CREATE_PLAYER_RES"] = new JObject { { "playerRole", role } };
        using (GameSession game = GameSession.EnterGameServer(answers))
        {
            Assert.True(game.RunUntil(() => GameSession.LoginShown() && game.Shown("TapCamp/button_ok")), "the camp page was not shown");
            Assert.Equal(GameStatusManager.EGameState.SelectCamp, GameStatusManager.Instance.currGameState);
            Assert.True(game.Find("TapCamp/toggleCamp3").GetComponent<UIToggle>().value, "the recommended camp was not chosen");
            game.Touch("TapCamp/toggleCamp1");
            Assert.Equal(PlayerData.ECampType.SovietArmies, SelectCampData.Instance.playerCamp);
            Assert.False(game.Find("TapCamp/toggleCamp3").GetComponent<UIToggle>().value, "two camps stay chosen");
            game.Touch("TapCamp/button_ok");
            Assert.True(game.RunUntil(() => game.Shown("TapAvatar/button_selAvatar"), 10f), "the name page was not shown");
            // The game's language (Russian) takes no random name: the field stays empty, its button hidden.
            game.Touch("avatars/Avatar5");
            game.RunUntil(() => false, 0.5f);
            Assert.Equal("", game.Find("TapAvatar/inputName").GetComponent<UIInput>().value);
            Assert.False(game.Shown("TapAvatar/button_random"));
            game.Type("TapAvatar/inputName", "recruit 5");
            game.Touch("TapAvatar/button_selAvatar");
            game.In(GameStatusManager.EGameState.Base, null, 20f);
            Assert.Equal("SovietUnion", Application.loadedLevelName);
            Assert.Equal("recruit 5", (string)PlayerData.Instance.playerRoleBase.name);
            // The base's opening cutscene (no daily reward waiting: the reward train is gone), played
            // through its stages to its end: the base is entered again.
            Assert.True(game.RunUntil(() => game.Shown("GuiGuide/clickToend"), 5f), "the cutscene did not start");
            BaseStartAnimationControl cutscene = BaseStartAnimationControl.Instance;
            Assert.True(game.RunUntil(() => cutscene == null && GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base && !GameStatusManager.Instance.isPaused), "the base was not entered again");
            Assert.False(game.Shown("GuiGuide/clickToend"));
            Assert.False(BaseData.Instance.isShouldShowBaseAnimation);
        }
    }

    /// <summary>All the guide's steps that the game reported finished, in the order sent.</summary>
    static int[] GuideFinished(GameSession game)
    {
        return game.Server.Requests.Where(r => r.Key == rennotia.PacketOpcode.Guide_Finsh_REQ).Select(r => ((rennotia.Guide_Finish_Req)PacketManager.Instance
            .GetSerializerType(typeof(rennotia.Guide_Finish_Req)).Deserialize(new System.IO.MemoryStream(r.Value), null, typeof(rennotia.Guide_Finish_Req))).pointId).ToArray();
    }

    /// <summary>Runs frames until the guide has gone past the step, which the game reported finished.</summary>
    static void Finished(GameSession game, BaseGuide.guideStep step)
    {
        Assert.True(game.RunUntil(() => GuideManager.Instance.clientStepId > (int)step, 10f), step + " was not finished (the guide is at " + GuideManager.Instance.clientStepId + ")");
        Assert.Contains((int)step, GuideFinished(game));
    }

    /// <summary>
    /// The guide's talk, once shown, touched until it goes (a touch while it is typed shows it whole)
    /// or the guide goes on.
    /// </summary>
    static void TalkAway(GameSession game)
    {
        Assert.True(game.RunUntil(() => game.Shown("GuiGuide/bg"), 10f), "the guide's talk was not shown");
        int step = GuideManager.Instance.clientStepId;
        for (int i = 0; i < 3 && game.Shown("GuiGuide/bg") && GuideManager.Instance.clientStepId == step; i++)
        {
            game.Touch("GuiGuide/bg");
            game.RunUntil(() => false, 0.1f);
        }
    }

    /// <summary>
    /// Steps 18-26, from the campaign map that the campaign button opened at step 17: the guide's
    /// stage tapped, its battle entered, a unit placed by hand, the battle started, the flare used on
    /// the guide's mark, the bombardment called, the battle won and back in the base, the lesson's
    /// reward touched.
    /// </summary>
    static void PlayBattleLesson(GameSession game)
    {
        game.In(GameStatusManager.EGameState.Copy, "Copy_Maps");
        Assert.True(game.RunUntil(() => GameObject.Find("Arrow/131201001/JianTou_DiZuo_D/cheku_tai02") != null, 15f), "the guide's stage was not laid out");
        TalkAway(game);
        GameSession.Tap(game.Find("Arrow/131201001/JianTou_DiZuo_D"));
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_ClickGuank3D);
        TalkAway(game);
        game.Touch("rootBattle/BtnEnterBattle");
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_ClickEnterBattle);
        game.Shown<GUIBattleFormation>(60f);
        TalkAway(game);
        game.Touch(game.Find("Normal/grid").transform.Cast<Transform>().First(t => t.name == "Unit:110210001").gameObject);
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_ClickDesignByHand);
        GameSession.Tap(game.Find("Ground"), new Vector3(-60, 0, 0));
        Assert.Single(BattleData.Instance.listArmyControlAttacker);
        TalkAway(game);
        game.Touch("Bottom/BtnStartBattle");
        Assert.True(game.RunUntil(() => BattleData.Instance.isBattleOn, 15f), "the battle did not start");
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_ClickStartFight);
        TalkAway(game);
        game.Touch("Tactics/tacticsItemPrefab(Clone)");
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLight);
        GameObject mark = null;
        Assert.True(game.RunUntil(() => (mark = GameObject.Find("HelpDianJi")) != null, 5f), "the flare's mark was not shown");
        GameSession.Tap(game.Find("Ground"), mark.transform.position);
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLightTarget);
        TalkAway(game);
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_CallAerialBombardment);
        Assert.True(game.RunUntil(() => BattleData.Instance.isBattleFinish, 90f), "the battle did not end");
        Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
        game.Shown<GUIBattleResult>();
        // Under the guide the result's back button leads to the base.
        game.Touch("GUIBattleResult/BtnBack");
        game.In(GameStatusManager.EGameState.Base, "Germany");
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_ClickEndBattleBtn);
        TalkAway(game);
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_finish);
    }

    /// <summary>
    /// Temporary, to be folded into the guide's test from point 0: a player at the guide's point 48
    /// (its auto lay-out lesson next) goes through that lesson.
    /// </summary>
    [Fact]
    public void Temp_auto_design_lesson()
    {
        JObject answers = JObject.Parse(@"{ 'Guide_Status_REQ': { 'currentPointId': 48 },
            'BATTLE_LIST_REQ': { 'currentBattle': 130201001, 'battleRes': [ { 'battleID': 130201001, 'requireRoleLevel': 1, 'battleName': 130201001 } ] },
            'COPY_LIST_REQ': { 'copyRes': [ { 'copyID': 131201001, 'copyName': 131201001, 'isPassed': true, 'maxStar': 3, 'limitTime': 180, 'mapScence': 'map 131201001' },
                { 'copyID': 131201002, 'copyName': 131201002, 'isPassed': false, 'limitTime': 180, 'mapScence': 'map 131201002' } ] },
            'PLAYER_TACTICS_REQ': { 'tacticsList': [ { 'tacticsID': 140200001, 'tacticsLevel': 1 }, { 'tacticsID': 140200006, 'tacticsLevel': 1 }, { 'tacticsID': 140200003, 'tacticsLevel': 1 } ] },
            'BATTLE_START_REQ': { 'copyNPCInfo': '[[110210002,1,""45,0,0"",0]]' },
            " + GameSession.Units + " }");
        using (GameSession game = GameSession.EnterBase(answers))
        {
            Assert.True(game.RunUntil(() => GuiGuide.Instance != null && GuideManager.Instance.clientStepId == (int)BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickReadyBattle, 10f), "the guide did not point at the campaign");
            game.RunUntil(() => false, 0.5f);
            game.Touch("BtnZhanYi");
            Finished(game, BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickReadyBattle);
            PlayAutoDesignLesson(game);
            Assert.Equal(Enumerable.Range(49, 9), GuideFinished(game));
        }
    }

    /// <summary>
    /// Steps 50-57, from the campaign map that the campaign button opened at step 49: the guide's
    /// next stage tapped, its battle entered, the auto lay-out touched and touched again, the battle
    /// started, the paratroopers dropped on the guide's mark, the battle won and back in the base.
    /// </summary>
    static void PlayAutoDesignLesson(GameSession game)
    {
        game.In(GameStatusManager.EGameState.Copy, "Copy_Maps");
        Assert.True(game.RunUntil(() => GameObject.Find("Arrow/131201002/JianTou_DiZuo_D/cheku_tai02") != null, 15f), "the guide's stage was not laid out");
        GameSession.Tap(game.Find("Arrow/131201002/JianTou_DiZuo_D"));
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideAutoDesign_ClickGuank3D);
        game.Touch("rootBattle/BtnEnterBattle");
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideAutoDesign_ClickEnterBattle);
        game.Shown<GUIBattleFormation>(60f);
        game.Touch("Bottom/BtnAutoFormationBattle");
        Finished(game, BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickAutoBtn);
        Assert.NotEmpty(BattleData.Instance.listArmyControlAttacker);
        game.Touch("Bottom/BtnAutoFormationBattle");
        Finished(game, BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickChangeDesignBtn);
        game.Touch("Bottom/BtnStartBattle");
        Assert.True(game.RunUntil(() => BattleData.Instance.isBattleOn, 15f), "the battle did not start");
        Finished(game, BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickStartFightBtn);
        TalkAway(game);
        GameObject paratroopers = game.Find("Tactics").GetComponentsInChildren<UITacticsItemControl>().Single(t => TacticsData.Instance.ConvertTacticsID2Type(t.tacticsData.dic.tacticsID) == TacticsData.ETacticsType.Paratrooper).gameObject;
        game.Touch(paratroopers);
        Finished(game, BaseGuide.guideStep.GUIMain_GuideAutoDesign_ParatrooperSkill);
        GameObject mark = null;
        Assert.True(game.RunUntil(() => (mark = GameObject.Find("HelpDianJi")) != null, 5f), "the paratroopers' mark was not shown");
        int attackers = BattleData.Instance.listArmyControlAttacker.Count;
        GameSession.Tap(game.Find("Ground"), mark.transform.position);
        Finished(game, BaseGuide.guideStep.GUIMain_GuideAutoDesign_ParatrooperTarget);
        Assert.True(game.RunUntil(() => BattleData.Instance.listArmyControlAttacker.Count > attackers, 10f), "the paratroopers did not land");
        Assert.True(game.RunUntil(() => BattleData.Instance.isBattleFinish, 90f), "the battle did not end");
        Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
        game.Shown<GUIBattleResult>();
        game.Touch("GUIBattleResult/BtnBack");
        game.In(GameStatusManager.EGameState.Base, "Germany");
        Finished(game, BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickEndBattleBtn);
    }
}
