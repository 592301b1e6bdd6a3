using UnityEngine;

/// <summary>
/// The parts page of the unit info window: the parts fitted to the unit's kind; a click on a part
/// opens the parts window.
/// </summary>
public class UnitInfoPrts : GUIWinContent
{
    public GameObject buttonParts;

    private ArmyData.BattleUnitEncapsulationData mUnit;

    public void Init(GUIBattleUnitInfo root)
    {
        base.Init(root);
    }

    public void UpdateData(ArmyData.BattleUnitEncapsulationData unit)
    {
        mUnit = unit;
    }

    public override void OnClick(GameObject go)
    {
        if (buttonParts != null && go == buttonParts)
        {
            GUIManager.Instance.ShowWindowAsync<GUIComponent>();
        }
    }
}
