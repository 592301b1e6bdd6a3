/*
 * Same resume as TaskIdle: stops movement and plays the idle animation, with all other behaviour
 * left to TaskBase.
 */
using UnityEngine;

// 空闲状态task
public class TaskPrepare : TaskBase {
    public TaskPrepare(BattleArmyControl battleArmyGroup, TaskControl taskControl) : base(battleArmyGroup, taskControl) { }

    public override void Resume(TaskControl.ETaskType lastTaskType) {
        base.Resume(lastTaskType);
        battleArmyControl.moveControl.TryStop();
        if (battleArmyControl.animationControl != null) {
            battleArmyControl.animationControl.DoAnimationIdle();
        }
    }
}
