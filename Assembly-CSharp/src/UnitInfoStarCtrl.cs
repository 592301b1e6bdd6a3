using UnityEngine;

/// <summary>
/// The star page of the unit info window: the unit's star level as five star icons, and its star-up
/// button, whose accepted request plays the window's star level-up.
/// </summary>
public class UnitInfoStarCtrl : GUIWinContent
{
    public UISprite[] stars;
    public GameObject buttonUpStar;

    private ArmyData.BattleUnitEncapsulationData mUnit;

    public void Init(GUIBattleUnitInfo root)
    {
        base.Init(root);
    }

    public void UpdateData(ArmyData.BattleUnitEncapsulationData unit)
    {
        mUnit = unit;
        if (unit != null && stars != null && stars.Length > 0)
        {
            ArmyData.UnitClassStarInfo.SetUnitStarIcons(stars, unit.starLevel);
        }
    }

    public override void OnClick(GameObject go)
    {
        if (buttonUpStar != null && go == buttonUpStar && mUnit != null)
        {
            NetSender.Instance.Battle_Unit_Up_Star(mUnit.battleUnitId, delegate(Packet p)
            {
                if (((rennotia.Battle_Unit_Up_Star_Res)p.data).errorCode == 10000)
                {
                    Root.SendMessage("OnStarLvUp");
                }
            });
        }
    }
}
