/*
 * A window for the carnival event that fetches the event state from the server and shows the tasks
 * of one day and one tab in a grid, with red dots for rewards that can be claimed, a countdown,
 * and a final-reward panel. Show resets the day buttons, highlights the remembered day, starts the
 * fetch and hooks up the three tab toggles. The fetch callback stores the response in
 * curretCarnival, and refreshView, showHaveRewardTips and showFinalRewardInfo all read from it.
 * The timer ticks drive the countdown labels and unlock the final claim. OnClick picks an action
 * from the name of the clicked object.
 */
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;
public class GUICarnival : GUIWindow
{
    public GameObject itemPrefab;

    /// <summary>
    /// Tab index from 1 to 3, matched against DicCarnivalTask.indexID when refreshView filters
    /// tasks.
    /// </summary>
    private int currentSelect = 1;

    /// <summary>
    /// Day shown now, taken from the clicked button's name. Show does not reset it, so reopening
    /// the window returns to the last day viewed.
    /// </summary>
    private int curretDay = 1;

    /// <summary>
    /// Highest open day, read from the config day of the last task in the server's list. Days above
    /// it are locked on the buttons and refused in OnClick. It stays 1 when the task list is empty.
    /// </summary>
    private int MaxDayNum = 1;

    public UIGrid grid;

    private UIToggle tab1;

    private UIToggle tab2;

    private UIToggle tab3;

    public Transform BtnContainer;

    public Transform TabContainer;

    public UILabel surplusTime;

    public UISprite surplusDay;

    public Transform finalRewardPanel;

    public UILabel finalProcess;

    public UILabel currReward;

    public UILabel NextReward;

    public UILabel reachProcess;

    public UILabel nextReachProcess;

    public UILabel lefttimeText;

    public UISprite Rewardborder;

    public UISprite Rewardicon;

    public UILabel Rewardnum;

    public GameObject isparts;

    public Carnival_Info_Res curretCarnival;

    /// <summary>
    /// Null means no countdown is running. dealWithTImer creates it, and OnTickDone and Hide clear
    /// it.
    /// </summary>
    public TimeManager.Timer timer;

    /// <summary>
    /// Set to true by showLeftTime once less than one day remains. Nothing in this class sets it
    /// back to false.
    /// </summary>
    public bool ableToGetReward;

    /// <summary>
    /// Tasks of the current day and tab in display order, rebuilt by each refreshView.
    /// </summary>
    private List<Carnival_Info_Res.Task_Info> currentCarnivalList = new List<Carnival_Info_Res.Task_Info>();

    /// <summary>
    /// Count of finished tasks. Only showFinalRewardInfo writes it, so the Btn_final check reads
    /// the count from the last time the final-reward panel was opened, or 0 before that.
    /// </summary>
    private int haveFinsh;

    public override void Awake()
    {
        // Caches the three tab toggles by their object names. Toggles with any other name are
        // ignored here.
        base.Awake();
        Transform root = base.transform;
        UIToggle[] toggles = root.GetComponentsInChildren<UIToggle>();
        foreach (UIToggle toggle in toggles)
        {
            switch (toggle.name)
            {
                case "Tab1":
                    this.tab1 = toggle;
                    break;
                case "Tab2":
                    this.tab2 = toggle;
                    break;
                case "Tab3":
                    this.tab3 = toggle;
                    break;
            }
        }
    }

