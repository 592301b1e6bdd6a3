/*
 * Per-unit task state machine. It owns one instance of each task type and keeps the current one.
 * Each TaskUpdate forwards to the current task unless tasks are off, the unit has no animation
 * control, or a skill buffer pauses it. DispatchTaskByAI chooses tasks from the unit's battle
 * instruction and nearby enemies; tactics, death, retreat and server sync can also set them
 * directly. AI choices pass through ForceTaskFromAI, which in PVP runtime battles reports them to
 * the server and stops local tasks, except for death. It also tracks infantry lying down under
 * cannon fire and stands them up once those cannons stop attacking.
 */
using UnityEngine;
using System.Collections.Generic;

public class TaskControl : MonoBehaviour
{
	public enum ETaskType
	{
		INVALID,
		TASK_IDLE,	//防御
		TASK_EXPLORE,	//探索
		TASK_SEEK,		//追击
		TASK_ATTACK,	//攻击
		TASK_TACTICS_SIGNAL_FLARE,	//照明弹战术
		TASK_DEFEND,	//防守
		TASK_TACTICS_STUN_GRENADES,	//震爆弹战术
		TASK_TACTICS_SMOKE_BOMB,	//烟幕弹战术
		TASK_RETREAT,	//士兵手忙脚乱的撤退
		TASK_FLIGHT_TAKE_OFF,	//飞行器起飞
		TASK_DIE,		//死亡
    }
    /// <summary>
    /// Fields default to INVALID; PrePareTask relies on this to detect a unit that has never had a
    /// task.
    /// </summary>
    public ETaskType currTaskType;

	private TaskBase currTask;

	/// <summary>
	/// Set when a ForceAttack dispatch finds no enemy at all. Each later TaskUpdate then retries
	/// dispatch instead of updating the current task, until ForceTaskFromAI clears the flag.
	/// </summary>
	private bool isNeedReDispatchTaskByAI;

	public TaskIdle taskIdle;
	public TaskSeek taskSeek;
	public TaskAttack taskAttack;
	public TaskTacticsSignalFlare taskTacticsSignalFlare;
	public TaskDefend taskDefend;
	public TaskExplore taskExplore;
	public TaskTacticsStunGrenades taskTacticsStunGrenades;
	public TaskTacticsSmokeBomb taskTacticsSmokeBomb;
	public TaskRetreat taskRetreat;
	public TaskFlightTakeOff taskFlightTakeOff;
	public TaskDie taskDie;

    public BattleArmyControl battleArmyControl;

	/// <summary>
	/// False after StopTask; TaskUpdate does nothing until SetSwitchTask turns it back on.
	/// </summary>
	private bool isTaskOn;
    public BattleArmyControl seekTarget;
    public BattleArmyControl attackTarget;
	public TaskExplore.ExploreTarget exploreTarget;

    public bool isUnitTurnDownAvoidAttackByCannon;
    private float lastStandUpCheckTime;
    /// <summary>
    /// Enemy cannons that made this unit lie down; the unit stands up once each of them is gone,
    /// dead or no longer attacking.
    /// </summary>
    private List<BattleArmyControl> listEnemyCannonWhoMakeMeTurnDown = new List<BattleArmyControl>();


	public TaskControl()
    {
    }

    /// <summary>
    /// Must run before any task call. It builds every task instance around this controller and
    /// turns tasks on.
    /// </summary>
    public void Initialize(BattleArmyControl battleArmyControl)
    {
        this.battleArmyControl = battleArmyControl;
        this.isTaskOn = true;

        taskIdle = new TaskIdle(battleArmyControl, this);
        taskSeek = new TaskSeek(battleArmyControl, this);
        taskAttack = new TaskAttack(battleArmyControl, this);
        taskTacticsSignalFlare = new TaskTacticsSignalFlare(battleArmyControl, this);
        taskDefend = new TaskDefend(battleArmyControl, this);
        taskExplore = new TaskExplore(battleArmyControl, this);
        taskTacticsStunGrenades = new TaskTacticsStunGrenades(battleArmyControl, this);
        taskTacticsSmokeBomb = new TaskTacticsSmokeBomb(battleArmyControl, this);
        taskRetreat = new TaskRetreat(battleArmyControl, this);
        taskFlightTakeOff = new TaskFlightTakeOff(battleArmyControl, this);
        taskDie = new TaskDie(battleArmyControl, this);

    }

