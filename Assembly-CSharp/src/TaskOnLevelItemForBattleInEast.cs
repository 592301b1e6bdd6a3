/*
 * Fills the item from battle type record 4. Its description text and unlock level are taken from
 * config, and the name and icon are fixed.
 */
using UnityEngine;

public class TaskOnLevelItemForBattleInEast : TaskOnLevelItemBase
{
    public TaskOnLevelItemForBattleInEast()
    {
        rennotia.DicBattleType BattleType = LocalConfigManager.Instance.GetDicBattleType(4);

        ItemName = LocalConfigManager.Instance.GetScriptWordByID(80000584, "远东战争");
        ItemDesc = LocalConfigManager.Instance.GetWordByID(BattleType.simpledesc);
        ItemLevel = BattleType.unlockLevel;
        ItemIcon = "Activity04";
    }
}
