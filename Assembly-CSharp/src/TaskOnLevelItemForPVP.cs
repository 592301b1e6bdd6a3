/*
 * Uses battle type record 5 for the unlock level and description text, and assigns the name and
 * icon as constants.
 */
using UnityEngine;

public class TaskOnLevelItemForPVP : TaskOnLevelItemBase
{
    public TaskOnLevelItemForPVP()
    {
        rennotia.DicBattleType BattleType = LocalConfigManager.Instance.GetDicBattleType(5);

        ItemName = LocalConfigManager.Instance.GetScriptWordByID(80000582, "王牌指挥");
        ItemDesc = LocalConfigManager.Instance.GetWordByID(BattleType.simpledesc);;
        ItemLevel = BattleType.unlockLevel;
        ItemIcon = "Activity02";
    }
}
