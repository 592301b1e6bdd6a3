/*
 * Shows one activity-points reward tier and lets the player claim it. The owner calls updateData
 * with the reward list, a 1-based tier level and the finished count. The first call wires the
 * buttons once, and each call refreshes the reward icon, text and amount and decides whether the
 * claim button shows. A claim sends the stored level to the server. Only a reply with errorCode
 * 10000 notifies observers, plays the reward display and hides the window; any other reply leaves
 * the window open.
 */
using UnityEngine;

public class ActiveResult : GUIWindow
{
    public UIEventListener btnOk;
    public UIEventListener btnClose;

    /// <summary>
    /// Lets init run only once. The click handler reads the level field when clicked, so it always
    /// claims the tier from the latest updateData.
    /// </summary>
    bool beInit;
    int level;


    void init()
    {
        btnOk.onClick = (go) =>
        {
            NetSender.Instance.GetActivity_Active_Reward(level, (p) =>
                {
                    rennotia.Activity_Active_Reward_Res res = p.data as rennotia.Activity_Active_Reward_Res;
                    if (res.errorCode == 10000)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000298, "成功领取奖励"), UIUtil.Color32Define.Green);
                        ObserverManager.Instance.Notify(ObserverManager.EType.ClickActivityEvent, new object[] { level });
                        rennotia.DicActivityActiveReward r = LocalConfigManager.Instance.getDicActivityActiverewardItem(level);

                        // Item ids 7 to 9 with a parts record in the reply show that parts entry's
                        // icon and name for its id and level. Without res.parts they take the
                        // general branch.
                        if (r.itemID >= 7 && r.itemID <= 9 && res.parts != null)
                        {
                            rennotia.DicParts reward = LocalConfigManager.Instance.getDicPartsByLv(res.parts.partsId, res.parts.partsLevel);
                            signResult.Instance.show(GUIGetRewardAnimation.ItemType.ActiveActivity, reward.icon + string.Empty, 0, -1, LocalConfigManager.Instance.GetWordByID(reward.nameIndex), r.itemID);
                        }
                        else
                        {
                            bool isShowTime = false;
                            // Item ids 13 to 16 ask the display to show time, the same range that
                            // updateData gives a unit suffix.
                            if (r.itemID >= 13 && r.itemID <= 16)
                            {
                                isShowTime = true;
                            }
                            // The name is read back from the desc label that updateData filled for
                            // this level.
                            signResult.Instance.show(GUIGetRewardAnimation.ItemType.ActiveActivity,
                                  LocalConfigManager.Instance.getDicActivityItem(r.itemID).icon + string.Empty,
                                  LocalConfigManager.Instance.getDicActivityActiverewardItem(level).num,
                                  0,
                                  transform.FindChild("reward").FindChild("desc").GetComponent<UILabel>().text,
                                  0, isShowTime);
                        }

                        Hide();
                    }
                }
            );
            
        };

        btnClose.onClick = (go) =>
        {
            Hide();
        };
    }

    public void updateData(System.Collections.Generic.List<rennotia.Activity_Active_List_Res.Reward_Info> currrewardList, int lev, int finishNum)
    {
        level = lev;
        if (!beInit)
        {
            beInit = true;
            init();
        }

        // Claiming is offered only when finishNum reaches the tier's needActive and entry lev - 1
        // is not yet taken. For example, lev 3, needActive 50, finishNum 60 and
        // currrewardList[2].isReward false show the button. lev must be from 1 up to the list's
        // count.
        if (finishNum >= LocalConfigManager.Instance.getDicActivityActiverewardItem(lev).needActive && !currrewardList[lev - 1].isReward)
        {
            btnOk.gameObject.SetActive(true);
        }
        else
        {
            btnOk.gameObject.SetActive(false);
        }
        int itemId = LocalConfigManager.Instance.getDicActivityActiverewardItem(lev).itemID;
        rennotia.DicActivityItem item = LocalConfigManager.Instance.getDicActivityItem(itemId);
        transform.FindChild("reward").GetComponent<UISprite>().spriteName = item.icon;
        transform.FindChild("reward").FindChild("desc").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetWordByID(item.wordConfig);
        string unitStr = string.Empty;
        if (itemId >= 13 && itemId <= 16)
        {
            unitStr = LocalConfigManager.Instance.GetScriptWordByID(80000300, "小时");
        }
        // Items 7 to 9 always display 1. Other items show the tier's num, so num 2 for item 14
        // displays "2" followed by the hour word.
        int Num = 0;
        if (itemId >= 7 && itemId <= 9)
        {
            Num = 1;
        }
        else
        {
            Num = LocalConfigManager.Instance.getDicActivityActiverewardItem(lev).num;
        }
        
        transform.FindChild("reward").FindChild("num_time").GetComponent<UILabel>().text = Num + unitStr;
    }

    public override void Show(object data)
    {
        base.Show(data);
    }

    public override void Hide()
    {
        base.Hide();
    }
}
