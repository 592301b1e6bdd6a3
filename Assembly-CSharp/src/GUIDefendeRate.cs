/*
 * Sub-panel of GUIBloodDefender that lists the ranking. Show blanks the player's own rank and wave
 * labels, then creates one row per DicRank from BloodDefenderData.Instance.GetRankList() under the
 * grid. Hide destroys all rows, so each Show rebuilds the list from fresh data.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class GUIDefendeRate : GUIWinContent
{
    public Transform RootTitle;
    public UIGrid grid;
    public GameObject prefabItem;
    private GUIBloodDefender mRoot;

    public override void Init(GUIWindow gui)
    {
        base.Init(gui);
        mRoot = (GUIBloodDefender)gui;
    }

    #region 子窗口接口
    public override void Show()
    {
        base.Show();
        SetTitle();
        SetItems();
    }

    void SetTitle()
    {
        UIUtil.SetChildTextInSafe(RootTitle, "Label_MyNum", string.Empty);
        UIUtil.SetChildTextInSafe(RootTitle, "Label_MyWave", string.Empty);
    }

    void SetItems()
    {
        List<DicRank> listRank = BloodDefenderData.Instance.GetRankList();
        foreach (var item in listRank)
        {
            GameObject obj = (GameObject)(GameObject.Instantiate(prefabItem));
            Transform objTransform = obj.transform;
            // worldPositionStays false keeps the prefab's local layout relative to the grid.
            objTransform.SetParent(grid.transform, false);
            UIUtil.SetChildTextInSafe(objTransform, "Label_Num", item.rankLevel.ToString());
            UIUtil.SetChildSpriteInSafe(objTransform, "Sprite_Camp", PlayerData.Instance.GetCampIcon(item.campID));
            UIUtil.SetChildTextInSafe(objTransform, "Label_RoleName", item.rankName);
            UIUtil.SetChildTextInSafe(objTransform, "Label_Wave", item.rankExp + "");
            //特殊处理1 2 3名
            UIUtil.SetChildSpriteInSafe(objTransform, "Label_Num/Sprite123", "icon_paiming" + item.rankLevel);
        }
        // Layout runs once after every row is added; the scroll view is then moved back to its
        // start.
        grid.Reposition();
        grid.GetComponentInParent<UIScrollView>().ResetPosition();
    }

    public override void Hide()
    {
        // Rows are only removed here, so Show must be paired with Hide or rows are duplicated.
        grid.transform.ClearChild();
        base.Hide();
    }

    public override void OnClick(GameObject go)
    {
    }
    #endregion
}
