/*
 * Backs one row of the task list: it shows a task's name, description, progress, rewards and stage
 * stars, and lets the player either claim the reward or jump to the task. The nested ItemTaskData
 * pairs the server task record with its config entry and works out reward amounts and the
 * remaining-days tip for the three charge-card tasks. SetData must come after Init, because it
 * reads Root.curType. SetData then calls UpdateUI, which builds the row and wires the click
 * handler. A claim sends a request and, two seconds later, reloads the task from TaskData and
 * rebuilds the row.
 */
using UnityEngine;
using rennotia;

public class GUITaskItem : MonoBehaviour
{
    /// <summary>
    /// Holds one task's view model: the server record, the task type and a lazily loaded config
    /// entry whose stage follows the record.
    /// </summary>
    public class ItemTaskData
    {
        /// <summary>
        /// Text for the child "Label_leftTime". It stays empty unless the Charge_Log_Info setter
        /// finds a charge matching this task.
        /// </summary>
        public string ChargeTip = string.Empty;
        /// <summary>
        /// Written only by the DicTask getter, so it stays 0 until DicTask has been read with a
        /// found config entry.
        /// </summary>
        public int stageMax;
        /// <summary>
        /// A value of 1 makes the resource reward getters scale by player degree; any other value
        /// returns the config amounts as they are.
        /// </summary>
        public int mTaskType;
        private int generalDegree = 1;
        private float dailyTaskCoefficient = 1;
        public Task_List_Res.Player_Task_List mTask;
        /// <summary>
        /// Takes the player's general degree and the daily coefficient once, at construction, so
        /// later changes need a new ItemTaskData.
        /// </summary>
        public ItemTaskData(int taskType, Task_List_Res.Player_Task_List taskData)
        {
            mTaskType = taskType;
            mTask = taskData;

            generalDegree = (int)PlayerData.Instance.playerRoleDegree.generalDegree;
            dailyTaskCoefficient = TaskData.Instance.dailyTaskCoefficient;
        }

