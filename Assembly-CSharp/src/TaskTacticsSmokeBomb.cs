/*
 * Holds a unit idle while it sits in smoke. Resume stops it and stamps the time, and Update then
 * polls on a throttle and, under auto control, returns the unit to the AI once it is no longer in
 * smoke.
 */
using UnityEngine;

public class TaskTacticsSmokeBomb : TaskBase {
    public TaskTacticsSmokeBomb(BattleArmyControl battleArmyGroup, TaskControl taskControl) : base(battleArmyGroup, taskControl) { }
    private float lastTime;

    public override void Resume(TaskControl.ETaskType lastTaskType) {
        battleArmyControl.moveControl.TryStop();
        if (battleArmyControl.animationControl != null) {
            battleArmyControl.animationControl.DoAnimationIdle();
        }
        // Starting the clock here makes the first smoke check wait half a second after entry.
        lastTime = Time.realtimeSinceStartup;
    }

    public override void Update(float delta) {

        // Checks at most every 0.5 seconds.
        if (Time.realtimeSinceStartup - lastTime < 0.5f) return;
        // Real time ignores Time.timeScale.
        lastTime = Time.realtimeSinceStartup;

        // 目标是被烟雾弹挡住的单位，烟雾弹结束，则目标解除
        if (IsCanDoTaskAuto && !TaskControlHelper.IsInSmokeBomb(battleArmyControl)) {
            taskControl.PrePareTask();
        }
    }
}