    public override void Show(object o)
    {
        // The argument is not used, and the base class receives null.
        base.Show(null);
        // Clears every lock icon so the fetch callback can lock again only the days beyond
        // MaxDayNum.
        int childCount = this.BtnContainer.transform.childCount;
        for (int i = childCount - 1; i >= 0; i--)
        {
            Transform child = this.BtnContainer.transform.GetChild(i);
            child.FindChild("lockIcon").gameObject.SetActive(false);
        }
        // Sets the button highlight and tab titles for the remembered day before the server data
        // arrives.
        this.selectedBtn(this.curretDay);
        this.getCarnivalInfo(true);
        // Each handler acts only when its toggle turns on. It stores the tab index and rebuilds
        // the grid for the current day.
        EventDelegate.Add(this.tab1.onChange, delegate
        {
            bool value = this.tab1.value;
            if (value)
            {
                this.currentSelect = 1;
                this.refreshView(this.curretDay, this.currentSelect);
            }
        });
        EventDelegate.Add(this.tab2.onChange, delegate
        {
            bool value = this.tab2.value;
            if (value)
            {
                this.currentSelect = 2;
                this.refreshView(this.curretDay, this.currentSelect);
            }
        });
        EventDelegate.Add(this.tab3.onChange, delegate
        {
            bool value = this.tab3.value;
            if (value)
            {
                this.currentSelect = 3;
                this.refreshView(this.curretDay, this.currentSelect);
            }
        });
    }

