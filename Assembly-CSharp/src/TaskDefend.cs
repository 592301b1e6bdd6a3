/*
 * Keeps a defending unit standing still and, at random intervals, checks whether an enemy has
 * entered its firing band; if so, it picks the nearest attack target and forces TASK_ATTACK.
 */
using UnityEngine;

// Use for Defencer , cur as TaskIdle
public class TaskDefend : TaskBase {
    public TaskDefend(BattleArmyControl battleArmyGroup, TaskControl taskControl) : base(battleArmyGroup, taskControl) { }

    // 随机时间检测开始攻击，避免（进视野，就会一起进入攻击状态）
    private float randomDefendTime = 0.5f;

    public override void Resume(TaskControl.ETaskType lastTaskType) {
        battleArmyControl.moveControl.TryStop();
        if (battleArmyControl.animationControl != null) {
            battleArmyControl.animationControl.DoAnimationIdle();
        }
    }

    public override void Stop(TaskControl.ETaskType nextTaskType) { }

    public override void Update(float delta) {

        // lastDefendTime and the new interval change only when auto mode lets the check run;
        // otherwise nothing happens on that frame.
        if (Time.realtimeSinceStartup - lastDefendTime < randomDefendTime) return;
        if (IsCanDoTaskAuto) {
            lastDefendTime = Time.realtimeSinceStartup;
            randomDefendTime = UnityEngine.Random.Range(0.3f, 0.8f);

            if (TaskControlHelper.IsFireRangeHasEnemy(battleArmyControl)) {
                taskControl.attackTarget = TaskControlHelper.NearestAttackTarget(battleArmyControl);
                taskControl.ForceTaskFromAI(TaskControl.ETaskType.TASK_ATTACK);
            }
        }
    }
}
