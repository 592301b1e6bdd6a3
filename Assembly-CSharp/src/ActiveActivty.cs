/*
 * Fills a daily activity panel from server task and reward lists. showDetail sorts both lists,
 * writes each task row's text, progress and points, sizes a progress bar by earned versus total
 * points, and sets each reward box to claimed, claimable or locked. Clicking a box opens a
 * GUIActiveResult window with the reward list, that box's step and the earned points. When a
 * ClickActivityEvent arrives, dealclickBox marks that step claimed, greys its box and asks the
 * server for the activity list again. Awake must run before showDetail, since the row text comes
 * from the templates it loads.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActiveActivty : MonoBehaviour
{
    public Transform loading;
    public Transform taskdetails;
    public Transform boxContainer;
    public GameObject boxAnimation;
    /// <summary>
    /// Kept after showDetail so the click handlers and dealclickBox work on the same sorted lists.
    /// </summary>
    private List<rennotia.Activity_Active_List_Res.Task_Info> currtaskList;
    private List<rennotia.Activity_Active_List_Res.Reward_Info> currrewardList;
    public UILabel toptips;
    /// <summary>
    /// Earned points: the sum of rewardActive over finished tasks, rebuilt on each showDetail call
    /// and read by the reward-box click handler when it fires.
    /// </summary>
    private int havefinishNum = 0;
    /// <summary>
    /// Total points over all shown tasks, used as the progress bar's denominator.
    /// </summary>
    private int sumfinishNum = 0;
    private string[] tasks = new string[] { };
    void Awake()
    {
        // Order matters: template i is formatted with config item i + 1 and written into the row
        // named i, so showDetail can show at most six tasks.
        tasks = new string[] { 
			LocalConfigManager.Instance.GetScriptWordByID(80000296,"通关任意关卡{0}次"), 
			LocalConfigManager.Instance.GetScriptWordByID(80000297,"生产{0}人口的部队"), 
			LocalConfigManager.Instance.GetScriptWordByID(80000964,"获得{0}次“战争之王”匹配成功"), 
			LocalConfigManager.Instance.GetScriptWordByID(80000894,"累计消费{0}钻石"),
			LocalConfigManager.Instance.GetScriptWordByID(80000895,"获得{0}个任意品质的配件"), 
			LocalConfigManager.Instance.GetScriptWordByID(80000896,"累计获取{0}军功") 
		};
    }

    public void showDetail(List<rennotia.Activity_Active_List_Res.Task_Info> taskList, List<rennotia.Activity_Active_List_Res.Reward_Info> rewardList, int dep)
    {
        // Both lists are sorted in place, so the caller's lists change too; sorting by taskId and
        // by step is what puts row i against config item i + 1.
        currtaskList = taskList;
        //把taskList 按taskId顺序排下
        currtaskList.Sort(Comparison);

        currrewardList = rewardList;
        currrewardList.Sort(Comparison02);
        // The totals are reset so each call counts from zero.
        havefinishNum = 0;
        sumfinishNum = 0;
        for (int i = 0; i < currtaskList.Count; i++)
        {
            int getActivenum = LocalConfigManager.Instance.getDicActivityActiveItem(i + 1).rewardActive;
            UILabel t = taskdetails.FindChild(i.ToString()).gameObject.GetComponent<UILabel>();
            Transform t_full = t.transform.FindChild("isfull");
            Transform t_unfinish = t.transform.FindChild("unfinish");
            t.text = string.Format(tasks[i], LocalConfigManager.Instance.getDicActivityActiveItem(i + 1).num);
            string progress = "";
            // A task counts as full only when finishNum equals the configured target exactly; 3 of
            // 3 gives a green "3/3" and shows isfull, while 2 of 3 gives a plain "2/3" and shows
            // unfinish.
            if (currtaskList[i].finishNum == LocalConfigManager.Instance.getDicActivityActiveItem(i + 1).num)
            {
                progress = string.Format("[00ff00]{0}/{1}[-]", currtaskList[i].finishNum, LocalConfigManager.Instance.getDicActivityActiveItem(i + 1).num);
                t_full.gameObject.SetActive(true);
                t_unfinish.gameObject.SetActive(false);
            }
            else
            {
                progress = string.Format("{0}/{1}", currtaskList[i].finishNum, LocalConfigManager.Instance.getDicActivityActiveItem(i + 1).num);
                t_full.gameObject.SetActive(false);
                t_unfinish.gameObject.SetActive(true);
            }
            t.transform.FindChild("process").GetComponent<UILabel>().text = progress;
            t.transform.FindChild("active").GetComponent<UILabel>().text = string.Format("[ffff00]{0}[-]", getActivenum);

            // Points are earned from the server's isFinish flag, not from the progress comparison
            // above.
            if (currtaskList[i].isFinish)
            {
                havefinishNum += LocalConfigManager.Instance.getDicActivityActiveItem(i + 1).rewardActive;
            }

            sumfinishNum += getActivenum;
        }

        // The full bar width is scaled by earned over total, multiplying first so integer division
        // keeps precision: a 400-wide bar with 30 of 100 points gives 400 * 30 / 100 = 120; with
        // no total points the width is 0 instead of dividing by zero.
        loading.FindChild("finishActive").GetComponent<UISprite>().width = sumfinishNum > 0 ? loading.GetComponent<UISprite>().width * havefinishNum / sumfinishNum : 0;
        toptips.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000965, "今日活跃度：[ffff00]{0}/{1}[-]"), havefinishNum, sumfinishNum);
        // Boxes are found by name No1, No2 and so on, so the sorted reward order decides which box
        // and which reward config item each entry uses.
        for (int i = 0; i < rewardList.Count; i++)
        {
            Transform t = boxContainer.FindChild("No" + (i + 1).ToString());
            // The content panel sits three depth steps above the animation panel so the box art
            // draws over its effect.
            t.FindChild("C").GetComponent<UIPanel>().depth = dep + 3;
            t.FindChild("Ani").GetComponent<UIPanel>().depth = dep;
            if (rewardList[i].isReward) //已经领取对应物品的
            {
                t.FindChild("C/icon").GetComponent<UISprite>().color = Color.black;
            }
            else if (havefinishNum >= LocalConfigManager.Instance.getDicActivityActiverewardItem(i + 1).needActive) //可以领取的
            {
                //特效相关的处理现在还不确定因此，有上一个未删除的就使用上一个，没有则重新生成  啊啊啊  -_-
                Transform boxAni = t.FindChild("Ani/BoxAnimation");
                // A box animation left from an earlier call is moved into place rather than adding
                // a second one; otherwise a copy of the boxAnimation prefab is made under Ani at
                // the icon's position.
                if (boxAni != null)
                {
                    boxAni.position = t.FindChild("C/icon").position;
                }
                else
                {
                    GameObject loadedBox = Instantiate(boxAnimation) as GameObject;
                    loadedBox.transform.parent = t.FindChild("Ani").transform;
                    loadedBox.transform.position = t.FindChild("C/icon").position;
                    loadedBox.gameObject.SetActive(true);
                }
            }
            else //不能领取的（活跃度还不够呢）
            {
                t.FindChild("C/sprite").GetComponent<UISprite>().color = Color.black;
            }

            // Every box is labelled with the points its step needs, whatever its state.
            t.FindChild("C/Label").GetComponent<UILabel>().text = "[00FF00]" + LocalConfigManager.Instance.getDicActivityActiverewardItem(i + 1).needActive + LocalConfigManager.Instance.GetScriptWordByID(80000897, "活跃度");

            UIEventListener ue = t.FindChild("C/icon").GetComponent<UIEventListener>();
            // The 1-based step is stored on the listener and read back at click time; ue is
            // declared inside the loop, so each handler reads its own box's listener.
            ue.parameter = i + 1;
            ue.onClick = delegate(GameObject go)
            {
                int Step = (int)ue.parameter;
                GUIManager.Instance.ShowWindowAsync<GUIActiveResult>(null, delegate(GUIActiveResult gui)
                {
                    // currrewardList and havefinishNum are read when the window opens, so they
                    // reflect the latest showDetail or dealclickBox changes.
                    gui.updateData(currrewardList, Step, havefinishNum);
                });
            };
        }
    }
    /// <summary>
    /// Ascending taskId order for List.Sort, returning the difference of the two ids.
    /// </summary>
    private int Comparison(rennotia.Activity_Active_List_Res.Task_Info p1, rennotia.Activity_Active_List_Res.Task_Info p2)
    {
        return p1.taskId - p2.taskId;
    }
    /// <summary>
    /// Ascending step order, returning the difference of the two steps.
    /// </summary>
    private int Comparison02(rennotia.Activity_Active_List_Res.Reward_Info p1, rennotia.Activity_Active_List_Res.Reward_Info p2)
    {
        return p1.step - p2.step;
    }

    void Start()
    {
        // Registered here and removed in OnDestroy, so claim events reach this panel only while it
        // exists; the null check there covers the observer manager being gone first during
        // teardown.
        ObserverManager.Instance.Register(ObserverManager.EType.ClickActivityEvent, dealclickBox);
    }

    void OnDestroy()
    {
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.ClickActivityEvent, dealclickBox);
        }
    }

    void dealclickBox(params object[] obj)
    {
        // obj[0] carries the 1-based step of the claimed box, so step 2 greys box No2 and marks
        // currrewardList[1] as claimed.
        int num = int.Parse(obj[0].ToString());

        Transform t = boxContainer.FindChild("No" + num);
        t.FindChild("C/icon").GetComponent<UISprite>().color = Color.black;
        currrewardList[num - 1].isReward = true;
        // Hiding Ani stops the claimable effect before the activity list is requested again from
        // the server.
        t.FindChild("Ani").gameObject.SetActive(false);
        NetSender.Instance.GetActivity_Active_List();
    }
}
