/*
 * Tracks a battle unit's third-tier skill, which only works once the unit's star level reaches 11,
 * and the timed effects that skill produces: a stun timer, a slow, repeating speed bursts,
 * repeating heals and repeating flare-bomb shots. Initialize stores the owning army, loads the
 * unit's skill configuration by battle unit ID and, for skill types 306, 309 or 304, registers the
 * matching repeating buffer. Combat code calls the query methods to learn whether an attack stuns,
 * slows, ignores armour, or gains damage or crit, and to scale damage by all unlocked skill tiers.
 * Each frame while the battle runs and the unit lives, Update advances every registered buffer,
 * drops expired ones and fires heal or bomb callbacks when a cooldown runs out.
 * SpeedBufferAddition merges the speed-up and slow-down into one signed ratio.
 */
using UnityEngine;

public class UnitBufferControl : MonoBehaviour
{
    #region 变量
    /// <summary>
    /// 战场部队的管理者
    /// </summary>
    private BattleArmyControl battleArmyControl;

    /// <summary>
    /// 速度减速缓冲
    /// </summary>
    private SpeedDecelerateBuffer speedDecelerateBuffer;
    /// <summary>
    /// 速度加速缓冲
    /// </summary>
    private SpeedAccelerateBuffer speedAccelerateBuffer;
    /// <summary>
    /// 回血缓冲
    /// </summary>
    private BloodRestoreBuffer bloodRestoreBuffer;
    /// <summary>
    /// FlareBomb Buffer
    /// </summary>
    private FlareBombBuffer flareBombBuffer;
    /// <summary>
    /// 静止缓冲
    /// </summary>
    private StaticBuffer staticBuffer;
    /// <summary>
    /// 技能配置
    /// </summary>
    public rennotia.DicUnactiveskill dicSkill;
    /// <summary>
    /// 开始拥有技能3的星级等级
    /// </summary>
    private int skill3StarLevel = 11;
    #endregion

    #region 计数器/计时器等等

    /// <summary>
    /// 获取技能3的技能级别
    /// </summary>
    public int skillLevelForStar3
    {
        // Returns 0 when no configuration is loaded. Defenders in PVE elite copies take their
        // level from unitLevel times 3 instead of the unit data's own computation, e.g. unitLevel
        // 5 gives skill level 15.
        get
        {
            if (dicSkill == null)
            {
                return 0;
            }
            if (BattleData.Instance.battleType == BattleData.EBattleType.PVE && CopyData.selectCopyType == CopyData.ECopyType.eliteCopy && battleArmyControl.armyData.isDefender)
            {
                return (int)battleArmyControl.armyData.unitData.unitLevel * 3;
            }
            return battleArmyControl.armyData.unitData.SkillLevelForBattleCompute(dicSkill.skillType3);
        }
    }
    #endregion

    /// <summary>
    /// 初始化缓冲区控件
    /// </summary>
    /// <param name="battleArmyControl"></param>
    public void Initialize(BattleArmyControl battleArmyControl)
    {
        // This must be stored first, because every SetSkill3 method below reads the star level and
        // skill level through it.
        this.battleArmyControl = battleArmyControl;
        if (BattleData.Instance.battleType == BattleData.EBattleType.PVE && CopyData.selectCopyType == CopyData.ECopyType.eliteCopy && battleArmyControl.armyData.isDefender)
        {
            // A star level of 3 stays below skill3StarLevel (11), so every skill-3 check in this
            // class falls through to its default for these defenders, and SkillDamageAddition
            // counts only the first tier.
            battleArmyControl.armyData.unitData.starLevel = 3;
        }
        //获取技能配置
        dicSkill = LocalConfigManager.Instance.GetDicUnactiveskill((int)battleArmyControl.armyData.unitData.battleUnitID);
        // These run only after dicSkill is loaded. Each one returns early unless skillType3
        // matches its own type (306, 309 or 304), so at most one repeating buffer is registered
        // here.
        SetSkill3SpeedAcceleration();
        SetSkill3BloodRestoreBuffer();
        // Boss battles never register the flare-bomb buffer, even for type 304.
        if (BattleData.Instance.battleType != BattleData.EBattleType.BossBattle)
        {
            SetSkill3FlareBomb();
        }
    }

