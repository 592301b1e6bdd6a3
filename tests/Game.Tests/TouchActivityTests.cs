/*
 * Drives the base's task, activity-centre and carnival windows by touch, against server answers
 * the fixture sets up once. TouchActivityFixture builds a JSON object keyed by request or message
 * name and enters the base with it. Every test shares that one game, so the constructor closes the
 * windows and restores the first answers before each test. Tests swap single answers with
 * SetAnswer, wait on the UI with RunUntil and a timeout in seconds, and check texts, which show as
 * "word" followed by a text id and any numbers.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One game in the base for the task, activity-centre and carnival tests, with the server's
/// answers for them: running activities (seven-day, month sign-in, liveness, building level, copy
/// progress, player level, stamina, and the login count that this build leaves out), the online reward, the tasks and the carnival.
/// </summary>
public sealed class TouchActivityFixture : GameFixture
{
    /// <summary>
    /// Milliseconds since the Unix epoch in UTC, taken once when the class loads. The copy
    /// activity's window and the stamina's systemTime are built from it.
    /// </summary>
    public static readonly long Now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;

    /// <summary>
    /// The copy activity runs from one day (86400000 ms) before Now to one day after, so it is open
    /// while the tests run. The stamina period spans 00:00:00 to 23:59:59, which covers any time of
    /// day. Carnival_Info's surplusTime of 259200000 ms is exactly three days, so a little less is
    /// left by the time it is shown. Tasks 1001 to 1003 are listed under carnival day 1 and task
    /// 2001 under day 2.
    /// </summary>
    public TouchActivityFixture() : base(GameSession.EnterBase(JObject.Parse(@"{
        'ACTIVITY_OPERATION_INFO_REQ': { 'activityId': [26, 2, 4, 5, 10, 11, 18, 21] },
        'Activity_Create_List': { 'info': [ { 'day': 1, 'itemId': 1, 'num': 100, 'isCanReward': true, 'isReward': true }, { 'day': 2, 'itemId': 1, 'num': 200, 'isCanReward': false, 'isReward': false } ] },
        'Activity_Copy_List': { 'startTime': " + (Now - 86400000) + @", 'endTime': " + (Now + 86400000) + @",
            'info': [ { 'type': 1, 'copyId': 130101101, 'itemId': 1, 'num': 50 } ] },
        'Activity_Daily_Sign_List': { 'signType': 1, 'signNum': 1, 'fillCost': 20, 'awardList': [ { 'itemId': 1, 'num': 100 }, { 'itemId': 1, 'num': 200 }, { 'itemId': 1, 'num': 300 } ] },
        'Activity_Active_List': { 'tasks': [ { 'taskId': 1, 'finishNum': 3, 'isFinish': true }, { 'taskId': 2, 'finishNum': 4, 'isFinish': false } ],
            'rewards': [ { 'step': 1, 'isReward': false }, { 'step': 2, 'isReward': false } ] },
        'Activity_Building_List': { 'info': [ { 'type': 'NO_FINISH', 'level': 30, 'items': [ { 'itemId': 1, 'num': 300 } ] }, { 'type': 'NO_REWARD', 'level': 5, 'items': [ { 'itemId': 1, 'num': 100 } ] } ] },
        'ACTIVITY_STRENGTH_INFO': { 'systemTime': " + Now + @", 'dateStr': '2026-01-01 12:00:00', 'info': [ { 'startTime': '00:00:00', 'endTime': '23:59:59', 'isReward': false } ] },
        'Activity_Online_List': { 'step': 1, 'isReward': false, 'limitTime': 0, 'allTime': 600000, 'items': { 'itemId': 1, 'num': 100 } },
        'TASK_LIST_REQ': { 'dailyTaskCoefficient': 1.0,
            'dailyTaskList': [ { 'taskID': 181000102, 'stage': 1, 'finishNum': 1, 'isFinish': false, 'isReceive': false }, { 'taskID': 181000101, 'stage': 1, 'finishNum': 3, 'isFinish': true, 'isReceive': false } ],
            'playerTaskList': [ { 'taskID': 182000101, 'stage': 1, 'finishNum': 0, 'isFinish': false, 'isReceive': false } ] },
        'Carnival_Info': { 'surplusTime': 259200000, 'item': { 'itemId': 150300001, 'num': 5 }, 'task': [
            { 'taskId': 1001, 'finishNum': 5, 'isFinish': true, 'isReward': false },
            { 'taskId': 1002, 'finishNum': 2, 'isFinish': false, 'isReward': false, 'showProgress': true },
            { 'taskId': 1003, 'finishNum': 5, 'isFinish': true, 'isReward': true },
            { 'taskId': 2001, 'finishNum': 0, 'isFinish': false, 'isReward': false } ] }
    }")))
    {
    }
}

/// <summary>Tasks, the activity centre and each activity's claim, the carnival from the base by touches.</summary>
[Collection("Game")]
public class TouchActivityTests : IClassFixture<TouchActivityFixture>
{
    readonly GameSession game;

    public TouchActivityTests(TouchActivityFixture fixture)
    {
        // The fixture is shared by every test in the class, so any state one test leaves behind is
        // visible to the next.
        game = fixture.Game;
        // Each test starts on the base's HUD, with the server's first answers.
        game.CloseWindows();
        // Undoes any SetAnswer from the previous test, such as the refused carnival claim.
        game.ResetAnswers();
    }

    /// <summary>The reward window shows the amounts claimed.</summary>
    void RewardShown(params int[] amounts)
    {
        // Amounts are compared as strings, in the order the reward window lists them.
        Assert.Equal(amounts.Select(a => a.ToString()), game.RewardAmounts());
    }

    [Fact]
    public void Daily_task_reward_is_claimed()
    {
        game.Touch("BtnTask");
        GUITask task = game.Shown<GUITask>();
        // Only the two daily tasks of TASK_LIST_REQ appear on the first tab, because the main task
        // has its own tab.
        Assert.True(game.RunUntil(() => task.uiGrid.GetComponentsInChildren<GUITaskItem>().Length == 2, 10f), "the daily tasks were not listed");
        // The finished task comes first, ready to claim.
        GUITaskItem finished = task.uiGrid.GetComponentsInChildren<GUITaskItem>().First();
        // 181000101 comes second in the answer but is finished, so it is listed first and shows
        // 3/3 with a reward of 100.
        Assert.Equal("word 181000101", finished.Label_Name.text);
        Assert.Equal("3/3", finished.Label_Time.text);
        Assert.Equal("100", finished.Label_Res.text);
        game.Touch(finished.Button.gameObject);
        RewardShown(100, 10);
        Assert.True(finished.RootIconReceiced.activeSelf);
    }

    [Fact]
    public void Unfinished_task_leads_to_its_place_and_main_tasks_have_their_tab()
    {
        game.Touch("BtnTask");
        GUITask task = game.Shown<GUITask>();
        // TabAward lists playerTaskList's one main task, and TabPrefab switches back to the daily
        // tasks.
        game.Touch("TabAward");
        Assert.True(game.RunUntil(() => GameSession.Texts(task.uiGrid, "Label_Name").SequenceEqual(new[] { "word 182000101" }), 10f), "the main tasks were not listed");
        game.Touch("TabPrefab");
        Assert.True(game.RunUntil(() => GameSession.Texts(task.uiGrid, "Label_Name").Length == 2, 10f), "the daily tasks were not listed again");
        GUITaskItem friendTask = task.uiGrid.GetComponentsInChildren<GUITaskItem>().Single(i => i.Label_Name.text == "word 181000102");
        // This is finishNum 1 from the answer against a target of 5.
        Assert.Equal("1/5", friendTask.Label_Time.text);
        game.Touch(friendTask.Button.gameObject);
        // Making a friend is done in the friends window.
        game.Shown<GUISocial>();
        // Going to the friends window also hides the task window.
        Assert.False(task.IsShow);
    }

    [Fact]
    public void Activity_centre_lists_the_running_activities_and_closes()
    {
        game.Touch("btnActivity");
        GUIActivity activity = game.Shown<GUIActivity>();
        // The login count (26) is left out of this build's language (Russian).
        Assert.True(game.RunUntil(() => activity.BtnContainer.GetComponentsInChildren<UIEventListener>().Length == 7, 10f), "the tabs were not listed");
        Assert.Equal(new[] { "btnActivitySignIn_active", "btnActivitySignIn_copy", "btnActivitySignIn_lv", "btnActivitySignIn_month", "btnActivitySignIn_sevenDay", "btnActivity_playerLv", "btnActivity_strength" },
            activity.BtnContainer.GetComponentsInChildren<UIEventListener>().Select(l => l.name).OrderBy(n => n, StringComparer.Ordinal));
        // The month sign-in is the first page.
        Assert.True(game.RunUntil(() => activity.ActivityContainer.dailyContainer.gameObject.activeInHierarchy, 5f));
        // The base's login-count entry stays hidden as well.
        Assert.False(GUIManager.Instance.GetWindow<GUIMain>().RootTopRight.FindChild("Scroll View/gridContainer/BtnLoginCount").gameObject.activeSelf);
        // Three days are shown, one for each entry in the daily sign-in answer's awardList.
        Assert.True(game.RunUntil(() => activity.ActivityContainer.dailyContainer.GetComponentsInChildren<SignInElement>().Length == 3, 10f), "the first page's days were not shown");
        // The player level tab shows its page in place of the first.
        game.Touch("btnActivity_playerLv");
        Assert.True(activity.ActivityContainer.playerlevel.gameObject.activeInHierarchy);
        // activeSelf is checked here because the first page itself must be switched off, not just
        // hidden through a parent.
        Assert.False(activity.ActivityContainer.dailyContainer.gameObject.activeSelf);
        game.Touch("CloseBtn");
        // Closing may take several frames, so it is waited for instead of checked at once.
        Assert.True(game.RunUntil(() => !activity.IsShow, 5f), "the activity centre did not close");
    }

    [Fact]
    public void Month_sign_in_claims_today()
    {
        game.Touch("btnActivity");
        GUIActivity activity = game.Shown<GUIActivity>();
        Transform grid = activity.ActivityContainer.dailyContainer.GetComponent<MonthSignActivity>().grid.transform;
        Assert.True(game.RunUntil(() => grid.GetComponentsInChildren<SignInElement>().Length == 3, 10f), "the month's days were not shown");
        // With signNum 1, the second day (index 1) is the one to claim, and its award of 200 is
        // what the reward window must show.
        SignInElement today = grid.GetComponentsInChildren<SignInElement>()[1];
        Assert.Equal(SignInBaseElement.stateForLingquAndBuqian.keLingqu, today.state);
        game.Touch(today.listener.gameObject);
        RewardShown(200);
    }

    [Fact]
    public void Seven_day_tab_claims_the_day_reached()
    {
        // Day 2 becomes claimable for this test only, and the next test's constructor restores the
        // fixture's answer.
        game.SetAnswer("Activity_Create_List", JObject.FromObject(new { info = new object[] {
            new { day = 1, itemId = 1, num = 100, isCanReward = true, isReward = true },
            new { day = 2, itemId = 1, num = 200, isCanReward = true, isReward = false } } }));
        GUIActivity activity = game.OpenTab("btnActivitySignIn_sevenDay");
        Transform grid = activity.ActivityContainer.sevenContainer.GetComponent<ActivitySeven>().grid_seven.transform;
        Assert.True(game.RunUntil(() => grid.GetComponentsInChildren<SignInElement>().Length == 2, 10f), "the seven days were not shown");
        // Day 1 was claimed before.
        game.Touch(grid.GetComponentsInChildren<SignInElement>()[0].listener.gameObject);
        // Touching day 1, which is already rewarded, raises a tip instead of a claim.
        Assert.True(game.TipShown("word 80000307"), "the claimed day was claimed again");
        SignInElement day2 = grid.GetComponentsInChildren<SignInElement>()[1];
        game.Touch(day2.listener.gameObject);
        RewardShown(200);
        // After the claim, day 2's claimed mark is shown at full scale.
        Assert.Equal(Vector3.one, day2.awardLingqu.transform.localScale);
    }

    [Fact]
    public void Online_time_reward_is_claimed_from_the_base()
    {
        GameObject entry = game.Find("PrompRewardOnline");
        // The online answer is replaced before the touch. It keeps the fixture's step, times and
        // reward of 100 but sets isReward to true.
        game.SetAnswer("Activity_Online_List", JObject.FromObject(new { step = 1, isReward = true, limitTime = 0, allTime = 600000, items = new { itemId = 1, num = 100 } }));
        game.Touch(entry);
        GUIRewardConfirm confirm = game.Shown<GUIRewardConfirm>();
        Assert.Equal("word 80000834", confirm.Label_Title.text);
        Assert.StartsWith("word 80000835", confirm.Label_Text.text);
        // X100 is the reward's num with an X in front of it.
        Assert.Equal("X100", confirm.RootIcon.FindChild("Label_Num").GetComponent<UILabel>().text);
        game.Touch("tButtonOK");
        // Claimed: the day's online reward is done and its entry leaves the base.
        Assert.True(game.RunUntil(() => !entry.activeSelf, 10f), "the online reward was not claimed");
    }

    [Fact]
    public void Liveness_box_reached_is_claimed()
    {
        GUIActivity activity = game.OpenTab("btnActivitySignIn_active");
        ActiveActivty panel = null;
        // panel is assigned inside the condition, so it holds the found panel once RunUntil
        // returns. A non-empty toptips shows that the data has arrived.
        Assert.True(game.RunUntil(() => (panel = activity.GetComponentInChildren<ActiveActivty>()) != null && panel.toptips.text != string.Empty, 10f), "the liveness tasks were not shown");
        // Task 1, finished 3 times, shows 3/3 wrapped in colour markup.
        Assert.Equal("[00ff00]3/3[-]", panel.taskdetails.FindChild("0/process").GetComponent<UILabel>().text);
        // Each task names its target (DicActivityActiveTask); the points of the finished task of the two's.
        Assert.Equal("word 80000296 3", panel.taskdetails.FindChild("0").GetComponent<UILabel>().text);
        Assert.Equal("word 80000297 10", panel.taskdetails.FindChild("1").GetComponent<UILabel>().text);
        Assert.Equal("word 80000965 50 100", panel.toptips.text);
        // No1 is the first box, and the OK button of its confirmation window claims it.
        game.Touch(panel.boxContainer.FindChild("No1/C/icon").gameObject);
        GUIActiveResult box = game.Shown<GUIActiveResult>();
        game.Touch(box.btnOk.gameObject);
        Assert.True(game.TipShown("word 80000298"), "the box was not claimed");
        RewardShown(100);
    }

    [Fact]
    public void Building_level_reward_reached_is_claimed()
    {
        GUIActivity activity = game.OpenTab("btnActivitySignIn_lv");
        UIGrid grid = activity.ActivityContainer.levelContainer.GetComponent<BuildingLevelActivity>().grid_level;
        // Both Activity_Building_List entries are shown: the NO_FINISH level 30 and the NO_REWARD
        // level 5.
        Assert.True(game.RunUntil(() => grid.GetComponentsInChildren<CopyElement>().Length == 2, 10f), "the building levels were not shown");
        // The level reached and not claimed first.
        CopyElement reached = grid.GetComponentsInChildren<CopyElement>()[0];
        // The first entry's award is the level 5 entry's 100, which is also what the reward window
        // shows.
        Assert.Equal("100", reached.award_1.FindChild("num").GetComponent<UILabel>().text);
        game.Touch(reached.btn.gameObject);
        RewardShown(100);
        // The button's label changes to the same claimed text used in the copy and stamina tests.
        Assert.Equal("word 80000305", reached.btn.FindChild("Label").GetComponent<UILabel>().text);
    }

    [Fact]
    public void Copy_progress_reward_reached_is_claimed()
    {
        GUIActivity activity = game.OpenTab("btnActivitySignIn_copy");
        UIGrid grid = activity.ActivityContainer.copyContainer.GetComponent<CopyLimitActivity>().grid_copy;
        // The copy answer has one entry, copy 130101101, with 50 as its reward.
        Assert.True(game.RunUntil(() => grid.GetComponentsInChildren<CopyElement>().Length == 1, 10f), "the copy was not shown");
        CopyElement passed = grid.GetComponentsInChildren<CopyElement>()[0];
        Assert.Equal("50", passed.award_1.FindChild("num").GetComponent<UILabel>().text);
        game.Touch(passed.btn.gameObject);
        RewardShown(50);
        Assert.Equal("word 80000305", passed.btn.FindChild("Label").GetComponent<UILabel>().text);
    }

    [Fact]
    public void Stamina_of_the_open_period_is_claimed()
    {
        GUIActivity activity = game.OpenTab("btnActivity_strength");
        StrengthActivity panel = activity.ActivityContainer.strengthPanel.GetComponent<StrengthActivity>();
        // The officer tells the period's stamina has come, naming its period (the first of the day).
        Assert.True(game.RunUntil(() => panel.talkLabel.text == "word 80000373 word 80000370" || panel.talkLabel.text == "word 80000379 word 80000370", 10f), "the stamina was not offered");
        // The condition never holds, so this only runs the game for 0.2 seconds before the touch,
        // and its result is ignored.
        game.RunUntil(() => false, 0.2f);
        game.Touch(panel.rewardBtn.gameObject);
        Assert.True(game.TipShown("word 80001220"), "the stamina was not claimed");
        Assert.Equal("word 80000305", panel.rewardBtn.transform.FindChild("Label").GetComponent<UILabel>().text);
    }

    [Fact]
    public void Carnival_day_tasks_are_listed_and_claimed()
    {
        // The carnival button may appear only some time after the base is entered, so the test
        // polls for it.
        Assert.True(game.RunUntil(() => game.Find("BtnCarnival") != null, 5f));
        game.Touch("BtnCarnival");
        GUICarnival carnival = game.Shown<GUICarnival>();
        Assert.True(game.RunUntil(() => GameSession.Texts(carnival.grid, "titleDesc").Length == 2, 10f), "day 1's first tab was not listed");
        // Claimable first, then the claimed.
        Assert.Equal(new[] { "word 190001001", "word 190001003" }, GameSession.Texts(carnival.grid, "titleDesc"));
        game.Touch("Tab2");
        Assert.True(game.RunUntil(() => GameSession.Texts(carnival.grid, "titleDesc").SequenceEqual(new[] { "word 190001002" }), 10f), "day 1's second tab was not listed");
        Assert.Equal("2/5", GameSession.Texts(carnival.grid, "finishRate").Single());
        game.Touch("Tab1");
        Assert.True(game.RunUntil(() => GameSession.Texts(carnival.grid, "titleDesc").Length == 2, 10f), "day 1's first tab was not listed again");
        CarnivalElement first = carnival.grid.GetComponentsInChildren<CarnivalElement>()[0];
        GameObject claim = first.transform.FindChild("Btn_lingqu").gameObject;
        // The colour is saved so the test can check that a refused claim restores it.
        Color color = claim.GetComponent<UISprite>().color;
        // A claim the server refuses takes the radar down and gives the button back its colour.
        game.SetAnswer("Carnival_Task_Reward", JObject.Parse("{ 'errorCode': 1 }"));
        game.Touch(claim);
        Assert.True(game.RunUntil(() => !GUIRadar.Instance.IsShow, 10f), "the refused claim left the radar up");
        Assert.Equal(color, claim.GetComponent<UISprite>().color);
        // With the fixture's answers back in place, the same claim now goes through.
        game.ResetAnswers();
        game.Touch(claim);
        RewardShown(2);
        // Day 3 is not open yet.
        game.Touch("selectday3");
        // The tip names the day that was refused.
        Assert.True(game.TipShown("word 80000702 3"), "the closed day was not refused");
        game.Touch("selectday2");
        // Day 2 lists its one task, 2001.
        Assert.True(game.RunUntil(() => GameSession.Texts(carnival.grid, "titleDesc").SequenceEqual(new[] { "word 190002001" }), 10f), "day 2 was not listed");
    }

    [Fact]
    public void Carnival_final_reward_waits_for_its_time()
    {
        game.Touch("BtnCarnival");
        GUICarnival carnival = game.Shown<GUICarnival>();
        // The test waits for any item, so the carnival's data, including surplusTime, has arrived
        // before the countdown is read.
        Assert.True(game.RunUntil(() => GameSession.Texts(carnival.grid, "titleDesc").Length > 0, 10f), "the carnival was not listed");
        // Under 3 days left (Carnival_Info): the claim waits for all but the last, 1 whole day and the hours left.
        Assert.True(game.RunUntil(() => carnival.lefttimeText.text.StartsWith("word 80000699 1 "), 5f), "the wait was not told");
        game.Touch("FinalReward");
        Assert.True(carnival.finalRewardPanel.gameObject.activeInHierarchy);
        Assert.Equal("2%", carnival.reachProcess.text);
        game.Touch("Btn_final");
        // Claiming before the countdown ends raises a refusal tip.
        Assert.True(game.TipShown("word 80001014"), "the early claim was not refused");
        game.Touch("ClosePanelBtn");
        // ClosePanelBtn hides only the final-reward panel; the carnival window itself is not
        // checked here.
        Assert.False(carnival.finalRewardPanel.gameObject.activeSelf);
    }
}
