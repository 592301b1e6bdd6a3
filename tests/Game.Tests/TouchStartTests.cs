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
        // A new player at guide point 0: the soldier camp is unlocked, not built (its level 0).
        JObject answers = JObject.Parse("{ 'Guide_Status_REQ': { 'currentPointId': 0 } }");
        foreach (string role in new[] { "ENTER_GAME_RES", "SEND_PLAYER_ROLE" })
        {
            JObject player = (JObject)JObject.Parse(System.IO.File.ReadAllText(GameSession.StartData()))[role]["playerRole"];
            player["roleBuildingList"] = new JArray(player["roleBuildingList"].Where(b => (int)b["buildingID"] != 120231001));
            player["unlockedBuildingList"] = JArray.Parse("[ 120232001, 120231001 ]");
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
            Assert.True(game.RunUntil(() => GuideManager.Instance.clientStepId == (int)BaseGuide.guideStep.GUIMain_GuideSpeedCamp_ClickCamp3D, 10f), "the guide did not go on to the speed-up");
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

    [Fact]
    public void The_guide_leads_a_player_past_the_auto_design_battle_through_the_develop_lesson_to_its_end()
    {
        // A player at guide point 57 (the auto-design battle's lesson done): the base as the earlier
        // lessons left it (the car factory built, the camp's and the factory's units unlocked, room for
        // 100 troops), the elite factory that the lesson opens, its elite unit unlocked, and the paper
        // of that unit that the blueprints' free draw gives.
        JObject answers = JObject.Parse(@"{ 'Guide_Status_REQ': { 'currentPointId': 57 },
            'PLAYER_BATTLE_UNIT_REQ': { 'unlockBattleUnitList': [
                { 'battleUnitID': 110210001, 'unitLevel': 1, 'buildingID': 120231001 },
                { 'battleUnitID': 110210006, 'unitLevel': 1, 'buildingID': 120232001 },
                { 'battleUnitID': 110400012, 'unitLevel': 1, 'buildingID': 120236001 } ] },
            'Parts_Item_Draw': { 'item': [ { 'itemId': 150400012, 'num': 1 } ] } }");
        foreach (string role in new[] { "ENTER_GAME_RES", "SEND_PLAYER_ROLE" })
        {
            JObject player = (JObject)JObject.Parse(System.IO.File.ReadAllText(GameSession.StartData()))[role]["playerRole"];
            ((JArray)player["roleBuildingList"]).Add(JObject.Parse("{ 'buildingID': 120232001, 'buildingLevel': 1 }"));
            ((JArray)player["roleBuildingList"]).Add(JObject.Parse("{ 'buildingID': 120236001, 'buildingLevel': 1 }"));
            player["unlockedBuildingList"] = new JArray();
            player["playerRoleWealth"]["roleTon"] = 100;
            answers[role] = new JObject { { "playerRole", player } };
        }
        using (GameSession game = GameSession.EnterBase(answers))
        {
            Assert.True(game.RunUntil(() => GuideManager.Instance.clientStepId == (int)BaseGuide.guideStep.GUIMain_GuideDevelop_ClickDevelop3D, 10f), "the develop lesson was not reached");
            PlayDevelopLesson(game);
        }
    }

    /// <summary>The step ids of the guide's finished steps that the server was told of, in order.</summary>
    static int[] Finished(GameSession game)
    {
        return game.Server.Requests.Where(r => r.Key == rennotia.PacketOpcode.Guide_Finsh_REQ)
            .Select(r => ((rennotia.Guide_Finish_Req)PacketManager.Instance.GetSerializerType(typeof(rennotia.Guide_Finish_Req))
                .Deserialize(new System.IO.MemoryStream(r.Value), null, typeof(rennotia.Guide_Finish_Req))).pointId).ToArray();
    }

    /// <summary>Runs frames until the guide is at the step, the server told of the step before it.</summary>
    static void At(GameSession game, BaseGuide.guideStep step)
    {
        Assert.True(game.RunUntil(() => GuideManager.Instance.clientStepId == (int)step && GuiGuide.Instance.gameObject.activeSelf, 15f), "the guide did not go on to " + step + " (it is at " + GuideManager.Instance.clientStepId + ")");
        Assert.Equal((int)step - 1, Finished(game).Last());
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
        // 63: the elite unit's card held until the guide's two are queued.
        At(game, BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaiji);
        target = Arrow(game);
        Assert.Equal("Add:110400012", target.name);
        game.Hold(target, () => GuideManager.Instance.clientStepId == (int)BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaijiSpawnNow);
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
        System.Func<int> logs = () => game.Server.Requests.Count(r => r.Key == rennotia.PacketOpcode.ZONE_BATTLE_LOG_REQ);
        int asked = logs();
        Talk(game, 20000012);
        // The list's end: the guide is off and hidden, every step told to the server in order, and the
        // start's queue that waited for it goes on (the mine's battle reports asked for).
        Assert.True(game.RunUntil(() => !GuideManager.Instance.ableGuide, 10f), "the guide did not end");
        Assert.False(GuiGuide.Instance.gameObject.activeSelf, "the guide stayed shown");
        Assert.Equal(Enumerable.Range(58, 10), Finished(game).SkipWhile(s => s != 58));
        Assert.True(game.RunUntil(() => logs() > asked, 5f), "the start's queue did not go on");
    }
}