    #region 公共属性
    /// <summary>
    /// 获取技能CD值（以秒为单位）
    /// </summary>
    public int SkillAttackCD
    {
        get
        {
            // Unlike the other members, this reads dicSkill without a null check, so callers need
            // a loaded configuration first.
            return dicSkill.CD3;
        }
    }
    /// <summary>
    /// 是否为技能3攻击
    /// </summary>
    public bool IsThisSkill3Attack
    {
        get
        {
            if (dicSkill == null)
            {
                return false;
            }
            if ((int)battleArmyControl.armyData.unitData.starLevel < skill3StarLevel)
            {
                return false;
            }
            // Only these types count as skill-3 attacks. Types 304, 306 and 309 work through the
            // timed buffers, 307 through HasSkillDoExplodedWhenDead and 308 through
            // IsThisSkillAvoidDamageFromMine, and all of them report false here.
            switch (dicSkill.skillType3)
            {
                case 302:
                case 303:
                case 305:
                case 310:
                case 311:
                case 312:
                case 313:
                case 314:
                case 315:
                    return true;
            }
            return false;
        }
    }

    /// <summary>
    /// 技能3是否使敌方单位静止
    /// </summary>
    public bool IsThisSkillMakeEnemyStatic(ref float time)
    {
        if (dicSkill == null)
        {
            return false;
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel < skill3StarLevel)
        {
            return false;
        }
        // For type 310 the stun length in seconds is baseEffect3 + level × increase3, e.g. 1 + 10
        // × 0.1 = 2 s, written to time. When the method returns false, time is left as the caller
        // passed it.
        if (dicSkill.skillType3 == 310)
        {
            int skillLevel = skillLevelForStar3;
            float accDeceValue = dicSkill.baseEffect3 + skillLevel * dicSkill.increase3;
            time = accDeceValue;
            return true;
        }

        return false;
    }

