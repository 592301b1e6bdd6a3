/*
 * Sends a unit to a signal flare's position. It ends when the unit arrives or when the flare's
 * attack target comes into firing range. In auto mode the destination comes from
 * tacticsSignalFlare, otherwise from targetPositionFromServer. Update clears tacticsSignalFlare
 * whenever it leaves the task, whether for TASK_ATTACK or PrePareTask.
 */
using UnityEngine;

public class TaskTacticsSignalFlare : TaskBase {
    public TacticsSignalFlare tacticsSignalFlare;
    public Vector3 targetPositionFromServer;
    public TaskTacticsSignalFlare(BattleArmyControl battleArmyGroup, TaskControl taskControl) : base(battleArmyGroup, taskControl) { }

    public override void Resume(TaskControl.ETaskType lastTaskType) {
        // Stands the unit up if it is turned down before it starts moving.
        taskControl.SetStandUpIfNowIsTurnDown();
        Vector3 targetPosition = Vector3.zero;
        if (IsCanDoTaskAuto) {
            targetPosition = tacticsSignalFlare.targetPosition;
        } else {
            targetPosition = targetPositionFromServer;
        }

        battleArmyControl.moveControl.TryFindPath(targetPosition);
        if (battleArmyControl.animationControl != null) {
            battleArmyControl.animationControl.DoAnimationMove();
        }
    }

    public override void Stop(TaskControl.ETaskType nextTaskType) { }

    public override void Update(float delta) {
        if (IsCanDoTaskAuto) {
            if (tacticsSignalFlare == null) {
                taskControl.PrePareTask();
                return;
            }
            // 是否有信号弹目标
            var signalFlareTarget = tacticsSignalFlare.attackTarget;
            // The attack target must be inside the firing band itself, not merely visible, before
            // the flare is abandoned for an attack.
            if (signalFlareTarget != null && TaskControlHelper.IsEnemyInFireRange(battleArmyControl, signalFlareTarget).isInFireRange) {
                tacticsSignalFlare = null;
                taskControl.attackTarget = signalFlareTarget;
                taskControl.ForceTaskFromAI(TaskControl.ETaskType.TASK_ATTACK);
                return;
            }
            // 到了指定观察点的位置
            if (IsNearSignalFlareTargetPosition) {
                tacticsSignalFlare = null;
                taskControl.PrePareTask();
                return;
            }
        }
    }

    /// <summary>
    /// Within innerRadius of the flare's target position. Update reads this only after its null
    /// check on tacticsSignalFlare.
    /// </summary>
    private bool IsNearSignalFlareTargetPosition {
        get {
            if (BattleHelpUtil.DistanceSmaller(Position, tacticsSignalFlare.targetPosition, tacticsSignalFlare.innerRadius)) {
                return true;
            }
            return false;
        }
    }
}
