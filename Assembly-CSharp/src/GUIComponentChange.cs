/*
 * Extends the review window with a scrolling grid of parts that can be assembled into the selected
 * slot. Clicking a grid entry with a different PID sends an assemble request. The Parts_Assem
 * event then re-reads the slot's item and rebuilds the grid. The observer is registered in Show
 * after the view is built and removed in Hide.
 */
using UnityEngine;
using System;
using BRAVIREN;
using System.Collections.Generic;

public class GUIComponentChange : GUIComponentReview
{
    public ItemComponentParts ItemPrefab;
    public UIGrid grid;
    public UIScrollView scrollView;

    public override void Show(object data = null)
    {
        base.Show(data);
        InitView();
        RegisterObserver(true);
    }

    public override void Hide()
    {
        RegisterObserver(false);
        base.Hide();
    }

    void InitView()
    {
        //清空item
        HelpUtil.ClearChild(grid.transform);
        // Candidates are looked up by the partsID of the selected slot.
        List<PartsData.PartsItemData> dataItem = PartsData.Instance.GetPartsInfoAssemAble(currSelectItem.partsID);
        foreach (PartsData.PartsItemData item in dataItem)
        {
            //实例化
            ItemComponentParts itemP = NGUITools.AddChild(grid.gameObject, ItemPrefab.gameObject).GetComponent<ItemComponentParts>();
            itemP.InitItem(item, null);
            UIEventListener.Get(itemP.gameObject).onClick = this.OnClick;

        }

        // info is true when there are no candidates. Button_1 shows only for an empty, unassembled
        // slot, and Item is hidden in that case.
        bool info = dataItem.Count < 1;
        Button_1.SetActive(info && !currSelectItem.isAssemed);
        if (!currSelectItem.isAssemed)
        {
            if (info)
            {
                Item.gameObject.SetActive(false);
            }
            else
            {
                // Appends the localized "not equipped" marker to the name when the slot is empty.
                Item.LabelName.text += LocalConfigManager.Instance.GetScriptWordByID(80000936, "[FF0000](未装备)");
            }
        }

        grid.Reposition();
        scrollView.ResetPosition();
    }

    //背包物品点击切换
    protected override void OnClick(GameObject go)
    {

        // Grid children are candidate parts, and every other click goes to the review window's
        // handler.
        if (go.transform.IsChildOf(grid.transform))
        {
            //背包物品切装备做替换
            ItemComponentParts item = go.GetComponent<ItemComponentParts>();
            // Clicking the part already in the slot (same PID) sends nothing.
            if (item.mData != null && currSelectItem.PID != item.mData.PID)
            {

                PartsData.Instance.Parts_Assem(item.mData);
            }

        }
        else
        {
            base.OnClick(go);
        }

    }

    void RegisterObserver(bool p)
    {
        if (p)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.Parts_Assem, OnParts_Assem);

        }
        else
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.Parts_Assem, OnParts_Assem);

        }

    }

    void OnParts_Assem(object p)
    {

        // Re-fetches the slot by partsID so the header reflects the newly assembled part before
        // the grid is rebuilt.
        currSelectItem = PartsData.Instance.GetItemAssemed(currSelectItem.partsID);
        Item.InitItem(currSelectItem, null);
        if (!currSelectItem.isAssemed)
        {
        Item.LabelName.text += LocalConfigManager.Instance.GetScriptWordByID(80000936, "[FF0000](未装备)");

        }  
        InitView();
    }
}
