/*
 * Attack task for one army unit. On each update it first checks whether the unit should leave the
 * attack, then fires a normal or skill attack once rotation, cooldown and animation all allow it.
 * Resume stands the unit up, sets its animation to idle, stops movement and refreshes the fire
 * effect. Stop refreshes the effect and clears the attack target shared through TaskControl.
 */
using UnityEngine;

public class TaskAttack : TaskBase
{
    public TaskAttack(BattleArmyControl battleArmyGroup, TaskControl taskControl)
        : base(battleArmyGroup, taskControl)
    {
        // Starting the skill timer here means the first skill attack waits SkillAttackCD minus the
        // animation's attackTime, instead of being ready at once.
        lastSkillAttackTime = Time.realtimeSinceStartup;
    }

    public override void Resume(TaskControl.ETaskType lastTaskType)
    {
        taskControl.SetStandUpIfNowIsTurnDown();

        battleArmyControl.animationControl.DoAnimationIdle(true, false);
        battleArmyControl.moveControl.TryStop();
        battleArmyControl.fightControl.ChangeFireEffectState();
    }

    public override void Stop(TaskControl.ETaskType nextTaskType)
    {
        battleArmyControl.fightControl.ChangeFireEffectState();

        taskControl.attackTarget = null;
    }

    public override void Update(float delta)
    {
        // Self-directed task changes are skipped for the PVP runtime defender; that unit just
        // keeps attacking its current target.
        if (IsCanDoTaskAuto)
        {
            if (TaskControlHelper.IsInSmokeBomb(battleArmyControl))
            {
                taskControl.ForceTaskFromAI(TaskControl.ETaskType.TASK_TACTICS_SMOKE_BOMB);
                return;
            }

            // Each of these cases hands the choice back to DispatchTaskByAI: no target, a dead
            // target, a target out of fire range, or a target inside smoke.
            bool isNeedDispatch = false;
            if (taskControl.attackTarget == null)
            {
                isNeedDispatch = true;
            }
            else if (!taskControl.attackTarget.isAlive)
            {
                isNeedDispatch = true;
            }
            else if (!TaskControlHelper.IsEnemyInFireRange(battleArmyControl, taskControl.attackTarget).isInFireRange)
            {
                isNeedDispatch = true;
            }
            else if (TaskControlHelper.IsInSmokeBomb(taskControl.attackTarget))
            {
                isNeedDispatch = true;
            }

            if (isNeedDispatch)
            {
                taskControl.DispatchTaskByAI();
                return;
            }
        }

        // All three gates must pass in this order on the same update before a shot is fired.
        if (!IsRotationReady())
            return;

        bool isSkillAttack = false;
        if (!IsAttackFrequencyReady(ref isSkillAttack))
            return;

        if (!IsAttackAnimReady)
            return;

        DoAttack(isSkillAttack);

    }

}
