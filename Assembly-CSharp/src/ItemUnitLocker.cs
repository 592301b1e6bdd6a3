using UnityEngine;

/// <summary>
/// A unit card of the handbook that also shows whether the unit is unlocked: a locked unit is
/// greyed and marked.
/// </summary>
public class ItemUnitLocker : ItemBattleUnitList
{
    public GameObject LockedMark;

    private bool isUnlocked;

    public bool IsUnlocked
    {
        get { return isUnlocked; }
    }

    public void Init(ArmyData.BattleUnitEncapsulationData data, bool unlocked, System.Action<ItemBattleUnitList> onClick)
    {
        isUnlocked = unlocked;
        Init(data, onClick);
        if (LockedMark != null) LockedMark.SetActive(!unlocked);
        if (Icon != null) Icon.color = unlocked ? Color.white : Color.gray;
    }
}
