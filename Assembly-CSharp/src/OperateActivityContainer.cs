/*
 * Switches an activity window between its sub-panels, one at a time, keyed by the integer values
 * of clickBtnType. show starts a short coroutine that loads a shared background texture and then
 * calls showOneOfContent. showOneOfContent turns off every child of this transform and turns on
 * the panel chosen, loading some panel prefabs on first use and keeping them as children.
 * currentstatus holds the open type and each refresh method checks it, so a refresh for another
 * type hides its panel or does nothing. RefreshOneActivity notifications are registered in show,
 * removed in OnDestroy, and re-run the refresh for the matching type.
 */
using rennotia;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OperateActivityContainer : MonoBehaviour
{
    public Transform dailyContainer;
    public Transform sevenContainer;
    public Transform copyContainer;
    public Transform levelContainer;
    public Transform exchangeContainer;
    /// <summary>
    /// Created from a prefab by GetActivity_Active_ListHander, unlike the serialized containers
    /// above, and null until the first reply with errorCode 10000.
    /// </summary>
    private Transform activeContainer;

    public Transform firstrecharge;
    public Transform firstrechargeLimit;
    public Transform continuerecharge;
    public Transform totalrecharge;
    public Transform totalrechargeLimitTime;
    public Transform totalconsume;
    public Transform playerlevel;
    public Transform strengthPanel;
    public Transform slotPanelContainer;
    /// <summary>
    /// Loaded on the first slotmachine selection and reused after that.
    /// </summary>
    private Transform slotPanel;
    public Transform investPanel;
    public Transform loginCountPanel;

    /// <summary>
    /// Both discount panels are loaded on their first selection and reused after that.
    /// </summary>
    private Transform dailydiscountPanel;
    private Transform limitdiscountPanel;

    /// <summary>
    /// Set in laterToShowContent and passed to the continue, total and consume recharge panels;
    /// they receive null if their refresh runs before the coroutine has loaded it.
    /// </summary>
    private Texture loadTextture;
    /// <summary>
    /// Type of the panel now open. It starts at 0, which matches no clickBtnType member, so the
    /// first showOneOfContent call with any member goes through.
    /// </summary>
    private int currentstatus;

    // Use this for initialization
    public void Start()
    {

    }

    /// <summary>
    /// Values are not contiguous (levelSign is 10, totalconsume 13, playerLevel 18) and are
    /// compared against the int passed to show, so each value must keep matching the number callers
    /// send, not its position.
    /// </summary>
    public enum clickBtnType
    {
        firstrecharge = 1,
        sevenSign = 2,
        continuerecharge = 3,
        monthSignIn = 4,
        activeSign = 5,
        totalrechargeTime = 6,
        totalrecharge = 7,
        totalconsume = 13,
        levelSign = 10,
        copySign = 11,
        playerLevel = 18,
        exchange = 19,
        firstrechargeLimit = 20,
        strenthSign = 21,
        slotmachine = 22,
        investSign = 23,
        dailydiscount = 24,
        limitTimediscount = 25,
        loginCount = 26,
    }
    public enum giftType
    {
        NoFinish,
        HaveFinish,
        HaveGet,
        None,
    }
    /// <summary>
    /// Plain data for one reward entry; RewardItem.setdata reads itemId and num from it.
    /// </summary>
    public class chargeItem
    {
        public int itemId;
        public int num;
        public giftType type;
        public string giftInfo;
        public long giftTime;
        public int accumulCharge;
    }
    public void show(int index)
    {
        // With no activities to list, nothing is hidden, loaded or registered.
        if (GameDataManager.Instance.activityData.showActivityList.Count == 0)
        {
            return;
        }
        signResult.Instance.hide();
        // Started by name, so index travels as the coroutine's single argument; the content
        // appears after the delay in laterToShowContent, not within this call.
        this.StartCoroutine("laterToShowContent", index);
        // Removed again in OnDestroy so the callback does not outlive this component.
        ObserverManager.Instance.Register(ObserverManager.EType.RefreshOneActivity, refreshActivityStatus);
    }
    IEnumerator laterToShowContent(int showIndex)
    {
        // The texture load and panel switch run about 0.01 seconds later, on a later frame.
        yield return new WaitForSeconds(0.01f);
        // Loaded before showOneOfContent so the recharge and consume panels opened by it receive
        // the texture.
        loadTextture = ResourceManager.Instance.LoadTextureInGUInewResources("bg_tongyong");

        showOneOfContent(showIndex);
    }
    void OnDestroy()
    {
        // Skips unregistering when the observer manager instance is already gone.
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshOneActivity, refreshActivityStatus);
        }
    }

    void refreshActivityStatus(object[] objs)
    {
        // objs[0] must be a boxed int; the inner cast unboxes it, the outer one converts it to the
        // enum.
        Send_Activity_Tip_Res.ActivityEnum typeActivity = (Send_Activity_Tip_Res.ActivityEnum)(int)(objs[0]);
        // Each refresh re-checks currentstatus, so a notice for a type that is not open hides that
        // panel, or for ACTIVE does nothing; types not listed are ignored.
        switch (typeActivity)
        {
            case Send_Activity_Tip_Res.ActivityEnum.ACTIVE:
                refreshActiveList();
                break;
            case Send_Activity_Tip_Res.ActivityEnum.BUILDING:
                refreshLevelList();
                break;
            case Send_Activity_Tip_Res.ActivityEnum.COPY:
                refreshCopyList();
                break;
            case Send_Activity_Tip_Res.ActivityEnum.CREATE:
                refreshMonthSigndata();
                break;
            default:
                break;
        }
    }

    public void showOneOfContent(int type)
    {
        // Selecting the open type again keeps the panel as it is and requests nothing new.
        if (currentstatus == type)
        {
            return;
        }
        // Every child of this transform is turned off first, including the lazily loaded panels,
        // so each case below only has to turn one on.
        setpanelfalse();
        // Set before the switch because every refresh method compares against it.
        currentstatus = type;

        switch (type)
        {
            case (int)clickBtnType.monthSignIn:
                refreshMonthSigndata();
                break;
            case (int)clickBtnType.sevenSign:
                refreshSevenSigndata();
                break;

            case (int)clickBtnType.activeSign:
                refreshActiveList();

                break;
            case (int)clickBtnType.levelSign:
                //获取等级签到数据
                refreshLevelList();
                break;
            case (int)clickBtnType.copySign:
                //地图签到数据
                refreshCopyList();
                break;
            // exchange, playerLevel, strenthSign and investSign only turn their panel on; no data
            // is requested from here.
            case (int)clickBtnType.exchange:
                exchangeContainer.gameObject.SetActive(true);
                break;
            case (int)clickBtnType.firstrecharge:
                refreshfirstrecharge();
                break;
            case (int)clickBtnType.firstrechargeLimit:
                refreshfirstLimitrecharge();
                break;
            case (int)clickBtnType.continuerecharge:
                refreshcontinuerecharge();
                break;
            case (int)clickBtnType.totalrecharge:
                refreshtotalrecharge();
                break;
            case (int)clickBtnType.totalrechargeTime:
                refreshLimittotalrecharge();
                break;
            case (int)clickBtnType.totalconsume:
                refreshconsume();
                break;
            case (int)clickBtnType.playerLevel:
                playerlevel.gameObject.SetActive(true);
                break;
            case (int)clickBtnType.strenthSign:
                strengthPanel.gameObject.SetActive(true);
                break;
            case (int)clickBtnType.slotmachine:
                // The first opening loads the prefab, parents it here with unit scale and zero
                // local position, and caches it; later openings reuse the same instance and only
                // call its refresh with the container panel's depth.
                if (slotPanel == null)
                {
                    GameObject slotMachine = ResourceManager.Instance.LoadGameObjectInGUIResources("Activity/LuckyslotMachine");
                    slotMachine.transform.parent = transform;
                    slotMachine.transform.localScale = Vector3.one;
                    slotMachine.transform.localPosition = Vector3.zero;
                    slotPanel = slotMachine.transform;
                }
                slotPanel.gameObject.SetActive(true);
                slotPanel.GetComponent<LuckyslotMachine>().RefreshSlotMachine(slotPanelContainer.GetComponent<UIPanel>().depth);
                break;
            case (int)clickBtnType.investSign:
                investPanel.gameObject.SetActive(true);
                break;
            case (int)clickBtnType.dailydiscount:
                // Same load-once pattern as the slot machine.
                if (dailydiscountPanel == null)
                {
                    GameObject dailyDis = ResourceManager.Instance.LoadGameObjectInGUIResources("Activity/Dailydiscount");
                    dailyDis.transform.parent = transform;
                    dailyDis.transform.localScale = Vector3.one;
                    dailyDis.transform.localPosition = Vector3.zero;
                    dailydiscountPanel = dailyDis.transform;
                }
                dailydiscountPanel.gameObject.SetActive(true);
                dailydiscountPanel.GetComponent<DailyDiscountActivity>().RefreshView(slotPanelContainer.GetComponent<UIPanel>().depth);
                break;
            case (int)clickBtnType.limitTimediscount:
                // Same load-once pattern as the slot machine.
                if (limitdiscountPanel == null)
                {
                    GameObject discount = ResourceManager.Instance.LoadGameObjectInGUIResources("Activity/Limitediscount");
                    discount.transform.parent = transform;
                    discount.transform.localScale = Vector3.one;
                    discount.transform.localPosition = Vector3.zero;
                    limitdiscountPanel = discount.transform;
                }
                limitdiscountPanel.gameObject.SetActive(true);
                limitdiscountPanel.GetComponent<Limitediscount>().RefreshView(slotPanelContainer.GetComponent<UIPanel>().depth);
                break;
            case (int)clickBtnType.loginCount:
                refreshLoginCount();
                break;

            default:
                break;
        }
    }
    void refreshLoginCount()
    {
        // Visible only when it is the open type, and only then asked to load its data; called
        // while another type is open, it just hides this panel.
        loginCountPanel.gameObject.SetActive(currentstatus == (int)clickBtnType.loginCount);
        if (currentstatus == (int)clickBtnType.loginCount)
        {
            loginCountPanel.GetComponent<LoginCountActivity>().InitialInfo();
        }
    }

    void setpanelfalse()
    {
        // Only direct children are turned off; their descendants keep their own active flag but
        // are hidden with them.
        int num = transform.childCount;
        for (int i = num - 1; i >= 0; i--)
        {
            GameObject go = transform.GetChild(i).gameObject;
            go.SetActive(false);
        }
    }
    void refreshMonthSigndata()
    {
        // Called from refreshActivityStatus while another type is open, this only hides the panel
        // without fetching data.
        dailyContainer.gameObject.SetActive(currentstatus == (int)clickBtnType.monthSignIn);
        if (currentstatus == (int)clickBtnType.monthSignIn)
        {
            dailyContainer.GetComponent<MonthSignActivity>().GetMonthSignData();
        }
    }

    void refreshSevenSigndata()
    {
        sevenContainer.gameObject.SetActive(currentstatus == (int)clickBtnType.sevenSign);
        if (currentstatus == (int)clickBtnType.sevenSign)
        {
            sevenContainer.GetComponent<ActivitySeven>().GetSevenSignData();
        }
    }
    void refreshfirstLimitrecharge()
    {
        firstrechargeLimit.gameObject.SetActive(currentstatus == (int)clickBtnType.firstrechargeLimit);
        if (currentstatus == (int)clickBtnType.firstrechargeLimit)
        {
            firstrechargeLimit.GetComponent<FirstLimitCharge>().GetFirstLimitData();
        }
    }

    void refreshfirstrecharge()
    {
        firstrecharge.gameObject.SetActive(currentstatus == (int)clickBtnType.firstrecharge);
        if (currentstatus == (int)clickBtnType.firstrecharge)
        {
            firstrecharge.GetComponent<FirstRecharge>().GetFirstData();
        }
    }
    public void refreshcontinuerecharge()
    {
        continuerecharge.gameObject.SetActive(currentstatus == (int)clickBtnType.continuerecharge);
        if (currentstatus == (int)clickBtnType.continuerecharge)
        {
            // loadTextture is null if this runs before laterToShowContent has loaded it.
            continuerecharge.GetComponent<ContinueRecharge>().GetContinueData(loadTextture);
        }
    }
    public void refreshconsume()
    {
        totalconsume.gameObject.SetActive(currentstatus == (int)clickBtnType.totalconsume);
        if (currentstatus == (int)clickBtnType.totalconsume)
        {
            totalconsume.GetComponent<ConsumeCharge>().GetConsumData(loadTextture);
        }

    }
    public void refreshLimittotalrecharge()
    {
        totalrechargeLimitTime.gameObject.SetActive(currentstatus == (int)clickBtnType.totalrechargeTime);
        if (currentstatus == (int)clickBtnType.totalrechargeTime)
        {
            totalrechargeLimitTime.GetComponent<TotalLimitCharge>().GetTotalLimitCharge(loadTextture);
        }
    }
    public void refreshtotalrecharge()
    {
        totalrecharge.gameObject.SetActive(currentstatus == (int)clickBtnType.totalrecharge);
        if (currentstatus == (int)clickBtnType.totalrecharge)
        {
            totalrecharge.GetComponent<TotalRecharge>().GetTotalData(loadTextture);
        }
    }




    void GetActivity_Active_ListHander(Packet p)
    {
        Activity_Active_List_Res res = p.data as Activity_Active_List_Res;
        // Any other errorCode leaves every panel unchanged.
        if (res.errorCode == 10000)
        {
            // Created on the first successful reply, parented here with unit scale and zero
            // position, then reused.
            if (activeContainer == null)
            {
                GameObject active = ResourceManager.Instance.LoadGameObjectInGUIResources("Activity/activeActivity");
                active.transform.parent = transform;
                active.transform.localScale = Vector3.one;
                active.transform.localPosition = Vector3.zero;
                activeContainer = active.transform;
            }
            // The reply arrives asynchronously, so currentstatus is checked again: if another type
            // was opened meanwhile, the panel is hidden and not filled.
            activeContainer.gameObject.SetActive(currentstatus == (int)clickBtnType.activeSign);
            if (currentstatus == (int)clickBtnType.activeSign)
            {
                activeContainer.GetComponent<ActiveActivty>().showDetail(res.tasks, res.rewards, slotPanelContainer.GetComponent<UIPanel>().depth);
            }
        }

    }

    public void refreshCopyList()
    {
        copyContainer.gameObject.SetActive(currentstatus == (int)clickBtnType.copySign);
        if (currentstatus == (int)clickBtnType.copySign)
        {
            copyContainer.GetComponent<CopyLimitActivity>().IniteData();
        }
    }
    void refreshActiveList()
    {
        // Unlike the other refresh methods, this one does not hide its panel when another type is
        // open; it just skips the request.
        if (currentstatus != (int)clickBtnType.activeSign)
        {
            return;
        }
        // The radar indicator stays up until the reply callback, which hides it before handling
        // the packet.
        GUIRadar.Instance.Show();
        NetSender.Instance.GetActivity_Active_List((Packet p) =>
        {
            GUIRadar.Instance.Hide();
            GetActivity_Active_ListHander(p);
        });
    }

    /// <summary>
    /// 等级活动
    /// </summary>
    public void refreshLevelList()
    {
        levelContainer.gameObject.SetActive(currentstatus == (int)clickBtnType.levelSign);
        if (currentstatus == (int)clickBtnType.levelSign)
        {
            levelContainer.GetComponent<BuildingLevelActivity>().IniteStatus();
        }
    }
}
