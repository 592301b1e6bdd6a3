/*
 * Handles a unit's death: marks it dead and stops movement. Ground units then stop the task and
 * run post-death processing at once, while flight units first fall and finish in Update once
 * isFlightDropingDown clears.
 */
using UnityEngine;

public class TaskDie : TaskBase {
    public TaskDie(BattleArmyControl battleArmyGroup, TaskControl taskControl) : base(battleArmyGroup, taskControl) { }

    public override void Resume(TaskControl.ETaskType lastTaskType) {
        battleArmyControl.SetDieFromTask();
        battleArmyControl.moveControl.TryStop();

        if (battleArmyControl.armyData.IsFlightUnit) {
            battleArmyControl.moveControl.StartFlightDropingDown();
        } else {
            taskControl.StopTask();
            battleArmyControl.DoPostDeadProcess();
        }
    }

    public override void Stop(TaskControl.ETaskType nextTaskType) { }

    public override void Update(float delta) {
        // Only flight units reach the finishing step here, because ground units already finished
        // in Resume.
        if (battleArmyControl.armyData.IsFlightUnit && !battleArmyControl.moveControl.isFlightDropingDown) {
            taskControl.StopTask();
            battleArmyControl.DoPostDeadProcess();
        }
    }
}
