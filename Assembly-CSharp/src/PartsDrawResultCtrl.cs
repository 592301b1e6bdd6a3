/*
 * Presents draw results for a GUIDevelop window, which Initialize must supply before any other
 * call. It turns the drawn items into reward entries and opens the reward animation. That
 * animation gets two buttons that send ReDraw or Draw_EndOK events back to GUIDevelop, and
 * PopGetItems is scheduled 3 seconds later. It also toggles the box animator, delaying it only on
 * the first draw of a series.
 */
using UnityEngine;
using System.Collections.Generic;

public class PartsDrawResultCtrl : MonoBehaviour
{
    public Animator BoxAnim;
    GUIDevelop mgui;
    bool NextIsRedraw = false;

    public void Initialize(GUIDevelop gui)
    {
        mgui = gui;
    }

    /// <summary>
    /// Returns null; callers get only the side effects.
    /// </summary>
    public List<UnityEngine.GameObject> ShowDrawResult(List<PartsData.PartsDrawItem> items)
    {
        List<GUIGetRewardAnimation.dataprefab> list = new List<GUIGetRewardAnimation.dataprefab>();
        foreach (PartsData.PartsDrawItem item in items)
        {
            GUIGetRewardAnimation.dataprefab data = new GUIGetRewardAnimation.dataprefab();
            data.dataType = GUIGetRewardAnimation.ItemType.Draw;
            data.borderName = PartsData.GetItemBGName(item.DicItem.rare);
            data.dataId = item.DicItem.itemId;
            data.iconName = item.DicItem.icon;
            data.dataRare = item.DicItem.rare;
            // The rarity is clamped for the name colour only: rare 7 colours as 5 and 0 as 1,
            // while the border uses the raw value.
            data.dataName = PartsData.GetItemNameEncodeColor(Mathf.Clamp(item.DicItem.rare, 1, 5)) + LocalConfigManager.Instance.GetWordByID(item.DicItem.itemIndex);
            data.dataNum = item.Item.num;
            data.ispart = PartsData.Instance.IsThisItemUnitParts(item.DicItem);
            list.Add(data);
        }
        // These defaults stay in place when GUIDevelop has no current draw item; otherwise its
        // redraw price and name are used.
        string dianum = "2890";
        string buttonName = LocalConfigManager.Instance.GetScriptWordByID(80000627, "继续研发");
        if (mgui.currDrawDevItem != null)
        {
            dianum = mgui.currDrawDevItem.GetRedrawPrice().ToString();
            buttonName = mgui.currDrawDevItem.GetRedrawName();
        }
        GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(list, guiAnim =>
        {
            GUIGetRewardAnimation.ButtonConfig bc1 = new GUIGetRewardAnimation.ButtonConfig();
            bc1.visible = true;
            bc1.Name = buttonName;
            bc1.DiamandNum = dianum;
            bc1.OnClicked = delegate
            {
                // Redraw does nothing during a guide; the finish button still works and advances
                // the guide step.
                if (GuideManager.Instance.ableGuide) return;
                GUIDevelop.Event e = new GUIDevelop.Event();
                e.type = GUIDevelop.Event.Type.ReDraw;
                mgui.HandleEvent(e);
                guiAnim.Hide();
            };

            GUIGetRewardAnimation.ButtonConfig bc2 = new GUIGetRewardAnimation.ButtonConfig();
            bc2.visible = true;
            bc2.OnClicked = delegate
            {
                GUIDevelop.Event e = new GUIDevelop.Event();
                e.type = GUIDevelop.Event.Type.Draw_EndOK;
                mgui.HandleEvent(e);
                if (GuideManager.Instance.ableGuide)
                {
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickBtnEndDevelopFree);
                }

            };

            guiAnim.RegisterButton(bc1, bc2);
        });
        // Invoked by name on GUIDevelop after 3 seconds, whether or not the animation window has
        // loaded yet.
        mgui.Invoke("PopGetItems", 3.0f);

        return null;
    }

    void HideDrawResult()
    {
        BoxAnim.gameObject.SetActive(false);

    }
    public void ShowDrawAnimation()
    {
        HideDrawResult();
        mgui.ShowDevButtons(false);
        // The first call after HideDrawAnimation waits 0.3 s before showing the box; later calls
        // show it at once, until HideDrawAnimation resets the flag.
        if (NextIsRedraw)
        {
            BoxAnim.gameObject.SetActive(true);
        }
        else
        {
            Invoke("InvokeBoxOpen", 0.3f);
        }
        NextIsRedraw = true;
    }

    /// <summary>
    /// Restores the develop buttons and resets the flag, so the next ShowDrawAnimation uses the
    /// delayed box again.
    /// </summary>
    public void HideDrawAnimation()
    {
        mgui.ShowDevButtons(true);
        BoxAnim.gameObject.SetActive(false);
        NextIsRedraw = false;
    }

    void InvokeBoxOpen()
    {
        BoxAnim.gameObject.SetActive(true);
    }
}
