/*
 * Starts a flight unit's take-off with the idle animation, and once the move control reports
 * take-off finished, hands control back to DispatchTaskByAI to choose the next task.
 */
using UnityEngine;

// 飞行单位载入任务,心知：载入属于由上到下（下课）都会发生的事情，所以先独立做为一个task。
public class TaskFlightTakeOff : TaskBase {
    public TaskFlightTakeOff(BattleArmyControl battleArmyGroup, TaskControl taskControl) : base(battleArmyGroup, taskControl) { }

    public override void Resume(TaskControl.ETaskType lastTaskType) {
        base.Resume(lastTaskType);

        battleArmyControl.moveControl.StartFlightTakeOff();

        if (battleArmyControl.animationControl != null) {
            battleArmyControl.animationControl.DoAnimationIdle();
        }
    }

    public override void Update(float delta) {
        base.Update(delta);
        if (!battleArmyControl.moveControl.isFlightTakingOff) {
            taskControl.DispatchTaskByAI();
        }
    }
}
