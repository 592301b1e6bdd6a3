/*
 * Reads battle type record 1 for the description and unlock level, and sets a fixed name and icon
 * for this mode.
 */
using UnityEngine;

public class TaskOnLevelItemForMine : TaskOnLevelItemBase
{
    public TaskOnLevelItemForMine()
    {
        rennotia.DicBattleType BattleType = LocalConfigManager.Instance.GetDicBattleType(1);

        ItemName = LocalConfigManager.Instance.GetScriptWordByID(80000581, "资源争夺");
        ItemDesc = LocalConfigManager.Instance.GetWordByID(BattleType.simpledesc);
        ItemLevel = BattleType.unlockLevel;
        ItemIcon = "Activity01";
    }
}
