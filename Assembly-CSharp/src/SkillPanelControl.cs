/*
 * Shows a unit's skills as rows in a grid and keeps a skill-point label in step with the server.
 * UpdateData stores the unit, builds one row per skill and asks PlayerData for the point count,
 * which comes back through ShowSkillNum. The add and buy buttons send requests through NetSender.
 * A reply whose errorCode is 10000 triggers the same refresh path, so UpdateData and ShowSkillNum
 * run again with new data.
 */
using UnityEngine;

/// <summary>
/// The skill page of the unit info window: the unit's skills by name, each with its add button, the
/// player's skill points and the button that buys more. An accepted add or purchase asks for the
/// unit and the points again.
/// </summary>
public class SkillPanelControl : GUIWinContent
{
    public UIGrid grid;
    public GameObject itemPrefab;
    public UILabel labelSkillNum;
    public GameObject buttonBuy;

    /// <summary>
    /// Assigned before the null checks in UpdateData, so it holds the latest unit even when no rows
    /// could be built.
    /// </summary>
    private ArmyData.BattleUnitEncapsulationData mUnit;

    public void Init(GUIBattleUnitInfo root)
    {
        base.Init(root);
    }

    public void UpdateData(ArmyData.BattleUnitEncapsulationData unit)
    {
        mUnit = unit;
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
            // Copied into a local so each button's delegate keeps the id of its own row.
            int skillId = skill.skill;
            UIEventListener.Get(go.transform.Find("BtnAdd").gameObject).onClick = delegate(GameObject btn) { AddSkill(skillId); };
        }
        grid.Reposition();
        PlayerData.Instance.HandleSkillNum(ShowSkillNum);
    }

    public override void OnClick(GameObject go)
    {
        if (buttonBuy != null && go == buttonBuy)
        {
            NetSender.Instance.Unit_Skill_Num_Buy(delegate(Packet p)
            {
                if (((rennotia.Unit_Skill_Num_Buy_Res)p.data).errorCode == 10000)
                {
                    PlayerData.Instance.HandleSkillNum(ShowSkillNum, true);
                }
            });
        }
    }

    private void AddSkill(int skillId)
    {
        if (mUnit == null)
        {
            return;
        }
        // Captured here so the reply refreshes the unit that was clicked, even if UpdateData has
        // replaced mUnit in the meantime.
        ArmyData.BattleUnitEncapsulationData unit = mUnit;
        NetSender.Instance.Unit_Skill_Add_Req(unit.battleUnitId, skillId, delegate(Packet p)
        {
            if (((rennotia.Unit_Skill_Add_Res)p.data).errorCode == 10000)
            {
                unit.UpdateDataFromServer(delegate() { UpdateData(unit); }, true);
                PlayerData.Instance.HandleSkillNum(ShowSkillNum, true);
            }
        });
    }

    private void ShowSkillNum(rennotia.Unit_Skill_Num_Res res)
    {
        if (labelSkillNum != null)
        {
            labelSkillNum.text = res.num.ToString();
        }
    }
}
