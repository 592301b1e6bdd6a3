/*
 * On resume, stops movement and plays the idle animation; all other behaviour comes from TaskBase.
 */
using UnityEngine;

// 空闲状态task
public class TaskIdle : TaskBase {
    public TaskIdle(BattleArmyControl battleArmyGroup, TaskControl taskControl) : base(battleArmyGroup, taskControl) { }

    public override void Resume(TaskControl.ETaskType lastTaskType) {
        base.Resume(lastTaskType);
        battleArmyControl.moveControl.TryStop();
        if (battleArmyControl.animationControl != null) {
            battleArmyControl.animationControl.DoAnimationIdle();
        }
    }
}