    /// <summary>
    /// INVALID and any unlisted value map to null, so switching to them leaves no current task.
    /// </summary>
    public TaskBase TaskType2Task(ETaskType type)
    {
        switch (type)
        {
            case ETaskType.TASK_IDLE:
                return taskIdle;
            case ETaskType.TASK_EXPLORE:
				return taskExplore;
			case ETaskType.TASK_SEEK:
                return taskSeek;
			case ETaskType.TASK_DEFEND:
				return taskDefend;
			case ETaskType.TASK_ATTACK:
				return taskAttack;
			case ETaskType.TASK_TACTICS_SIGNAL_FLARE:
				return taskTacticsSignalFlare;
			case ETaskType.TASK_TACTICS_SMOKE_BOMB:
				return taskTacticsSmokeBomb;
			case ETaskType.TASK_TACTICS_STUN_GRENADES:
				return taskTacticsStunGrenades;
            case ETaskType.TASK_RETREAT:
                return taskRetreat;
            case ETaskType.TASK_FLIGHT_TAKE_OFF:
                return taskFlightTakeOff;
            case ETaskType.TASK_DIE:
                return taskDie;
            default:
                return null;
        }
    }

    public bool IsTaskPause
    {
        get
        {
            //正在执行技能不能切Task
            if (battleArmyControl.bufferControl.IsHasSkillStaticBuffer())
                return true;

            return false;
        }
    }

    public void TaskUpdate(float delta)
    {
        if (!isTaskOn)
            return;

        if (battleArmyControl.animationControl == null)
            return;

        if (IsTaskPause)
            return;

        // A pending retry replaces the current task's update for this frame.
        if (isNeedReDispatchTaskByAI)
        {
            DispatchTaskByAI();
            return;
        }

        if (currTask != null)
        {
            currTask.Update(delta);
        }

        // The stand-up check runs only on frames that reach this point; it is skipped on paused or
        // retry frames.
        WhetherCanStandUpWhenTurnDown();

    }

    public bool IsPVPRuntimeSender
    {
        get
        {
            if (BattleData.Instance.IsBattleTypePVPRuntime && (!battleArmyControl.armyData.isDefender))
            {
                return true;
            }

            return false;
        }
    }

