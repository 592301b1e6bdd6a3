/*
 * Shows a selected part, and its two buttons open either the change window or the improve window
 * for that same part and hide this one. Show takes the part from its data argument; subclasses
 * reuse currSelectItem, Item and Button_1 for their own flows.
 */
using UnityEngine;
using BRAVIREN;

public class GUIComponentReview : GUIWindow {

    public ItemComponentParts Item;
    public GameObject Button_1;
    public GameObject Button_2;
    protected PartsData.PartsItemData currSelectItem;

    public override void Show(object data = null)
    {
        base.Show(data);

        currSelectItem = (PartsData.PartsItemData)data;
        if (currSelectItem == null)
        {
            Hide();
        }

        Item.InitItem(currSelectItem);
    }

    protected override void OnClick(GameObject go)
    {
        if (go == Button_1)
        {
            GUIManager.Instance.ShowWindowAsync<GUIComponentChange>(currSelectItem);
            Hide();
        }
        else if (go==Button_2)
        {
            GUIManager.Instance.ShowWindowAsync<GUIComponentImprove>(currSelectItem);
            Hide();
        }

        base.OnClick(go);
    }

}