    /// <summary>
    /// 技能3是否使敌方减速
    /// </summary>
    public bool IsSkillHasSpeedDeceleration(ref float time, ref float speedRatio)
    {
        if (dicSkill == null)
        {
            return false;
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel < skill3StarLevel)
        {
            return false;
        }
        if (dicSkill.skillType3 == 314)
        {
            int skillLevel = skillLevelForStar3;
            float accDeceValue = dicSkill.baseEffect3 + skillLevel * dicSkill.increase3;
            // The slow lasts a fixed 3 s. The configured percentage is turned into a ratio, e.g.
            // 20 + 2 × 5 = 30 becomes 0.3, the form RegisterSpeedDecelerateBuffer and
            // SpeedBufferAddition work with.
            time = 3.0f;
            speedRatio = accDeceValue / 100;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns true only for a skill-3 attack of type 305, from a unit at star 11 or higher,
    /// against a target whose subtype ArmyData classes as armour.
    /// </summary>
    public bool IsThisSkill3IgnoreEnemyDefense(BattleArmyControl enemy, bool isSkill3Attack)
    {
        if (isSkill3Attack == false)
            return false;
        if (dicSkill == null)
        {
            return false;
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel < skill3StarLevel)
        {
            return false;
        }
        if (dicSkill.skillType3 != 305)
        {
            return false;
        }
        if (!ArmyData.Instance.IsSubTypeArmor((int)enemy.armyData.unitData.subType))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 技能3攻击伤害加成
    /// </summary>
    public int IsThisSkill3AttackAddition(int attackDamage, bool isSkill3Attack)
    {
        if (isSkill3Attack == false)
            return attackDamage;
        if (dicSkill == null)
        {
            return attackDamage;
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel < skill3StarLevel)
        {
            return attackDamage;
        }
        if (dicSkill.skillType3 != 312 && dicSkill.skillType3 != 315)
        {
            return attackDamage;
        }

        // The bonus is a percentage applied as damage × (1 + pct / 100) and rounded up, e.g. 100
        // with 25 gives 125, and 101 with 10 gives 111.1, which rounds up to 112.
        int skillLevel = skillLevelForStar3;
        float skill3DamageAddition = dicSkill.baseEffect3 + skillLevel * dicSkill.increase3;
        float damageAdditon = attackDamage * (1.0f + skill3DamageAddition / 100.0f);
        return Mathf.CeilToInt(damageAdditon);
    }

    /// <summary>
    /// 技能3暴击加成
    /// </summary>
    public float IsThisSkill3CritAddition(float crit, bool isSkill3Attack)
    {
        if (isSkill3Attack == false)
            return crit;
        if (dicSkill == null)
        {
            return crit;
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel < skill3StarLevel)
        {
            return crit;
        }
        if (dicSkill.skillType3 != 313)
        {
            return crit;
        }

        int skillLevel = skillLevelForStar3;
        float skill3CrititcalAddition = dicSkill.baseEffect3 + skillLevel * dicSkill.increase3;
        // Crit is scaled multiplicatively rather than added to, e.g. 0.2 with a 50 percent bonus
        // becomes 0.3.
        crit *= 1.0f + skill3CrititcalAddition / 100.0f;
        return crit;
    }

    #endregion

    #region 属性私有方法

    /// <summary>
    /// 设置技能3加速
    /// </summary>
    private void SetSkill3SpeedAcceleration()
    {
        if (dicSkill == null)
        {
            return;
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel < skill3StarLevel)
        {
            return;
        }
        if (dicSkill.skillType3 != 306)
        {
            return;
        }

        // The percentage becomes a ratio, e.g. 10 + 2 × 5 = 20 gives 0.2. CD3 becomes the off-time
        // between bursts.
        float value = (skillLevelForStar3 * dicSkill.increase3 + dicSkill.baseEffect3) / 100.0f;
        RegisterSpeedAccelerateBuffer(value, dicSkill.CD3);
    }

    /// <summary>
    /// 设置技能3回血
    /// </summary>
    private void SetSkill3BloodRestoreBuffer()
    {
        if (dicSkill == null)
        {
            return;
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel < skill3StarLevel)
        {
            return;
        }
        if (dicSkill.skillType3 != 309)
        {
            return;
        }

        // The heal amount is the percentage divided by 100. It is passed to
        // DoBloodRestoreBySelfSkill once every CD3 seconds by UpdateBuffer.
        float value = (skillLevelForStar3 * dicSkill.increase3 + dicSkill.baseEffect3) / 100.0f;
        RegisterBloodRestoreBuffer(value, dicSkill.CD3);
    }

    /// <summary>
    /// 设置技能3燃烧弹伤害
    /// </summary>
    private void SetSkill3FlareBomb()
    {
        if (dicSkill == null)
        {
            return;
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel < skill3StarLevel)
        {
            return;
        }
        if (dicSkill.skillType3 != 304)
        {
            return;
        }

        // Unlike speed and heal, this value is not divided by 100. It reaches
        // FireSkill304FlareBombFlyEffect as the raw configured amount.
        float value = skillLevelForStar3 * dicSkill.increase3 + dicSkill.baseEffect3;
        RegisterFlareBombBuffer(value, dicSkill.CD3);
    }
    #endregion

    #region 登记方法
    /// <summary>
    /// 登记静止缓冲
    /// </summary>
    public void RegisterStaticBuffer(float duration)
    {
        // Each call replaces any running stun with a fresh timer, so a new stun restarts the
        // countdown rather than stacking with the old one.
        staticBuffer = new StaticBuffer();
        staticBuffer.continued = 0;
        staticBuffer.duration = duration;
    }

    /// <summary>
    /// 是否处于静止状态
    /// </summary>
    public bool IsHasSkillStaticBuffer()
    {
        if (staticBuffer != null)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 登记减速缓冲，取较大的减速比例
    /// </summary>
    public void RegisterSpeedDecelerateBuffer(float duration, float speedRatio)
    {
        // The stronger slow wins, but the duration always comes from the new call, e.g. an active
        // 0.3 slow hit by a 0.2 slow for 2 s becomes 0.3 for 2 s from now.
        if (speedDecelerateBuffer != null && speedDecelerateBuffer.speedRatio > speedRatio)
            speedRatio = speedDecelerateBuffer.speedRatio;
        speedDecelerateBuffer = new SpeedDecelerateBuffer();
        speedDecelerateBuffer.speedRatio = speedRatio;
        speedDecelerateBuffer.continued = 0;
        speedDecelerateBuffer.duration = duration;
    }
    /// <summary>
    /// 登记加速缓冲
    /// </summary>
    public void RegisterSpeedAccelerateBuffer(float value, float cd)
    {
        // A new buffer starts with isAccelerateOrNot true and continued 0, so the first burst is
        // active at once and lasts accelerateInterval (3 s).
        speedAccelerateBuffer = new SpeedAccelerateBuffer();
        speedAccelerateBuffer.speedRatio = value;
        speedAccelerateBuffer.cd = cd;
    }
    /// <summary>
    /// 登记回血缓冲
    /// </summary>
    public void RegisterBloodRestoreBuffer(float value, float cd)
    {
        bloodRestoreBuffer = new BloodRestoreBuffer();
        bloodRestoreBuffer.cd = cd;
        bloodRestoreBuffer.value = value;
    }
    /// <summary>
    /// 登记燃烧弹缓冲
    /// </summary>
    public void RegisterFlareBombBuffer(float value, float cd)
    {
        flareBombBuffer = new FlareBombBuffer();
        flareBombBuffer.value = value;
        flareBombBuffer.cd = cd;
    }

    #endregion

    /// <summary>
    /// 更新所有缓冲
    /// </summary>
    void UpdateBuffer()
    {
        //静止计时
        if (staticBuffer != null)
        {
            // The stun counts frame time and is cleared once it passes duration. From then on
            // IsHasSkillStaticBuffer returns false.
            staticBuffer.continued += Time.deltaTime;
            if (staticBuffer.continued > staticBuffer.duration)
            {
                staticBuffer = null;
            }
        }
        //减速计时
        if (speedDecelerateBuffer != null)
        {
            speedDecelerateBuffer.continued += Time.deltaTime;
            if (speedDecelerateBuffer.continued > speedDecelerateBuffer.duration)
            {
                speedDecelerateBuffer = null;
            }
        }
        //加速计时
        if (speedAccelerateBuffer != null)
        {
            // The speed-up alternates between on for accelerateInterval and off for cd, and
            // continued is reset at each switch. For example, with cd 5 it is on from 0 to 3 s,
            // off from 3 to 8 s and on again from 8 to 11 s.
            speedAccelerateBuffer.continued += Time.deltaTime;
            if (speedAccelerateBuffer.isAccelerateOrNot)
            {
                if (speedAccelerateBuffer.continued > speedAccelerateBuffer.accelerateInterval)
                {
                    speedAccelerateBuffer.continued = 0;
                    speedAccelerateBuffer.isAccelerateOrNot = false;
                }
            }
            else
            {
                if (speedAccelerateBuffer.continued > speedAccelerateBuffer.cd)
                {
                    speedAccelerateBuffer.continued = 0;
                    speedAccelerateBuffer.isAccelerateOrNot = true;
                }
            }
        }
        //回血计时
        if (bloodRestoreBuffer != null)
        {
            bloodRestoreBuffer.continued += Time.deltaTime;
            // The first heal comes only after one full cd, and each heal restarts the count.
            if (bloodRestoreBuffer.continued > bloodRestoreBuffer.cd)
            {
                bloodRestoreBuffer.continued = 0;
                battleArmyControl.DoBloodRestoreBySelfSkill(bloodRestoreBuffer.value);
            }
        }
        //燃烧弹计时
        if (flareBombBuffer != null)
        {
            //只有在这些任务状态下才计时
            switch (battleArmyControl.taskControl.currTaskType)
            {
                case TaskControl.ETaskType.TASK_IDLE:
                case TaskControl.ETaskType.TASK_EXPLORE:
                case TaskControl.ETaskType.TASK_SEEK:
                case TaskControl.ETaskType.TASK_DEFEND:
                    break;
                // In any other task the timer is reset and UpdateBuffer returns at once. This only
                // skips nothing because this block comes last, so any code added below it would
                // not run in those tasks.
                default:
                    flareBombBuffer.continued = 0;
                    return;
            }
            flareBombBuffer.continued += Time.deltaTime;
            // A bomb fires only after cd seconds spent without a break in idle, explore, seek or
            // defend.
            if (flareBombBuffer.continued > flareBombBuffer.cd)
            {
                flareBombBuffer.continued = 0;
                battleArmyControl.fightControl.FireSkill304FlareBombFlyEffect(flareBombBuffer.value);
            }
        }
    }

    /// <summary>
    /// 单位的速度加成
    /// </summary>
    public float SpeedBufferAddition
    {
        // The active speed-up is added and any slow is subtracted, e.g. 0.2 − 0.3 gives −0.1. With
        // neither buffer present the result is 0.
        get
        {
            float value = 0;
            if (speedAccelerateBuffer != null && speedAccelerateBuffer.isAccelerateOrNot == true)
            {
                value += speedAccelerateBuffer.speedRatio;
            }
            if (speedDecelerateBuffer != null)
            {
                value -= speedDecelerateBuffer.speedRatio;
            }

            return value;
        }
    }

    #region 更新

    void Update()
    {
        // All buffer timers freeze while the battle is off or the unit is dead, because
        // UpdateBuffer is not called then.
        if (BattleData.Instance.isBattleOn == false)
            return;
        if (battleArmyControl.isAlive == false)
            return;
        UpdateBuffer();
    }

    #endregion

    #region 公共技能方法
    /// <summary>
    /// 死亡时引发爆炸
    /// </summary>
    public void HasSkillDoExplodedWhenDead()
    {
        if (dicSkill == null)
        {
            return;
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel < skill3StarLevel)
        {
            return;
        }
        if (dicSkill.skillType3 != 307)
        {
            return;
        }

        int skillLevel = skillLevelForStar3;
        // Explosion damage is rounded down, e.g. 50 + 3 × 2.5 = 57.5 gives 57. It is applied
        // before the visual effect is spawned.
        int damage = Mathf.FloorToInt(dicSkill.baseEffect3 + skillLevel * dicSkill.increase3);
        battleArmyControl.fightControl.CalculateDamageBySkillDoExplodedWhenDead(damage);

        string explosionPath = "Prefab/Particle/ParticlePrefab/P_Skill_PenhuotankC";
        FireEffect explosion = ResourceManager.Instance.LoadObjectWithTypeInArtResources<FireEffect>(explosionPath);

        explosion.transform.localScale = Vector3.one;
        // The effect is placed at this unit's current world position at normal scale.
        explosion.transform.position = transform.position;
        Destroy(explosion, 10.0f);
    }

    /// <summary>
    /// 技能3减少地雷伤害
    /// </summary>
    /// <param name="damage"></param>
    /// <returns></returns>
    public int IsThisSkillAvoidDamageFromMine(int damage)
    {
        if (dicSkill == null)
        {
            return damage;
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel < skill3StarLevel)
        {
            return damage;
        }
        if (dicSkill.skillType3 != 308)
        {
            return damage;
        }

        int skillLevel = skillLevelForStar3;
        // The mine damage is reduced by a percentage and rounded up, e.g. 200 with 30 gives 140. A
        // percentage above 100 gives a negative result, which is then clamped to 0.
        float minusPercentage = (dicSkill.baseEffect3 + skillLevel * dicSkill.increase3) / 100.0f;
        damage = Mathf.CeilToInt(damage * (1.0f - minusPercentage));
        if (damage < 0)
        {
            return 0;
        }
        return damage;
    }

    /// <summary>
    /// 将所有技能类型加到总伤害
    /// </summary>
    public bool SkillDamageAddition(BattleArmyControl enemy, ref int damage, bool isUseSkill3)
    {
        // The bonus percentages of up to five skill tiers are added together. The tiers unlock at
        // star levels 1, 6, 11, 16 and 21, and tier 3 also needs isUseSkill3. Returns false and
        // leaves damage unchanged only when no configuration is loaded.
        float totalPercentage = 0;
        if (dicSkill == null)
        {
            return false;
        }
        //根据技能类型和敌方单位类别调整伤害
        System.Func<int, float, float> DamageAjustByTargetType = delegate (int skillType, float value)
        {
            // A tier's value counts only when the target's subtype matches. Type 25 gives a fixed
            // −50 against armour, type 310 always gives 15, and an unmatched target or any
            // unlisted type gives 0.
            switch (skillType)
            {
                case 1:
                    if (ArmyData.Instance.IsSubTypeNormalSoldier((int)enemy.armyData.unitData.subType))
                    {
                        return value;
                    }
                    break;
                case 2:
                    if (ArmyData.Instance.IsSubTypeArmor((int)enemy.armyData.unitData.subType))
                    {
                        return value;
                    }
                    break;
                case 3:
                    if (ArmyData.Instance.IsSubTypeCannon((int)enemy.armyData.unitData.subType))
                    {
                        return value;
                    }
                    break;
                case 25:
                    if (ArmyData.Instance.IsSubTypeNormalSoldier((int)enemy.armyData.unitData.subType))
                    {
                        return value;
                    }
                    if (ArmyData.Instance.IsSubTypeArmor((int)enemy.armyData.unitData.subType))
                    {
                        return -50;
                    }
                    break;
                case 26:
                    if (ArmyData.Instance.IsSubTypeActuallyTank((int)enemy.armyData.unitData.subType))
                    {
                        return value;
                    }
                    break;
                //技能3的加成
                case 302:
                    return value;
                case 303:
                    return value;
                case 305:
                    return value;
                case 310:
                    return 15;
                case 311:
                    return value;
                case 314:
                    return value;
            }
            return 0;
        };

        //按部队的星级累加各技能的伤害加成
        if ((int)battleArmyControl.armyData.unitData.starLevel >= 1)
        {
            float skillIValue = battleArmyControl.armyData.unitData.SkillLevelForBattleCompute(dicSkill.skillType1) * dicSkill.increase1 + dicSkill.baseEffect1;
            totalPercentage += DamageAjustByTargetType(dicSkill.skillType1, skillIValue);
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel >= 6)
        {
            float skillIIValue = battleArmyControl.armyData.unitData.SkillLevelForBattleCompute(dicSkill.skillType2) * dicSkill.increase2 + dicSkill.baseEffect2;
            totalPercentage += DamageAjustByTargetType(dicSkill.skillType2, skillIIValue);
        }
        // The tier-3 gate uses the literal 11, not skill3StarLevel, so a change to that field does
        // not reach this check.
        if ((int)battleArmyControl.armyData.unitData.starLevel >= 11 && isUseSkill3)
        {
            float skillIIIValue = skillLevelForStar3 * dicSkill.increase3 + dicSkill.baseEffect3;
            totalPercentage += DamageAjustByTargetType(dicSkill.skillType3, skillIIIValue);
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel >= 16)
        {
            float skillIVValue = battleArmyControl.armyData.unitData.SkillLevelForBattleCompute(dicSkill.skillType4) * dicSkill.increase4 + dicSkill.baseEffect4;
            totalPercentage += DamageAjustByTargetType(dicSkill.skillType4, skillIVValue);
        }
        if ((int)battleArmyControl.armyData.unitData.starLevel >= 21)
        {
            float skillVValue = battleArmyControl.armyData.unitData.SkillLevelForBattleCompute(dicSkill.skillType5) * dicSkill.increase5 + dicSkill.baseEffect5;
            totalPercentage += DamageAjustByTargetType(dicSkill.skillType5, skillVValue);
        }

        //应用到伤害
        float percentage = totalPercentage / 100.0f;
        // The summed percentage scales damage and is rounded up, e.g. 100 with 30 − 50 = −20 gives
        // 80. A total below −100 would go negative and is clamped to 0.
        damage = Mathf.CeilToInt(damage * (1.0f + percentage));
        damage = damage > 0 ? damage : 0;

        return true;
    }
    #endregion

    #region 缓冲类
    /// <summary>
    /// RegisterStaticBuffer always overwrites the default duration.
    /// </summary>
    public class StaticBuffer
    {
        public float continued;
        public float duration = 4f;
    }

    public class SpeedDecelerateBuffer
    {
        public float continued;
        public float speedRatio;
        public float duration = 4f;
    }

    /// <summary>
    /// A new instance starts mid-burst. RegisterSpeedAccelerateBuffer replaces cd but keeps the
    /// 3-second burst length.
    /// </summary>
    public class SpeedAccelerateBuffer
    {
        public float continued;
        public float speedRatio;
        public float accelerateInterval = 3f;
        public float cd = 3f;
        public bool isAccelerateOrNot = true;
    }

    public class BloodRestoreBuffer
    {
        public float continued;
        public float value;
        public float cd = 3f;
    }

    /// <summary>
    /// cd is always replaced by CD3 when the buffer is registered. continued counts only time spent
    /// in the allowed task states.
    /// </summary>
    public class FlareBombBuffer
    {
        public float value;
        public float continued;
        public float cd = 2f;
    }

    public class SkillPropertyAddition
    {
        public float speedDecelerationValue;
        public float speedDecelerationTime;
    }
    #endregion
}
