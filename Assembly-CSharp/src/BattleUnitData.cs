/*
 * Holds one battle unit's combat, movement and display stats in anti-cheat obscured fields, and
 * builds these objects from several table row types or from another instance. Each static builder
 * creates a new object and copies the stats one field at a time, using the obscured types'
 * implicit conversions from plain values. Every builder except ConvertBlackTech returns an object
 * with only field defaults when its source is null. Only ConvertSGBattleUnit and Clone fill the
 * storage count, star level, class level and skill list, and SkillLevel and
 * SkillLevelForBattleCompute read that list. ConvertBlackTech is the only method that turns
 * hasAutoAIAbility off.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Collections.Generic;
using rennotia;

public class BattleUnitData
{
    /// <summary>
    /// The stat fields use obscured types, so the values are held in an encoded form in memory but
    /// still read and assign like plain int, float, string and bool values.
    /// </summary>
    public ObscuredFloat accurateRate;
    public ObscuredInt attackDamage;
    public ObscuredFloat attackFrequency;
    public ObscuredFloat attackRange;
    public ObscuredInt battleUnitID;
    public ObscuredInt campID;
    public ObscuredInt cannonType;
    public ObscuredFloat critRate;
    public ObscuredString deathAction;
    public ObscuredString deathParticle;
    public ObscuredFloat disAttackRange;
    public ObscuredFloat dodgeRate;
    public ObscuredInt effectID;
    public ObscuredString enginePowerForView;
    public ObscuredInt frontArmor;
    public ObscuredInt health;
    public ObscuredString icon;
    public ObscuredFloat innerDamageRate;
    public ObscuredFloat innerRange;
    public ObscuredString model;
    public ObscuredInt modelAmount;
    public ObscuredInt nameInCh;
    public ObscuredInt nameInEn;
    public ObscuredFloat outerDamageRate;
    public ObscuredFloat outerRange;
    public ObscuredInt rewardPower;
    public ObscuredFloat rotationSpeed;
    public ObscuredInt sideArmor;
    public ObscuredFloat sightRange;
    public ObscuredString speedForView;
    public ObscuredFloat speedOnGrass;
    public ObscuredFloat speedOnHill;
    public ObscuredFloat speedOnRoad;
    public ObscuredFloat speedOnSand;
    public ObscuredFloat speedOnSnow;
    public ObscuredInt subType;
    public ObscuredInt type;
    public ObscuredInt unitLevel;
    public ObscuredString weightForView;

    //for self unit
    public ObscuredInt storageNum;
    /// <summary>
    /// Star and class level are set only by ConvertSGBattleUnit and Clone. Objects from the other
    /// builders keep the field defaults.
    /// </summary>
    public ObscuredInt starLevel;
    public ObscuredInt classLevel;
    /// <summary>
    /// ConvertDicBattleUnit sets this from isAdmix, ConvertSGBattleUnit from isSpecial, and Clone
    /// copies it. ConvertDicNPCBattleUnit and ConvertBlackTech leave it at its default.
    /// </summary>
    public ObscuredBool isElite;
    /// <summary>
    /// Stays null unless ConvertSGBattleUnit or Clone assigns it. SkillLevel treats null the same
    /// as an empty list.
    /// </summary>
    public List<Battle_Unit.Skill> listSkill;

    /// <summary>
    /// Starts as true for every new object. ConvertBlackTech sets it to false, and Clone does not
    /// copy it, so a clone always starts with true.
    /// </summary>
    public ObscuredBool hasAutoAIAbility = true;

    /// <summary>
    /// Turns the stored level into a value that counts from zero. For example, a skill at level 3
    /// gives 2, and a skill the unit does not have gives 0 - 1 = -1.
    /// </summary>
    public int SkillLevelForBattleCompute(int skillID)
    {
        return this.SkillLevel(skillID) - 1;
    }

    /// <summary>
    /// Does a linear search and returns the level of the first entry whose skill ID matches, so if
    /// an ID appears twice the later entry is never read. A null list or a missing ID both give 0.
    /// </summary>
    public int SkillLevel(int skillID)
    {
        if (this.listSkill == null)
        {
            return 0;
        }
        foreach (Battle_Unit.Skill skill in this.listSkill)
        {
            if (skill.skill == skillID)
            {
                return skill.level;
            }
        }
        return 0;
    }

    /// <summary>
    /// Copies one DicBattleUnit row into a new object. The per-unit fields and listSkill are left
    /// at their defaults.
    /// </summary>
    public static BattleUnitData ConvertDicBattleUnit(DicBattleUnit dic)
    {
        BattleUnitData data = new BattleUnitData();
        // With a null row the caller still gets a usable object that holds only defaults, not a
        // null reference.
        if (dic == null)
        {
            return data;
        }

        data.accurateRate = dic.accurateRate;
        data.attackDamage = dic.attackDamage;
        data.attackFrequency = dic.attackFrequency;
        data.attackRange = dic.attackRange;
        data.battleUnitID = dic.battleUnitID;
        data.campID = dic.campID;
        data.cannonType = dic.cannonType;
        data.critRate = dic.critRate;
        data.deathAction = dic.deathAction;
        data.deathParticle = dic.deathParticle;
        data.disAttackRange = dic.disAttackRange;
        data.dodgeRate = dic.dodgeRate;
        data.effectID = dic.effectID;
        data.enginePowerForView = dic.enginePowerForView;
        data.frontArmor = dic.frontArmor;
        data.health = dic.health;
        data.icon = dic.icon;
        data.innerDamageRate = dic.innerDamageRate;
        data.innerRange = dic.innerRange;
        data.model = dic.model;
        data.modelAmount = dic.modelAmount;
        data.nameInCh = dic.nameInCh;
        data.nameInEn = dic.nameInEn;
        data.outerDamageRate = dic.outerDamageRate;
        data.outerRange = dic.outerRange;
        data.rewardPower = dic.rewardPower;
        data.rotationSpeed = dic.rotationSpeed;
        data.sideArmor = dic.sideArmor;
        data.sightRange = dic.sightRange;
        data.speedForView = dic.speedForView;
        data.speedOnGrass = dic.speedOnGrass;
        data.speedOnHill = dic.speedOnHill;
        data.speedOnRoad = dic.speedOnRoad;
        data.speedOnSand = dic.speedOnSand;
        data.speedOnSnow = dic.speedOnSnow;
        // The source spells this field subtype in lower case, unlike the other source types, which
        // use subType.
        data.subType = dic.subtype;
        data.type = dic.type;
        data.unitLevel = dic.unitLevel;
        data.weightForView = dic.weightForView;
        // A unit is elite only when isAdmix is exactly 1. For example, 0 or 2 both give false.
        data.isElite = (dic.isAdmix == 1) ;

        return data;
    }

    /// <summary>
    /// Builds the same stat set from a DicNPCBattleUnit row. Nothing here sets isElite, the
    /// per-unit fields or listSkill, so they keep their defaults.
    /// </summary>
    public static BattleUnitData ConvertDicNPCBattleUnit(DicNPCBattleUnit dic)
    {
        BattleUnitData data = new BattleUnitData();
        if (dic == null)
        {
            return data;
        }

        data.accurateRate = dic.accurateRate;
        data.attackDamage = dic.attackDamage;
        data.attackFrequency = dic.attackFrequency;
        data.attackRange = dic.attackRange;
        data.battleUnitID = dic.battleUnitID;
        data.campID = dic.campID;
        data.cannonType = dic.cannonType;
        data.critRate = dic.critRate;
        data.deathAction = dic.deathAction;
        data.deathParticle = dic.deathParticle;
        data.disAttackRange = dic.disAttackRange;
        data.dodgeRate = dic.dodgeRate;
        data.effectID = dic.effectID;
        data.enginePowerForView = dic.enginePowerForView;
        data.frontArmor = dic.frontArmor;
        data.health = dic.health;
        data.icon = dic.icon;
        data.innerDamageRate = dic.innerDamageRate;
        data.innerRange = dic.innerRange;
        data.model = dic.model;
        data.modelAmount = dic.modelAmount;
        data.nameInCh = dic.nameInCh;
        data.nameInEn = dic.nameInEn;
        data.outerDamageRate = dic.outerDamageRate;
        data.outerRange = dic.outerRange;
        data.rewardPower = dic.rewardPower;
        data.rotationSpeed = dic.rotationSpeed;
        data.sideArmor = dic.sideArmor;
        data.sightRange = dic.sightRange;
        data.speedForView = dic.speedForView;
        data.speedOnGrass = dic.speedOnGrass;
        data.speedOnHill = dic.speedOnHill;
        data.speedOnRoad = dic.speedOnRoad;
        data.speedOnSand = dic.speedOnSand;
        data.speedOnSnow = dic.speedOnSnow;
        data.subType = dic.subType;
        data.type = dic.type;
        data.unitLevel = dic.unitLevel;
        data.weightForView = dic.weightForView;

        return data;
    }

    /// <summary>
    /// The only table builder that also fills the per-unit fields. It copies storage count, star
    /// and class level and the skill list from the rennotia.Battle_Unit object.
    /// </summary>
    public static BattleUnitData ConvertSGBattleUnit(rennotia.Battle_Unit sg)
    {
        BattleUnitData data = new BattleUnitData();
        if (sg == null)
        {
            return data;
        }

        data.accurateRate = sg.accurateRate;
        data.attackDamage = sg.attackDamage;
        data.attackFrequency = sg.attackFrequency;
        data.attackRange = sg.attackRange;
        data.battleUnitID = sg.battleUnitID;
        data.campID = sg.campID;
        data.cannonType = sg.cannonType;
        data.critRate = sg.critRate;
        data.deathAction = sg.deathAction;
        data.deathParticle = sg.deathParticle;
        data.disAttackRange = sg.disAttackRange;
        data.dodgeRate = sg.dodgeRate;
        data.effectID = sg.effectID;
        data.enginePowerForView = sg.enginePowerForView;
        data.frontArmor = sg.frontArmor;
        data.health = sg.health;
        data.icon = sg.icon;
        data.innerDamageRate = sg.innerDamageRate;
        data.innerRange = sg.innerRange;
        data.model = sg.model;
        data.modelAmount = sg.modelAmount;
        data.nameInCh = sg.nameInCh;
        data.nameInEn = sg.nameInEn;
        data.outerDamageRate = sg.outerDamageRate;
        data.outerRange = sg.outerRange;
        data.rewardPower = sg.rewardPower;
        data.rotationSpeed = sg.rotationSpeed;
        data.sideArmor = sg.sideArmor;
        data.sightRange = sg.sightRange;
        data.speedForView = sg.speedForView;
        data.speedOnGrass = sg.speedOnGrass;
        data.speedOnHill = sg.speedOnHill;
        data.speedOnRoad = sg.speedOnRoad;
        data.speedOnSand = sg.speedOnSand;
        data.speedOnSnow = sg.speedOnSnow;
        data.subType = sg.subType;
        data.type = sg.type;
        data.unitLevel = sg.unitLevel;
        data.weightForView = sg.weightForView;
        data.storageNum = sg.storageNum;
        data.starLevel = sg.starLevel;
        data.classLevel = sg.classLevel;
        // The source calls the elite flag isSpecial.
        data.isElite = sg.isSpecial;
        // Only the list reference is assigned, so this object and sg share one list. Adding or
        // removing skills on either one is seen through both.
        data.listSkill = sg.skill;

        return data;
    }

    /// <summary>
    /// Makes a shallow copy of the stats and per-unit fields. A null argument gives an object with
    /// only defaults.
    /// </summary>
    public static BattleUnitData Clone(BattleUnitData data)
    {
        BattleUnitData newData = new BattleUnitData();
        if (data == null)
        {
            return newData;
        }
        newData.accurateRate = data.accurateRate;
        newData.attackDamage = data.attackDamage;
        newData.attackFrequency = data.attackFrequency;
        newData.attackRange = data.attackRange;
        newData.battleUnitID = data.battleUnitID;
        newData.campID = data.campID;
        newData.cannonType = data.cannonType;
        newData.critRate = data.critRate;
        newData.deathAction = data.deathAction;
        newData.deathParticle = data.deathParticle;
        newData.disAttackRange = data.disAttackRange;
        newData.dodgeRate = data.dodgeRate;
        newData.effectID = data.effectID;
        newData.enginePowerForView = data.enginePowerForView;
        newData.frontArmor = data.frontArmor;
        newData.health = data.health;
        newData.icon = data.icon;
        newData.innerDamageRate = data.innerDamageRate;
        newData.innerRange = data.innerRange;
        newData.model = data.model;
        newData.modelAmount = data.modelAmount;
        newData.nameInCh = data.nameInCh;
        newData.nameInEn = data.nameInEn;
        newData.outerDamageRate = data.outerDamageRate;
        newData.outerRange = data.outerRange;
        newData.rewardPower = data.rewardPower;
        newData.rotationSpeed = data.rotationSpeed;
        newData.sideArmor = data.sideArmor;
        newData.sightRange = data.sightRange;
        newData.speedForView = data.speedForView;
        newData.speedOnGrass = data.speedOnGrass;
        newData.speedOnHill = data.speedOnHill;
        newData.speedOnRoad = data.speedOnRoad;
        newData.speedOnSand = data.speedOnSand;
        newData.speedOnSnow = data.speedOnSnow;
        newData.subType = data.subType;
        newData.type = data.type;
        newData.unitLevel = data.unitLevel;
        newData.weightForView = data.weightForView;
        newData.storageNum = data.storageNum;
        newData.starLevel = data.starLevel;
        newData.classLevel = data.classLevel;
        newData.isElite = data.isElite;
        // The new object refers to the same skill list as the source, so SkillLevel gives the same
        // answer on both until one of them gets a new list.
        newData.listSkill = data.listSkill;
        return newData;
    }

    /// <summary>
    /// Builds a unit from a DicBlackNpc row and reads only activeAttack from tech. Both arguments
    /// are read with no null check, so callers must pass objects that are not null.
    /// </summary>
    public static BattleUnitData ConvertBlackTech(DicBlackTechnology tech,DicBlackNpc npc)
    {
        BattleUnitData data = new BattleUnitData();
        data.accurateRate = npc.accurateRate;
        data.attackDamage = npc.attackDamage;
        data.attackFrequency = npc.attackFrequency;
        data.attackRange = npc.attackRange;
        // The unit ID comes from the row's technologyId, not from a battleUnitID field, so
        // SkillLevel and other lookups by ID will see the technology's ID.
        data.battleUnitID = npc.technologyId;
        data.campID = npc.campID;
        data.cannonType = npc.cannonType;
        data.critRate = npc.critRate;
        data.deathAction = npc.deathAction;
        data.deathParticle = npc.deathParticle;
        data.disAttackRange = npc.disAttackRange;
        data.dodgeRate = npc.dodgeRate;
        data.effectID = npc.effectID;
        data.enginePowerForView = npc.enginePowerForView;
        data.frontArmor = npc.frontArmor;
        data.health = npc.health;
        data.icon = npc.icon;
        data.innerDamageRate = npc.innerDamageRate;
        data.innerRange = npc.innerRange;
        data.model = npc.model;
        data.modelAmount = npc.modelAmount;
        data.nameInCh = npc.nameInCh;
        data.nameInEn = npc.nameInEn;
        data.outerDamageRate = npc.outerDamageRate;
        data.outerRange = npc.outerRange;
        data.rewardPower = npc.rewardPower;
        data.rotationSpeed = npc.rotationSpeed;
        data.sideArmor = npc.sideArmor;
        data.sightRange = npc.sightRange;
        data.speedForView = npc.speedForView;
        data.speedOnGrass = npc.speedOnGrass;
        data.speedOnHill = npc.speedOnHill;
        data.speedOnRoad = npc.speedOnRoad;
        data.speedOnSand = npc.speedOnSand;
        data.speedOnSnow = npc.speedOnSnow;
        data.subType = npc.subType;
        data.type = npc.type;
        data.unitLevel = npc.unitLevel;
        data.weightForView = npc.weightForView;

        // Only an activeAttack of exactly 0 turns off automatic AI. Any other value, for example 1
        // or -1, keeps the default of true.
        if (tech.activeAttack == 0)
        {
            data.hasAutoAIAbility = false;
        }

        return data;
    }
}
