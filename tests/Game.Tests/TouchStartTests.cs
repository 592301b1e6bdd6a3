using System.Linq;
using System.Reflection;
using GameServer;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The start by touches: the login with its notice,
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
    public void The_guide_leads_a_new_player_from_point_0_through_every_lesson_to_its_end()
    {
        // A new player at guide point 0: the headquarters at level 1; the soldier camp, the tactics
        // centre, the stone factory and the car factory unlocked, not built (the stone factory then
        // produces nothing); the elite factory that the develop lesson opens built (the guide never
        // builds it); room for 100 troops, 300 oil. A construction answers level 2 in a minute (the
        // headquarters' upgrade; a tap on a building under construction speeds it up free). The
        // campaign's guide stages: the server counts the first one passed, so that both are open
        // (its answers do not change as the lessons go). The player's tactics: the flare, the air
        // strike, the paratroopers; the car factory's car and the elite factory's unit unlocked; the
        // mall lists a worker and the oil; the blueprints' free draw gives the elite unit's paper.
        JObject answers = JObject.Parse(@"{ 'Guide_Status_REQ': { 'currentPointId': 0 },
            'BUILDING_CONSTRUCT_REQ': { 'buildingLevel': 2, 'startTime': 0, 'endTime': 60000 },
            'BATTLE_LIST_REQ': { 'currentBattle': 130201001, 'battleRes': [ { 'battleID': 130201001, 'requireRoleLevel': 1, 'battleName': 130201001 } ] },
            'COPY_LIST_REQ': { 'copyRes': [ { 'copyID': 131201001, 'copyName': 131201001, 'isPassed': true, 'maxStar': 3, 'limitTime': 180, 'mapScence': 'map 131201001' },
                { 'copyID': 131201002, 'copyName': 131201002, 'isPassed': false, 'limitTime': 180, 'mapScence': 'map 131201002' } ] },
            'PLAYER_TACTICS_REQ': { 'tacticsList': [ { 'tacticsID': 140200006, 'tacticsLevel': 1 }, { 'tacticsID': 140200003, 'tacticsLevel': 1 }, { 'tacticsID': 140200001, 'tacticsLevel': 1 } ] },
            'BATTLE_START_REQ': { 'copyNPCInfo': '[[110210002,1,""45,0,0"",0]]' },
            'Mall_Insource_Item_list': { 'items': [ { 'itemID': 31, 'typeId': 3, 'itemIcon': 'Icon_shangchenggongren', 'costPrice': 300, 'priceType': 6 },
                { 'itemID': 21, 'typeId': 2, 'itemIcon': 'Icon_shangchengshiyou03', 'costPrice': 10, 'priceType': 6 } ] },
            'Parts_Item_Draw': { 'item': [ { 'itemId': 150400012, 'num': 1 } ] },
            " + GameSession.Units + " }");
        JObject start = JObject.Parse(System.IO.File.ReadAllText(GameSession.StartData()));
        JArray unlocked = (JArray)start["PLAYER_BATTLE_UNIT_REQ"]["unlockBattleUnitList"];
        unlocked.Add(JObject.Parse("{ 'battleUnitID': 110210003, 'unitLevel': 1, 'buildingID': 120232001 }"));
        unlocked.Add(JObject.Parse("{ 'battleUnitID': 110400012, 'unitLevel': 1, 'buildingID': 120236001 }"));
        answers["PLAYER_BATTLE_UNIT_REQ"]["unlockBattleUnitList"] = unlocked;
        foreach (string role in new[] { "ENTER_GAME_RES", "SEND_PLAYER_ROLE" })
        {
            JObject player = (JObject)start[role]["playerRole"];
            player["roleBuildingList"] = JArray.Parse(@"[ { 'buildingID': 120211001, 'buildingLevel': 1 }, { 'buildingID': 120233001, 'buildingLevel': 1 },
                { 'buildingID': 120236001, 'buildingLevel': 1 } ]");
            player["unlockedBuildingList"] = JArray.Parse("[ 120232001, 120231001, 120235001, 120224001 ]");
            player["productivity"]["productivityList"] = new JArray();
            player["playerRoleWealth"]["roleOil"] = 300;
            player["playerRoleWealth"]["roleTon"] = 100;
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
            // The camera centres on the camp (its pan axis stops 30 back from it), then the arrow shows on the camp.
            BuildingControl camp = BuildingData.Instance.GetBuildingByBuildingId(120231001);
            CameraAxisControl axes = Object.FindObjectOfType<CameraAxisControl>();
            Assert.True(game.RunUntil(() => axes.transform.position == camp.transform.position + new Vector3(0, 0, -30), 10f), "the camera did not centre on the camp");
            Assert.Same(camp.gameObject, Arrow(game));
            // The camp tapped: its building window opens, the server records the finished step, and the arrow points at the build button.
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
            // Added one at a time to the camp's two: each touch orders one, and the touch that makes
            // the owned and the queued the guide's eight (the sixth) finishes the step.
            System.Func<int> orders = () => game.Server.Requests.Count(r => r.Key == rennotia.PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ);
            int ordered = orders();
            for (int i = 1; i <= 6; i++)
            {
                Assert.DoesNotContain((int)BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClicksoldierBuBing, GuideFinished(game));
                game.Touch("Add:110210001");
                Assert.True(game.RunUntil(() => orders() == ordered + i, 10f), "touch " + i + " ordered no soldier");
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
            PlayBaseLessons(game);
            PlayAutoDesignLesson(game);
            PlayDevelopLesson(game);
            // Each step's finish was sent once, in order, to the list's end.
            Assert.Equal(Enumerable.Range(1, 67), GuideFinished(game));
        }
    }

    [Fact]
    public void The_elite_factory_lesson_with_three_elite_units_unlocked_points_at_the_first_one()
    {
        // A player back at the develop lesson's elite factory step (point 61 finished), the elite
        // factory built, three elite units unlocked.
        JObject answers = JObject.Parse("{ 'Guide_Status_REQ': { 'currentPointId': 61 }, " + GameSession.Units + " }");
        JObject start = JObject.Parse(System.IO.File.ReadAllText(GameSession.StartData()));
        JArray unlocked = (JArray)start["PLAYER_BATTLE_UNIT_REQ"]["unlockBattleUnitList"];
        foreach (int unit in new[] { 110400012, 110400013, 110210002 })
            unlocked.Add(JObject.Parse("{ 'battleUnitID': " + unit + ", 'unitLevel': 1, 'buildingID': 120236001 }"));
        answers["PLAYER_BATTLE_UNIT_REQ"]["unlockBattleUnitList"] = unlocked;
        foreach (string role in new[] { "ENTER_GAME_RES", "SEND_PLAYER_ROLE" })
        {
            JObject player = (JObject)start[role]["playerRole"];
            ((JArray)player["roleBuildingList"]).Add(JObject.Parse("{ 'buildingID': 120236001, 'buildingLevel': 1 }"));
            answers[role] = new JObject { { "playerRole", player } };
        }
        using (GameSession game = GameSession.EnterBase(answers))
        {
            Assert.True(game.RunUntil(() => GuideManager.Instance.clientStepId == (int)BaseGuide.guideStep.GUIMain_GuideDevelop_ClickSpecial3D, 10f), "the guide did not come back to the elite factory");
            Talk(game, 10000028);
            BuildingControl factory = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.EliteFactory);
            Assert.Same(factory.gameObject, Arrow(game));
            string fault = null;
            System.Action<string, string, LogType> log = (text, trace, kind) => { if (kind == LogType.Exception) fault = fault ?? text; };
            EngineHost.LogMessage += log;
            try
            {
                GameSession.Tap(factory.transform.Find("Cube").gameObject);
                GUIProduce produce = game.Shown<GUIProduce>();
                At(game, BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaiji);
                GameObject target = Arrow(game);
                Assert.Null(fault);
                Assert.Same(produce.grid.transform.GetChild(0).GetComponentsInChildren<ItemUnitProduce>()[0].gameObject, target);
            }
            finally
            {
                EngineHost.LogMessage -= log;
            }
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
            // Back to the camps and on again: the first (male) portrait is chosen anew, with its gender.
            game.Touch("createPlayer/button_back");
            Assert.True(game.RunUntil(() => game.Shown("TapCamp/button_ok"), 10f), "the camp page was not shown again");
            game.Touch("TapCamp/button_ok");
            Assert.True(game.RunUntil(() => game.Shown("TapAvatar/button_selAvatar"), 10f), "the name page was not shown again");
            game.Type("TapAvatar/inputName", "recruit 5");
            game.Touch("TapAvatar/button_selAvatar");
            game.In(GameStatusManager.EGameState.Base, null, 20f);
            Assert.Equal(1, game.Request<rennotia.Create_Player_Req>(rennotia.PacketOpcode.CREATE_PLAYER_RES).gender);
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

    /// <summary>Runs frames until the guide is at the step, the server told of the step before it.</summary>
    static void At(GameSession game, BaseGuide.guideStep step)
    {
        Assert.True(game.RunUntil(() => GuideManager.Instance.clientStepId == (int)step && GuiGuide.Instance.gameObject.activeSelf, 15f), "the guide did not go on to " + step + " (it is at " + GuideManager.Instance.clientStepId + ")");
        Assert.Equal((int)step - 1, GuideFinished(game).Last());
    }

    /// <summary>Runs frames until the guide's talk shows the word in full, then touches it.</summary>
    static void Talk(GameSession game, int word)
    {
        string talk = LocalConfigManager.Instance.GetGuideWordById(word);
        Assert.True(game.RunUntil(() => GuiGuide.Instance.talkLabel.text == talk && GuiGuide.Instance.npc.gameObject.activeInHierarchy && game.Shown("GuiGuide/bg"), 10f), "the talk " + talk + " was not shown");
        game.RunUntil(() => false, 0.2f);
        game.Touch("GuiGuide/bg");
    }

    /// <summary>The object that the guide's arrow points at, once the arrow is shown on it for the guide's step.</summary>
    static GameObject Arrow(GameSession game)
    {
        FieldInfo shown = typeof(GuiGuide).GetField("currentStepDesc", BindingFlags.NonPublic | BindingFlags.Instance);
        GameObject target = null;
        Assert.True(game.RunUntil(() =>
        {
            GuideManager.GuideStepDesc step = (GuideManager.GuideStepDesc)shown.GetValue(GuiGuide.Instance);
            target = step == null ? null : step.descFor3D.obj3D;
            return step != null && (int)step.step == GuideManager.Instance.clientStepId && target != null
                && GuiGuide.Instance.jiantou.gameObject.activeInHierarchy && GuiGuide.Instance.jiantou.localScale == Vector3.one;
        }, 10f), "the arrow was not shown at step " + GuideManager.Instance.clientStepId);
        return target;
    }

    /// <summary>
    /// The guide's develop lesson (steps 58-67) by touches, from its first talk: the parts draw's free
    /// blueprint draw and its unit shown, the elite factory's elite unit made and sped up, the last
    /// talks; then the guide ends.
    /// </summary>
    static void PlayDevelopLesson(GameSession game)
    {
        // 58: the talk, then the arrow at the main window's develop button, which opens the draw window.
        Talk(game, 10000027);
        GameObject target = Arrow(game);
        Assert.Same(game.Find("RootBottomRight/Clip/Anchor/BtnChouKa"), target);
        game.Touch(target);
        GUIDevelop develop = game.Shown<GUIDevelop>();
        // 59: the blueprints' free draw; the server's draw gives the elite unit's paper and tells of the unit unlocked.
        At(game, BaseGuide.guideStep.GUIMain_GuideDevelop_ClickBtnDevelopFreeOnce);
        target = Arrow(game);
        Assert.Same(develop.devButtonTank.Draw_1, target);
        game.Touch(target);
        game.Server.Push(rennotia.PacketOpcode.Send_Unit_Pic_Get, "{ 'itemId': 150400012, 'isUnlock': true }");
        GUIGetRewardAnimation result = game.Shown<GUIGetRewardAnimation>();
        // The unit's model is shown, then (two seconds on) a touch on it closes it.
        Assert.True(game.RunUntil(() => result.uiname.text == LocalConfigManager.Instance.GetWordByID(150400012) && result.clickToCloseAnimation.onClick.Method.Name != "OnClick", 10f), "the drawn unit was not shown");
        game.Touch(result.clickToCloseAnimation.gameObject);
        // 60: the draw's end, by the result's close button.
        At(game, BaseGuide.guideStep.GUIMain_GuideDevelop_ClickBtnEndDevelopFree);
        target = Arrow(game);
        Assert.Same(game.Find("GUIGetRewardAnimation/bg/CloseBtn"), target);
        game.Touch(target);
        // 61: the draw window closed.
        At(game, BaseGuide.guideStep.GUIMain_GuideDevelop_CloseDevelop);
        target = Arrow(game);
        Assert.Same(game.Find("GUIDevelop/BG_Half/CloseBtn"), target);
        game.Touch(target);
        Assert.True(game.RunUntil(() => !develop.IsShow && !result.IsShow, 5f), "the draw's windows stayed");
        // 62: the talk, then the arrow at the elite factory, tapped: its production window.
        At(game, BaseGuide.guideStep.GUIMain_GuideDevelop_ClickSpecial3D);
        Talk(game, 10000028);
        BuildingControl factory = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.EliteFactory);
        Assert.Same(factory.gameObject, Arrow(game));
        GameSession.Tap(factory.transform.Find("Cube").gameObject);
        GUIProduce produce = game.Shown<GUIProduce>();
        // 63: the elite unit's card held until the guide's two are queued, which finishes the step;
        // the release orders the two.
        At(game, BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaiji);
        target = Arrow(game);
        Assert.Equal("Add:110400012", target.name);
        int ordered = game.Server.Requests.Count(r => r.Key == rennotia.PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ);
        game.Hold(target, () => produce.removeGrid.GetComponentsInChildren<ItemUnitProduce>().Any(r => r.LabelNum.text == "2"));
        Assert.True(game.RunUntil(() => game.Server.Requests.Count(r => r.Key == rennotia.PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ) > ordered, 10f), "the elite units were not ordered");
        Assert.Equal(2, game.Request<rennotia.Battle_Unit_Construct_Req>(rennotia.PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ).num);
        // 64: the production finished at once, free in the guide (its confirmation says so).
        At(game, BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaijiSpawnNow);
        target = Arrow(game);
        Assert.Same(produce.btnFinish, target);
        game.Touch(target);
        if (GuideManager.Instance.clientStepId == (int)BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaijiSpawnNow)
            game.Touch(game.Shown<GUIConfirm>().tBtnOK.gameObject);
        // 65: the production window closed.
        At(game, BaseGuide.guideStep.GUIMain_GuideDevelop_CloseSpecial);
        target = Arrow(game);
        Assert.Same(game.Find("GUIProduce/BG_Half/CloseBtn"), target);
        game.Touch(target);
        // 66, 67: the last talks, each touched; the last one's arrow at the main window's bottom.
        At(game, BaseGuide.guideStep.GUIMain_GuideEndTalk_ClickTalk1);
        Assert.False(produce.IsShow);
        Talk(game, 10000024);
        At(game, BaseGuide.guideStep.GUIMain_GuideEndTalk_ClickTalk3);
        Assert.Same(game.Find("RootBottomLeft/RootBottomCenter"), Arrow(game));
        Talk(game, 20000012);
        // The list's end: the guide is off and hidden.
        Assert.True(game.RunUntil(() => !GuideManager.Instance.ableGuide, 10f), "the guide did not end");
        Assert.False(GuiGuide.Instance.gameObject.activeSelf, "the guide stayed shown");
    }

    /// <summary>
    /// A build step of the base lessons: the talk touched away, the arrow on the building, the building
    /// tapped, then the arrow on its building window's build button (the build step), which is touched.
    /// </summary>
    static void BuildWherePointed(GameSession game, int word, BuildingControl building, BaseGuide.guideStep buildStep)
    {
        Talk(game, word);
        Assert.Same(building.gameObject, Arrow(game));
        GameSession.Tap(building.transform.Find("Cube").gameObject);
        game.Shown<GUIBuildingInfo>();
        At(game, buildStep);
        Assert.Same(game.Find("DoBtn/labelBtnDO"), Arrow(game));
        game.Touch("guiButtons/DoBtn");
    }

    /// <summary>
    /// The guide's base lessons (steps 27-49) by touches and taps, from the headquarters' talk on:
    /// the headquarters upgraded and sped up, a worker bought, the stone and car factories built,
    /// oil bought, a car made and sped up, up to the campaign's button; each step's finish sent in
    /// order.
    /// </summary>
    static void PlayBaseLessons(GameSession game)
    {
        BuildingControl hq = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.Headquarters);
        BuildingControl stone = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.StoneFactory);
        BuildingControl cars = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.CarFactory);

        // 27-28: the headquarters' talk; the headquarters tapped, its ring's upgrade, the building
        // window's upgrade button.
        At(game, BaseGuide.guideStep.GUIMain_GuideUpgradeCommand_clickCommand3D);
        Talk(game, 10000015);
        Assert.Same(hq.gameObject, Arrow(game));
        GameSession.Tap(hq.transform.Find("Cube").gameObject);
        At(game, BaseGuide.guideStep.GUIMain_GuideUpgradeCommand_clickUpgradeBtn);
        GameObject upgrade = null;
        Assert.True(game.RunUntil(() => (upgrade = UnityEngine.Object.FindObjectsOfType<MainUI.BuildPopComandItem>().Select(i => i.gameObject).FirstOrDefault(g => g.name == "CommandUpgrade" && g.activeInHierarchy)) != null, 10f), "the ring offers no upgrade");
        game.Touch(upgrade);
        game.Shown<GUIBuildingInfo>();
        Assert.Same(game.Find("DoBtn/labelBtnDO"), Arrow(game));
        game.Touch("guiButtons/DoBtn");
        // 29-31: the headquarters under construction tapped: sped up free (five minutes or less
        // left), which closes the speed-up's steps as the guide's code does; the reward's talk.
        At(game, BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_clickCommand3D);
        Assert.Equal(BuildingData.EBuildingWorkType.BuildingConstructing, hq.buildingData.buildingWorkType);
        Assert.Same(hq.gameObject, Arrow(game));
        GameSession.Tap(hq.transform.Find("Cube").gameObject);
        At(game, BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_finish);
        Assert.Equal(2, hq.buildingData.buildingLevel);
        Talk(game, 10000001);
        // 32-34: the worker's talk; the shop's button, the worker's slot, the purchase's OK; the
        // reward's talk.
        At(game, BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickDiamondPanel);
        Talk(game, 10000016);
        Assert.Same(game.Find("RootTopRight/BtnbuyDiamondShancheng"), Arrow(game));
        game.Touch("RootTopRight/BtnbuyDiamondShancheng");
        GUIMall mall = game.Shown<GUIMall>();
        At(game, BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickBuyWorker);
        Assert.Equal(GUIMall.TabPageId.Worker, mall.CurrPage);
        Assert.True(game.RunUntil(() => mall.grid.transform.Find("MallItem_0") != null, 10f), "the worker was not listed");
        Assert.Same(mall.grid.transform.Find("MallItem_0").gameObject, Arrow(game));
        game.Touch(mall.grid.transform.Find("MallItem_0").gameObject);
        game.Touch("numCtrl/RootButton/BtnOK");
        At(game, BaseGuide.guideStep.GUIMain_GuideBuyWorker_finish);
        Assert.False(mall.IsShow);
        Talk(game, 10000001);
        // 35-36: the stone factory's talk; the factory tapped, its building window's build button.
        At(game, BaseGuide.guideStep.GUIMain_GuideBuildStone_clickStone3D);
        BuildWherePointed(game, 10000017, stone, BaseGuide.guideStep.GUIMain_GuideBuildStone_clickBuildStone);
        // 37-38: the car factory's talk; the factory tapped, its build button.
        At(game, BaseGuide.guideStep.GUIMain_GuideBuildCarFactory_clickCarFactory3D);
        Assert.Equal(BuildingData.EBuildingWorkType.BuildingConstructing, stone.buildingData.buildingWorkType);
        BuildWherePointed(game, 10000018, cars, BaseGuide.guideStep.GUIMain_GuideBuildCarFactory_clickBuildCarFactoryPanel);
        // 39-42: the oil's talk; the shop's button opens the resources, where the shop itself brings
        // the oil's slot to the middle (the drag step); the slot touched, its purchase's OK; the
        // reward touched.
        At(game, BaseGuide.guideStep.GUIMain_GuideBuyOil_ClickStore);
        Assert.Equal(BuildingData.EBuildingWorkType.BuildingConstructing, cars.buildingData.buildingWorkType);
        Talk(game, 10000019);
        Assert.Same(game.Find("RootTopRight/BtnbuyDiamondShancheng"), Arrow(game));
        game.Touch("RootTopRight/BtnbuyDiamondShancheng");
        mall = game.Shown<GUIMall>();
        At(game, BaseGuide.guideStep.GUIMain_GuideBuyOil_DragOil);
        Assert.Equal(GUIMall.TabPageId.Resource, mall.CurrPage);
        Assert.True(game.Shown("GuiGuide/dragJiantou"), "the drag's arrow was not shown");
        At(game, BaseGuide.guideStep.GuiMain_GuideBuyOil_BuyOilMax);
        GameObject oil = mall.grid.transform.Find("MallItem_1").gameObject;
        Assert.Same(oil, Arrow(game));
        game.Touch(oil);
        game.Touch("numCtrl/RootButton/BtnOK");
        At(game, BaseGuide.guideStep.GuiMain_GuideBuyOil_finish);
        Assert.False(mall.IsShow);
        Assert.True(game.RunUntil(() => game.Shown("GuiGuide/bg"), 10f), "the oil's reward was not shown");
        game.Touch("GuiGuide/bg");
        // 43-48: the car factory under construction tapped is sped up free; tapped again, its ring's
        // production, the car's card held, the finish button and its confirmation, the close button;
        // the reward's talk.
        At(game, BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_clickCarFactory3D);
        Assert.Same(cars.gameObject, Arrow(game));
        GameSession.Tap(cars.transform.Find("Cube").gameObject);
        Assert.True(game.RunUntil(() => cars.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingNormal && cars.buildingData.buildingLevel == 2, 10f), "the car factory was not sped up");
        GameSession.Tap(cars.transform.Find("Cube").gameObject);
        At(game, BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarPanel);
        GameObject function = null;
        Assert.True(game.RunUntil(() => (function = UnityEngine.Object.FindObjectsOfType<MainUI.BuildPopComandItem>().Select(i => i.gameObject).FirstOrDefault(g => g.name == "CommandFunction" && g.activeInHierarchy)) != null, 10f), "the ring offers no production");
        Assert.Same(function, Arrow(game));
        game.Touch(function);
        GUIProduce produce = game.Shown<GUIProduce>();
        At(game, BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarMoto);
        Assert.True(game.RunUntil(() => GuiGuide.Instance.talkLabel.text == LocalConfigManager.Instance.GetGuideWordById(10000021), 10f), "the car's talk was not shown");
        GameObject car = produce.grid.GetComponentsInChildren<ItemUnitProduce>().Single(c => c.name == "Add:110210003").gameObject;
        Assert.Same(car, Arrow(game));
        // Held: cars are added until the lesson's four are queued, which finishes the step; the
        // release orders the four.
        int ordered = game.Server.Requests.Count(r => r.Key == rennotia.PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ);
        game.Hold(car, () => produce.removeGrid.GetComponentsInChildren<ItemUnitProduce>().Any(r => r.LabelNum.text == "4"));
        Assert.True(game.RunUntil(() => game.Server.Requests.Count(r => r.Key == rennotia.PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ) > ordered, 10f), "the cars were not ordered");
        Assert.Equal(4, game.Request<rennotia.Battle_Unit_Construct_Req>(rennotia.PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ).num);
        At(game, BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnNow);
        Assert.Same(produce.btnFinish, Arrow(game));
        game.Touch(produce.btnFinish);
        game.Touch(game.Shown<GUIConfirm>().tBtnOK.gameObject);
        At(game, BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnClose);
        Assert.Same(game.Find("BG_Half/CloseBtn"), Arrow(game));
        game.Touch("BG_Half/CloseBtn");
        At(game, BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_finish);
        Talk(game, 10000001);
        // 49: the campaign's button, which opens the campaign's map.
        At(game, BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickReadyBattle);
        Assert.Same(game.Find("RootBottomRight/BtnZhanYi"), Arrow(game));
        game.Touch("RootBottomRight/BtnZhanYi");
        At(game, BaseGuide.guideStep.GUIBattle_GuideAutoDesign_ClickGuank3D);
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
        // The server's answer, the same for both battle lessons, opens both the guide's stages: the
        // guide points at the last stage's marker that the map laid out, the second.
        game.In(GameStatusManager.EGameState.Copy, "Copy_Maps");
        Assert.True(game.RunUntil(() => GameObject.Find("Arrow/131201002/JianTou_DiZuo_D/cheku_tai02") != null, 15f), "the guide's stage was not laid out");
        TalkAway(game);
        Assert.Same(game.Find("Arrow/131201002/JianTou_DiZuo_D/cheku_tai02"), Arrow(game));
        GameSession.Tap(game.Find("Arrow/131201002/JianTou_DiZuo_D"));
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
        // The flare's button, where the guide points.
        GameObject flare = Arrow(game);
        Assert.Equal(140200006, flare.GetComponent<UITacticsItemControl>().tacticsData.dic.tacticsID);
        game.Touch(flare);
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLight);
        GameObject mark = null;
        Assert.True(game.RunUntil(() => (mark = GameObject.Find("HelpDianJi")) != null, 5f), "the flare's mark was not shown");
        GameSession.Tap(game.Find("Ground"), mark.transform.position);
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLightTarget);
        TalkAway(game);
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_CallAerialBombardment);
        WonAndBack(game, BaseGuide.guideStep.GUIBattle_GuideBattle_ClickEndBattleBtn);
        TalkAway(game);
        Finished(game, BaseGuide.guideStep.GUIBattle_GuideBattle_finish);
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
        Assert.Same(game.Find("Arrow/131201002/JianTou_DiZuo_D/cheku_tai02"), Arrow(game));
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
        WonAndBack(game, BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickEndBattleBtn);
    }

    /// <summary>A guide's battle won, its result shown, and its back button (under the guide it leads to the base) finishing the step.</summary>
    static void WonAndBack(GameSession game, BaseGuide.guideStep step)
    {
        Assert.True(game.RunUntil(() => BattleData.Instance.isBattleFinish, 90f), "the battle did not end");
        Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
        game.Shown<GUIBattleResult>();
        game.Touch("GUIBattleResult/BtnBack");
        game.In(GameStatusManager.EGameState.Base, "Germany");
        Finished(game, step);
    }
}