    /// <summary>
    /// GUIRadar stays shown until the response arrives. Passing false updates state, red dots,
    /// timer and locks but leaves the grid as it is.
    /// </summary>
    public void getCarnivalInfo(bool refresh = true)
    {
        GUIRadar.Instance.Show(null);
        NetSender.Instance.Carnival_Infores(delegate (Packet p)
        {
            Carnival_Info_Res response = p.data as Carnival_Info_Res;
            GUIRadar.Instance.Hide();
            // Only a response whose errorCode is 10000 is applied. Any other response leaves all
            // state unchanged and shows no message.
            if (response.errorCode == 10000)
            {
                this.curretCarnival = response;
                this.showHaveRewardTips();
                // Checked before anything else is updated. Zero or negative remaining time closes
                // the window through Hide, which also stops the timer.
                if ((long)this.curretCarnival.surplusTime <= 0L)
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000698, "嘉年华活动已结束！"), UIUtil.Color32Define.Green);
                    this.Hide();
                    return;
                }
                if (this.curretCarnival.task.Count > 0)
                {
                    // The day of the last listed task sets the limit. For example, if that task's
                    // config day is 4, days 5 and later are locked.
                    this.MaxDayNum = LocalConfigManager.Instance.GetDicCarnivalTaskById(this.curretCarnival.task[this.curretCarnival.task.Count - 1].taskId).day;
                }
                if (refresh)
                {
                    this.refreshView(this.curretDay, this.currentSelect);
                }
                // surplusTime is treated as milliseconds. For example, 90061000 becomes 90061
                // seconds, about one day and one hour.
                int consumeTime = ((int)response.surplusTime) / 1000;
                // The timer starts only once. Later fetches do not restart it, so the countdown
                // keeps its first end time.
                if (consumeTime > 0 && this.timer == null)
                {
                    this.dealWithTImer(consumeTime);
                }
                int childCount = this.BtnContainer.transform.childCount;
                for (int i = childCount - 1; i >= 0; i--)
                {
                    Transform child = this.BtnContainer.transform.GetChild(i);
                    // Index 9 is the character just after "selectday", so "selectday3" gives 3.
                    // Only single-digit days can be read this way.
                    if (int.Parse(child.name.Substring(9, 1)) > this.MaxDayNum)
                    {
                        child.FindChild("lockIcon").gameObject.SetActive(true);
                    }
                }
            }
        });
    }

    private void showHaveRewardTips()
    {
        // Clears all red dots on day buttons and tabs first, so a claimed reward loses its dot.
        // Then only tasks that are finished but not yet claimed set dots again.
        int childCount = this.BtnContainer.transform.childCount;
        for (int i = childCount - 1; i >= 0; i--)
        {
            Transform child = this.BtnContainer.transform.GetChild(i);
            child.FindChild("redPoint").gameObject.SetActive(false);
        }
        for (int j = 3; j >= 1; j--)
        {
            // Tab paths that are missing return null and are skipped.
            Transform tabRedPoint = this.TabContainer.FindChild(string.Format("Tab{0}/redPoint", j));
            if (tabRedPoint != null)
            {
                tabRedPoint.gameObject.SetActive(false);
            }
        }
        List<Carnival_Info_Res.Task_Info> task = this.curretCarnival.task;
        foreach (Carnival_Info_Res.Task_Info current in task)
        {
            if (current.isFinish && !current.isReward)
            {
                DicCarnivalTask dicCarnivalTaskById = LocalConfigManager.Instance.GetDicCarnivalTaskById(current.taskId);
                Transform dayButton = this.BtnContainer.FindChild("selectday" + dicCarnivalTaskById.day);
                if (dayButton != null)
                {
                    dayButton.FindChild("redPoint").gameObject.SetActive(true);
                }
                // Tab dots are set only for the day being viewed, because the tabs show that day
                // alone.
                if (dicCarnivalTaskById.day == this.curretDay)
                {
                    Transform currentTabRedPoint = this.TabContainer.Find(string.Format("Tab{0}/redPoint", dicCarnivalTaskById.indexID));
                    if (currentTabRedPoint != null)
                    {
                        currentTabRedPoint.gameObject.SetActive(true);
                    }
                }
            }
        }
    }

    private void showFinalRewardInfo()
    {
        // Counts finished tasks, whether claimed or not, and groups them in tiers of 10. For
        // example, 23 finished gives current tier "20", next tier "30", progress "23%" and next
        // "30%". A count of exactly 30 gives current 30 and next 40.
        this.haveFinsh = 0;
        foreach (Carnival_Info_Res.Task_Info current in this.curretCarnival.task)
        {
            if (current.isFinish)
            {
                this.haveFinsh++;
            }
        }
        // The progress labels use the raw count as a percentage.
        this.finalProcess.text = string.Empty;
        this.currReward.text = this.haveFinsh - this.haveFinsh % 10 + string.Empty;
        this.NextReward.text = this.haveFinsh + 10 - this.haveFinsh % 10 + string.Empty;
        this.reachProcess.text = string.Format("{0}%", this.haveFinsh);
        this.nextReachProcess.text = string.Format("{0}%", this.haveFinsh + 10 - this.haveFinsh % 10);
        DicItem dicItem = LocalConfigManager.Instance.GetDicItem(this.curretCarnival.item.itemId);
        UIAtlasData.Instance.AssemBleAtlas(this.Rewardborder, PartsData.GetItemBGName(dicItem.rare));
        UIAtlasData.Instance.AssemBleAtlas(this.Rewardicon, dicItem.icon);
        // The same typeId 20 check appears in awardClick to choose which tip window to open.
        this.isparts.SetActive(dicItem.typeId == 20);
        // The reward count shown equals the current tier, so 23 finished shows 20.
        this.Rewardnum.text = this.haveFinsh - this.haveFinsh % 10 + string.Empty;
    }

    public void dealWithTImer(int consumeTime)
    {
        // TimeManager then calls techTimerTick on each tick and OnTickDone when the time runs out.
        if (this.timer == null)
        {
            this.timer = new TimeManager.Timer(consumeTime, new TimeManager.Timer.Tick(this.techTimerTick), new TimeManager.Timer.Done(this.OnTickDone));
            TimeManager.Instance.StartTimer(this.timer);
        }
    }

    public void techTimerTick(float remain, float passed, float delta)
    {
        // Remaining time is cut to whole seconds before formatting.
        int sec = (int)remain;
        this.showLeftTime(sec);
    }

    private void showLeftTime(int sec)
    {
        // For example, 90061 seconds gives days 1, hours 1, minutes 1, seconds 1. That shows
        // "01:01:01" and uses sprite name "1" for the day count.
        int days = sec / 86400;
        int hours = (sec - days * 24 * 3600) / 3600;
        int minutes = (sec - days * 24 * 3600 - hours * 3600) / 60;
        int seconds = sec % 60;
        string hourText = (hours <= 9) ? ("0" + hours) : (hours + string.Empty);
        string minuteText = (minutes <= 9) ? ("0" + minutes) : (minutes + string.Empty);
        string secondText = (seconds <= 9) ? ("0" + seconds) : (seconds + string.Empty);
        this.surplusDay.spriteName = string.Format("{0}", days);
        this.surplusTime.text = string.Format("{0}:{1}:{2}", hourText, minuteText, secondText);
        // The last day of the event is the claim window. With a day or more left, the label counts
        // down to that window, which is why it shows days - 1. Otherwise it counts down what
        // remains of the window and unlocks claiming.
        if (days >= 1)
        {
            this.lefttimeText.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000699, "距离领取时间还有0{0}天{1}时{2}分{3}秒"), new object[]
            {
                days - 1,
                hourText,
                minuteText,
                secondText
            });
        }
        else
        {
            this.ableToGetReward = true;
            this.lefttimeText.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000700, "领取时间剩余0{0}天{1}时{2}分{3}秒"), new object[]
            {
                days,
                hourText,
                minuteText,
                secondText
            });
        }
    }

    private void OnTickDone()
    {
        // Stops and clears the timer so a later fetch can start a new one. The window stays open.
        if (this.timer != null)
        {
            TimeManager.Instance.StopTimer(this.timer);
            this.timer = null;
        }
        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000701, "嘉年华活动已结束，感谢各位玩家参与！"), UIUtil.Color32Define.Green);
    }

    private void refreshView(int day, int titleId)
    {
        this.clearGridData();
        this.currentCarnivalList.Clear();
        // Sorts the shared task list in place by taskId, so each group below keeps ascending
        // taskId order.
        this.curretCarnival.task.Sort((Carnival_Info_Res.Task_Info c1, Carnival_Info_Res.Task_Info c2) => c1.taskId - c2.taskId);
        List<Carnival_Info_Res.Task_Info> claimableList = new List<Carnival_Info_Res.Task_Info>();
        List<Carnival_Info_Res.Task_Info> rewardedList = new List<Carnival_Info_Res.Task_Info>();
        List<Carnival_Info_Res.Task_Info> pendingList = new List<Carnival_Info_Res.Task_Info>();
        foreach (Carnival_Info_Res.Task_Info current in this.curretCarnival.task)
        {
            DicCarnivalTask dicCarnivalTaskById = LocalConfigManager.Instance.GetDicCarnivalTaskById(current.taskId);
            if (dicCarnivalTaskById.day == day && dicCarnivalTaskById.indexID == titleId)
            {
                // A task that has been claimed counts as rewarded no matter what isFinish says.
                if (current.isFinish && !current.isReward)
                {
                    claimableList.Add(current);
                }
                else if (current.isReward)
                {
                    rewardedList.Add(current);
                }
                else
                {
                    pendingList.Add(current);
                }
            }
        }
        // Display order puts claimable tasks first, then unfinished ones, then claimed ones.
        this.currentCarnivalList.AddRange(claimableList);
        this.currentCarnivalList.AddRange(pendingList);
        this.currentCarnivalList.AddRange(rewardedList);
        foreach (Carnival_Info_Res.Task_Info current2 in this.currentCarnivalList)
        {
            this.showCarnivalDetails(current2);
        }
        // The grid's parent must carry a UIScrollView. Scrolling is reset to the start before the
        // grid lays out the new items.
        UIScrollView scrollView = this.grid.transform.parent.GetComponent<UIScrollView>();
        scrollView.ResetPosition();
        this.grid.Reposition();
    }

    private void showCarnivalDetails(Carnival_Info_Res.Task_Info dt)
    {
        // One prefab instance per task, parented to the grid with scale and position reset. The
        // prefab must carry a CarnivalElement, which receives the task data.
        GameObject item = UnityEngine.Object.Instantiate(this.itemPrefab) as GameObject;
        item.transform.parent = this.grid.transform;
        item.transform.localScale = Vector3.one;
        item.transform.localPosition = Vector3.zero;
        item.GetComponent<CarnivalElement>().setdata(dt);
    }

    private void clearGridData()
    {
        int childCount = this.grid.transform.childCount;
        for (int i = childCount - 1; i >= 0; i--)
        {
            GameObject child = this.grid.transform.GetChild(i).gameObject;
            // Destroy only takes effect at the end of the frame. Detaching each child first keeps
            // grid.Reposition in the same refresh from laying out rows that are about to be
            // removed.
            child.transform.parent = null;
            UnityEngine.Object.Destroy(child);
        }
    }

    protected override void OnClick(GameObject go)
    {
        // Chooses an action from the clicked object's name. base.OnClick runs after every branch.
        if (go.name.Contains("selectday"))
        {
            int day = int.Parse(go.name.Substring(9, 1));
            // A locked day only shows a message and returns before any state changes.
            if (day > this.MaxDayNum)
            {
                GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000702, "第{0}天的嘉年华活动还未开放！"), day), UIUtil.Color32Define.Green);
                return;
            }
            // Turns every toggle off and then Tab1 on, so the visible tab matches currentSelect =
            // 1.
            UIToggle[] toggles = base.transform.GetComponentsInChildren<UIToggle>();
            foreach (UIToggle toggle in toggles)
            {
                toggle.Set(false);
                if (toggle.name == "Tab1")
                {
                    toggle.Set(true);
                }
            }
            // The day is stored before refreshView, selectedBtn and showHaveRewardTips, because
            // all three read the new day.
            this.curretDay = int.Parse(go.name.Substring(9, 1));
            this.currentSelect = 1;
            this.refreshView(this.curretDay, this.currentSelect);
            this.selectedBtn(this.curretDay);
            // Red dots are recomputed because the tab dots depend on curretDay.
            this.showHaveRewardTips();
        }
        else if (go.name.Equals("FinalReward"))
        {
            this.finalRewardPanel.gameObject.SetActive(true);
            // Opening the panel also recounts haveFinsh, which the Btn_final branch reads.
            this.showFinalRewardInfo();
        }
        else if (go.name.Equals("bgClickToClose") || go.name.Equals("ClosePanelBtn"))
        {
            this.finalRewardPanel.gameObject.SetActive(false);
        }
        else if (go.name.Equals("Btn_final"))
        {
            // Claiming needs both the final-day window set by the countdown and at least 10
            // finished tasks, which is the first tier.
            if (this.ableToGetReward)
            {
                if (this.haveFinsh >= 10)
                {
                    this.getFinalReward();
                }
                else
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001425, "未到领取的最低档次"), UIUtil.Color32Define.Green);
                }
            }
            else
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001014, "未到领取时间，请玩家耐心等待···"), UIUtil.Color32Define.Green);
            }
        }
        else if (go.name.Equals("awarditem"))
        {
            this.awardClick(go);
        }
        base.OnClick(go);
    }

    private void getFinalReward()
    {
        // Sends no arguments and changes no local state. Error codes other than 10000 give no
        // message.
        NetSender.Instance.Carnival_Rewardres(delegate (Packet p)
        {
            Carnival_Reward_Res response = p.data as Carnival_Reward_Res;
            if (response.errorCode == 10000)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001441, "奖励已发至邮箱，请查收！"), UIUtil.Color32Define.Green);
            }
        });
    }

    private void awardClick(GameObject go)
    {
        int itemId = this.curretCarnival.item.itemId;
        DicItem itemData = LocalConfigManager.Instance.GetDicItem(itemId);
        // typeId 20 items open the elite tips window by item id. All other items open the general
        // item tip, placed at the clicked object's position and showing the reward count.
        if (itemData != null && itemData.typeId == 20)
        {
            GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(itemData.itemId, null);
        }
        else
        {
            GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, delegate (GUIClickItemShowTips gui)
            {
                gui.DisplaySpecialTipsItem(itemData, go.transform.position, this.curretCarnival.item.num);
            });
        }
    }

    private void selectedBtn(int dayNum)
    {
        // A button is highlighted when its name contains the day digit. Button names therefore
        // must not carry that digit anywhere else.
        int childCount = this.BtnContainer.transform.childCount;
        for (int i = childCount - 1; i >= 0; i--)
        {
            Transform child = this.BtnContainer.transform.GetChild(i);
            if (child.name.Contains(string.Empty + dayNum))
            {
                child.FindChild("button01").gameObject.SetActive(false);
                child.FindChild("button02").gameObject.SetActive(true);
            }
            else
            {
                child.FindChild("button01").gameObject.SetActive(true);
                child.FindChild("button02").gameObject.SetActive(false);
            }
        }
        List<string> allCarnicalTitle = GameDataManager.Instance.activityData.getAllCarnicalTitle();
        // All three tabs are switched on first. Tab2 and Tab3 are then hidden again when the day
        // has no config entry or the first entry's isShow is not above 0. Tab1 always stays
        // visible and keeps its old labels if the day has no entry.
        this.tab1.gameObject.SetActive(true);
        this.tab2.gameObject.SetActive(true);
        this.tab3.gameObject.SetActive(true);
        Transform root = base.transform;
        UIToggle[] toggles = root.GetComponentsInChildren<UIToggle>();
        foreach (UIToggle toggle in toggles)
        {
            UILabel activeLabel = toggle.transform.FindChild("LabelActivate").GetComponent<UILabel>();
            UILabel inactiveLabel = toggle.transform.FindChild("LabelDeactivate").GetComponent<UILabel>();
            switch (toggle.name)
            {
                case "Tab1":
                    {
                        List<DicCarnivalTask> carnivalByDayAndTitle = GameDataManager.Instance.activityData.getCarnivalByDayAndTitle(dayNum, 1);
                        if (carnivalByDayAndTitle != null && carnivalByDayAndTitle.Count > 0)
                        {
                            string title;
                            // indexDesc holds a word ID as text. It is parsed and looked up, and
                            // the same title goes on both the active and inactive labels.
                            activeLabel.text = (title = LocalConfigManager.Instance.GetWordByID(int.Parse(carnivalByDayAndTitle[0].indexDesc)));
                            inactiveLabel.text = title;
                        }
                        break;
                    }
                case "Tab2":
                    {
                        toggle.gameObject.SetActive(true);
                        List<DicCarnivalTask> carnivalByDayAndTitle2 = GameDataManager.Instance.activityData.getCarnivalByDayAndTitle(dayNum, 2);
                        if (carnivalByDayAndTitle2 != null && carnivalByDayAndTitle2.Count > 0 && carnivalByDayAndTitle2[0].isShow > 0)
                        {
                            string title;
                            activeLabel.text = (title = LocalConfigManager.Instance.GetWordByID(int.Parse(carnivalByDayAndTitle2[0].indexDesc)));
                            inactiveLabel.text = title;
                        }
                        else
                        {
                            toggle.gameObject.SetActive(false);
                        }
                        break;
                    }
                case "Tab3":
                    {
                        toggle.gameObject.SetActive(true);
                        List<DicCarnivalTask> carnivalByDayAndTitle3 = GameDataManager.Instance.activityData.getCarnivalByDayAndTitle(dayNum, 3);
                        if (carnivalByDayAndTitle3 != null && carnivalByDayAndTitle3.Count > 0 && carnivalByDayAndTitle3[0].isShow > 0)
                        {
                            string title;
                            activeLabel.text = (title = LocalConfigManager.Instance.GetWordByID(int.Parse(carnivalByDayAndTitle3[0].indexDesc)));
                            inactiveLabel.text = title;
                        }
                        else
                        {
                            toggle.gameObject.SetActive(false);
                        }
                        break;
                    }
            }
        }
    }

    public override void Hide()
    {
        // Stops the countdown so hidden labels stop updating. The next fetch after Show then
        // starts a new timer.
        if (this.timer != null)
        {
            TimeManager.Instance.StopTimer(this.timer);
            this.timer = null;
        }
        base.Hide();
    }
}
