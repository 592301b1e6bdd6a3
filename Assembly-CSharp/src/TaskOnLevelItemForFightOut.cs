/*
 * Builds the item from battle type record 3. The config supplies the description and unlock level;
 * the name and icon are set directly.
 */
using UnityEngine;

public class TaskOnLevelItemForFightOut : TaskOnLevelItemBase
{
    public TaskOnLevelItemForFightOut()
    {
        rennotia.DicBattleType BattleType = LocalConfigManager.Instance.GetDicBattleType(3);

        ItemName = LocalConfigManager.Instance.GetScriptWordByID(80000583, "血战到底");
        ItemDesc = LocalConfigManager.Instance.GetWordByID(BattleType.simpledesc);
        ItemLevel = BattleType.unlockLevel;
        ItemIcon = "Activity03";
    }
}
