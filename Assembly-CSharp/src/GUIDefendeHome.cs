/*
 * Sub-panel of the GUIBloodDefender window that lets the player enter the blood-defender mode and
 * shows what entry costs. Show reads BloodDefenderData.Instance.freeState to decide whether the
 * diamond price and its "Sprite" child are visible, and wires the button to OnClick. OnClick
 * forwards to ExcuteEnter, which either sends the enter request at once or asks for confirmation
 * first. Init must run before Show or a click so that mRoot holds the parent window.
 */
using UnityEngine;
using rennotia;

public class GUIDefendeHome : GUIWinContent
{
    public GameObject button_GO;
    public UILabel labelText;
    public UILabel labelFree;
    private GUIBloodDefender mRoot;

    public override void Init(GUIWindow gui)
    {
        base.Init(gui);
        // Explicit cast, so Init throws if the window passed in is not a GUIBloodDefender.
        mRoot = (GUIBloodDefender)gui;
    }

    #region 子窗口接口
    public override void Show()
    {
        base.Show();
        // With no free-state data yet, the price label is blanked and its sprite hidden, as for a
        // free entry.
        if (BloodDefenderData.Instance.freeState == null)
        {
            labelFree.text = string.Empty;
            UIUtil.ActiveChildInSafe(labelFree.transform, "Sprite", false);
        }
        else if (BloodDefenderData.Instance.freeState.isFree && BloodDefenderData.Instance.freeState.isDayFirstFree)
        {
            labelFree.text = string.Empty;
            UIUtil.ActiveChildInSafe(labelFree.transform, "Sprite", false);
        }
        else
        {
            labelFree.text = BloodDefenderData.Instance.freeState.costDiamond.ToString();
            UIUtil.ActiveChildInSafe(labelFree.transform, "Sprite", true);
        }
        labelText.text = LocalConfigManager.Instance.GetWordByID(20020001);
        // Assigns rather than adds the handler, so showing the panel again does not stack
        // callbacks.
        UIEventListener.Get(button_GO).onClick = OnClick;
    }

    public override void Hide()
    {
        base.Hide();
    }

    public override void OnClick(GameObject go)
    {
        if (go.name == button_GO.name)
        {
            ExcuteEnter();
        }
    }
    #endregion

    void ExcuteEnter()
    {
        var place = LocalConfigManager.Instance.GetScriptWordByID(80001409, "进入血战");
        var itemname = UIUtil.GetResourceName(UIUtil.ResourceId.Diamond);
        // Entry is immediate when there is no state, isFree is set or the cost is 0; here isFree
        // alone is enough, while Show also checks isDayFirstFree.
        if (BloodDefenderData.Instance.freeState == null || BloodDefenderData.Instance.freeState.isFree || BloodDefenderData.Instance.freeState.costDiamond == 0)
        {
            BloodDefenderData.Instance.RequestEnter();
            // Free entries are reported to analytics with an amount of 0.
            ThirdSDKManager.Instance.AnalystRoleItem(true, UIUtil.ResourceId.Diamond.ToString(), itemname, 0, place);
            Hide();
        }
        else
        {
            // The dialog gets the cost read at click time, while the confirm callback reads
            // costDiamond again when it runs.
            var diamond_count = BloodDefenderData.Instance.freeState.costDiamond;
            GUIConfirm.Confirm(
            LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
            LocalConfigManager.Instance.GetScriptWordByID(80000398, "是否花费钻石进入血战到底?"),
                 () =>
                 {
                     BloodDefenderData.Instance.RequestEnter();
                     ThirdSDKManager.Instance.AnalystRoleItem(true, UIUtil.ResourceId.Diamond.ToString(), itemname, BloodDefenderData.Instance.freeState.costDiamond, place);
                     Hide();
                 },
                        null,
                        diamond_count);
        }
    }
}
