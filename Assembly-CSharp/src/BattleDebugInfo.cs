/*
 * Draws a debug overlay with IMGUI that shows base stats of the first attacker and the first
 * defender army in BattleData. Awake picks the two armies once, so armies added to the lists later
 * are not shown. OnGUI then draws every GUI pass, the attacker block in red followed by the
 * defender block in cyan.
 */
using UnityEngine;

public class BattleDebugInfo : MonoBehaviour 
{
    /// <summary>
    /// These stay null when the matching BattleData list is empty at Awake, and SetBasicInfo then
    /// skips that side.
    /// </summary>
    public BattleArmyControl attacker;
    public BattleArmyControl defender;

    void Awake()
    {
        if (BattleData.Instance.listArmyControlAttacker.Count > 0) {
            attacker = BattleData.Instance.listArmyControlAttacker[0];
        }

        if (BattleData.Instance.listArmyControlDefender.Count > 0) {
            defender = BattleData.Instance.listArmyControlDefender[0];
        }
    }

    void OnGUI()
    {
        GUILayout.Label("battle debug");
        SetBasicInfo(false);
        SetBasicInfo(true);
    }

    /// <summary>
    /// Chooses the army by the flag and draws nothing when it is null. Most rows read unitData,
    /// while current health reads armyData.health, so the maximum and current values can differ.
    /// </summary>
    void SetBasicInfo(bool isDefender)
    {
        BattleArmyControl battleArmyControl = null;
        if (isDefender) {
            battleArmyControl = defender;
        } else {
            battleArmyControl = attacker;
        }

        if (battleArmyControl == null) {
            return;
        }

        GUILayout.BeginVertical();

        // The colour is set before the heading, so one side's heading and stat rows share it.
        if (isDefender) {
            GUI.color = Color.cyan;
        } else {
            GUI.color = Color.red;
        }

        GUILayout.Label(isDefender ? "防御者" : "攻击者");
        // The name comes from the localized word table, looked up by nameInCh cast to int.
        GUILayout.Label("ID：" + battleArmyControl.armyData.unitData.battleUnitID
            + " 等级：" + battleArmyControl.armyData.unitData.unitLevel
            + "  名字：" + LocalConfigManager.Instance.GetWordByID((int)battleArmyControl.armyData.unitData.nameInCh)
            );

        GUILayout.Label("最大生命：" + battleArmyControl.armyData.unitData.health
            + "  当前生命：" + battleArmyControl.armyData.health
            );

        GUILayout.Label("攻击伤害：" + battleArmyControl.armyData.unitData.attackDamage
            );

        GUILayout.Label("正面装甲：" + battleArmyControl.armyData.unitData.frontArmor
            + "  侧装甲：" +battleArmyControl.armyData.unitData.sideArmor
            );

        GUILayout.Label("内杀伤比例" + battleArmyControl.armyData.unitData.innerDamageRate
            + "  外杀伤比例：" + battleArmyControl.armyData.unitData.outerDamageRate
            );

        GUILayout.Label("移动速度：" + battleArmyControl.armyData.unitData.speedOnRoad
            + "  攻击范围：" + battleArmyControl.armyData.unitData.attackRange
            );

        GUILayout.Label("视野范围：" + battleArmyControl.armyData.unitData.sightRange
            + "  精准率" + battleArmyControl.armyData.unitData.accurateRate
            );

        GUILayout.Label("躲避率：" + battleArmyControl.armyData.unitData.dodgeRate
            + "  重创率" + battleArmyControl.armyData.unitData.critRate
            );

        GUILayout.EndVertical();
    }

    void SetDamageInfo()
    {

    }
}
