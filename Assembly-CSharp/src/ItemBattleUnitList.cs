using UnityEngine;

/// <summary>
/// A unit card of the unit lists (the handbook, the unit info list): icon and level of UnitData;
/// a click hands the card to the list's owner.
/// </summary>
public class ItemBattleUnitList : MonoBehaviour
{
    public UISprite Icon;
    public UILabel LabelLevel;

    public ArmyData.BattleUnitEncapsulationData UnitData;
    protected System.Action<ItemBattleUnitList> onItemClick;

    public virtual void Init(ArmyData.BattleUnitEncapsulationData data, System.Action<ItemBattleUnitList> onClick)
    {
        UnitData = data;
        onItemClick = onClick;
        if (Icon == null)
        {
            Transform icon = transform.FindChild("Icon");
            Icon = icon != null ? icon.GetComponent<UISprite>() : null;
        }
        if (Icon != null && data.DicBattleUnitData != null) Icon.spriteName = data.DicBattleUnitData.icon;
        if (LabelLevel != null) LabelLevel.text = data.level.ToString();
        UIEventListener.Get(gameObject).onClick = OnClickItem;
    }

    private void OnClickItem(GameObject go)
    {
        if (onItemClick != null)
        {
            onItemClick(this);
        }
    }
}
