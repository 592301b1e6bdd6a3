/*
 * Builds and runs the activity centre window: a grid of tab buttons loaded once, one content panel
 * in ActivityContainer, and a red-point badge on each button. Show records an optional requested
 * tab and starts laterToShowContent. That coroutine hides every button, shows again the ones whose
 * type ids are in activityData.showActivityList through showActivity, selects a start tab, sets
 * the badges and sends gift queries. Three observer events registered there drive later changes:
 * refreshing one badge, leaving for the mall, and dropping an activity then reselecting a default
 * tab. Hide unregisters them and stops the coroutine, and OnClick maps clicked button names back
 * to the type ids that showActivity uses.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using rennotia;
public class GUIActivity : GUIWindow
{
    /// <summary>
    /// Loaded from the Activity/Grid resource the first time laterToShowContent runs and reused on
    /// later shows; every other method that reads it runs only after that has happened.
    /// </summary>
    private UIGrid grid;
    public UILabel title;
    public OperateActivityContainer ActivityContainer;
    public Transform BtnContainer;
    private UIScrollView uiscrollView;

    public GameObject resultPanel;

    /// <summary>
    /// Tab type id requested through Show; int.MaxValue means none was given, and
    /// laterToShowContent then falls back to the default tab.
    /// </summary>
    private int currentOpenIndex = int.MaxValue;

    public override void Show(object data)
    {
        
        base.Show(data);
        // Reset first so that a tab requested on an earlier show does not carry over when this
        // show passes null.
        currentOpenIndex = int.MaxValue;
        if (data != null)
        {
            // When data is not null it must be a boxed int holding a tab type id, because the
            // direct unboxing cast throws InvalidCastException for any other type.
            currentOpenIndex = (int)data;
        }

        resultPanel.SetActive(true);
        // Runs synchronously inside Show, before any of the deferred tab-building work starts.
        GameDataManager.Instance.activityData.dealwithChargeActivity (false);
        // Started by name so that Hide can stop it with StopCoroutine and the same string; Unity
        // cannot stop a coroutine that way if it was started from an IEnumerator value.
        StartCoroutine("laterToShowContent");

    }

    /// <summary>
    /// Builds the tab list in a fixed order: hide all buttons, show the listed ones, select one,
    /// then set the badges and query the server.
    /// </summary>
    IEnumerator laterToShowContent()
    {
        // Everything below runs on a later frame than Show, not inside it.
        yield return new WaitForSeconds(0.01f);
        // Only the first run loads the grid and wires its buttons; later runs reuse both.
        if (grid == null)
        {
            GameObject go = ResourceManager.Instance.LoadGameObjectInGUIResources("Activity/Grid");
            // The grid is parented under BtnContainer with unit scale and a fixed local offset.
            go.transform.parent = BtnContainer;
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = new Vector3(-68,60,0);
            grid = go.transform.GetComponent<UIGrid>();

            int numchild = grid.transform.childCount;
            for(int i = 0 ; i < numchild ; i ++)
            {
                
                Transform btn = grid.GetChild(i);
                if(btn != null)
                {

                    UIEventListener UIE = btn.GetComponent<UIEventListener>();
                    if(UIE != null)
                    {
                        // Each child that has a UIEventListener sends its clicks to this window's
                        // OnClick; children without one are left unwired.
                        UIE.onClick = OnClick;
                        
                    }
                }

            }
        }
        // Every button and its Anim child start hidden, so only types present in showActivityList
        // end up visible; each child is expected to have an Anim child.
        int sum = grid.transform.childCount;
        for(int i = sum - 1 ; i >= 0 ; i --)
        {
            
            GameObject item = grid.transform.GetChild(i).gameObject;
            
            item.transform.FindChild("Anim").gameObject.SetActive(false);
            item.SetActive(false);
        }

        base.transform.FindChild("bgContainer/loadTextureBg").GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("BGG1");

        // Registered on each run and removed in Hide; the handlers read grid, so they are
        // registered only after it exists.
        ObserverManager.Instance.Register(ObserverManager.EType.RefreshActivityStatus, refreshActivityStatus);
        ObserverManager.Instance.Register(ObserverManager.EType.HideAndSkipeToMall, hideAndSkipeToMall);
        ObserverManager.Instance.Register(ObserverManager.EType.HideAndSkipeToOtherActivity, hideAndSkipeToOtherActivity);
        

        // Type ids that have no case in showActivity, or whose button is missing from the grid,
        // are skipped there without error.
        foreach (int type in GameDataManager.Instance.activityData.showActivityList)
        {
            showActivity(type, true, false);    
        }

        // The default tab is 1 if it is listed, otherwise 20 if it is listed, otherwise 4. For
        // example, showActivityList {2, 4, 20} gives 20 and {1, 20} gives 1; 4 is chosen even when
        // it is not in the list.
        int showIndex = 4;
        if (!GameDataManager.Instance.activityData.showActivityList.Contains(1))
        {
            if (GameDataManager.Instance.activityData.showActivityList.Contains(20))
            {
                showIndex = 20;
            }
        }
        else
        {
            showIndex = 1;
        }

        // A requested tab wins only if it is currently listed. Requesting 5 with the list {1, 4}
        // falls back to showIndex, which is 1 here.
        if (currentOpenIndex != int.MaxValue && GameDataManager.Instance.activityData.showActivityList.Contains(currentOpenIndex))
        {
            showActivity (currentOpenIndex, false, true);
            ActivityContainer.show(currentOpenIndex);
        }
        else
        {
            showActivity (showIndex, false, true);
            ActivityContainer.show(showIndex);
        }

        // Repositioned after the visibility changes above, so the layout is worked out for the
        // buttons now active.
        grid.Reposition();
        uiscrollView = grid.GetComponentInParent<UIScrollView> ();
        // These badges are set whether or not their buttons are visible. Each named child is used
        // without a null check, so the grid prefab must contain every one of them and its redPoint
        // child.
        grid.transform.FindChild ("btnActivitySignIn_month").FindChild ("redPoint").gameObject.SetActive (GameDataManager.Instance.activityData.isDailySignCanReward ());
        grid.transform.FindChild("btnActivitySignIn_sevenDay").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isSevenSignCanReward());
        grid.transform.FindChild("btnActivitySignIn_active").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isActiveCanReward());
        grid.transform.FindChild("btnActivitySignIn_lv").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isBuildingLvCanReward());
        grid.transform.FindChild("btnActivitySignIn_copy").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isCopyCanReward());
        grid.transform.FindChild ("btnActivity_strength").FindChild ("redPoint").gameObject.SetActive (GameDataManager.Instance.activityData.isStrengthCanReward ());
        grid.transform.FindChild("btnActivity_firstrecharge").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.vipData.isCanRewardCharge(VipData.chargeType.first));
        grid.transform.FindChild("btnActivity_continuerecharge").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.vipData.isCanRewardCharge(VipData.chargeType.contin));
        grid.transform.FindChild("btnActivity_firstlimit").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.vipData.isCanRewardCharge(VipData.chargeType.firstLimit));
        grid.transform.FindChild("btnActivity_totalLimit").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.vipData.isCanRewardCharge(VipData.chargeType.countLimit));
        grid.transform.FindChild("btnActivity_totalrecharge").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.vipData.isCanRewardCharge(VipData.chargeType.count));
        grid.transform.FindChild("btnActivity_totalconsume").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.vipData.isCanRewardConsume());
        grid.transform.FindChild("btnActivity_invest").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isInvestCanReward());
        grid.transform.FindChild("btnActivityLoginCount").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isHaveLoginCount());
        grid.transform.FindChild("btnActivity_dailydiscount").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isHaveDailyActivity());
        grid.transform.FindChild("btnActivity_slot").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isHaveSlotActivity());

        // The gift queries are sent after the badges have been drawn from data already held, each
        // with a null argument.
        NetSender.Instance.Consume_gift_query_req (null);
        NetSender.Instance.Pay_gift_query_req (PayTypeEnum.FIRST, null);
        NetSender.Instance.Pay_gift_query_req (PayTypeEnum.ACCUMULTIME, null);
        NetSender.Instance.Pay_gift_query_req (PayTypeEnum.CONTINUE, null);
        NetSender.Instance.Pay_gift_query_req (PayTypeEnum.FIRSTTIME, null);
        NetSender.Instance.Pay_gift_query_req (PayTypeEnum.ACCUMUL, null);

        NetSender.Instance.Activity_strength_info (null);


    }
    /// <summary>
    /// Maps a tab type id to its button name. With isbtn true it only makes that button visible.
    /// With isbtn false it sets the window title and, if isfirstBtn is set, marks that button as
    /// selected without clearing the others.
    /// </summary>
    public void showActivity(int type, bool isbtn = true, bool isfirstBtn = false)
    {
        // 7 acc charge 6 limt acc 1 first
        string btnname = string.Empty;
        string tabName = LocalConfigManager.Instance.GetScriptWordByID(80000346, "签到领奖");


        switch (type)
        {
            case 4:
                btnname = "btnActivitySignIn_month";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000346, "签到领奖");
                break;
            case 2:
                btnname = "btnActivitySignIn_sevenDay";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000348, "登录奖励");
                break;
            case 5:
                btnname = "btnActivitySignIn_active";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000349, "每日活跃");
                break;
            case 10:
                btnname = "btnActivitySignIn_lv";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000350, "建筑大师");
                break;
            case 11:
                btnname = "btnActivitySignIn_copy";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000351, "限时征战");
                break;
            case 19:
                btnname = "btnActivitySignIn_exchang";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000352, "兑换码");
                break;
            case 1:
                btnname = "btnActivity_firstrecharge";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000353, "首充奖励");
                break;
            case 3:
                btnname = "btnActivity_continuerecharge";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000354, "天天爱充值");
                break;
            case 7:
                btnname = "btnActivity_totalrecharge";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000355, "累计充值福利");
                break;
            case 13:
                btnname = "btnActivity_totalconsume";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000356, "累计消费礼包");
                break;
            case 18:
                btnname = ("btnActivity_playerLv");
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000346, "签到领奖");
                break;
            case 6:
                btnname = "btnActivity_totalLimit";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000358, "限时累计充值");
                break;
            case 20:
                btnname = "btnActivity_firstlimit";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000358, "限时累计充值");
                break;
            case 21:
                btnname = "btnActivity_strength";
                tabName = LocalConfigManager.Instance.GetScriptWordByID(80000358, "限时累计充值");
                break;
            case 22:
                btnname = "btnActivity_slot";
                break;
            case 23:
                btnname = "btnActivity_invest";
                break;
            case 24:
                btnname = "btnActivity_dailydiscount";
                break;
            case 25:
                btnname = "btnActivity_limitdiscount";
                break;
            case 26:
                btnname = "btnActivityLoginCount";
                break;
            default:
                break;
        }



        // Unknown type ids leave btnname empty and return here, so they never touch the grid.
        if (string.IsNullOrEmpty(btnname))
        {
            return;
        }

        // A known type whose button is absent from the grid is ignored as well.
        if (grid.transform.FindChild(btnname) == null)
        {
            return;
        }

        if (isbtn)
        {
            grid.transform.FindChild(btnname).gameObject.SetActive(true);
        }
        else
        {

            // The title always comes from this same word id, whatever type was chosen, so the
            // per-type tabName values set above are replaced here.
            tabName = LocalConfigManager.Instance.GetScriptWordByID(80000361, "活动中心");
            title.text = tabName;

            // Only the start-up paths pass isfirstBtn as true; OnClick passes false and marks the
            // clicked button itself.
            if (isfirstBtn)
            {
                
                showSelectedBtn(grid.transform.FindChild(btnname).transform, true);
            }
        }


    }

    /// <summary>
    /// Handler for HideAndSkipeToMall. The Diamond tab is opened in the callback given to
    /// ShowWindowAsync, and this window hides right after the request is made.
    /// </summary>
    void hideAndSkipeToMall(object[] objs)
    {
        GUIManager.Instance.ShowWindowAsync<GUIMall>(null, (GUIMall gui) =>
        {
            gui.OpenTabPage(GUIMall.TabPageId.Diamond);
        });
        Hide();
    }

    void hideAndSkipeToOtherActivity(object[] objs)
    {
        // objs[0] must be a boxed Int32 type id; it is removed from showActivityList before the
        // buttons are rebuilt.
        Int32 removeActivity = (Int32)objs[0];
        int numchild = grid.transform.childCount;
        // Same reset as in laterToShowContent: every button and its Anim child are hidden before
        // the list is shown again.
        for (int i = numchild - 1; i >= 0; i--)
        {
            GameObject item = grid.transform.GetChild(i).gameObject;
            item.transform.FindChild("Anim").gameObject.SetActive(false);
            item.SetActive(false);
        }
        GameDataManager.Instance.activityData.removeActivityListItem(removeActivity);

        // Removing type 1 adds type 20 unless activityData reports 20 as removed or it is already
        // listed; the Contains check keeps the list free of duplicates. For example, the list {1,
        // 4} with 1 removed becomes {4, 20}, and the default below becomes 20.
        if (removeActivity == 1 && !GameDataManager.Instance.activityData.IsRemoveLimitFirstCharge() && !GameDataManager.Instance.activityData.showActivityList.Contains(20))
        {
            GameDataManager.Instance.activityData.showActivityList.Add(20);    
        }

        foreach (int type in GameDataManager.Instance.activityData.showActivityList)
        {
            showActivity(type, true, false);    
        }

        // Same default order as in laterToShowContent; currentOpenIndex is not consulted here.
        int showIndex = 4;
        if (!GameDataManager.Instance.activityData.showActivityList.Contains(1))
        {
            if (GameDataManager.Instance.activityData.showActivityList.Contains(20))
            {
                showIndex = 20;    
            }
        }
        else
        {
            showIndex = 1;
        }

        showActivity(showIndex, false, true);
        // Uses showOneOfContent, as OnClick does, rather than the show call made at start-up.
        ActivityContainer.showOneOfContent(showIndex);
        grid.Reposition();
    }
    /// <summary>
    /// Handler for RefreshActivityStatus. objs[0] is a button name, and only that button's badge is
    /// recomputed, with the same check laterToShowContent uses. A name without a case, or a
    /// non-string that the as cast turns into null, changes nothing.
    /// </summary>
    void refreshActivityStatus(object[] objs)
    {
        string btnName = objs[0] as string;
        switch (btnName)
        {
            case "btnActivitySignIn_month":
                grid.transform.FindChild("btnActivitySignIn_month").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isDailySignCanReward());
                break;
            case "btnActivitySignIn_sevenDay":
                grid.transform.FindChild("btnActivitySignIn_sevenDay").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isSevenSignCanReward());
                break;
            case "btnActivitySignIn_active":
                grid.transform.FindChild("btnActivitySignIn_active").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isActiveCanReward());
                break;
            case "btnActivitySignIn_lv":
                grid.transform.FindChild("btnActivitySignIn_lv").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isBuildingLvCanReward());
                break;
            case "btnActivitySignIn_copy":
                grid.transform.FindChild("btnActivitySignIn_copy").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isCopyCanReward());
                break;
            case "btnActivity_firstrecharge":
                grid.transform.FindChild ("btnActivity_firstrecharge").FindChild ("redPoint").gameObject.SetActive (GameDataManager.Instance.vipData.isCanRewardCharge (VipData.chargeType.first));
                break;
            case "btnActivity_continuerecharge":
                grid.transform.FindChild ("btnActivity_continuerecharge").FindChild ("redPoint").gameObject.SetActive (GameDataManager.Instance.vipData.isCanRewardCharge (VipData.chargeType.contin));
                break;
            case "btnActivity_totalrecharge":
                grid.transform.FindChild ("btnActivity_totalrecharge").FindChild ("redPoint").gameObject.SetActive (GameDataManager.Instance.vipData.isCanRewardCharge (VipData.chargeType.count));
                break;
            case "btnActivity_totalconsume":
                grid.transform.FindChild ("btnActivity_totalconsume").FindChild ("redPoint").gameObject.SetActive (GameDataManager.Instance.vipData.isCanRewardConsume ());
                break;
            case "btnActivity_totalLimit":
                grid.transform.FindChild ("btnActivity_totalLimit").FindChild ("redPoint").gameObject.SetActive (GameDataManager.Instance.vipData.isCanRewardCharge (VipData.chargeType.countLimit));
                break;
            case "btnActivity_firstlimit":
                grid.transform.FindChild ("btnActivity_firstlimit").FindChild ("redPoint").gameObject.SetActive (GameDataManager.Instance.vipData.isCanRewardCharge (VipData.chargeType.firstLimit));
                break;
            case "btnActivity_strength":
                grid.transform.FindChild ("btnActivity_strength").FindChild ("redPoint").gameObject.SetActive (GameDataManager.Instance.activityData.isStrengthCanReward ());
                break;
            case "btnActivity_invest":
                grid.transform.FindChild("btnActivity_invest").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isInvestCanReward());
                break;
            case "btnActivityLoginCount":
                grid.transform.FindChild("btnActivityLoginCount").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isHaveLoginCount());
                break;
            case "btnActivity_slot":    
                grid.transform.FindChild("btnActivity_slot").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isHaveSlotActivity());
                break;
            case "btnActivity_dailydiscount":
                grid.transform.FindChild("btnActivity_dailydiscount").FindChild("redPoint").gameObject.SetActive(GameDataManager.Instance.activityData.isHaveDailyActivity());
                break;
        }

    }
    /// <summary>
    /// Unregistering is skipped when ObserverManager.Instance is null. Stopping by name ends
    /// laterToShowContent if Hide comes before the coroutine has finished.
    /// </summary>
    public override void Hide()
    {
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshActivityStatus, refreshActivityStatus);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.HideAndSkipeToMall, hideAndSkipeToMall);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.HideAndSkipeToOtherActivity, hideAndSkipeToOtherActivity);
        }
        StopCoroutine("laterToShowContent");
        base.Hide();
    }
    /// <summary>
    /// Button names must match exactly. Each match clears the selected look on all buttons,
    /// switches the content panel, sets the title and marks the clicked button. Every click,
    /// matched or not, then hides signResult and reaches base.OnClick.
    /// </summary>
    protected override void OnClick(GameObject go)
    {
        if (go.name.Equals("btnActivitySignIn_month"))
        {
            // 每月的月签
            hideAllBtn();
            ActivityContainer.showOneOfContent(4);
            showActivity(4, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivitySignIn_sevenDay"))
        {
            // 七日有礼
            hideAllBtn();
            ActivityContainer.showOneOfContent(2);
            showActivity(2, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivitySignIn_active"))
        {
            // 每日活跃
            hideAllBtn();
            ActivityContainer.showOneOfContent(5);
            showActivity(5, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivitySignIn_lv"))
        {
            // 建筑大师
            hideAllBtn();
            ActivityContainer.showOneOfContent(10);
            showActivity(10, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivitySignIn_copy"))
        {
            // 限时征战
            hideAllBtn();
            ActivityContainer.showOneOfContent(11);
            showActivity(11, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivitySignIn_exchang"))
        {
            // 兑换码
            hideAllBtn();
            ActivityContainer.showOneOfContent(19);
            showActivity(19, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivity_firstrecharge"))
        {
            // 首充
            hideAllBtn();
            ActivityContainer.showOneOfContent(1);
            showActivity(1, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivity_firstlimit"))
        {
            // 首充
            hideAllBtn();
            ActivityContainer.showOneOfContent(20);
            showActivity(20, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivity_continuerecharge"))
        {
            // 日充
            hideAllBtn();
            ActivityContainer.showOneOfContent(3);
            showActivity(3, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivity_totalrecharge"))
        {
            // 累计充值
            hideAllBtn();
            ActivityContainer.showOneOfContent(7);
            showActivity(7, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivity_totalconsume"))
        {
            // 累计消费
            hideAllBtn();
            ActivityContainer.showOneOfContent(13);
            showActivity(13, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivity_playerLv"))
        {
            // 玩家等级
            hideAllBtn();
            ActivityContainer.showOneOfContent(18);
            showActivity(18, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivity_totalLimit"))
        {
            // 限时充值
            hideAllBtn();
            ActivityContainer.showOneOfContent(6);
            showActivity(6, false, false);
            showSelectedBtn(go.transform, true);
        }
        else if (go.name.Equals("btnActivity_strength"))
        {
            //体力活动
            hideAllBtn();
            ActivityContainer.showOneOfContent (21);
            showActivity (21, false, false);
            showSelectedBtn (go.transform, true);
        }
        else if (go.name.Equals("btnActivity_slot"))
        {
            hideAllBtn();
            ActivityContainer.showOneOfContent (22);
            showActivity (22, false, false);
            showSelectedBtn (go.transform, true);
        }
        else if (go.name.Equals("btnActivity_invest")) {
            hideAllBtn();
            ActivityContainer.showOneOfContent(23);
            showActivity(23, false, false);
            showSelectedBtn(go.transform, true);

        }else if (go.name.Equals("btnActivity_dailydiscount"))
        {
            hideAllBtn();
            ActivityContainer.showOneOfContent(24);
            showActivity(24, false, false);
            showSelectedBtn(go.transform, true);
        }else if (go.name.Equals("btnActivity_limitdiscount"))
        {
            hideAllBtn();
            ActivityContainer.showOneOfContent(25);
            showActivity(25, false, false);
            showSelectedBtn(go.transform, true);
        }else if (go.name.Equals("btnActivityLoginCount"))
        {
            hideAllBtn();
            ActivityContainer.showOneOfContent(26);
            showActivity(26, false, false);
            showSelectedBtn(go.transform, true);
        }
        signResult.Instance.hide();
        base.OnClick(go);
    }
    /// <summary>
    /// Leaves every button visible and only returns each grid child to its unselected look through
    /// showSelectedBtn.
    /// </summary>
    void hideAllBtn()
    {
        int numchild = grid.transform.childCount;
        for(int i = numchild - 1; i >= 0 ; i--)
        {
            GameObject go = grid.transform.GetChild(i).gameObject;

            showSelectedBtn(go.transform, false);
        }

    }
    /// <summary>
    /// With show true, button02 is displayed and button01 hidden; false does the reverse. The
    /// transform must have both children, because the FindChild results are used directly.
    /// </summary>
    void showSelectedBtn(Transform t, bool show)
    {
        t.FindChild("button01").gameObject.SetActive(!show);
        t.FindChild("button02").gameObject.SetActive(show);
    }

}
