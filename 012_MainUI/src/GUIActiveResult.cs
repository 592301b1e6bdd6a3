using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The reward box of one activity step: what the step gives, and whether the activity points
/// reached so far unlock it.
/// </summary>
public class GUIActiveResult : GUIWindow
{
    public UIGrid grid;
    public GameObject itemPrefab;
    public UILabel labelNeed;

    public void updateData(List<rennotia.Activity_Active_List_Res.Reward_Info> rewardList, int step, int finishNum)
    {
        if (grid != null)
        {
            HelpUtil.ClearChild(grid.transform);
        }
        int needActive = LocalConfigManager.Instance.getDicActivityActiverewardItem(step).needActive;
        if (labelNeed != null)
        {
            labelNeed.text = (finishNum >= needActive ? "[00FF00]" : "[FF0000]") + finishNum + "/" + needActive + "[-]";
        }
        if (rewardList == null || grid == null || itemPrefab == null)
        {
            return;
        }
        foreach (rennotia.Activity_Active_List_Res.Reward_Info reward in rewardList)
        {
            if (reward.step != step)
            {
                continue;
            }
            GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefab);
            go.SetActive(true);
            UIUtil.SetChildTextInSafe(go.transform, "Label", reward.isReward ? LocalConfigManager.Instance.GetScriptWordByID(80000898, "已领取") : string.Empty);
        }
        grid.Reposition();
    }

    protected override void OnClick(GameObject go)
    {
        if (go.name == "CloseBtn" || go.name == "BtnOK")
        {
            Hide();
        }
        else
        {
            base.OnClick(go);
        }
    }
}
