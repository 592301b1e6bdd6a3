/*
 * Pop-up that lists reward entries above a confirm button whose label and tint show whether the
 * rewards can be claimed. InitData fills the grid and binds the confirm button to run the caller's
 * callback and then close the window. Hide unbinds the button so a closed window cannot fire an
 * old callback. Clicking an object named DismissOnClick also closes the window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIShowRewardItem : GUIWindow
{
    public GameObject ItemPrefab;
    public UIEventListener confirmBtn;
    public UIScrollView scrollview;
    public UIGrid grid;
    private Action confirmCallback;
    private EType type;

    public enum EType
    {
        Invalid = 0,
        AlreadyReceived = 1,
        CantReceive = 2,
        CanReceive = 3
    }
    public override void Show(object data)
    {
        base.Show(data);
    }
    public void InitData(List<GUIGetRewardAnimation.dataprefab> rewardList, EType type = EType.Invalid, Action callback = null)
    {
        // A null or empty list returns before the grid or the button is touched, so the previous
        // rows and confirm handler stay in place.
        if (rewardList == null || rewardList.Count == 0)
        {
            return;
        }

        // Clears the previous rewards so repeated calls do not stack rows.
        HelpUtil.ClearChild(grid.transform);

        for (int i = 0; i < rewardList.Count; i++)
        {
            GameObject go = Instantiate(ItemPrefab) as GameObject;
            go.transform.parent = grid.transform;
            go.transform.localPosition = Vector3.zero;
            go.GetComponent<RewardResultItem>().inite(rewardList[i]);
            go.transform.localScale = Vector3.one;
        }
        // Resets the scroll view to its start before the grid repositions the new children.
        scrollview.ResetPosition();

        grid.Reposition();
        // The callback runs before Hide, and Hide then clears this handler.
        this.confirmBtn.onClick = delegate(GameObject go)
        {
            if (null != callback)
            {
                callback();
            }
            this.Hide();
        };

        UILabel normal_description = this.confirmBtn.GetComponentInChildren<UILabel>();
        // The default Invalid type matches none of these branches, so the label and colour keep
        // their values from the prefab or an earlier call.
        if (type == EType.AlreadyReceived)
        {
            normal_description.text = LocalConfigManager.Instance.GetScriptWordByID(80000305, "已领取");
            this.confirmBtn.GetComponent<UISprite>().color = Color.black;
        }
        else if (type == EType.CanReceive)
        {
            normal_description.text = LocalConfigManager.Instance.GetScriptWordByID(80000304, "领取");
            this.confirmBtn.GetComponent<UISprite>().color = Color.white;
        }
        else if (type == EType.CantReceive)
        {
            normal_description.text = LocalConfigManager.Instance.GetScriptWordByID(80000865, "不能领取");//不能领取
            this.confirmBtn.GetComponent<UISprite>().color = Color.black;
        }
    }

    protected override void OnClick(GameObject go)
    {
        base.OnClick(go);
        if (go.name == "DismissOnClick")
        {
            Hide();
        }
    }

    public override void Hide()
    {
        // Clears the handler first, so no path through base.Hide can run the old callback.
        confirmBtn.onClick = null;
        base.Hide();
    }
}
