using UnityEngine;

/// <summary>
/// One part (component) in the part lists: icon, frame by rarity, name and level; clicking it
/// toggles its selection and tells the owner window.
/// </summary>
public class ItemComponentParts : MonoBehaviour
{
    public UISprite Icon;
    public UISprite BgIcon;
    public UILabel LabelName;
    public UILabel LabelDesc;
    public GameObject SelectedMark;

    public PartsData.PartsItemData mData;

    private System.Action<ItemComponentParts> onItemClick;
    private bool selected;

    public bool Selected
    {
        get { return selected; }
        set
        {
            selected = value;
            if (SelectedMark != null)
            {
                SelectedMark.SetActive(value);
            }
        }
    }

    public void InitItem(PartsData.PartsItemData data, System.Action<ItemComponentParts> onClick = null)
    {
        mData = data;
        onItemClick = onClick;
        if (data == null)
        {
            return;
        }
        if (Icon != null)
        {
            Icon.spriteName = data.icon.ToString();
        }
        if (BgIcon != null)
        {
            BgIcon.spriteName = PartsData.GetItemBGName(data.rare);
        }
        if (LabelName != null)
        {
            LabelName.text = PartsData.GetItemNameEncodeColor(data.rare) + LocalConfigManager.Instance.GetWordByID(data.nameIndex) + "[-]";
        }
        if (LabelDesc != null)
        {
            LabelDesc.text = "Lv." + data.level;
        }
    }

    /// <summary>
    /// NGUI's click message on the item's collider.
    /// </summary>
    void OnClick()
    {
        Selected = !Selected;
        if (onItemClick != null)
        {
            onItemClick(this);
        }
    }
}
