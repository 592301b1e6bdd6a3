/*
 * Drives the boss-war window. On show it asks the server for view info and fills the three boss
 * panels and the ranking list from BossWarData's cached data, or asks BossWarData to fetch
 * whatever is missing. It subscribes to observer events that redraw those parts when fresh data
 * arrives. The view info carries the player's attack cooldown in milliseconds, which starts a
 * TimeManager timer whose ticks write the cooldown label until OnTickDone stops it. Update
 * rewrites the activity countdown every frame while the war runs. Hide stops the timer and
 * unregisters the three callbacks that each Show registers.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class GUIBossWar : GUIWindow
{
	public Transform mainAttack;
	public Transform leftAttack;
	public Transform rightAttack;
    public GameObject BtnContainer;
    public UILabel CountdownLabel;
    public UILabel AttackTimeLabel;
    public UIGrid rankGrid;
    public GameObject rankItemPrefab;
    public UILabel myRankLable;
    public UILabel myDamageLabel;
    public GameObject rewardInfoPanel;

    /// <summary>
    /// Non-null only while a cooldown countdown runs; dealWithTImer checks it so that a second
    /// timer is not started.
    /// </summary>
    private TimeManager.Timer BossActivitytimer;
    /// <summary>
    /// Seconds last shown on the cooldown label. Update hides AttackTimeLabel outside the ready
    /// phase when this is 0.
    /// </summary>
    private int cdLeftTime;
    public UILabel labelChatNotify;//聊天按钮上的提示数字

	public GUIBossWar() : base()
    {

    }

	public override void Awake()
	{
        base.Awake();
        // Passing null hides the fight buttons and the cooldown label until real view data
        // arrives.
        setViewInfo(null);
        rewardInfoPanel.SetActive(false);
        BtnContainer.SetActive(false);
        // Runs the closed-activity check once, so the countdown label reads as closed when the war
        // has not started.
        RefreshActivityStatus(new object[]{"BossWarActivity"});
    }

    public override void Show(object data)
    {
        base.Show(data);

        // The reply comes later through a callback; the cached boss and rank data below fill the
        // window in the meantime.
        GetDataFromServer();
        UpdateChatNotifyNum();
        //展示，先走缓存数据，避免出现，数据拿不到的情况
        if (BossWarData.Instance.currentBossInfo.Count > 0)
        {
            setBatteryInfo(BossWarData.Instance.currentBossInfo);
        }
        else
        {
            //发消息请求数据不成功，则下次切换到此界面中，会再次发送请求
            BossWarData.Instance.GetBossData(null);
        }


        // 10000 is the only error code treated as a valid reply, here and in GetDataFromServer.
        if (BossWarData.Instance.currentRankInfo != null && BossWarData.Instance.currentRankInfo.errorCode == 10000)
        {
            setRankInfo(BossWarData.Instance.currentRankInfo);
        }
        else
        {
            BossWarData.Instance.GetRankData(null);
        }
    

        // Hide unregisters these same three handlers, so each Show must be matched by a Hide.
        ObserverManager.Instance.Register(ObserverManager.EType.RefreshActivityStatus, RefreshActivityStatus);
        ObserverManager.Instance.Register(ObserverManager.EType.RefreshBossWarData, RefreshBossWarData);
        ObserverManager.Instance.Register(ObserverManager.EType.ChatContentRefresh, UpdateChatNotifyNum);
    }

    /// <summary>
    /// 刷新聊天数据
    /// </summary>
    /// <param name="data"></param>
    private void UpdateChatNotifyNum(params object[] data)
    {
        GUIChat gUIChat = GUIManager.Instance.GetWindow<GUIChat>();
        // While the chat window is open, the pending count is reset instead of being shown.
        // Otherwise the label shows the count, and its first child, the badge, is active only when
        // the count is above 0.
        if (gUIChat!=null && gUIChat.IsShow)
        {
            SocialData.Instance.resetNotifyNum();
            return;
        }
        labelChatNotify.text = SocialData.Instance.IsHaveNewNotify()>0?""+SocialData.Instance.IsHaveNewNotify():"";
        labelChatNotify.transform.GetChild(0).gameObject.SetActive(SocialData.Instance.IsHaveNewNotify()>0);
    }

    /// <summary>
    /// 刷新BOSSWAR相关数据
    /// </summary>
    /// <param name="data"></param>
    private void RefreshBossWarData(params object[] data)
    {
        if (data==null||data.Length==0) { return; }
        // The first argument selects which panel to redraw; values other than BossData and
        // RankData fall through and do nothing.
        BossWarData.RefreshDataType dataType = (BossWarData.RefreshDataType)(int)data[0];
        switch(dataType)
        {
            case BossWarData.RefreshDataType.BossData:
                setBatteryInfo(BossWarData.Instance.currentBossInfo);
                break;

            case BossWarData.RefreshDataType.RankData:
                setRankInfo(BossWarData.Instance.currentRankInfo);
                break;
        }
    }

    private void RefreshActivityStatus(params object[] data)
    {
        string key = data[0] as string;
        // Only writes the closed text and never restores the countdown; Update rewrites the label
        // every frame while the war runs.
        if (key == "BossWarActivity" && !BossWarData.Instance.isStartBossWar)
        {
            CountdownLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000929, "活动已关闭"));
        }
    }

    /// <summary>
    /// 从服务器更新数据过来
    /// </summary>
    private void GetDataFromServer()
    {
        NetSender.Instance.Boss_View_Info((packet) =>
        {
            //发消息相应
            Boss_View_Info_Res d = packet.data as Boss_View_Info_Res;
            if (d.errorCode == 10000)
            {
             setViewInfo(d);
            }
        });
    }

    /// <summary>
    /// 更新排行榜
    /// </summary>
    private void setRankInfo(Boss_Ranking_Info_Res res)
    {
        if (res == null)
        {
            return;
        }

        // Old rows are removed before rebuilding, so repeated refreshes do not stack duplicate
        // entries.
        HelpUtil.ClearChild(rankGrid.transform);
        string rankNumStr = LocalConfigManager.Instance.GetScriptWordByID(80001083,"暂无");//暂无
        // A rankNum of -1 means the player is unranked and is shown as the localized "none" word.
        myRankLable.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000688, "我的排名：{0}"), res.rankNum == -1 ? rankNumStr : "" + res.rankNum);
        myDamageLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000689, "累计伤害：{0}"), res.gradeValue);

        foreach (Ranking_Value value in res.player)
        {
            GameObject item = Instantiate(rankItemPrefab) as GameObject;
            // The row is re-parented first and its scale and position are then reset, so that
            // rankGrid.Reposition lays every row out the same way.
            item.transform.parent = rankGrid.transform;
            item.transform.localScale = Vector3.one;
            item.transform.localPosition = Vector3.zero;

            item.GetComponent<BossWarRankItem>().IniteData(value);
        }
        rankGrid.Reposition();
        // Requires the grid's parent to carry a UIScrollView; the view scrolls back to the start
        // after the rows change.
        rankGrid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

    /// <summary>
    /// 更新战况信息
    /// </summary>
    /// <param name="res"></param>
    private void setViewInfo(Boss_View_Info_Res res)
    {
        if (res == null)
        {
            BtnContainer.SetActive(false);
            AttackTimeLabel.gameObject.SetActive(false);
            return;
        }

        BossWarData.Instance.currentAddtion = res.addtion;
        // Stops any running countdown, so the check below starts a new timer from the server's
        // fresh cooldown value.
        OnTickDone();
        // Integer division from milliseconds to whole seconds: 90500 gives 90, and anything under
        // 1000 gives 0, which hides the label.
        int consumeTime = (int)res.cdTime / 1000;//剩余毫秒时间-》剩余秒时间

        if (consumeTime > 0 && BossActivitytimer == null)
        {
            AttackTimeLabel.gameObject.SetActive(true);
            dealWithTImer(consumeTime);
        }
        else if (consumeTime <= 0)
        {
            cdLeftTime = 0;
            AttackTimeLabel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 更新电池数据
    /// </summary>
    /// <param name="bossList"></param>
    private void setBatteryInfo(List<Boss_Health_Info_Res.Boss_Info> bossList)
    {
        if (bossList.Count == 0)
        {
            return;
        }

        // Total health of all bosses in a long; the fight buttons stay visible only while at least
        // one boss has health left.
        long allHealth = 0;
        foreach (Boss_Health_Info_Res.Boss_Info bossInfo in bossList)
        {
            setAttackerInfo(bossInfo);
            allHealth +=  bossInfo.health;
        }

        BtnContainer.SetActive(allHealth > 0);
    }

    public void dealWithTImer(int consumeTime)
    {
        if (BossActivitytimer == null)
        {
            // Arguments are the duration in seconds, the per-tick callback and the completion
            // callback.
            BossActivitytimer = new TimeManager.Timer(consumeTime, techTimerTick, OnTickDone);
            TimeManager.Instance.StartTimer(BossActivitytimer);
        }
    }

    public void techTimerTick(float remain, float passed, float delta)
    {
        showLeftTime((int)remain);
    }

    private void showLeftTime(int sec)
    {
        cdLeftTime = sec;
        // For example, 125 seconds gives hour 0, min 2 and seconds 5, padded to "02" and "05". The
        // format string uses only minutes and seconds.
        int hour = sec / 3600;
        int min = (sec - hour * 3600) / 60;
        int seconds = sec % 60;

        string hourStr = hour > 9 ? "" + hour : "0" + hour;
        string minStr = min > 9 ? "" + min : "0" + min;
        string secStr = seconds > 9 ? "" + seconds : "0" + seconds;
        AttackTimeLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001146, "进攻冷却：  {0}分{1}秒"), minStr, secStr);
    }

    void OnTickDone()
    {
        // Does nothing when no timer is running, so setViewInfo and Hide can call it at any time.
        if (BossActivitytimer != null)
        {
            TimeManager.Instance.StopTimer(BossActivitytimer);
            BossActivitytimer = null;
            AttackTimeLabel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 设置战斗者信息
    /// </summary>
    /// <param name="bossInfo"></param>
    public void setAttackerInfo(Boss_Health_Info_Res.Boss_Info bossInfo)
    {
        Transform targetTrans = null;
        int icon = 0;
        // mark 0 is the main slot and 1 the left slot; any other value goes to the right slot.
        // Each slot looks up its icon through a fixed battle-unit id.
        if(bossInfo.mark == 0)
        {
            targetTrans = mainAttack;
            icon = 111100001;
        }
        else if((int)bossInfo.mark == 1)
        {
            targetTrans = leftAttack;
            icon = 111100002;
        }
        else
        {
            targetTrans = rightAttack;
            icon = 111100003;
        }

        //icon
        DicNPCBattleUnit npcBattleUnitConfig  = LocalConfigManager.Instance.GetDicNPCBattleUnit(icon, 1);
        UISprite bossIconSprite = targetTrans.FindChild("BossIcon").GetComponent<UISprite>();
        UIAtlasData.Instance.AssemBleAtlas(bossIconSprite, npcBattleUnitConfig.icon);

        //名字
        UILabel destoryerLabel = targetTrans.FindChild("Label").GetComponent<UILabel>();
        destoryerLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000691, "摧毁者：{0}"), bossInfo.lastAttackName);

        //血量
        UILabel precentLabel = targetTrans.FindChild("ExpProcess/processNum").GetComponent<UILabel>();
        // Percent of health left: health 2500 of a healthLimit of 10000 gives 25, shown as
        // "25.00%", with a bar fill of 0.25.
        float curRate = bossInfo.health * 100.0f / bossInfo.healthLimit;
        string curRateString = System.Convert.ToDouble(curRate.ToString()).ToString("0.00");
        precentLabel.text = string.Format("{0}%",curRateString);

        //滚动条
        UISprite processBar = targetTrans.FindChild("ExpProcess/process").GetComponent<UISprite>();
        processBar.fillAmount = curRate / 100;
    }

	protected override void OnClick(GameObject go)
	{
        // Buttons are dispatched by GameObject name, and base.OnClick still runs after every
        // click.
        string goName = go.name;
        if (goName.Equals("BtnFight"))
        {
            if(!BossWarData.Instance.isStartBossWar)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001147, "BOSS战暂未开启！"), UIUtil.Color32Define.Green);
                return;
            }
            
            BossWarData.Instance.DoAttendBossBattle();
        }

        else if(goName.Equals("RewardInfoBtn"))
        {
            rewardInfoPanel.GetComponent<RewardInfoPanel>().setVisible(true);
        }

        else if(goName.Equals("BtnReturn"))
        {
            BossWarData.Instance.DoExitBosswarBattle();
        }
        else if("ChatBtn".Equals(go.name))
        {
            GUIManager.Instance.ShowWindowAsync<GUIChat>(null, null);
            // Clears the badge at once when chat opens, without waiting for the next chat refresh.
            labelChatNotify.text = string.Empty;
            labelChatNotify.transform.GetChild(0).gameObject.SetActive(false);
        }

        base.OnClick(go);
	    
	}

    public override void UpdateDate(params object[] args)
    {
        base.UpdateDate(args);
        
    }

    void Update()
    {
        if(BossWarData.Instance.isStartBossWar)
        {
            // While the war runs, this is rewritten every frame. During the ready phase, the
            // attack label shows the time left until battle starts instead of the cooldown.
            CountdownLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000931, "活动倒计时:{0}"), BossWarData.Instance.getLeftTime(BossWarData.Instance.BossWarLeftTime + 1));
            if (BossWarData.Instance.IsAtReadyParts())
            {
                AttackTimeLabel.gameObject.SetActive(true);
                AttackTimeLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000932, "正式开战剩余:{0}"), BossWarData.Instance.getLeftTime(BossWarData.Instance.GetReadyTime()));

            }

            //出错时处理
            else if(cdLeftTime == 0)
            {
                AttackTimeLabel.gameObject.SetActive(false);
            }
        }
     }

    public override void Hide()
    {
        //界面隐藏，倒计时中断
        OnTickDone();
        //可能在关闭界面时，已经触发了返回自己的城池，从而有可能以及销毁了ObjectMgr等。。。
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshActivityStatus, RefreshActivityStatus);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshBossWarData, RefreshBossWarData);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.ChatContentRefresh, UpdateChatNotifyNum);
        }
        base.Hide();
    }
}
