/*
 * Walks the unit back to its initialPosition, standing it up first if it is turned down, and
 * switches to TASK_IDLE once it is within 2 units.
 */
using UnityEngine;

// 撤退状态task
public class TaskRetreat : TaskBase {
    public TaskRetreat(BattleArmyControl battleArmyGroup, TaskControl taskControl) : base(battleArmyGroup, taskControl) { }

    public override void Resume(TaskControl.ETaskType lastTaskType) {
        taskControl.SetStandUpIfNowIsTurnDown();

        if (battleArmyControl.animationControl != null) {
            battleArmyControl.animationControl.DoAnimationMove();
        }
        battleArmyControl.moveControl.TryFindPath(battleArmyControl.initialPosition);
        lastRetreatTime = 0f;
    }

    public override void Stop(TaskControl.ETaskType nextTaskType) { }

    public override void Update(float delta) {
            // Accumulates Time.deltaTime rather than the delta argument, so the arrival check runs
            // about every 0.5 seconds, e.g. at 60 fps roughly every 31st frame.
            lastRetreatTime += Time.deltaTime;
            if (lastRetreatTime > 0.5f) {
                lastRetreatTime = 0;
                if (BattleHelpUtil.DistanceSmaller(this.Position, battleArmyControl.initialPosition, 2)) {
                    taskControl.ForceTaskFromAI(TaskControl.ETaskType.TASK_IDLE);
                    return;
                }
            }
    }
}
