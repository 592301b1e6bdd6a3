/*
 * Base class for the per-unit tasks that TaskControl switches between. It holds the unit and its
 * controller, provides empty Update, Resume and Stop hooks for subclasses to override, and offers
 * shared attack timing checks. The last*Time fields start at float.MinValue, so the first check of
 * each passes at once unless a subclass resets them. Timestamps use Time.realtimeSinceStartup, so
 * they keep advancing when game time is scaled.
 */
using UnityEngine;

public class TaskBase
{

    public BattleArmyControl battleArmyControl;
    public TaskControl taskControl;
    public float lastNormalAttackTime = float.MinValue;
    public float lastSkillAttackTime = float.MinValue;
    public float lastDefendTime = float.MinValue;
    public float lastSeekTime = float.MinValue;
    public float lastExploreTime = float.MinValue;
    public float lastRetreatTime = float.MinValue;
    protected bool isTryFindPath;

	public TaskBase()
	{
	}

    public TaskBase(BattleArmyControl battleArmyGroup, TaskControl taskControl)
    {
        this.battleArmyControl = battleArmyGroup;
        this.taskControl = taskControl;
    }

    public virtual void Update(float delta) { }

    public virtual void Resume(TaskControl.ETaskType lastTaskType) { }

    public virtual void Stop(TaskControl.ETaskType nextTaskType) { }

    public Vector3 Position
    {
        get { return battleArmyControl.transform.position; }
    }

    /// <summary>
    /// Skill attacks take priority: with the skill-3 buffer active and SkillAttackCD minus
    /// attackTime elapsed, the method returns true and sets isSkillAttack. Otherwise normal attacks
    /// are gated by attackFrequency minus attackTime; for example, a frequency of 2.0 and an
    /// attackTime of 0.5 allow a shot 1.5 seconds after the last one.
    /// </summary>
    protected bool IsAttackFrequencyReady(ref bool isSkillAttack)
    {
        float attackTime = 0;
        if (battleArmyControl.animationControl != null)
        {
            attackTime = battleArmyControl.animationControl.attackTime;
        }

        if (battleArmyControl.bufferControl.IsThisSkill3Attack)
        {
            if (Time.realtimeSinceStartup - lastSkillAttackTime >=
                (battleArmyControl.bufferControl.SkillAttackCD - attackTime))
            {
                isSkillAttack = true;
                return true;
            }
        }

        isSkillAttack = false;
        if (Time.realtimeSinceStartup - lastNormalAttackTime >=
            (battleArmyControl.armyData.unitData.attackFrequency - attackTime))
        {
            return true;
        }

        return false;
    }

    protected bool IsRotationReady()
    {
        if (battleArmyControl.animationControl != null)
        {
            return battleArmyControl.animationControl.IsRotationReady();
        }

        return true;
    }

    protected bool IsAttackAnimReady
    {
        get
        {
            if (battleArmyControl.animationControl != null)
            {
                return battleArmyControl.animationControl.IsAttackAnimReady;
            }

            return true;
        }
    }


    protected void DoAttack(bool isSkillAttack)
    {
        // Every attack, skill or normal, resets the normal timer, so a skill shot also delays the
        // next normal shot.
        lastNormalAttackTime = Time.realtimeSinceStartup;

        if (isSkillAttack)
        {
            lastSkillAttackTime = Time.realtimeSinceStartup;
            battleArmyControl.fightControl.StartSkillFire(battleArmyControl.bufferControl.dicSkill);
        }
        else
        {
            battleArmyControl.fightControl.StartNormalFire();
        }
    }

    protected bool IsCanDoTaskAuto
    {
        get
        {
            // Defender units in a PVP runtime battle never pick tasks for themselves.
            if (BattleData.Instance.IsBattleTypePVPRuntime && battleArmyControl.armyData.isDefender)
            {
                return false;
            }

            return true;
        }
    }

    public Vector3 RandomMovePosition(Vector3 position)
    {
        //PVP中的被动防守方不能脱离Idle Task
        if (BattleData.Instance.IsBattleTypePVPRuntime)
            return position;

        // Offsets x and z each by up to plus or minus 3; for example, random values of 0.5 and -1
        // move the point by (1.5, 0, -3).
        float tileSizeX = 3;

        position += new Vector3(Random.Range(-1.0f, 1.0f) * tileSizeX, 0, Random.Range(-1.0f, 1.0f) * tileSizeX);
        return position;
    }
}
