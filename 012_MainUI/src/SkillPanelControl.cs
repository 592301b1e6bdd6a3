using UnityEngine;

/// <summary>
/// The skill page of the unit info window: the unit's skills by name.
/// </summary>
public class SkillPanelControl : GUIWinContent
{
    public UIGrid grid;
    public GameObject itemPrefab;

    public void Init(GUIBattleUnitInfo root)
    {
        base.Init(root);
    }

    public void UpdateData(ArmyData.BattleUnitEncapsulationData unit)
    {
        if (unit == null || unit.sgUnitInfo == null || grid == null || itemPrefab == null)
        {
            return;
        }
        HelpUtil.ClearChild(grid.transform);
        foreach (rennotia.Battle_Unit.Skill skill in unit.sgUnitInfo.skill)
        {
            GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefab);
            go.SetActive(true);
            UIUtil.SetChildTextInSafe(go.transform, "Label", skill.skill + " Lv." + skill.level);
        }
        grid.Reposition();
    }
}
