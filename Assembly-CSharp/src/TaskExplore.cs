/*
 * Moves a unit toward an explore target until it sees an enemy. ExploreTarget holds either a
 * living enemy or an end watch point, filled by TaskControlHelper.NearestExploreTarget from
 * currDirectionType. Each Update first switches to TASK_SEEK when an enemy is visible and the unit
 * itself is not in smoke. It then recomputes the target when there is none or the direction type
 * changed, re-entering TASK_EXPLORE so Resume paths again.
 */
using UnityEngine;

// Use for NPC遭遇战
public class TaskExplore : TaskBase {
    public class ExploreTarget {
        // 要么是真实敌人，要么是观察点
        public bool isRealEnemy = false;

        public BattleArmyControl targetArmyControl; // isRealEnemy = true

        public BattleWatchPoint targetWatchPoint; // isRealEnemy = false

        /// <summary>
        /// A real enemy with no unit set yields Vector3.zero; the watch-point branch needs
        /// targetWatchPoint to be set.
        /// </summary>
        public Vector3 TargetPostion {
            get {
                if (isRealEnemy) {
                    if (targetArmyControl != null) {
                        return targetArmyControl.transform.position;
                    }
                    return Vector3.zero;
                } else {
                    return targetWatchPoint.transform.position;
                }
            }
        }
    }

    public enum EExploreDirectionType {
        INVALID,
        BATTLE_END,
        NEAREST_ENEMY
    }
    public TaskExplore(BattleArmyControl battleArmyGroup, TaskControl taskControl) : base(battleArmyGroup, taskControl) { }

    /// <summary>
    /// Giving nextDirectionType a different value makes the next auto Update recompute the target;
    /// SetInitialDirectionType sets both, so that difference alone triggers nothing.
    /// </summary>
    public EExploreDirectionType currDirectionType = EExploreDirectionType.BATTLE_END;
    public EExploreDirectionType nextDirectionType = EExploreDirectionType.BATTLE_END;
    public void SetInitialDirectionType(EExploreDirectionType type) {
        currDirectionType = type;
        nextDirectionType = type;
    }

    public override void Resume(TaskControl.ETaskType lastTaskType) {
        if (battleArmyControl.animationControl != null) {
            battleArmyControl.animationControl.DoAnimationMove();
        }
        if(taskControl.exploreTarget != null) {
            battleArmyControl.moveControl.TryFindPath(RandomMovePosition(taskControl.exploreTarget.TargetPostion));
        } else {
            battleArmyControl.moveControl.TryStop();
        }
        // Start time for the three-second repath check in Update.
        lastExploreTime = Time.realtimeSinceStartup;
    }

    public override void Stop(TaskControl.ETaskType nextTaskType) { }

    public override void Update(float delta) {

        if (IsCanDoTaskAuto) {
            if (!TaskControlHelper.IsInSmokeBomb(battleArmyControl) && TaskControlHelper.IsViewFieldHasEnemy(battleArmyControl)) {
                taskControl.seekTarget = TaskControlHelper.NearestSeekTarget(battleArmyControl);
                taskControl.ForceTaskFromAI(TaskControl.ETaskType.TASK_SEEK);
                return;
            }

            if (taskControl.exploreTarget == null || currDirectionType != nextDirectionType) {
                currDirectionType = nextDirectionType;

                taskControl.exploreTarget = TaskControlHelper.NearestExploreTarget(taskControl);
                taskControl.ForceTaskFromAI(TaskControl.ETaskType.TASK_EXPLORE);
                return;
            }

            // While chasing the nearest enemy, the task is re-entered after more than 3 seconds so
            // Resume paths to that enemy's current position; the target itself is not reselected
            // here.
            if (currDirectionType == EExploreDirectionType.NEAREST_ENEMY && Time.realtimeSinceStartup - lastExploreTime > 3) {
                taskControl.ForceTaskFromAI(TaskControl.ETaskType.TASK_EXPLORE);
                return;
            }
        }
    }
}
