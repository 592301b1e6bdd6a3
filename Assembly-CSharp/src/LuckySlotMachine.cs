/*
 * Runs the slot-machine activity panel. RefreshSlotMachine resets the reels and asks the server
 * for the current use index and remaining time. IniteViewInfo then shows the cost and reward cap
 * for the next level and binds the start button. A press checks the player's diamonds, starts the
 * spin animation coroutine and sends the use request at the same time. The coroutine and the reply
 * share the flags isAskServerFinish, isSuccessAskServer and isWaitTimeout, so whichever finishes
 * last starts ShowRewardItem. That coroutine reveals the five result digits reel by reel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LuckyslotMachine : MonoBehaviour
{
    public UIButton startBtn;
    public Transform ResultContainer;
    public UIEventListener StartBtn;
	public GameObject LeftIcon;
	public GameObject RightIcon;

    public UILabel LeftTimeLabel;
    public UILabel costLabel;
    public UILabel getRewardLabel;

	public GameObject FirstAnimation;
	public Transform EvenLight;
	public Transform SingleLight;

    /// <summary>
    /// Uses consumed so far. The next use is level currentIndex + 1, which is both the config key
    /// and the request argument.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Five-digit, zero-padded reward string; ShowRewardItem reads one character per reel.
    /// </summary>
    private string currentResult = string.Empty;
    /// <summary>
    /// True from a press until the result is shown or the view is reset; while true, presses only
    /// show a message.
    /// </summary>
    private bool isLuckySloting;
    private bool isAskServerFinish;
    private bool isSuccessAskServer;
    private bool isWaitTimeout;
    /// <summary>
    /// Diamond cost of the next level, compared with the player's diamonds before a spin and
    /// reported after a successful one.
    /// </summary>
    private int currentCostDiamond;

    public TimeManager.Timer mTimer;

	private List<GUIGetRewardAnimation.dataprefab> rewardList = new List<GUIGetRewardAnimation.dataprefab>(); 
	private List<GameObject> evenLightList = new List<GameObject>();
	private List<GameObject> siggleLightList = new List<GameObject>(); 

	void Awake()
	{
		costLabel.text = "0";
		getRewardLabel.text = "0";
		currentCostDiamond = 0;
		for (var i = 1; i < 6; i++)
		{
			// The per-reel spin effects start hidden; the spin animation turns them on.
			ResultContainer.FindChild("Anim_Effect" + i).gameObject.SetActive(false);
		}
	}

    void Start()
    {
        LeftTimeLabel.text = string.Empty;
	    for (var i = 0; i < EvenLight.childCount; i++)
	    {
	        var child = EvenLight.GetChild(i);
			if (child != null)
			{
				// Each child of the two light groups must have a "deng" child; those objects are
				// what setLightStatus toggles.
				evenLightList.Add(child.FindChild("deng").gameObject);
			}
	    }
	    for (var i = 0; i < SingleLight.childCount; i++)
	    {
	        var child = SingleLight.GetChild(i);
	        if (child != null)
	        {
				siggleLightList.Add(child.FindChild("deng").gameObject);
	        }
	    }
    }

    public void RefreshSlotMachine(int dep)
    {
        // The depth passed in is applied to the reel panel.
        ResultContainer.GetComponent<UIPanel>().depth = dep;

		//开始闪动
		setLightStatus(true);
		// Stops any running coroutines and restores the idle view before the reels are reset.
		SetViewAfterSlot();
		for (var i = 1; i < 6; i++)
		{
			ResultContainer.FindChild("Item" + i).GetComponent<LuckySlotItem>().ResetStatus();
		}
		GetDataFromServer();
    }
	private void GetDataFromServer()
	{
		GUIRadar.Instance.Show();
		NetSender.Instance.Activity_slot_info(delegate(Packet p)
        {
		    var data = p.data as rennotia.Slot_Info_Res;
		    GUIRadar.Instance.Hide();
		    if (data.errorCode == (int)rennotia.ErrorCode.SGAPP_CODE_SUCCESS)
		    {
		        currentIndex = data.index;
                // The time left is converted to seconds, with one second added before the
                // countdown starts.
                UpdateLeftTimer((int)(data.limitTime / 1000 + 1));
		        IniteViewInfo();
		    }
		});
        
	}


    
    void UpdateLeftTimer(float Seconds)
    {
        if (mTimer == null)
        {
            // Each tick writes the formatted countdown. At the end the label shows 0, a message is
            // shown, observers are told to hide this activity, and the timer is dropped.
            mTimer = new TimeManager.Timer(Seconds,(rm,ps,dt)=> {
                LeftTimeLabel.text = showLeftTime((int)rm);
            },
                () =>
                {
                    LeftTimeLabel.text = string.Format("{0}", 0);
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001329, "黑金计划结束时间已到！"),
                        UIUtil.Color32Define.Green);
                    ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, new object[] { (int)rennotia.ActivityID.ACTIVITY_ID_DUOBAO });

                    StopTimer();
                });
        }
        else
        {
            // An existing timer is reset and given the new duration instead of being replaced.
            mTimer.Reset();
            mTimer.continueTime = Seconds;
        }


        TimeManager.Instance.StartTimer(mTimer);
    }

    string showLeftTime(int sec)
    {
        // Same split as in the login panel. For example, 3725 seconds gives 0 days, "01" hours,
        // "02" minutes and "05" seconds.
        var day = sec / (24 * 3600);
        var left = sec - day * 24 * 3600;
        var hour = left / 3600;
        var minute = (left - hour * 3600) / 60;
        var second = sec % 60;

        var hourS = hour > 9 ? hour + string.Empty : "0" + hour;
        var minuteS = minute > 9 ? minute + string.Empty : "0" + minute;
        var secondS = second > 9 ? second + string.Empty : "0" + second;
        return string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001217, "活动倒计时：{0}天{1}时{2}分{3}秒"), day, hourS, minuteS, secondS);


    }

    void StopTimer()
    {
        if (mTimer != null)
        {
            // The timer is flagged deprecated and the field cleared, so the next UpdateLeftTimer
            // builds a new one.
            mTimer.isDeprecated = true;
            mTimer = null;
        }
    }

    void IniteViewInfo()
    {
        // A missing config for the next level means no uses are left: the panel shows a message
        // and asks to switch activity instead of binding the button.
        var slotInfo = LocalConfigManager.Instance.GetDicSlotByLv(currentIndex + 1);
        if (slotInfo != null)
        {
            costLabel.text = slotInfo.consume + string.Empty;
            currentCostDiamond = slotInfo.consume;
            getRewardLabel.text = slotInfo.highLimit + string.Empty;
            // Assigning rather than adding keeps a single handler across repeated refreshes.
            StartBtn.onClick = StartHander;
        }
        else
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001331, "黑金计划次数已用完···"),
                UIUtil.Color32Define.Green);
            ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, new object[] { (int)rennotia.ActivityID.ACTIVITY_ID_DUOBAO });
        }
    }

    void StartHander(GameObject go)
    {
        if (!isLuckySloting)
        {
            // With too few diamonds, nothing is sent and the purchase panel opens.
            if (currentCostDiamond > PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond))
            {

                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001112, "钻石不足！"),
                    UIUtil.Color32Define.Green);
                PlayerData.Instance.ShowBuyDiamondPanel();
                return;
            }
            // The flags are reset before the request so the coroutine waits for this reply, not an
            // earlier one.
            startBtn.enabled = false;
            isLuckySloting = true;
            isAskServerFinish = false;
            isSuccessAskServer = false;
            // Animation and request start together; the coroutine's first second of spinning
            // covers the network wait.
            StartCoroutine("AnimationToShowResult");
            starToLucky();
        }
        else
        {
            //幸运机支付中
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001330, "黑金计划执行中···"),
                UIUtil.Color32Define.Green);
        }
    }

    IEnumerator AnimationToShowResult()//动画过程
    {
		LeftIcon.SetActive(false);
		RightIcon.SetActive(false);
		for (var i = 1; i < 6; i++)
		{
			// Each reel's spin effect replaces its digits until the result is revealed.
			ResultContainer.FindChild("Anim_Effect" + i).gameObject.SetActive(true);
			ResultContainer.FindChild("Item" + i).gameObject.SetActive(false);
		}
		FirstAnimation.SetActive(true);
		//开始闪动
		StartCoroutine("LightHalfLight");
        yield return new WaitForSeconds(1);

        var temp = 0;
        // Waits up to about 10 seconds in 0.1 s steps; on timeout it restores the reels, keeps
        // isLuckySloting true and leaves the reply to show the result.
        while (!isAskServerFinish)
        {
            temp++;
            yield return new WaitForSeconds(0.1f);
            if (temp > 100)
            {
                SetViewAfterSlot();
                isLuckySloting = true;
                isWaitTimeout = true;
                yield break;
            }
        }
        // On failure the idle view comes back; no digits are revealed.
        if (isAskServerFinish)
        {
            if (isSuccessAskServer)
            {
                StartCoroutine("ShowRewardItem");
            }
            else
            {
                SetViewAfterSlot();
            }
        }
    }
    void SetViewAfterSlot()
    {
        // Stops the blinking lights and any spin or reveal coroutine, then restores the idle reels
        // and re-reads the next level's config.
        StopAllCoroutines();
	    FirstAnimation.SetActive(false);
		for (var i = 1; i < 6; i++)
		{
			ResultContainer.FindChild("Anim_Effect" + i).gameObject.SetActive(false);
			ResultContainer.FindChild("Item" + i).gameObject.SetActive(true);
		}
		LeftIcon.SetActive(true);
		RightIcon.SetActive(true);
		startBtn.enabled = true;
		isLuckySloting = false;
		IniteViewInfo();
    }

    IEnumerator LightHalfLight()
    {
        // Alternates the two light groups every 0.3 seconds until the coroutine is stopped.
        var temp = true;
        while (true)
        {
            if (temp == true)
            {
                setLightStatus(temp);
                yield return new WaitForSeconds(0.3f);
                temp = false;
            }
            else
            {
                setLightStatus(temp);
                yield return new WaitForSeconds(0.3f);
                temp = true;
            }
        }
    }


    private GUIGetRewardAnimation.dataprefab addAllReward(int num, string name, string iconName, int iid)
    {
        // Tags the entry with the None reward type; otherwise it matches the login panel's helper.
        var item = new GUIGetRewardAnimation.dataprefab()
        {
            dataType = GUIGetRewardAnimation.ItemType.None,
            dataNum = num,
            iconName = iconName,
            dataName = name,
            dataId = iid,

        };
        return item;
    }


	void setLightStatus(bool temp)
    {
        //设置灯状态
		foreach (var item in evenLightList)
		{
			// Even-group lights take the flag, single-group lights take its opposite, so the
			// groups are always in opposite states.
			item.SetActive(temp);
		}
		foreach (var item in siggleLightList)
		{
			item.SetActive(!temp);
		}
    }

    IEnumerator ShowRewardItem()
    {
        var count = 0;
        while (count < 5)
        {
            count++;
            // Reel n shows digit n of currentResult, counting from the left, and its spin effect
            // is hidden 0.3 seconds later. With a 1.5-second pause per reel, the full reveal takes
            // about 9 seconds.
            ResultContainer.FindChild("Item" + count).gameObject.SetActive(true);
			ResultContainer.FindChild("Item" + count).GetComponent<LuckySlotItem>().IniteData(int.Parse(currentResult.Substring(count - 1, 1)));
            yield return new WaitForSeconds(0.3f);
            ResultContainer.FindChild("Anim_Effect" + count).gameObject.SetActive(false);
            yield return new WaitForSeconds(1.5f);
            if (count == 5)
            {
	            FirstAnimation.SetActive(false);
				LeftIcon.SetActive(true);
				RightIcon.SetActive(true);
                startBtn.enabled = true;
                isLuckySloting = false;
                // currentIndex has already been raised by the reply, so this shows the next level
                // or, when none exists, the used-up message below.
                IniteViewInfo();

                var slotInfo = LocalConfigManager.Instance.GetDicSlotByLv(currentIndex + 1);
                if (slotInfo == null)
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001331, "黑金计划次数已用完···"),
                        UIUtil.Color32Define.Green);
                    ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, new object[] { 22 });
                }
                // Stops the blinking lights; the break below then ends this coroutine too.
                StopAllCoroutines();
                if (rewardList.Count > 0)
                {
                    GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList);
                }
                break;
            }
        }
    }


    void starToLucky()
    {
        currentResult = string.Empty;
        // A new list rather than Clear, so a reward window opened with the previous list keeps its
        // entries.
        rewardList = new List<GUIGetRewardAnimation.dataprefab>();
        NetSender.Instance.Activity_slot_use((currentIndex + 1), delegate(Packet p)
        {
            var data = p.data as rennotia.Slot_Use_Res;
            if (data.errorCode == (int)rennotia.ErrorCode.SGAPP_CODE_SUCCESS)
            {
				// The diamond cost is reported as a negative amount, and the won reward is
				// reported as a positive one further down.
				ThirdSDKManager.Instance.DoCountPlayerResource(0,0,0,0,-1*currentCostDiamond,"Limitediscount");
                // Left-pads the reward to five digits; for example, 123 becomes "00123".
                var emptyNum = 5 - data.reward.ToString().Length;
                for (var i = 0; i < emptyNum; i++)
                {
                    currentResult += "0";
                }
                currentResult += data.reward;

                // Advancing the index here means the next IniteViewInfo call shows the following
                // level.
                currentIndex++;
                isSuccessAskServer = true;
                //获得itemname
                var DiamondName = LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");
                rewardList.Add(addAllReward(data.reward, DiamondName, LocalConfigManager.Instance.GetScriptWordByID(80000228, "蓝钻 大"), 888000005));

			    ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, data.reward, "SlotMachine");
            }
            // Set whether or not the request succeeded, so the waiting coroutine can stop polling.
            isAskServerFinish = true;
            // After a timeout the coroutine is gone, so the reply itself starts the reveal or ends
            // the busy state.
            if (isWaitTimeout)
            {
                isWaitTimeout = false;
                if (isSuccessAskServer)
                    StartCoroutine("ShowRewardItem");
                else
                    isLuckySloting = false;
            }
        });
    }


    void OnDisable()
    {
        // The countdown is dropped when the panel is disabled or destroyed; RefreshSlotMachine
        // fetches the time again and starts a new one.
        StopTimer();
    }
    void OnDestroy()
    {
        StopTimer();
        
    }


}
