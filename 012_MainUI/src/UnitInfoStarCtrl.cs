using UnityEngine;

/// <summary>
/// The star page of the unit info window: the unit's star level as five star icons.
/// </summary>
public class UnitInfoStarCtrl : GUIWinContent
{
    public UISprite[] stars;

    public void Init(GUIBattleUnitInfo root)
    {
        base.Init(root);
    }

    public void UpdateData(ArmyData.BattleUnitEncapsulationData unit)
    {
        if (unit != null && stars != null && stars.Length > 0)
        {
            ArmyData.UnitClassStarInfo.SetUnitStarIcons(stars, unit.starLevel);
        }
    }
}
