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
    }

    // NGUI sends OnClick to the unit itself, so the touch outlasts its army group, which clears the unit's
    // UIEventListener (GUIDefendeSelectArmy.SetUpUnitGroup).
    void OnClick()
    {
        if (onUnitClick != null)
        {
            onUnitClick(this);
        }
    }
}