        /// <summary>
        /// Write-only. It scans the charge log for the charge that belongs to this task and turns
        /// it into ChargeTip. Only the first matching entry counts, because each match breaks out
        /// of the loop.
        /// </summary>
        public System.Collections.Generic.List<Charge_Log_Info> Charge_Log_Info
        {
            set
            {
                if (mTask != null)
                {
                    foreach (Charge_Log_Info item in value)
                    {
                        if (item.chargeDiamond == 250)
                        {
                            if (mTask.taskID == 181000006)
                            {
                                int isReceived = mTask.isReceive ? 1 : 0;
                                Debug.Log(" 666  item.chargeTime=" + HelpUtil.JsTime2CSharp(item.chargeTime) + "   |   item.currentMillionSec=" + HelpUtil.JsTime2CSharp(GameDataManager.Instance.activityData.currentMillionSec));
                                // The day count comes from seconds left in a 30-day window that
                                // starts at the charge time; both times are in milliseconds, hence
                                // the division by 1000. Example: charged 10 days ago gives 2592000
                                // - 864000 = 1728000 s, which is 20 days; the ceiling rounds
                                // partial days up.
                                int day = Mathf.CeilToInt((2592000 + item.chargeTime / 1000 - GameDataManager.Instance.activityData.currentMillionSec / 1000) / (float)(60 * 60 * 24));
                                if (day > 30)
                                {
                                    day = 30;
                                }
                                // One day is taken off once today's reward is received, and the
                                // result is clamped at zero. In the example, 20 days with the
                                // reward taken shows 19.
                                float mm = (day - isReceived);
                                Debug.Log(" maxday   + temp===" + day + "  |  " + isReceived + "  |  " + HelpUtil.JsTime2CSharp(item.chargeTime));
                                if (mm < 0)
                                {
                                    mm = 0;
                                }
                                ChargeTip = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000652,"剩余{0}天"), mm);
                                break;
                            }
                        }
                        else if (item.chargeDiamond == 680)
                        {
                            if (mTask.taskID == 181000007)
                            {
                                int isReceived = mTask.isReceive ? 1 : 0;
                                Debug.Log(" 777  item.chargeTime=" + HelpUtil.JsTime2CSharp(item.chargeTime) + "   |   item.currentMillionSec=" + HelpUtil.JsTime2CSharp(GameDataManager.Instance.activityData.currentMillionSec));
                                // Same calculation as the 30-day card, but the window is 365 days
                                // and the result is capped at 365.
                                int day = Mathf.CeilToInt((31536000 + item.chargeTime / 1000 - GameDataManager.Instance.activityData.currentMillionSec / 1000) / (float)(60 * 60 * 24));
                                if (day > 365)
                                {
                                    day = 365;
                                }
                                float mm = (day - isReceived);
                                if (mm < 0)
                                {
                                    mm = 0;
                                }
                                ChargeTip = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000652,"剩余{0}天"), mm);
                                break;
                            }

                        }
                        else if (item.chargeDiamond == 980)
                        {
                            if (mTask.taskID == 181000008)
                            {
                                // This card gets a fixed localized tip instead of a day count.
                                ChargeTip = LocalConfigManager.Instance.GetScriptWordByID(80000651,"运营期有效");
                                break;
                            }
                        }
                    }
                }
            }
        }
        private rennotia.DicTask _dictask;
        /// <summary>
        /// Caches the config entry and reloads it whenever the record's stage no longer matches the
        /// cached stage, so a stage advance picks up the next stage's config. A failed lookup
        /// returns null and leaves stageMax as it was.
        /// </summary>
        public rennotia.DicTask DicTask
        {
            get
            {
                if (_dictask == null || _dictask.stage != mTask.stage)
                {
                    _dictask = LocalConfigManager.Instance.GetTask(mTask.taskID, mTask.stage);
                    if (_dictask != null)
                    {
                        stageMax = LocalConfigManager.Instance.GetTaskStageMax(_dictask.taskID);
                    }
                }
                return _dictask;
            }
        }
        /// <summary>
        /// Claimable means finished but not yet received.
        /// </summary>
        public bool IsCanGetReward()
        {
            return mTask.isFinish == true && mTask.isReceive == false;
        }
        /// <summary>
        /// Every reward getter reads _dictask directly, so DicTask must have been read first;
        /// SetData does this through its null check. For type 1: amount × degree^coefficient / 500,
        /// rounded up, then ×10. Example: 1000 gold, degree 2, coefficient 1 gives 4, so 40; 300
        /// gold at degree 1 gives 0.6, rounded up to 1, so 10.
        /// </summary>
        public int rewardGold
        {
            get
            {
                if (mTaskType == 1)
                {
                    return (int)(Mathf.Ceil(_dictask.rewardGold * Mathf.Pow(generalDegree, dailyTaskCoefficient) / 500) * 10);
                }
                else
                {
                    return _dictask.rewardGold;
                }
            }
        }
        public int rewardIron
        {
            get
            {
                if (mTaskType == 1)
                {
                    return(int)(Mathf.Ceil(_dictask.rewardIron * Mathf.Pow(generalDegree, dailyTaskCoefficient) / 500) * 10);
                }
                else 
                {
                    return _dictask.rewardIron;
                }
            }
        }
        public int rewardOil
        {
            get
            {
                if (mTaskType == 1)
                {
                    // Unlike gold and iron, oil and stone read the coefficient live from TaskData
                    // rather than the value captured in the constructor.
                    return (int)(Mathf.Ceil(_dictask.rewardOil * Mathf.Pow(generalDegree, TaskData.Instance.dailyTaskCoefficient) / 500) * 10);
                }
                else
                {
                    return _dictask.rewardOil;
                }
            }
        }
        public int rewardStone
        {
            get 
            {
                if (mTaskType == 1)
                {
                    return (int)(Mathf.Ceil(_dictask.rewardStone * Mathf.Pow(generalDegree, TaskData.Instance.dailyTaskCoefficient) / 500) * 10);
                }
                else
                {
                    return _dictask.rewardStone;
                }
            }
        }
        /// <summary>
        /// Diamond and experience rewards are never scaled, whatever the task type.
        /// </summary>
        public int rewardDiamond
        {
            get { return _dictask.rewardDiamond; }
        }
        public int rewardExp
        {
            get { return _dictask.rewardExp; }
        }
    }
    
	public rennotia.Task_List_Res.Player_Task_List currenttaskRes;
	/// <summary>
	/// Delegates to mTaskData, so it throws before SetData has stored one.
	/// </summary>
	public DicTask DicTask
	{
		get { return mTaskData.DicTask; }
	}
	
	public GUITask Root;
	public UISprite Button;
	public UISprite Icon;
	public UILabel Label_Name;
    public UILabel Label_Res;
    public UILabel Label_Dia;
    public UILabel Label_Exp;
	public UILabel Label_Desc;
	public UILabel Label_Time;
	public UISlider sld_Time;
	public GameObject RootAnim;
	public GameObject RootStars;
	public GameObject RootIconReceiced;
    public GameObject RootInnerBg;
    /// <summary>
    /// True only on tab type 2 for tasks with exactly three stages; it decides whether the star row
    /// is shown.
    /// </summary>
    bool IsEnableStarts = false;
    const int Star_MAX = 3;
	
	Transform mTran;
	ItemTaskData mTaskData;

	/// <summary>
	/// Must run before SetData, since SetData and UpdateUI read Root.
	/// </summary>
	public void Init(GUITask gui)
	{
		Root = gui;
		mTran = transform;
	}
    private int currType = 0;
    private bool freshAni = true;
	/// <summary>
	/// If the task has no config entry, the row destroys its own GameObject and stops. Reading
	/// DicTask here also fills stageMax, which the star check on the next step needs.
	/// </summary>
	public void SetData(ItemTaskData taskData)
	{
		currenttaskRes	= taskData.mTask;
        currType = taskData.mTaskType;
		mTaskData = taskData;
		if(DicTask == null)
		{
			Destroy(gameObject);
			return;
		}
        IsEnableStarts = ((Root.curType == 2) && (taskData.stageMax == Star_MAX));
		UpdateUI();
	}
	private string setCardData(long ts)
	{
		string txt = string.Empty;
		txt = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000652,"剩余{0}天"),Mathf.CeilToInt((HelpUtil.GetCurrentMillis_Java()- ts)/(1000 * 60 * 60 * 24)));
		return txt;
	}

	/// <summary>
	/// Finished and unclaimed means claim. Unfinished means navigate through Root. Finished and
	/// claimed does nothing.
	/// </summary>
	protected void OnButtonClick(GameObject button)
	{
		if(currenttaskRes.isFinish && !currenttaskRes.isReceive)
        {
			ExcuteAward();
        }
        else if (!currenttaskRes.isFinish)
        {
			Root.ExcuteGoto(DicTask);
        }
    }

    /// <summary>
    /// Rebuilds the whole row from the current record and config; SetData calls it, and it is safe
    /// to call again.
    /// </summary>
    public void UpdateUI()
    {
		if (mTaskData != null)
		{
			UIUtil.SetChildTextInSafe(transform, "Label_leftTime", mTaskData.ChargeTip);
		}

        UIAtlasData.Instance.AssemBleAtlas(Icon, DicTask.icon);
        Label_Name.text = LocalConfigManager.Instance.GetWordByID(int.Parse(DicTask.name));
        Label_Desc.text = "[A0FFFF]" + LocalConfigManager.Instance.GetWordByID(int.Parse(DicTask.description)) + "[-]";
        // Progress is shown as finishNum/needNum. Example: 3 of 5 shows "3/5" and sets the slider
        // to 0.6.
        Label_Time.text = currenttaskRes.finishNum + "/" + DicTask.needNum;
		sld_Time.value = (float)currenttaskRes.finishNum / (float)DicTask.needNum;
        SetUpStarsAnim();
        SetUpRewards();

        PlayAwardEffect(false);

        int needLv;
        // For four task small types, a locked feature appends a red unlock hint to the description
        // and disables the button. All other tasks get an enabled button.
        if (DicTask.smallType == 9 && !PlayerData.Instance.IsUnlockedPVPRuntime(out needLv))
        {
            Label_Desc.text += string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001007,"\n[FF0000]{0}级解锁该功能"), needLv);
            EnableButton(false);
        }
        else if (DicTask.smallType == 21 && !PlayerData.Instance.IsUnlockedPVPSemi(out needLv))
        {
            Label_Desc.text += string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001007,"\n[FF0000]{0}级解锁该功能"), needLv);
            EnableButton(false);
        }
        else if (DicTask.smallType == 23 && !PlayerData.Instance.IsUnlockedArena(out needLv))
        {
            Label_Desc.text += string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001007,"\n[FF0000]{0}级解锁该功能"), needLv);
            EnableButton(false);
        }
        else if (DicTask.smallType == 27 && !CopyData.Instance.IsEliteCopyOpen())
        {
            Label_Desc.text += LocalConfigManager.Instance.GetScriptWordByID(80001440,"\n[FF0000]精英战役未解锁[-]");
            EnableButton(false);
        }
        else
        {
            EnableButton(true);
        }
        
		UIUtil.ActiveChildInSafe(RootAnim.transform,"StarZhuang",false);

        // Handlers are assigned with "=", not "+=", so calling UpdateUI again replaces them
        // instead of stacking duplicate handlers.
        UIEventListener.Get(Button.gameObject).onClick = OnButtonClick;

        // Drags on the inner background are forwarded to the list, so dragging a row still scrolls
        // the list.
        UIEventListener.Get(RootInnerBg).onDrag = (go, delta) => { Root.OnItemDrag(); };
    }
    /// <summary>
    /// Runs two seconds after a claim. It fetches the fresh record from TaskData, rebuilds
    /// ItemTaskData with the current charge log so ChargeTip is recalculated, and redraws. The list
    /// is asked to scroll to a claimable row even when the task is no longer found.
    /// </summary>
    private void InvokeUpdateSef()
    {
        Task_List_Res.Player_Task_List temp = TaskData.Instance.GetTask(Root.curType, currenttaskRes.taskID);
        if (temp != null)
        {
            mTaskData.mTask = temp;

            ItemTaskData newData = new ItemTaskData(currType, temp);
            newData.Charge_Log_Info=GameDataManager.Instance.mMalldata.HaveBuyDiamondList.opcardChargeList;
            SetData(newData);
            UpdateUI();
        }
		Root.ScrollToAwradable();
    }
	/// <summary>
	/// Only the first non-zero resource, checked in the order gold, iron, oil, stone, is shown on
	/// the single resource label; its icon is set on the child "Res1". Diamond and experience
	/// labels appear only when their amounts are positive.
	/// </summary>
	void SetUpRewards()
    {
		string resIconName = string.Empty;
		int resNum =0;
		if(DicTask.rewardGold>0)
		{
			resIconName = UIUtil.GetResIconName(1);
			resNum = mTaskData.rewardGold;
		}
		else if(DicTask.rewardIron>0)
		{
			resIconName = UIUtil.GetResIconName(4);
			resNum = mTaskData.rewardIron;
		}
		else if(DicTask.rewardOil>0)
		{
			resIconName = UIUtil.GetResIconName(3);
			resNum = mTaskData.rewardOil;
		}
		else if(DicTask.rewardStone>0)
		{
			resIconName = UIUtil.GetResIconName(2);
			resNum = mTaskData.rewardStone;
		}
		Label_Res.text = string.Empty + resNum;
		if(resIconName!= string.Empty)
		{
			UIUtil.SetChildSpriteInSafe(Label_Res.transform, "Res1", resIconName);		
			Label_Res.gameObject.SetActive(true);
		}
        else
        {
			Label_Res.gameObject.SetActive(false);
		}
		
		Label_Dia.text = string.Empty+ mTaskData.rewardDiamond;
		Label_Dia.gameObject.SetActive(mTaskData.rewardDiamond>0);
		
        Label_Exp.text = string.Empty + mTaskData.rewardExp;
        Label_Exp.gameObject.SetActive(mTaskData.rewardExp > 0);
    }

	/// <summary>
	/// Star i is lit when it is below the current stage, or equal to it once that stage is
	/// received. Example: stage 2 unreceived lights star 1; after receiving, stars 1 and 2. Each
	/// star's animation is stopped first so a replay starts clean.
	/// </summary>
	void SetUpStarsAnim()
    {
		Transform _star = RootStars.transform;
		if(IsEnableStarts)
        {
			RootStars.SetActive(true);
			for(int i=1;i<=Star_MAX;i++)
			{
				_star.Find(string.Empty+ i).animation.Stop();
				if(i <currenttaskRes.stage)
				{
					UIUtil.ActiveChildInSafe(_star, string.Empty+ i,true);
				}
				else if(i ==currenttaskRes.stage && currenttaskRes.isReceive)
				{
					UIUtil.ActiveChildInSafe(_star, string.Empty+ i,true);
				}
                else
                {
					UIUtil.ActiveChildInSafe(_star, string.Empty+ i,false);
				}
			}
		}
        else
        {
			RootStars.SetActive(false);
		}
	}
	/// <summary>
	/// The collider controls whether clicks register. A finished task shows the claim label and
	/// sprite, and its highlight child and full colour appear only while enabled and unreceived. An
	/// unfinished task shows the go-to label and is tinted black when disabled.
	/// </summary>
	void EnableButton(bool Enabled)
    {
		Button.collider.enabled = Enabled;
		if(currenttaskRes.isFinish)
        {
            UIUtil.SetChildTextInSafe(Button.transform, "Label", LocalConfigManager.Instance.GetScriptWordByID(80000304, "领取"));
			Button.spriteName ="通用按钮黄色01";
			UIUtil.ActiveChildInSafe(Button.transform, "LingQu",(Enabled && !currenttaskRes.isReceive));
			Button.color = (Enabled && !currenttaskRes.isReceive)?new Color(1,1,1,1):Color.black;
		}
        else
        {
            UIUtil.SetChildTextInSafe(Button.transform, "Label", LocalConfigManager.Instance.GetScriptWordByID(80000302, "前往"));
			Button.spriteName = "通用按钮蓝色03";
			UIUtil.ActiveChildInSafe(Button.transform, "LingQu",false);
			Button.color = Enabled?new Color(1,1,1,1):Color.black;
		}
	}

	/// <summary>
	/// If the storage check returns false, the reward is requested at once; otherwise getReward
	/// runs only through the callback passed to the check.
	/// </summary>
	void ExcuteAward()
	{
		int resnum = PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.GoldFactory);
		int reslimit = PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.GoldFactory);

		if(!PlayerData.Instance.IsShowResourceRunOutStorage(mTaskData.rewardGold,mTaskData.rewardIron,mTaskData.rewardOil,mTaskData.rewardStone,()=>{getReward();}))
		{
			getReward();
		}
	}

	/// <summary>
	/// The button is disabled before the request so repeated taps cannot send it twice. It is
	/// re-enabled only when the response has a non-success code. The refresh is scheduled whatever
	/// the response.
	/// </summary>
	void getReward()
	{
        EnableButton(false);
		//领取
        ItemTaskData tmpdata = mTaskData;
		NetSender.Instance.Task_Reward_Req(DicTask.taskID, DicTask.stage, Root.curType, p =>{
			Task_Reward_Res res = (Task_Reward_Res)p.data;
			if(res.errorCode == 10000)
			{
				// The local record is marked received right away; the server copy arrives with the
				// delayed refresh.
				currenttaskRes.isReceive =true;
				
                System.Collections.Generic.List<GUIGetRewardAnimation.dataprefab> mayAwardData = new System.Collections.Generic.List<GUIGetRewardAnimation.dataprefab>();
                if (DicTask != null)
				{
                    // Unlike SetUpRewards, every non-zero reward flies its icon and is added to
                    // the summary list. The resource ids used here (1 gold, 2 stone, 3 oil, 4
                    // iron) match the icon ids used there.
                    if (DicTask.rewardGold > 0)
                    {
                        GUITips.ReleaseUIFlyIcon(Button.transform.position, BuildingData.EBuildingFunctionType.GoldFactory,tmpdata.rewardGold);
                        mayAwardData.Add(addAllReward(tmpdata.rewardGold, UIUtil.GetResourceName(1), UIUtil.GetResIconName(1), 1));
                    }
				    if (DicTask.rewardStone > 0)
                    {
                        GUITips.ReleaseUIFlyIcon(Button.transform.position, BuildingData.EBuildingFunctionType.StoneFactory, tmpdata.rewardStone);
                        mayAwardData.Add(addAllReward(tmpdata.rewardStone, UIUtil.GetResourceName(2), UIUtil.GetResIconName(2), 2));
                    }
				    if (DicTask.rewardOil > 0)
                    {
                        GUITips.ReleaseUIFlyIcon(Button.transform.position, BuildingData.EBuildingFunctionType.OilFactory, tmpdata.rewardOil);
                        mayAwardData.Add(addAllReward(tmpdata.rewardOil, UIUtil.GetResourceName(3), UIUtil.GetResIconName(3), 3));
                    }
				    if (DicTask.rewardIron > 0)
                    {
                        GUITips.ReleaseUIFlyIcon(Button.transform.position, BuildingData.EBuildingFunctionType.IronFactory, tmpdata.rewardIron);
                        mayAwardData.Add(addAllReward(tmpdata.rewardIron, UIUtil.GetResourceName(4), UIUtil.GetResIconName(4), 4));
                    }
				    if (DicTask.rewardDiamond > 0)
                    {
                        GUITips.ReleaseUIFlyIcon(Button.transform.position, BuildingData.EBuildingFunctionType.Headquarters, tmpdata.rewardDiamond);
                        mayAwardData.Add(addAllReward(tmpdata.rewardDiamond, UIUtil.GetResourceName(5), UIUtil.GetResIconName(5), 5));
                    }
                    if (DicTask.rewardExp > 0)
                    {
                        GUITips.Instance.ShowExpEffect(tmpdata.rewardExp, base.transform.InverseTransformPoint(Button.transform.position));
                        mayAwardData.Add(addAllReward(tmpdata.rewardExp, UIUtil.GetResourceName(6), UIUtil.GetResIconName(6), 0));
                    }
				}
                if (mayAwardData.Count > 0) //提示领取成功后添加通知
                {
                    GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(mayAwardData);
                }
                //在自动滚动过程中，换五星状态不播放
                if (!Root.isItemScrolling)
                {
                    PlayAwardEffect(true);
                    PlayStarAnim(true);
                }
			}
			else
                EnableButton(true);
		});
        
        Invoke("InvokeUpdateSef", 2.0f);
	}

    /// <summary>
    /// Wraps one reward as a task-type entry for the reward summary window.
    /// </summary>
    GUIGetRewardAnimation.dataprefab addAllReward(int num, string name, string iconName, int itemId)
    {
        return new GUIGetRewardAnimation.dataprefab() 
        { dataType = GUIGetRewardAnimation.ItemType.TaskType, dataId = itemId, dataNum = num, iconName = iconName, dataName = name };
    }
    
    /// <summary>
    /// Playing animates only the star for the current stage, and only on tab type 2 with the stage
    /// within the three stars. The frame rate is raised on that star's clip first.
    /// </summary>
    public void PlayStarAnim(bool play)
    { 
		Transform _star =RootStars.transform;
        if(play)
        {
            //星星动画
            if (Root.curType == 2 && currenttaskRes.stage <=Star_MAX)
            {
				UIUtil.ActiveChildInSafe(_star, string.Empty+ currenttaskRes.stage,true);
                _star.Find(string.Empty + currenttaskRes.stage).animation.clip.frameRate = 600;
				_star.Find(string.Empty + currenttaskRes.stage).animation.Play();
            }
        }
        else
        {
            // Stopping resets a star's animation and restores its scale to one.
            for (int i = 1; i <= 3; ++i)
            {
                Transform star = _star.Find(string.Empty + currenttaskRes.stage);
                if (star != null)
                {
                    
                    star.animation.Stop();
                    star.localScale = Vector3.one;
                }
            }
        }
    }

    //领取奖励后特效
    public void PlayAwardEffect(bool isPlay)
    {
        // The clip frame rate is set before either playing or stopping. When stopping, the
        // received icon is always hidden for the three charge-card tasks; for other tasks it
        // follows isReceive.
        Transform anim = RootAnim.transform;
        if (anim != null)
        {
            anim.animation.clip.frameRate = 600;
            if (isPlay)
            {
                anim.animation.Play();
				RootIconReceiced.SetActive(true);
            }
            else
            {
                anim.animation.Stop();
                if (currenttaskRes.taskID == 181000006
                    || currenttaskRes.taskID == 181000007
                    || currenttaskRes.taskID == 181000008)
                {
                    RootIconReceiced.SetActive(false);
                }
                else
                {
					RootIconReceiced.SetActive(currenttaskRes.isReceive);
                }
                RootIconReceiced.transform.localScale = Vector3.one;
            }
            anim.Find("StarZhuang").gameObject.SetActive(isPlay);
        }

        // The particle systems under the effect root are started and shown together with the
        // effect, or stopped and hidden with it.
        ParticleSystem[] objs = anim.GetComponentsInChildren<ParticleSystem>();
        foreach (var obj in objs)
        {
            if (isPlay)
            {
                obj.gameObject.SetActive(true);
                obj.Play();
            }
            else
            {
                obj.Stop();
                obj.gameObject.SetActive(false);
            }
        }
	}
}
