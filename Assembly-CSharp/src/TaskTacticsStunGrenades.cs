/*
 * Holds the unit still in the idle animation while a stun grenade tactic is assigned. In auto
 * mode, once tacticsStunGrenades is null, Update sends the unit to PrePareTask.
 */
using UnityEngine;

public class TaskTacticsStunGrenades : TaskBase {
    public TacticsStunGrenades tacticsStunGrenades;
    public TaskTacticsStunGrenades(BattleArmyControl battleArmyGroup, TaskControl taskControl) : base(battleArmyGroup, taskControl) { }

    public override void Resume(TaskControl.ETaskType lastTaskType) {
        battleArmyControl.moveControl.TryStop();
        if (battleArmyControl.animationControl != null) {
            battleArmyControl.animationControl.DoAnimationIdle();
        }
    }

    public override void Stop(TaskControl.ETaskType nextTaskType) { }

    public override void Update(float delta) {
        if (IsCanDoTaskAuto && tacticsStunGrenades == null) {
            taskControl.PrePareTask();
        }
    }
}
