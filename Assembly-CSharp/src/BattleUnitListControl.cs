using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The unit list beside the unit info window: one card per unit the player has unlocked; a click
/// shows that unit in the window. Init selects a unit by id, or the first unit for -1.
/// </summary>
public class BattleUnitListControl : MonoBehaviour
{
    public UIGrid grid;
    public GameObject itemPrefab;

    private System.Action<ArmyData.BattleUnitEncapsulationData> onUnitClick;
    private int selectedUnitId = -1;

    public void Init(System.Action<ArmyData.BattleUnitEncapsulationData> onClick, int battleUnitId)
    {
        onUnitClick = onClick;
        selectedUnitId = battleUnitId;
        UpdateItem();
        List<ArmyData.BattleUnitEncapsulationData> units = ArmyData.Instance.GetUnlockedBattleUnitData();
        ArmyData.BattleUnitEncapsulationData selected = units.Find(u => u.battleUnitId == battleUnitId);
        if (selected == null && units.Count > 0)
        {
            selected = units[0];
        }
        if (selected != null && onUnitClick != null)
        {
            onUnitClick(selected);
        }
    }

    /// <summary>
    /// Rebuilds the cards from the unit data.
    /// </summary>
    public void UpdateItem()
    {
        if (grid == null || itemPrefab == null)
        {
            return;
        }
        HelpUtil.ClearChild(grid.transform);
        foreach (ArmyData.BattleUnitEncapsulationData unit in ArmyData.Instance.GetUnlockedBattleUnitData())
        {
            GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefab);
            go.SetActive(true);
            ItemBattleUnitList item = NGUITools.AddMissingComponent<ItemBattleUnitList>(go);
            item.Init(unit, OnItemClick);
        }
        grid.Reposition();
    }

    private void OnItemClick(ItemBattleUnitList item)
    {
        selectedUnitId = item.UnitData.battleUnitId;
        if (onUnitClick != null)
        {
            onUnitClick(item.UnitData);
        }
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
