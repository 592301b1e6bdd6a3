using UnityEngine;

/// <summary>
/// The detail page of the unit info window: the unit's basic values plus their additions; its
/// detail button switches between the short and the long list.
/// </summary>
public class UnitInfoDetail : GUIWinContent
{
    public GameObject buttonDetail;
    public GameObject rootDetail;
    public UILabel labelAttack;
    public UILabel labelHealth;
    public UILabel labelArmor;
    public UILabel labelFighting;

    public void Init(GUIBattleUnitInfo root)
    {
        base.Init(root);
    }

    public void UpdateData(ArmyData.BattleUnitEncapsulationData unit)
    {
        if (unit == null)
        {
            return;
        }
        if (labelAttack != null) labelAttack.text = unit.AttackDamageBasic + "+" + unit.AttackDamageAddition;
        if (labelHealth != null) labelHealth.text = unit.HealthBasic + "+" + unit.HealthAddition;
        if (labelArmor != null) labelArmor.text = unit.FrontArmorBasic + "+" + unit.FrontArmorAddition;
        if (labelFighting != null) labelFighting.text = ((int)unit.Fighting).ToString();
    }

    public override void OnClick(GameObject go)
    {
        if (buttonDetail != null && go == buttonDetail && rootDetail != null)
        {
            rootDetail.SetActive(!rootDetail.activeSelf);
        }
    }
}
