/*
 * Opens an introduction window during PVE battles the first time a defender unit or tactic with a
 * config entry for the selected copy comes up. The shared static list records shown entries, so
 * each appears once for as long as the list lives. Both methods return true only when they request
 * the window.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class BattleDefenderIntroduction
{
    public enum EType
    {
        Unit = 1,
        Tactics = 2,
    }

    static List<int> list = new List<int>();

    /// <summary>
    /// Requires a non-null defender, a PVE battle that is on, and a type-1 entry not yet in the
    /// list. The instruction pause starts only once the window has loaded.
    /// </summary>
    public static bool IsShouldIntroductThisUnit(BattleArmyControl defender)
    {
        if (defender == null) { return false; }
        if (BattleData.Instance.battleType != BattleData.EBattleType.PVE) {
            return false;
        }
        if (!BattleData.Instance.isBattleOn) {
            return false;
        }

        int copyID = CopyData.Instance.selectCopyData.copyID;
        DicStop dic = LocalConfigManager.Instance.GetDicBattleDefenderIntroductionUnit(copyID, (int)defender.armyData.unitData.battleUnitID);
        if (dic == null || dic.tpyeID != 1) {
            return false;
        }

        if (list.Contains(dic.battleUnitID)) {
            return false;
        }

        // The entry is marked before the async window opens, so a repeat call while it loads
        // returns false.
        list.Add(dic.battleUnitID);
        GUIManager.Instance.ShowWindowAsync<GUIBattleIntroduction>(null, (gui) =>{
            BattleInstructionManager.Instance.SetInstructionPause(true);
            gui.ShowUnitIntroduction(defender, dic);
        });
        return true;
    }

    /// <summary>
    /// Same checks as for units, but the entry must be type 2. Here the pause starts before the
    /// window loads, and the callback is handed to the window.
    /// </summary>
    public static bool IsShouldIntroductThisTactics(DicTactics tactics, System.Action callback)
    {
        if (tactics == null) { return false; }
        if (BattleData.Instance.battleType != BattleData.EBattleType.PVE) {
            return false;
        }
        if (!BattleData.Instance.isBattleOn) {
            return false;
        }

        int copyID = CopyData.Instance.selectCopyData.copyID;
        DicStop dic = LocalConfigManager.Instance.GetDicBattleDefenderIntroductionTactics(copyID, tactics.tacticsID);
        if (dic == null || dic.tpyeID != 2) {
            return false;
        }

        if (list.Contains(dic.availableTactics)) {
            return false;
        }

        list.Add(dic.availableTactics);

        BattleInstructionManager.Instance.SetInstructionPause(true);

        GUIManager.Instance.ShowWindowAsync<GUIBattleIntroduction>(null, (gui) =>{
            gui.ShowTacticsIntroduction(tactics, dic, callback);
        });
        return true;
    }
}
