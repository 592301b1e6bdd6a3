using UnityEngine;

/// <summary>
/// An enemy (NPC) unit of the blood-defender lists: icon, name and count; a click tells the owner.
/// </summary>
public class ItemDicNPCBattleUnit : MonoBehaviour
{
    public UISprite Icon;
    public UILabel LabelNum;
    public UILabel labelName;

    public rennotia.DicNPCBattleUnit dicData;
    public System.Action<ItemDicNPCBattleUnit> onUnitClick;
    private GUIBloodDefender mRoot;

    public void Init(GUIBloodDefender root, rennotia.DicNPCBattleUnit data, int num)
    {
        mRoot = root;
        dicData = data;
        if (Icon != null) Icon.spriteName = data.icon;
        if (LabelNum != null) LabelNum.text = num.ToString();
        if (labelName != null) labelName.text = LocalConfigManager.Instance.GetWordByID(data.nameInCh);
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
