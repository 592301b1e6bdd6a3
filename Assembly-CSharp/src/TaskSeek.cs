/*
 * Chases a seek target until it sits inside the firing band between disAttackRange and
 * attackRange. Resume paths toward the target when it is too far, or away from it when it is too
 * close. Update falls back to PrePareTask when the target is gone and switches to TASK_ATTACK once
 * the target is in the band. Every two seconds it also reselects the nearest seek target and
 * restarts the seek.
 */
using UnityEngine;

// 追击task
public class TaskSeek : TaskBase {

    public TaskSeek(BattleArmyControl battleArmyGroup, TaskControl taskControl) : base(battleArmyGroup, taskControl) { }

    // 追击只是问题的一部分，另一部分是看见就打。为了解决Seek外圈卡住逻辑，并且对寻敌区离得太近（单个。多个可以前后脚开火？）的单位也会追击逻辑。
    public override void Resume(TaskControl.ETaskType lastTaskType) {
        // Outside auto mode the unit simply paths near the target's position. Both branches expect
        // taskControl.seekTarget to be set.
        if (!IsCanDoTaskAuto) {
            if (battleArmyControl.animationControl != null) {
                battleArmyControl.animationControl.DoAnimationMove();
            }
            battleArmyControl.moveControl.TryFindPath(RandomMovePosition(taskControl.seekTarget.transform.position));
        } else {
            var inFireRangeResult = TaskControlHelper.IsEnemyInFireRange(battleArmyControl, taskControl.seekTarget);
            if (!inFireRangeResult.isInFireRange) {
                if (inFireRangeResult.isAmongInnerRange) {
                    if (battleArmyControl.animationControl != null) {
                        battleArmyControl.animationControl.DoAnimationMove();
                    }
                    // Moves away along the target-to-self direction by disAttackRange from the
                    // current position. Example: self at the origin, target at (2,0,0),
                    // disAttackRange 5 gives direction (-1,0,0) and destination (-5,0,0), which is
                    // 7 from the target.
                    Vector3 seekTarget = taskControl.seekTarget.transform.position;
                    Vector3 selfSeekTargetDir = battleArmyControl.transform.position - seekTarget;
                    selfSeekTargetDir.Normalize();
                    Vector3 targteMovePos = selfSeekTargetDir * battleArmyControl.armyData.unitData.disAttackRange + battleArmyControl.transform.position;
                    battleArmyControl.moveControl.TryFindPath(targteMovePos);

                } else if (inFireRangeResult.isBeyondOutRange) {
                    // Also reached for a target outside the view field or in smoke, since
                    // IsEnemyInFireRange reports those as beyond range.
                    if (battleArmyControl.animationControl != null) {
                        battleArmyControl.animationControl.DoAnimationMove();
                    }
                    battleArmyControl.moveControl.TryFindPath(RandomMovePosition(taskControl.seekTarget.transform.position));
                }
            }

            // Set only in auto mode; an enemy already inside the band gets no new path here.
            lastSeekTime = Time.realtimeSinceStartup;
        }
    }

    public override void Stop(TaskControl.ETaskType nextTaskType) { }

    public override void Update(float delta) {

        if (IsCanDoTaskAuto) {
            // Set true when the target is null, dead or outside the enemy view field, which sends
            // the task back to PrePareTask.
            bool seekTargetIsvalid = false;
            // 由于目前BC寻敌是持续一段时间的，所以可能已经不存在了;
            if(taskControl.seekTarget == null) {
                seekTargetIsvalid = true;
            } else if(!taskControl.seekTarget.isAlive) {
                seekTargetIsvalid = true;
            } else if(!taskControl.seekTarget.isInEnemyViewField) {
                seekTargetIsvalid = true;
            }

            if (seekTargetIsvalid) {
                taskControl.PrePareTask();
                return;
            }

            var result = TaskControlHelper.IsEnemyInFireRange(battleArmyControl, taskControl.seekTarget);
            if(result.isInFireRange) {
                taskControl.attackTarget = taskControl.seekTarget;
                taskControl.ForceTaskFromAI(TaskControl.ETaskType.TASK_ATTACK);
                return;
            }
            // After more than two seconds without reaching fire range, picks the nearest seek
            // target again and restarts the seek task.
            if(Time.realtimeSinceStartup - lastSeekTime > 2.0f) {
                taskControl.seekTarget = TaskControlHelper.NearestSeekTarget(battleArmyControl);
                taskControl.ForceTaskFromAI(TaskControl.ETaskType.TASK_SEEK);
                return;
            }
        }
    }

}
