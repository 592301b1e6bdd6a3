using UnityEngine;

/// <summary>
/// A unit of the blood-defender army list: icon and count; a click tells the owner.
/// </summary>
public class ItemDicBattleUnit : MonoBehaviour
{
    public UISprite Icon;
    public UILabel LabelNum;

    public rennotia.DicBattleUnit dicData;
    public System.Action<ItemDicBattleUnit> onUnitClick;
    private GUIBloodDefender mRoot;

    public void Init(GUIBloodDefender root, rennotia.DicBattleUnit data, int num)
    {
        mRoot = root;
        dicData = data;
        if (Icon != null) Icon.spriteName = data.icon;
        if (LabelNum != null) LabelNum.text = num.ToString();
        UIEventListener.Get(gameObject).onClick = OnClickItem;
    }

    private void OnClickItem(GameObject go)
    {
        if (onUnitClick != null)
        {
            onUnitClick(this);
        }
    }
}
