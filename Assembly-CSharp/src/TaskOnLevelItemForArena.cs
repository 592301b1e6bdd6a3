/*
 * Fills the item from battle type record 6. The unlock level and description come from config; the
 * name and icon are fixed.
 */
using UnityEngine;

public class TaskOnLevelItemForArena : TaskOnLevelItemBase
{
    public TaskOnLevelItemForArena()
    {
        rennotia.DicBattleType BattleType = LocalConfigManager.Instance.GetDicBattleType(6);

        ItemName = LocalConfigManager.Instance.GetScriptWordByID(80000585, "竞技场");
        ItemDesc = LocalConfigManager.Instance.GetWordByID(BattleType.simpledesc);
        ItemLevel = BattleType.unlockLevel;
        ItemIcon = "Activity05";
    }
}