    public bool IsPVPRuntimeReceiver
    {
        get
        {
            if (BattleData.Instance.IsBattleTypePVPRuntime && (battleArmyControl.armyData.isDefender))
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// 手动切换TASK，一般是从Server同步到Client，被动调了过来
    /// </summary>
    /// <param name="taskType"></param>
    public void ForceTaskFromServer(ETaskType taskType = ETaskType.INVALID)
    {
        // Server-driven switches bypass the PVP rules in ForceTaskFromAI and go straight to
        // SetSwitchTask, but only for living units.
        if (!battleArmyControl.isAlive)
            return;

        SetSwitchTask(taskType);
    }

    /// <summary>
    /// 战斗伊始战斗部队立即选择开始执行哪个Task
    /// </summary>
    public void PrePareTask()
    {
        // A flying unit with no task yet takes off first; after that it is dispatched like any
        // other unit.
        if (currTaskType == ETaskType.INVALID && battleArmyControl.armyData.IsFlightUnit)
        {
            ForceTaskFromAI(ETaskType.TASK_FLIGHT_TAKE_OFF);
            return;
        }

        DispatchTaskByAI();
    }

    /// <summary>
    /// 根据一定的条件自动切换TASK
    /// </summary>
    public void DispatchTaskByAI()
    {
        // Death takes precedence over every other rule, even for units without auto AI.
        if (!battleArmyControl.isAlive)
        {
            ForceTaskFromAI(ETaskType.TASK_DIE);
            return;
        }

        if (battleArmyControl.animationControl == null)
            return;

        if (!battleArmyControl.armyData.unitData.hasAutoAIAbility)
            return;

        // An Invalid instruction leaves the current task untouched. An Idle instruction forces
        // TASK_IDLE, and because it is checked before WhetherCanChangeTask it can even end a stun.
        if (battleArmyControl.battleInstructionType == EBattleInstructionType.Invalid)
        {
            return;
        }

        if (battleArmyControl.battleInstructionType == EBattleInstructionType.Idle)
        {
            ForceTaskFromAI(ETaskType.TASK_IDLE);
            return;
        }

        // During a stun the remaining rules are skipped, so the unit stays in the stun task.
        if (!WhetherCanChangeTask)
        {
            return;
        }

        //没有移动能力的部队只能选择防守或攻击
        if (!battleArmyControl.armyData.hasMoveAbility)
        {
            if (TaskControlHelper.IsFireRangeHasEnemy(battleArmyControl))
            {
                // The nearest target is stored before the switch, so TaskAttack has it as soon as
                // it resumes.
                attackTarget = TaskControlHelper.NearestAttackTarget(battleArmyControl);
                ForceTaskFromAI(ETaskType.TASK_ATTACK);
            }
            else
            {
                ForceTaskFromAI(ETaskType.TASK_DEFEND);
            }
            return;
        }

        // ForceDefend units hold their ground and only attack enemies already in fire range.
        if (battleArmyControl.battleInstructionType == EBattleInstructionType.ForceDefend)
        {
            if (TaskControlHelper.IsFireRangeHasEnemy(battleArmyControl))
            {
                attackTarget = TaskControlHelper.NearestAttackTarget(battleArmyControl);
                ForceTaskFromAI(ETaskType.TASK_ATTACK);
            }
            else
            {
                ForceTaskFromAI(ETaskType.TASK_DEFEND);
            }
        }
        else if (battleArmyControl.battleInstructionType == EBattleInstructionType.ForceAttack)
        {
            // ForceAttack tries, in order: an active signal flare; an enemy in fire range to
            // attack; an enemy in view to chase; any enemy to explore toward. With no enemy left,
            // dispatch is retried on the next update.
            if (taskTacticsSignalFlare.tacticsSignalFlare != null)
            {
                ForceTaskFromAI(ETaskType.TASK_TACTICS_SIGNAL_FLARE);
            }
            else if (TaskControlHelper.IsFireRangeHasEnemy(battleArmyControl))
            {
                attackTarget = TaskControlHelper.NearestAttackTarget(battleArmyControl);
                ForceTaskFromAI(ETaskType.TASK_ATTACK);
            }
            else if (TaskControlHelper.IsViewFieldHasEnemy(battleArmyControl))
            {
                seekTarget = TaskControlHelper.NearestSeekTarget(battleArmyControl);
                ForceTaskFromAI(ETaskType.TASK_SEEK);
            }
            else if (TaskControlHelper.IsHasEnemy(battleArmyControl))
            {
                exploreTarget = TaskControlHelper.NearestExploreTarget(this);
                ForceTaskFromAI(ETaskType.TASK_EXPLORE);
            }
            else
            {
                isNeedReDispatchTaskByAI = true;
            }
        }
    }

    public void ForceTaskFromAI(ETaskType nextTaskType)
    {
        // Clearing the flag first means any explicit task choice cancels a pending retry.
        isNeedReDispatchTaskByAI = false;

        //PVP中的主动攻击方需要把任务的发布Sync到Server
        if(IsPVPRuntimeSender)
        {
            // For the PVP attacker, every choice except death is only sent to the server, and
            // local tasks are stopped.
            PVPRuntimeData.Instance.PVPRuntimeSyncTask2Server(nextTaskType, battleArmyControl);

            if(nextTaskType != ETaskType.TASK_DIE)
            {
                StopTask();
                return;
            }
        }

        //PVP中的被动防守方不能脱离Idle Task
        if(IsPVPRuntimeReceiver)
        {
            // The PVP defender ignores every AI choice except death, which it both reports and
            // applies.
            if (nextTaskType != ETaskType.TASK_DIE)
            {
                StopTask();
                return;
            }
            else
            {
                PVPRuntimeData.Instance.PVPRuntimeSyncTask2Server(nextTaskType, battleArmyControl);
            }
        }

        SetSwitchTask(nextTaskType);
    }

    private void SetSwitchTask(ETaskType nextTaskType)
    {
        // Turns tasks back on even after StopTask, so any switch, including one from the server,
        // restarts updates.
        isTaskOn = true;

        // Stop runs before the new task resumes, and Resume receives the previous type because
        // currTaskType is updated last. For example, going from TASK_SEEK to TASK_ATTACK calls
        // taskSeek.Stop(TASK_ATTACK) and then taskAttack.Resume(TASK_SEEK).
        if (currTaskType != nextTaskType)
        {
            if (currTask != null)
            {
                currTask.Stop(nextTaskType);
            }

            battleArmyControl.fightControl.ChangeFireEffectState();

            currTask = TaskType2Task(nextTaskType);
            if (currTask != null)
            {
                currTask.Resume(currTaskType);
            }

            currTaskType = nextTaskType;
        }
        else
        {
            // Choosing the same task again only calls Resume with its own type; there is no Stop
            // and no change to the fire effect.
            if (currTask != null)
            {
                currTask.Resume(currTaskType);
            }
        }
    }

    public void OnDie()
    {
        ForceTaskFromAI(ETaskType.TASK_DIE);
    }

    public void OnBattleFinish()
    {
        StopTask();
    }

    public void StopTask()
    {
        isTaskOn = false;

        battleArmyControl.moveControl.TryStop();
    }

    public void OnRetreat()
    {
        ForceTaskFromAI(ETaskType.TASK_RETREAT);
    }



    private bool WhetherCanChangeTask
    {
        get
        {
            //正在震爆弹中Task不能被切换
            if (IsDoTaskStunGrenades)
            {
                return false;
            }
            return true;
        }
    }


    #region TacticsSignalFlare

    public void ForceTaskTacticsSignalFlare(TacticsSignalFlare tacticsSignalFlare)
    {
        taskTacticsSignalFlare.tacticsSignalFlare = tacticsSignalFlare;
        ForceTaskFromAI(ETaskType.TASK_TACTICS_SIGNAL_FLARE);
    }

    #endregion

    #region TacticsStunGrenades

    public void ForceTaskTacticsStunGrenades(TacticsStunGrenades tacticsStunGrenades)
    {
        taskTacticsStunGrenades.tacticsStunGrenades = tacticsStunGrenades;
        ForceTaskFromAI(ETaskType.TASK_TACTICS_STUN_GRENADES);
    }

    private bool IsDoTaskStunGrenades
    {
        get
        {
            // The stun holds while the current task is the stun task and that task still has a
            // grenade reference.
            if ((currTask as TaskTacticsStunGrenades) != null &&
                taskTacticsStunGrenades.tacticsStunGrenades != null)
            {
                return true;
            }

            return false;
        }
    }

    #endregion



    /// <summary>
    /// Returns true and lays the unit down only when all of these hold: the unit is on the attacker
    /// side, its subtype lies down under fire, the enemy's subtype causes it, and the unit is idle,
    /// exploring, seeking or defending.
    /// </summary>
    public bool IsShouldTurnDownAvoidAttackByCannon(BattleArmyControl enemy)
    {
        if (battleArmyControl.armyData.isDefender)
            return false;

        //步兵是否具有趴窝逻辑
        if (!ArmyData.Instance.IsSubTypeSoldierTurnDownWhenAttackByCannon((int)battleArmyControl.armyData.unitData.subType))
            return false;
 
        //炮类单位使步兵趴窝
        if (!ArmyData.Instance.IsSubTypeWhatCannonAttackSoldierTurnDown((int)enemy.armyData.unitData.subType))
            return false;

        switch(currTaskType)
        {
            case ETaskType.TASK_IDLE:
            case ETaskType.TASK_EXPLORE:
            case ETaskType.TASK_SEEK:
            case ETaskType.TASK_DEFEND:
                break;

            default:
                return false;
        }


        SetTurnDownAvoidAttackByCannon(enemy);

        return true;
    }

    private void SetTurnDownAvoidAttackByCannon(BattleArmyControl enemy)
    {
        // Each cannon is recorded once, and the animation is refreshed only on the change from
        // standing to lying.
        if (!listEnemyCannonWhoMakeMeTurnDown.Contains(enemy))
        {
            listEnemyCannonWhoMakeMeTurnDown.Add(enemy);
        }

		if (!isUnitTurnDownAvoidAttackByCannon)
        {
            isUnitTurnDownAvoidAttackByCannon = true;

            if(battleArmyControl.animationControl != null)
            {
                battleArmyControl.animationControl.DoRefreshAnimation();
            }
        }
    }

    /// <summary>
    /// TaskAttack.Resume calls this, so switching to attack always stands the unit up.
    /// </summary>
    public void SetStandUpIfNowIsTurnDown()
    {
        if (isUnitTurnDownAvoidAttackByCannon)
        {
            isUnitTurnDownAvoidAttackByCannon = false;

            if (battleArmyControl.animationControl != null)
            {
                battleArmyControl.animationControl.DoRefreshAnimation();
            }
        }
    }

    private void WhetherCanStandUpWhenTurnDown()
    {
        // Accumulates frame time and runs the check once every 2 seconds, which at 60 frames per
        // second is about every 120 updates.
        lastStandUpCheckTime += Time.deltaTime;
        if (lastStandUpCheckTime < 2)
            return;

        lastStandUpCheckTime = 0;

        if (!isUnitTurnDownAvoidAttackByCannon)
            return;

        for (int i = 0; i < listEnemyCannonWhoMakeMeTurnDown.Count; ++i)
        {
            BattleArmyControl army = listEnemyCannonWhoMakeMeTurnDown[i];
            if (army == null || !army.isAlive ||
                army.taskControl.currTaskType!=ETaskType.TASK_ATTACK)
            {
                // Decrementing i after RemoveAt keeps the element that shifted into slot i from
                // being skipped.
                listEnemyCannonWhoMakeMeTurnDown.RemoveAt(i);
                --i;
            }
        }

        // The unit stands up only when no recorded cannon is still alive and attacking.
        if (listEnemyCannonWhoMakeMeTurnDown.Count < 1)
        {
            SetStandUpIfNowIsTurnDown();
        }
    }
}
