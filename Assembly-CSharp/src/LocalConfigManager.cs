/*
 * Serves game configuration tables, each loaded from a protobuf data file under Config/, through
 * one shared LocalConfigManager instance. Each table sits in its own field that stays null until
 * the first getter for it runs. That getter reads the bytes through ResourceManager and wraps them
 * in LocalProtoConfigCompile, and the object is then reused for the rest of the session. Lookups
 * work in one of three ways: scan DataItems in table order and return the first match, copy the
 * matching rows into a new list, or ask a dictionary built once with composite keys of the form id
 * * 100 + level. Text getters pick the column for GameDefines.GameLanguage and fall back to the
 * script word table when an ID is missing. Tables load on demand, so getters need no fixed call
 * order.
 */
using System;
using System.Collections.Generic;
using rennotia;
using UnityEngine;

/// <summary>
/// Holds one cache field per configuration table. Getters that share a table all run the same null
/// check and load, so whichever of them runs first fills the cache for the others.
/// </summary>
public class LocalConfigManager
{
    /// <summary>
    /// Backing field for Instance; it holds the only manager the Instance property hands out,
    /// together with every table cache stored on it.
    /// </summary>
    static LocalConfigManager instance;

    private LocalProtoConfigCompile<DicWordConfig> dicWordConfigs;
    private LocalProtoConfigCompile<DicSceneWordConfig> dicSceneWordConfig;
    private LocalProtoConfigCompile<DicScriptWordConfig> dicScriptWordConfig;
    private LocalProtoConfigCompile<DicEffect> dicEffects;
    private LocalProtoConfigCompile<DicTrench> dicTrenchs;
    private LocalProtoConfigCompile<DicBuilding> dicBuildings;
    private LocalProtoConfigCompile<DicTask> dicTask;
    private LocalProtoConfigCompile<DicMedal> dicMedal;
    private LocalProtoConfigCompile<DicErrorConfig> dicErrorConfig;
    private LocalProtoConfigCompile<DicBuildingType> dicBuildingType;
    private LocalProtoConfigCompile<DicBattleUnit> dicBattleUnits;
    private LocalProtoConfigCompile<DicNPCBattleUnit> dicNPCBattleUnit;
    private LocalProtoConfigCompile<DicBattleUnitUIParam> dicBattleUnitsUIParam;
    /// <summary>
    /// Unlike the other caches, this one is public, so outside code can read it or assign it
    /// directly. The getters in this class load it only while it is still null.
    /// </summary>
    public LocalProtoConfigCompile<DicTactics> dicTactics;
    private LocalProtoConfigCompile<DicTech> dicTech;
    private LocalProtoConfigCompile<DicTechType> dicTechType;
    private LocalProtoConfigCompile<DicBattle> dicBattle;
    private LocalProtoConfigCompile<DicCopyNPC> dicCopyNPC;
    private LocalProtoConfigCompile<DicCopyNPCDebug> dicCopyNPCDebug;
    private LocalProtoConfigCompile<DicCopy> dicCopy;
    private LocalProtoConfigCompile<DicRank> dicRank;
    private LocalProtoConfigCompile<DicStrategic> dicStrategic;
    private LocalProtoConfigCompile<DicPointPosition> dicPointPosition;
    private LocalProtoConfigCompile<DicHeaderquarters> dicHeadQuater;
    private LocalProtoConfigCompile<DicMineBuilding> dicMineBuilding;
    private LocalProtoConfigCompile<DicResourceMineType> dicResourceMineType;
    private LocalProtoConfigCompile<DicResourceMine> dicResourceMine;
    private LocalProtoConfigCompile<DicUnlockResourceMine> dicUnlockResourceMine;
    private LocalProtoConfigCompile<DicFirstBattle> dicFirstBattle;
    private LocalProtoConfigCompile<DicParts> dicParts;
    private LocalProtoConfigCompile<DicActivityItem> dicActivityItem;
    private LocalProtoConfigCompile<DicActivityActiveTask> dicActivityActiveItem;
    private LocalProtoConfigCompile<DicActivityActiveReward> dicActivityActiverewardItem;
    private LocalProtoConfigCompile<DicActivityOnline> dicActivityOnline;
    private LocalProtoConfigCompile<DicRankingHonnor> dicRankingHonor;
    private LocalProtoConfigCompile<DicRankingLadder> dicRankingLadder;
    private LocalProtoConfigCompile<DicRankingSemiautomatic> dicRankingSemiautomatic;
    private LocalProtoConfigCompile<DicLevelUpTip> dicLevelUpTip;
    private LocalProtoConfigCompile<DicDailySignReward> dicDailySignReward;
    private LocalProtoConfigCompile<DicItemMall> dicItemMall;
    private LocalProtoConfigCompile<DicCopyTimesRela> dicCopyTimesRela;
    private LocalProtoConfigCompile<DicPrompt> dicPrompt;
    private LocalProtoConfigCompile<DicGuideWordConfig> dicGuideWord;
    private LocalProtoConfigCompile<DicNpcTrigger> dicNpcTrigger;
    private LocalProtoConfigCompile<DicJapanAttack> dicJapanAttack;
    private LocalProtoConfigCompile<DicCopyBloodConoInfo> dicCopyBloodConoInfo;
    private LocalProtoConfigCompile<DicCopyBloodInfo> dicCopyBloodInfo;
    private LocalProtoConfigCompile<DicCopyBloodCono> dicCopyBloodCono;
    private LocalProtoConfigCompile<DicBattleUnitClassInfo> DicBattleUnitClassInfo;
    private LocalProtoConfigCompile<DicEquipment> dicEquipment;
    private LocalProtoConfigCompile<DicVipInfo> dicVipInfo;
    private LocalProtoConfigCompile<DicItemFallGroupInfo> DicItemFallGroupInfo;
    private LocalProtoConfigCompile<DicMallCityItem> dicMallCityItem;
    private LocalProtoConfigCompile<DicMallFlagItem> dicMallFlagItem;
    private LocalProtoConfigCompile<DicMallPvpItem> dicMallPvpItem;
    private LocalProtoConfigCompile<DicItem> dicItem;
    private LocalProtoConfigCompile<DicItemType> dicItemType;
    private LocalProtoConfigCompile<DicElite> dicElite;
    private LocalProtoConfigCompile<DicEliteAttack> dicEliteAttack;
    private LocalProtoConfigCompile<DicCopyBloodSettlement> DicCopyBloodSettlement;
    private LocalProtoConfigCompile<DicCopyBloodBoxConsume> dicCopyBloodBoxConsume;
    private LocalProtoConfigCompile<DicBlackEquipmentParts> dicBlackEquipmentParts;
    private LocalProtoConfigCompile<DicBlackTechnology> dicBlackTechnology;
    private LocalProtoConfigCompile<DicBlackTechnologyAdmix> dicBlackTechnologyAdmix;
    private LocalProtoConfigCompile<DicBlackTactics> dicBlackTactics;
    private LocalProtoConfigCompile<DicBlackNpc> dicBlackNpc;
    private LocalProtoConfigCompile<DicBattleUnitElite> DicBattleUnitElite;
    private LocalProtoConfigCompile<DicTreasureHunt> dicTreasureHunt;
    private LocalProtoConfigCompile<DicBroadCast> dicBroadCast;
    private LocalProtoConfigCompile<DicBattleUnitStarNeed> DicBattleUnitStarNeed;
    private LocalProtoConfigCompile<DicBattleUnitStarInfo> dicBattleUnitStarInfo;
    private LocalProtoConfigCompile<DicDifficulty> dicDifficulty;
    private LocalProtoConfigCompile<DicCheckpoint> dicCheckpoint;
    private LocalProtoConfigCompile<DicCarnivalTask> dicCarnivalTask;
    private LocalProtoConfigCompile<DicUnactiveskill> dicUnactiveskill;
    private LocalProtoConfigCompile<DicSkillType> dicSkillType;
    private LocalProtoConfigCompile<DicBattleType> dicBattleType;
    private LocalProtoConfigCompile<DicGuideType> dicGuideType;
    private LocalProtoConfigCompile<DicAccumulChargeGift> dicAccumulChargeGift;
    private LocalProtoConfigCompile<DicAccumulChargeGiftTime> dicAccumulChargeGiftTime;
    private LocalProtoConfigCompile<DicAccumulConsumeGift> dicAccumulConsumeGift;
    private LocalProtoConfigCompile<DicBattleUnitLSEffect> DicBattleUnitLSEffect;
    private LocalProtoConfigCompile<DicFactionDegreeExp> dicFactionDegreeExp;
    private LocalProtoConfigCompile<DicPokedex> DicPokedex;
    private LocalProtoConfigCompile<DicFactionIcon> dicFactionIcon;
    private LocalProtoConfigCompile<DicFactionRole> dicFactionRole;
    private LocalProtoConfigCompile<DicFactionRemainsPart> dicFactionRemainsPart;
    private LocalProtoConfigCompile<DicFactionRemainsPartLevel> dicFactionRemainsPartLevel;
    private LocalProtoConfigCompile<DicFactionDonateGrade> dicFactionDonateGrade;
    private LocalProtoConfigCompile<DicFactionRemains> dicFactionRemains;
    private LocalProtoConfigCompile<DicFactionRemainsLevel> dicFactionRemainsLevel;
    private LocalProtoConfigCompile<DicFactionDonateRoleGrade> dicFactionDonateRoleGrade;
    private LocalProtoConfigCompile<DicMallFactionItem> dicMallFactionItem;
    private LocalProtoConfigCompile<DicFactionTech> dicFactionTech;
    private LocalProtoConfigCompile<DicFactionTechLevel> dicFactionTechLevel;
    private LocalProtoConfigCompile<DicFactionTechConsume> dicFactionTechConsume;
    private LocalProtoConfigCompile<DicFactionTechStage> dicFactionTechStage;
    private LocalProtoConfigCompile<DicRankingBoss> dicRankingBoss;
    private LocalProtoConfigCompile<DicBossDamangeReward> dicBossDamangeReward;
    private LocalProtoConfigCompile<DicStop> dicBattleDefenderIntroduction;
    private LocalProtoConfigCompile<DicSlot> dicSlot;
    private LocalProtoConfigCompile<DicInvestmentAll> dicInvestmentAll;
    private LocalProtoConfigCompile<DicMallMedal> DicMallMedal;
    private LocalProtoConfigCompile<DicInvestmentBuy> dicInvestmentBuy;

    /// <summary>
    /// Creates the manager on first access and returns that same object on every later access.
    /// There is no lock, so all callers share one manager and all of its cached tables.
    /// </summary>
    public static LocalConfigManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new LocalConfigManager();
            }
            return instance;
        }
    }
    #region InvestMent
    /// <summary>
    /// Returns the first investment-buy row whose stage equals day, scanning in table order; if no
    /// row matches, the result is null.
    /// </summary>
    public DicInvestmentBuy GetdicInvestmentBuyByDay(int day)
    {
        if (dicInvestmentBuy == null)
        {
            dicInvestmentBuy = new LocalProtoConfigCompile<DicInvestmentBuy>(
             ResourceManager.Instance.LoadLocalConfigBytes("Config/DicInvestmentBuy.protodata"));
        }
        // Linear scan: on duplicate stage values, the row that comes earlier in the data file
        // wins.
        foreach (DicInvestmentBuy data in dicInvestmentBuy.DataItems)
        {
            if (data.stage == day)
            {
                return data;
            }
        }
        return null;

    } public DicInvestmentAll GetDicInvestmentAllByStep(int step)
    {
        // GetDicInvestmentAllByStep follows the same load-then-scan pattern, matching the step
        // field and returning null when nothing matches.
        if (dicInvestmentAll == null)
        {
            dicInvestmentAll = new LocalProtoConfigCompile<DicInvestmentAll>(
             ResourceManager.Instance.LoadLocalConfigBytes("Config/DicInvestmentAll.protodata"));
        }
        foreach (DicInvestmentAll data in dicInvestmentAll.DataItems)
        {
            if (data.step == step)
            {
                return data;
            }
        }
        return null;
    }
    #endregion
    #region DicSlot
    /// <summary>
    /// Finds the slot row for a level by exact match on its level field, so a level that has no row
    /// yields null rather than the nearest lower row.
    /// </summary>
    public DicSlot GetDicSlotByLv(int lv)
    {
        if (dicSlot == null)
        {
            dicSlot = new LocalProtoConfigCompile<DicSlot>(
             ResourceManager.Instance.LoadLocalConfigBytes("Config/DicSlot.protodata"));
        }
        foreach (DicSlot data in dicSlot.DataItems)
        {
            if (data.level == lv)
            {
                return data;
            }
        }
        return null;
    }
    #endregion
    #region 战斗部队竞技场简易介绍
    /// <summary>
    /// Looks up a defender introduction by copy and battle unit. Both fields must match, and the
    /// first such row in table order is returned.
    /// </summary>
    public DicStop GetDicBattleDefenderIntroductionUnit(int copyID, int battleUnitID)
    {
        if (dicBattleDefenderIntroduction == null)
        {
            dicBattleDefenderIntroduction = new LocalProtoConfigCompile<DicStop>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicStop.protodata"));
        }
        // This cache is shared with GetDicBattleDefenderIntroductionTactics, so whichever of the
        // two methods runs first loads DicStop.protodata for both.
        foreach (DicStop data in dicBattleDefenderIntroduction.DataItems)
        {
            if (data.copyID == copyID && data.battleUnitID == battleUnitID)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Same table as the unit lookup, but the second key is the availableTactics field. A row can
    /// therefore be found by either method depending on which field the caller has.
    /// </summary>
    public DicStop GetDicBattleDefenderIntroductionTactics(int copyID, int tacticsID)
    {
        if (dicBattleDefenderIntroduction == null)
        {
            dicBattleDefenderIntroduction = new LocalProtoConfigCompile<DicStop>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicStop.protodata"));
        }
        foreach (DicStop data in dicBattleDefenderIntroduction.DataItems)
        {
            if (data.copyID == copyID && data.availableTactics == tacticsID)
            {
                return data;
            }
        }
        return null;
    }
    #endregion
    #region 世界Bossj积分榜
    /// <summary>
    /// Returns the whole boss ranking table as DataItems, with no filtering or sorting; order is
    /// the order in the data file.
    /// </summary>
    public DicRankingBoss[] GetdicRankingBoss()
    {
        if (dicRankingBoss == null)
        {
            dicRankingBoss = new LocalProtoConfigCompile<DicRankingBoss>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicRankingBoss.protodata"));
        }
        return dicRankingBoss.DataItems;
    }

    /// <summary>
    /// Returns every boss damage reward row. It shares its cache with GetdicBossDamangeReward, so
    /// either call loads the file for both.
    /// </summary>
    public DicBossDamangeReward[] GetdicBossRankReward()
    {
        if (dicBossDamangeReward == null)
        {
            dicBossDamangeReward = new LocalProtoConfigCompile<DicBossDamangeReward>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBossDamangeReward.protodata"));
        }
        return dicBossDamangeReward.DataItems;
    }

    /// <summary>
    /// Matches on exact equality of the damange field, not on a threshold, so a damage value
    /// between two table entries returns null.
    /// </summary>
    public DicBossDamangeReward GetdicBossDamangeReward(int damage)
    {
        if (dicBossDamangeReward == null)
        {
            dicBossDamangeReward = new LocalProtoConfigCompile<DicBossDamangeReward>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBossDamangeReward.protodata"));
        }
        foreach (DicBossDamangeReward dicbossreward in dicBossDamangeReward.DataItems)
        {
            if (dicbossreward.damange == damage)
            {
                return dicbossreward;
            }
        }
        return null;
    }
    #endregion
    #region 军团科技

    /// <summary>
    /// Finds the faction tech stage row whose stage equals grade, returning the first match in
    /// table order or null.
    /// </summary>
    public DicFactionTechStage GetDicFactionTechStage(int grade)
    {
        if (dicFactionTechStage == null)
        {
            dicFactionTechStage = new LocalProtoConfigCompile<DicFactionTechStage>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionTechStage.protodata"));
        }
        foreach (DicFactionTechStage Dicstage in dicFactionTechStage.DataItems)
        {
            if (Dicstage.stage == grade)
            {
                return Dicstage;
            }
        }
        return null;
    }

    /// <summary>
    /// Uses the same stage-equals-grade rule as GetDicFactionTechStage, but against the consume
    /// table, which has its own separate cache.
    /// </summary>
    public DicFactionTechConsume GetdicFactionTechConsume(int grade)
    {
        if (dicFactionTechConsume == null)
        {
            dicFactionTechConsume = new LocalProtoConfigCompile<DicFactionTechConsume>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionTechConsume.protodata"));
        }
        foreach (DicFactionTechConsume DicContri in dicFactionTechConsume.DataItems)
        {
            if (DicContri.stage == grade)
            {
                return DicContri;
            }
        }
        return null;
    }
    /// <summary>
    /// Needs both the tech ID and the tech level to match; the first row meeting both conditions is
    /// returned.
    /// </summary>
    public DicFactionTechLevel GetdicFactionTechLevel(int tid, int lv)
    {
        if (dicFactionTechLevel == null)
        {
            dicFactionTechLevel = new LocalProtoConfigCompile<DicFactionTechLevel>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionTechLevel.protodata"));
        }
        foreach (DicFactionTechLevel dictechlv in dicFactionTechLevel.DataItems)
        {
            if (dictechlv.techId == tid && dictechlv.techlevel == lv)
            {
                return dictechlv;
            }
        }
        return null;
    }
    /// <summary>
    /// Returns the full faction tech table. Its cache is shared with GetDicFactionTechById below.
    /// </summary>
    public DicFactionTech[] GetDicFactionTech()
    {
        if (dicFactionTech == null)
        {
            dicFactionTech = new LocalProtoConfigCompile<DicFactionTech>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionTech.protodata"));
        }
        return dicFactionTech.DataItems;
    }
    /// <summary>
    /// Scans for the first row whose techId equals tid and returns null when none exists.
    /// </summary>
    public DicFactionTech GetDicFactionTechById(int tid)
    {
        if (dicFactionTech == null)
        {
            dicFactionTech = new LocalProtoConfigCompile<DicFactionTech>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionTech.protodata"));
        }
        foreach (DicFactionTech dictech in dicFactionTech.DataItems)
        {
            if (dictech.techId == tid)
            {
                return dictech;
            }
        }
        return null;
    }
    /// <summary>
    /// Returns every faction mall item row in data-file order, with no filtering.
    /// </summary>
    public DicMallFactionItem[] GetAllDicMallFactionItem()
    {
        if (dicMallFactionItem == null)
        {
            dicMallFactionItem = new LocalProtoConfigCompile<DicMallFactionItem>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicMallFactionItem.protodata"));
        }
        return dicMallFactionItem.DataItems;
    }

    #endregion
    #region 军团相关按照level,rank查询功勋等级和参加战斗奖励
    /// <summary>
    /// Matches the rank field exactly against rankNum and returns the first such row or null.
    /// </summary>
    public DicFactionDonateRoleGrade GetdicFactionDonateRoleGrade(int rankNum)
    {
        if (dicFactionDonateRoleGrade == null)
        {
            dicFactionDonateRoleGrade = new LocalProtoConfigCompile<DicFactionDonateRoleGrade>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionDonateRoleGrade.protodata"));
        }
        foreach (DicFactionDonateRoleGrade dicgrade in dicFactionDonateRoleGrade.DataItems)
        {
            if (dicgrade.rank == rankNum)
            {
                return dicgrade;
            }
        }
        return null;
    }

    /// <summary>
    /// A relic level row is identified by relic ID plus level; both must match the row's remainsId
    /// and level fields.
    /// </summary>
    public DicFactionRemainsLevel GetdicFactionRemainsLevel(int rid, int lv)
    {
        if (dicFactionRemainsLevel == null)
        {
            dicFactionRemainsLevel = new LocalProtoConfigCompile<DicFactionRemainsLevel>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionRemainsLevel.protodata"));
        }
        foreach (DicFactionRemainsLevel dicrelv in dicFactionRemainsLevel.DataItems)
        {
            if (dicrelv.remainsId == rid && dicrelv.level == lv)
            {
                return dicrelv;
            }
        }
        return null;
    }

    /// <summary>
    /// Copies every row into a fresh List, so callers may add to or remove from it without touching
    /// the cached table. The rows in the list are still the cached objects, though.
    /// </summary>
    public List<DicFactionRemainsLevel> GetAllDicFactionRemainsLevel()
    {
        List<DicFactionRemainsLevel> dicreLv = new List<DicFactionRemainsLevel>();
        if (dicFactionRemainsLevel == null)
        {
            dicFactionRemainsLevel = new LocalProtoConfigCompile<DicFactionRemainsLevel>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionRemainsLevel.protodata"));
        }
        foreach (DicFactionRemainsLevel dicrelv in dicFactionRemainsLevel.DataItems)
        {
            dicreLv.Add(dicrelv);
        }
        return dicreLv;
    }

    /// <summary>
    /// Returns all relic rows. This overload and the ID overload below share one cache.
    /// </summary>
    public DicFactionRemains[] GetDicFactionRemains()
    {
        if (dicFactionRemains == null)
        {
            dicFactionRemains = new LocalProtoConfigCompile<DicFactionRemains>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionRemains.protodata"));
        }
        return dicFactionRemains.DataItems;
    }
    /// <summary>
    /// Returns the first relic row whose remainsID equals id, or null if there is none.
    /// </summary>
    public DicFactionRemains GetDicFactionRemains(int id)
    {
        if (dicFactionRemains == null)
        {
            dicFactionRemains = new LocalProtoConfigCompile<DicFactionRemains>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionRemains.protodata"));
        }
        foreach (DicFactionRemains dicRemains in dicFactionRemains.DataItems)
        {
            if (dicRemains.remainsID == id)
            {
                return dicRemains;
            }
        }
        return null;
    }
    /// <summary>
    /// Exact-match lookup on the grade field, giving the first row in table order or null.
    /// </summary>
    public DicFactionDonateGrade GetdicFactionDonateGrade(int grade)
    {
        if (dicFactionDonateGrade == null)
        {
            dicFactionDonateGrade = new LocalProtoConfigCompile<DicFactionDonateGrade>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionDonateGrade.protodata"));
        }
        foreach (DicFactionDonateGrade dicdonategrade in dicFactionDonateGrade.DataItems)
        {
            if (dicdonategrade.grade == grade)
            {
                return dicdonategrade;
            }
        }
        return null;
    }
    /// <summary>
    /// Returns all donate grade rows, sharing the cache with GetdicFactionDonateGrade.
    /// </summary>
    public DicFactionDonateGrade[] GetAllDicFactionDonateGrade()
    {
        if (dicFactionDonateGrade == null)
        {
            dicFactionDonateGrade = new LocalProtoConfigCompile<DicFactionDonateGrade>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionDonateGrade.protodata"));
        }
        return dicFactionDonateGrade.DataItems;
    }
    /// <summary>
    /// Part level rows are keyed by part ID plus level; the first row where both match is returned.
    /// </summary>
    public DicFactionRemainsPartLevel GetDicFactionRemainsPartLevel(int pid, int Lv)
    {
        if (dicFactionRemainsPartLevel == null)
        {
            dicFactionRemainsPartLevel = new LocalProtoConfigCompile<DicFactionRemainsPartLevel>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionRemainsPartLevel.protodata"));
        }
        foreach (DicFactionRemainsPartLevel dicRPL in dicFactionRemainsPartLevel.DataItems)
        {
            if (dicRPL.partId == pid && dicRPL.level == Lv)
            {
                return dicRPL;
            }
        }
        return null;
    }
    /// <summary>
    /// Finds a relic part by its partID. GetDicFactionRemainsPartListByID fills and uses the same
    /// cache.
    /// </summary>
    public DicFactionRemainsPart GetDicFactionRemainsPart(int pid)
    {
        if (dicFactionRemainsPart == null)
        {
            dicFactionRemainsPart = new LocalProtoConfigCompile<DicFactionRemainsPart>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionRemainsPart.protodata"));
        }

        foreach (DicFactionRemainsPart dicRemainsPart in dicFactionRemainsPart.DataItems)
        {
            if (dicRemainsPart.partID == pid)
            {
                return dicRemainsPart;
            }
        }
        return null;
    }
    /// <summary>
    /// Collects every part whose remainsID equals rid, in table order. An unknown rid gives an
    /// empty list, not null.
    /// </summary>
    public List<DicFactionRemainsPart> GetDicFactionRemainsPartListByID(int rid)
    {
        List<DicFactionRemainsPart> dicprlv = new List<DicFactionRemainsPart>();
        if (dicFactionRemainsPart == null)
        {
            dicFactionRemainsPart = new LocalProtoConfigCompile<DicFactionRemainsPart>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionRemainsPart.protodata"));
        }
        foreach (DicFactionRemainsPart dicprl in dicFactionRemainsPart.DataItems)
        {
            if (dicprl.remainsID == rid)
            {
                dicprlv.Add(dicprl);
            }
        }
        return dicprlv;
    }

    #endregion
    #region 军团职位按照职称查询军团资料库表格
    /// <summary>
    /// Returns the first role row whose factionRole equals lev, or null when no row matches.
    /// </summary>
    public DicFactionRole GetDicFactionRole(int lev)
    {
        DicFactionRole dicfrole = new DicFactionRole();
        if (dicFactionRole == null)
        {
            dicFactionRole = new LocalProtoConfigCompile<DicFactionRole>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionRole.protodata"));
        }
        foreach (DicFactionRole dicrole in dicFactionRole.DataItems)
        {
            if (dicrole.factionRole == lev)
            {
                return dicrole;
            }
        }
        return null;

    }
    /// <summary>
    /// Copies all faction icon rows into a new List in table order. The list is new on each call,
    /// but its rows are the cached objects.
    /// </summary>
    public List<DicFactionIcon> GetDicFactionIcon()
    {
        List<DicFactionIcon> lstFactionIcon = new List<DicFactionIcon>();
        if (dicFactionIcon == null)
        {
            dicFactionIcon = new LocalProtoConfigCompile<DicFactionIcon>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionIcon.protodata"));
        }
        foreach (DicFactionIcon dicclanicon in dicFactionIcon.DataItems)
        {
            lstFactionIcon.Add(dicclanicon);
        }
        return lstFactionIcon;
    }
    /// <summary>
    /// Returns the first icon whose factionIconID equals iconId, sharing the cache with
    /// GetDicFactionIcon.
    /// </summary>
    public DicFactionIcon GetDicFactionIconById(int iconId)
    {

        if (dicFactionIcon == null)
        {
            dicFactionIcon = new LocalProtoConfigCompile<DicFactionIcon>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionIcon.protodata"));
        }
        foreach (DicFactionIcon dicclanicon in dicFactionIcon.DataItems)
        {
            if (dicclanicon.factionIconID == iconId)
            {
                return dicclanicon;
            }
        }
        return null;
    }

    #endregion
    #region 战斗部队图鉴
    /// <summary>
    /// Builds a list of codex entries that match both order and type and that belong either to the
    /// player's camp or to the neutral camp.
    /// </summary>
    public System.Collections.Generic.List<DicPokedex> GetDicPokedex4Order(int order, int type)
    {
        System.Collections.Generic.List<DicPokedex> lstDicPokedex = new System.Collections.Generic.List<DicPokedex>();
        if (DicPokedex == null)
        {
            DicPokedex = new LocalProtoConfigCompile<DicPokedex>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicPokedex.protodata"));
        }
        // Reads the camp from PlayerData on every call, so the player's role data must already be
        // filled in before this is called.
        int myCampId = (int)PlayerData.Instance.playerRoleBase.campId;
        foreach (DicPokedex dicPokedex in DicPokedex.DataItems)
        {
            if (dicPokedex.Order == order && dicPokedex.type == type)
            {
                // Neutral entries are included for every camp, so each player sees their own
                // camp's units plus the shared neutral ones.
                if (dicPokedex.campID == myCampId || dicPokedex.campID == (int)PlayerData.ECampType.Neutral)
                {
                    lstDicPokedex.Add(dicPokedex);
                }
            }
        }
        return lstDicPokedex;
    }
    #endregion
    #region 战斗部队升级
    /// <summary>
    /// Returns the first level-effect row whose level equals the argument, or null.
    /// </summary>
    public DicBattleUnitLSEffect GetDicBattleUnitLSEffect(int level)
    {
        if (DicBattleUnitLSEffect == null)
        {
            DicBattleUnitLSEffect = new LocalProtoConfigCompile<DicBattleUnitLSEffect>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattleUnitLSEffect.protodata"));
        }
        foreach (DicBattleUnitLSEffect buLSE in DicBattleUnitLSEffect.DataItems)
        {
            if (buLSE.level == level)
            {
                return buLSE;
            }
        }
        return null;
    }
    #endregion
    #region 军团功勋等级表
    /// <summary>
    /// Finds the degree row whose factionDegree equals level, scanning in table order.
    /// </summary>
    public DicFactionDegreeExp GetDicFactionDegreeExp(int level)
    {
        if (dicFactionDegreeExp == null)
        {
            dicFactionDegreeExp = new LocalProtoConfigCompile<DicFactionDegreeExp>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFactionDegreeExp.protodata"));
        }
        foreach (DicFactionDegreeExp fdexp in dicFactionDegreeExp.DataItems)
        {
            if (fdexp.factionDegree == level)
            {
                return fdexp;
            }
        }
        return null;
    }
    #endregion

    #region 战斗通用表
    /// <summary>
    /// Returns the battle type row with a matching ID by linear scan, or null.
    /// </summary>
    public DicBattleType GetDicBattleType(int id)
    {
        if (dicBattleType == null)
        {
            dicBattleType = new LocalProtoConfigCompile<DicBattleType>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattleType.protodata"));
        }
        foreach (DicBattleType data in dicBattleType.DataItems)
        {
            if (data.ID == id)
            {
                return data;
            }
        }
        return null;
    }
    #endregion
    #region 战斗部队 星级表
    /// <summary>
    /// Looks up a star row for one unit at one star level through the prebuilt dictionary instead
    /// of a scan.
    /// </summary>
    public DicBattleUnitStarInfo GetDicBattleUnitStarInfo(int battleUnitID, int starLevel)
    {
        if (dicBattleUnitStarInfo == null)
        {
            dicBattleUnitStarInfo = new LocalProtoConfigCompile<DicBattleUnitStarInfo>(ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattleUnitStarInfo.protodata"));
            // Builds the index from unitId times 100 plus starLevel. Star levels must stay below
            // 100 so keys stay distinct: unit 5 at level 100 would give 600, the same key as unit
            // 6 at level 0.
            dicBattleUnitStarInfo.InitDictionary("unitId", 100, "starLevel", 1);
        }
        // The 100L literal makes the product long, so a large unit ID cannot overflow int. For
        // example, unit 1234 at star 3 gives key 123403.
        return dicBattleUnitStarInfo.Dictionary(battleUnitID * 100L + starLevel);
    }
    #endregion
    #region 战斗部队主动技技能表
    /// <summary>
    /// Despite the parameter name, this matches the row's ID field against the value passed in and
    /// returns the first hit or null.
    /// </summary>
    public DicUnactiveskill GetDicUnactiveskill(int battleUnitID)
    {
        if (dicUnactiveskill == null)
        {
            dicUnactiveskill = new LocalProtoConfigCompile<DicUnactiveskill>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicUnactiveskill.protodata"));
        }
        foreach (DicUnactiveskill data in dicUnactiveskill.DataItems)
        {
            if (data.ID == battleUnitID)
            {
                return data;
            }
        }
        return null;
    }
    #endregion
    #region 战斗部队技能类型
    /// <summary>
    /// Uses a single-field dictionary keyed by typeID, built on the first call.
    /// </summary>
    public DicSkillType GetSkillType(int typeID)
    {
        if (dicSkillType == null)
        {
            dicSkillType = new LocalProtoConfigCompile<DicSkillType>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicSkillType.protodata"));
            // Indexes by typeID alone; later calls skip straight to the dictionary lookup.
            dicSkillType.InitDictionary("typeID");
        }
        return dicSkillType.Dictionary(typeID);
    }
    #endregion
    #region 黑科技

    #region 战术
    /// <summary>
    /// Returns every black-tech tactics row. This overload and the ID overload share one cache.
    /// </summary>
    public DicBlackTactics[] GetDicBlackTactics()
    {
        if (dicBlackTactics == null)
        {
            dicBlackTactics = new LocalProtoConfigCompile<DicBlackTactics>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBlackTactics.protodata"));

        }
        return dicBlackTactics.DataItems;
    }

    /// <summary>
    /// Returns the first tactics row whose technologyId equals the argument.
    /// </summary>
    public DicBlackTactics GetDicBlackTactics(int technologyId)
    {
        if (dicBlackTactics == null)
        {
            dicBlackTactics = new LocalProtoConfigCompile<DicBlackTactics>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBlackTactics.protodata"));
        }
        foreach (DicBlackTactics data in dicBlackTactics.DataItems)
        {
            if (data.technologyId == technologyId)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region NPC
    /// <summary>
    /// Returns all black-tech NPC rows in data-file order.
    /// </summary>
    public DicBlackNpc[] GetDicBlackNpcs()
    {
        if (dicBlackNpc == null)
        {
            dicBlackNpc = new LocalProtoConfigCompile<DicBlackNpc>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBlackNpc.protodata"));

        }
        return dicBlackNpc.DataItems;
    }

    /// <summary>
    /// Finds the first NPC row linked to a given technologyId, or null.
    /// </summary>
    public DicBlackNpc GetDicBlackNpc(int technologyId)
    {
        if (dicBlackNpc == null)
        {
            dicBlackNpc = new LocalProtoConfigCompile<DicBlackNpc>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBlackNpc.protodata"));
        }
        foreach (DicBlackNpc data in dicBlackNpc.DataItems)
        {
            if (data.technologyId == technologyId)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #endregion
    #region 精英赛配置表
    /// <summary>
    /// Collects all elite rows for one battleID into a new list; an unknown ID gives an empty list.
    /// </summary>
    public System.Collections.Generic.List<DicElite> GetDicElite(int battleID)
    {
        if (dicElite == null)
        {
            dicElite = new LocalProtoConfigCompile<DicElite>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicElite.protodata"));

        }
        System.Collections.Generic.List<rennotia.DicElite> lstDicElite = new System.Collections.Generic.List<DicElite>();
        foreach (DicElite data in dicElite.DataItems)
        {
            if (data.battleID == battleID)
            {
                lstDicElite.Add(data);
            }
        }
        return lstDicElite;
    }

    /// <summary>
    /// Same elite cache as GetDicElite, but this one filters on campID instead of battleID.
    /// </summary>
    public System.Collections.Generic.List<DicElite> GetDicElite4Camp(int campID)
    {
        if (dicElite == null)
        {
            dicElite = new LocalProtoConfigCompile<DicElite>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicElite.protodata"));

        }
        System.Collections.Generic.List<rennotia.DicElite> lstDicElite = new System.Collections.Generic.List<DicElite>();
        foreach (DicElite data in dicElite.DataItems)
        {
            if (data.campID == campID)
            {
                lstDicElite.Add(data);
            }
        }
        return lstDicElite;
    }
    #endregion
    #region 精英赛攻击Tips表
    /// <summary>
    /// Returns the first elite attack tip row for a copy, or null.
    /// </summary>
    public DicEliteAttack GetDicEliteAttack(int copyID)
    {
        if (dicEliteAttack == null)
        {
            dicEliteAttack = new LocalProtoConfigCompile<DicEliteAttack>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicEliteAttack.protodata"));
        }
        foreach (DicEliteAttack data in dicEliteAttack.DataItems)
        {
            if (data.copyID == copyID)
            {
                return data;
            }
        }
        return null;
    }
    #endregion
    #region 天梯排名本地表

    /// <summary>
    /// Returns all ladder ranking rows without filtering.
    /// </summary>
    public DicRankingLadder[] GetDicRankingLadder()
    {
        if (dicRankingLadder == null)
        {
            dicRankingLadder = new LocalProtoConfigCompile<DicRankingLadder>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicRankingLadder.protodata"));

        }
        return dicRankingLadder.DataItems;
    }
    #endregion
    #region 荣誉信息本地表
    /// <summary>
    /// Returns all honor ranking rows from DicRankingHonnor.protodata.
    /// </summary>
    public DicRankingHonnor[] GetDicRankingHonor()
    {
        if (dicRankingHonor == null)
        {
            dicRankingHonor = new LocalProtoConfigCompile<DicRankingHonnor>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicRankingHonnor.protodata"));

        }
        return dicRankingHonor.DataItems;
    }

    #endregion
    #region 荣誉战斗信息半自动战斗表
    /// <summary>
    /// Returns all semi-automatic ranking rows in data-file order.
    /// </summary>
    public DicRankingSemiautomatic[] GetDicRankingSemiautomatic()
    {
        if (dicRankingSemiautomatic == null)
        {
            dicRankingSemiautomatic = new LocalProtoConfigCompile<DicRankingSemiautomatic>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicRankingSemiautomatic.protodata"));

        }
        return dicRankingSemiautomatic.DataItems;
    }
    #endregion
    #region 初始赛
    /// <summary>
    /// Returns the first first-battle row for a camp, or null if the camp has none.
    /// </summary>
    public DicFirstBattle GetDicFirstBattle(int campID)
    {
        if (dicFirstBattle == null)
        {
            dicFirstBattle = new LocalProtoConfigCompile<DicFirstBattle>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicFirstBattle.protodata"));
        }
        foreach (DicFirstBattle data in dicFirstBattle.DataItems)
        {
            if (data.campID == campID)
            {
                return data;
            }
        }

        return null;
    }
    #endregion
    #region 采矿 采矿点
    /// <summary>
    /// Finds a mine building row for one building at one level; both fields must match.
    /// </summary>
    public DicMineBuilding GetDicMineBuilding(int mineBuildingID, int mineBuildingLevel)
    {
        if (dicMineBuilding == null)
        {
            dicMineBuilding = new LocalProtoConfigCompile<DicMineBuilding>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicMineBuilding.protodata"));
        }
        foreach (DicMineBuilding data in dicMineBuilding.DataItems)
        {
            if (data.mineBuildingID == mineBuildingID && data.mineBuildingLevel == mineBuildingLevel)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Ignores level and returns the first row for the building in table order. Which level that
    /// row has depends on how the data file orders its rows.
    /// </summary>
    public DicMineBuilding GetDicMineBuilding(int mineBuildingID)
    {
        if (dicMineBuilding == null)
        {
            dicMineBuilding = new LocalProtoConfigCompile<DicMineBuilding>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicMineBuilding.protodata"));
        }
        foreach (DicMineBuilding data in dicMineBuilding.DataItems)
        {
            if (data.mineBuildingID == mineBuildingID)
            {
                return data;
            }
        }
        return null;
    }
    #endregion
    #region 采矿 资源矿类型

    /// <summary>
    /// Returns the resource mine type row whose resMineTypeID matches, or null.
    /// </summary>
    public DicResourceMineType GetDicResourceMineType(int resMineTypeID)
    {
        if (dicResourceMineType == null)
        {
            dicResourceMineType = new LocalProtoConfigCompile<DicResourceMineType>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicResourceMineType.protodata"));
        }
        foreach (DicResourceMineType data in dicResourceMineType.DataItems)
        {
            if (data.resMineTypeID == resMineTypeID)
            {
                return data;
            }
        }
        return null;
    }
    #endregion
    #region 采矿 资源矿

    /// <summary>
    /// Returns the resource mine row whose resMineID matches, or null.
    /// </summary>
    public DicResourceMine GetDicResourceMine(int resMineID)
    {
        if (dicResourceMine == null)
        {
            dicResourceMine = new LocalProtoConfigCompile<DicResourceMine>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicResourceMine.protodata"));

        }
        foreach (DicResourceMine data in dicResourceMine.DataItems)
        {
            if (data.resMineID == resMineID)
            {
                return data;
            }
        }
        return null;
    }

    #endregion

    #region DicUnlockResourceMine
    /// <summary>
    /// 通过解锁ID获取资源矿解锁数据
    /// [此为静态表无序,如需按ID排序请修改此方法]
    /// </summary>
    /// <param name="unlockId">解锁ID</param>
    /// <returns></returns>
    public DicUnlockResourceMine GetDicUnlockResourceMine(int unlockId)
    {
        // Loads on first use, then returns the first row whose unlockResMineID equals unlockId, or
        // null when none matches.
        if (dicUnlockResourceMine == null)
        {
            dicUnlockResourceMine = new LocalProtoConfigCompile<DicUnlockResourceMine>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicUnlockResourceMine.protodata"));
        }
        foreach (DicUnlockResourceMine data in dicUnlockResourceMine.DataItems)
        {
            if (data.unlockResMineID == unlockId)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region 任务
    /// <summary>
    /// Exposes the whole task table object rather than an array, so callers can use DataItems or
    /// other members of LocalProtoConfigCompile. The getter loads the table the first time it is
    /// read.
    /// </summary>
    public LocalProtoConfigCompile<DicTask> AllDicTask
    {
        get
        {
            if (dicTask == null)
            {
                byte[] buffer = ResourceManager.Instance.LoadLocalConfigBytes("Config/DicTask.protodata");
                dicTask = new LocalProtoConfigCompile<DicTask>(buffer);
            }
            return dicTask;
        }
    }

    #endregion
    #region 主基地信息
    /// <summary>
    /// Headquarters rows are found through a composite-key dictionary instead of a scan.
    /// </summary>
    public DicHeaderquarters GetDicHeadquater(int buildingId, int level)
    {
        if (dicHeadQuater == null)
        {
            dicHeadQuater = new LocalProtoConfigCompile<DicHeaderquarters>(ResourceManager.Instance.LoadLocalConfigBytes("Config/DicHeaderquarters.protodata"));
            // Indexes by buildingID times 100 plus buildingLevel; levels of 100 or more would
            // collide with the next building's keys.
            dicHeadQuater.InitDictionary("buildingID", 100, "buildingLevel", 1);
        }

        // The cast to long happens before the multiply, so the product cannot overflow int. For
        // example, building 12 at level 3 gives key 1203.
        return dicHeadQuater.Dictionary((long)buildingId * 100 + level);
    }
    #endregion
    
    /// <summary>
    /// Scans the whole task table through AllDicTask, which loads it if needed, and returns the
    /// first row matching both task ID and stage.
    /// </summary>
    public DicTask GetTask(int taskId, int stage)
    {
        foreach (DicTask task in AllDicTask.DataItems)
        {
            if (task.taskID == taskId && task.stage == stage)
            {
                return task;
            }
        }
        return null;
    }

    /// <summary>
    /// Cache mapping each taskID to its highest stage. It is built once from the task table and
    /// never rebuilt.
    /// </summary>
    private Dictionary<int, int> taskStageMax;
    /// <summary>
    /// On first call, walks every task row and keeps the largest stage seen per taskID. For
    /// example, rows for task 7 with stages 1, 3 and 2 store 3.
    /// </summary>
    public int GetTaskStageMax(int taskID)
    {
        if (taskStageMax == null)
        {
            // The map is filled completely before any lookup, so later calls are single dictionary
            // reads.
            taskStageMax = new Dictionary<int, int>();
            int num;
            foreach (DicTask dicTask in LocalConfigManager.Instance.AllDicTask.DataItems)
            {
                // Compares with the stored value so that rows can appear in any stage order.
                if (taskStageMax.TryGetValue(dicTask.taskID, out num))
                {
                    taskStageMax[dicTask.taskID] = Mathf.Max(num, dicTask.stage);
                }
                else
                {
                    taskStageMax[dicTask.taskID] = dicTask.stage;
                }
            }
        }
        int value;
        // An unknown taskID returns 0 instead of throwing, so callers get zero stages for tasks
        // the table does not list.
        if (!taskStageMax.TryGetValue(taskID, out value))
        {
            value = 0;
        }
        return value;
    }
    #region 成就
    /// <summary>
    /// Exposes the medal table object and loads it the first time it is read; GetMedals and
    /// GetMedal both go through it.
    /// </summary>
    public LocalProtoConfigCompile<DicMedal> AllDicMedal
    {
        get
        {
            if (dicMedal == null)
            {
                byte[] buffer = ResourceManager.Instance.LoadLocalConfigBytes("Config/DicMedal.protodata");
                dicMedal = new LocalProtoConfigCompile<DicMedal>(buffer);
            }
            return dicMedal;
        }
    }
    /// <summary>
    /// Returns all medals whose campID equals the argument, in table order, as a new list.
    /// </summary>
    public List<DicMedal> GetMedals(int campID)
    {
        List<DicMedal> medals = new List<DicMedal>();
        foreach (DicMedal medal in AllDicMedal.DataItems)
        {
            if (medal.campID == campID)
                medals.Add(medal);
        }
        return medals;
    }

    /// <summary>
    /// Returns the first medal with the given medalID, or null.
    /// </summary>
    public DicMedal GetMedal(int medalID)
    {
        foreach (DicMedal medal in AllDicMedal.DataItems)
        {
            if (medal.medalID == medalID)
                return medal;
        }
        return null;
    }
    #endregion 成就
    #region 字库表

    /// <summary>
    /// Looks up a word by ID and returns the text for the current game language. Literal
    /// backslash-n pairs in the data are turned into real line breaks.
    /// </summary>
    public string GetWordByID(int id)
    {
        if (dicWordConfigs == null)
        {
            dicWordConfigs = new LocalProtoConfigCompile<DicWordConfig>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicWordConfig.protodata"));
            // The word table is indexed by ID once. GetWordByIDWithoutNull sets up the same index
            // when it is the first to run.
            dicWordConfigs.InitDictionary("ID");
        }

        DicWordConfig word = dicWordConfigs.Dictionary(id);
        if (word != null)
        {
            // German text is returned without an empty check. For English and Russian, an empty
            // translation falls back to the Chinese text with a marker; every other language uses
            // the Chinese column.
            switch (GameDefines.GameLanguage)
            {
                case ELanguage.German:
                    // Trim runs before the newline replacement, so whitespace at either end of the
                    // stored text is removed but converted line breaks are kept.
                    return word.germany.Trim().Replace("\\n", "\n");
                case ELanguage.En:
                    if (word.en == string.Empty)
                    {
                        // The fallback joins the Chinese text, "No Trans" and the ID. For example,
                        // ID 42 gives the Chinese string followed by "No Trans42".
                        return word.cn + "No Trans" + id;
                    }
                    else
                    {
                        return word.en.Trim().Replace("\\n", "\n");
                    }
                case ELanguage.Ru:
                    if (word.ru == string.Empty)
                    {
                        return word.cn + "No Trans" + id;
                    }
                    else
                    {
                        return word.ru.Trim().Replace("\\n", "\n");
                    }
                default:
                    return word.cn.Trim().Replace("\\n", "\n");
            }
        }
        // A missing ID falls back to script word 80000047 whatever the language, and to the
        // literal "word config missing" if that lookup comes back null or empty.
        string temp = GetScriptWordByID(80000047);
        return string.IsNullOrEmpty(temp) ? "word config missing" : temp;
    }

    /// <summary>
    /// Collects word rows whose ID lies in the half-open range from id_from up to, but not
    /// including, id_to, skipping rows with empty Chinese text.
    /// </summary>
    public List<DicWordConfig> GetWordByIDWithoutNull(int id_from, int id_to)
    {
        List<DicWordConfig> lstWordConfig = new List<DicWordConfig>();
        if (dicWordConfigs == null)
        {
            dicWordConfigs = new LocalProtoConfigCompile<DicWordConfig>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicWordConfig.protodata"));
            dicWordConfigs.InitDictionary("ID");
        }
        // The upper bound is exclusive: from 10 to 13 checks IDs 10, 11 and 12. An empty or
        // reversed range gives an empty list.
        for (int i = id_from; i < id_to; ++i)
        {

            // Scans every row for each ID in the range. The result is ordered by ascending ID, and
            // duplicate IDs in the data would each be added.
            foreach(DicWordConfig dic in dicWordConfigs.DataItems)
            {
                if (dic.ID == i)
                {
                    // Only the Chinese column is checked, so a row with Chinese text but no
                    // translation is still included.
                    if (dic.cn != string.Empty)
                    {
                        lstWordConfig.Add(dic);
                    }                    
                }
            }
        }
        return lstWordConfig;

    }
    #endregion 字库表
    #region 引导字库表
    /// <summary>
    /// Guide text lookup. It follows the same language rules as GetWordByID, but only the Russian
    /// branch trims, and the missing-ID fallback depends on the language.
    /// </summary>
    public string GetGuideWordById(int id)
    {
        if (dicGuideWord == null)
        {
            dicGuideWord = new LocalProtoConfigCompile<DicGuideWordConfig>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicGuideWordConfig.protodata"));

            dicGuideWord.InitDictionary("ID");
        }

        DicGuideWordConfig config = dicGuideWord.Dictionary(id);
        if (config != null)
        {
            switch (GameDefines.GameLanguage)
            {
                case ELanguage.German:
                    // German and Chinese guide text are returned untrimmed, with only the newline
                    // conversion applied.
                    return config.germany.Replace("\\n", "\n");
                case ELanguage.En:
                    if (config.en == string.Empty)
                    {
                        return config.cn + "No Trans" + id;
                    }
                    else
                    {
                        return config.en.Replace("\\n", "\n");
                    }
                case ELanguage.Ru:
                    if (config.ru == string.Empty)
                    {
                        return config.cn + "No Trans" + id;
                    }
                    else
                    {
                        // Russian guide text is trimmed before conversion, matching the word
                        // table's handling for that column.
                        return config.ru.Trim().Replace("\\n", "\n");
                    }
                default:
                    return config.cn.Replace("\\n", "\n");
            }
        }
        else if (GameDefines.GameLanguage == ELanguage.Cn)
        {
            // Only Chinese clients fall back to script word 80000047 for a missing guide ID.
            string word = GetScriptWordByID(80000047);
            return string.IsNullOrEmpty(word) ? "word config missing" : word;
        }
        else
        {
            // Other languages get a visible placeholder that names the ID. For example, ID 15
            // gives "excel has no 15".
            return string.Format("excel has no {0}", id);
        }
    }
    #endregion 引导字库表

    #region DicSceneWordConfig
    /// <summary>
    /// Scene text lookup that applies the same per-language columns and fallbacks as
    /// GetGuideWordById, using the scene word table.
    /// </summary>
    public string GetSceneWordByID(int id)
    {
        if (dicSceneWordConfig == null)
        {
            dicSceneWordConfig = new LocalProtoConfigCompile<DicSceneWordConfig>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicSceneWordConfig.protodata"));
            dicSceneWordConfig.InitDictionary("ID");
        }

        DicSceneWordConfig config = dicSceneWordConfig.Dictionary(id);
        if (config != null)
        {
            switch (GameDefines.GameLanguage)
            {
                case ELanguage.German:
                    return config.germany.Replace("\\n", "\n");
                case ELanguage.En:
                    if (config.ID == 90000001)
                    {
                        Debug.Log("ff");
                    }
                    if (config.en == string.Empty)
                    {
                        return config.cn + "No Trans" + id;
                    }
                    else
                    {
                        return config.en.Replace("\\n", "\n");
                    }
                case ELanguage.Ru:
                    if (config.ru == string.Empty)
                    {
                        return config.cn + "No Trans" + id;
                    }
                    else
                    {
                        return config.ru.Trim().Replace("\\n", "\n");
                    }
                default:
                    return config.cn.Replace("\\n", "\n");
            }
        }
        else if (GameDefines.GameLanguage == ELanguage.Cn)
        {
            string word = GetScriptWordByID(80000047);
            return string.IsNullOrEmpty(word) ? "word config missing" : word;
        }
        else
        {
            return string.Format("excel has no {0}", id);
        }
    }

    /// <summary>
    /// Reverse lookup: returns the ID of the first scene row whose Chinese text equals text
    /// exactly, or -1 if none does.
    /// </summary>
    public int GetSceneIDByWord(string text = "")
    {
        if (dicSceneWordConfig == null)
        {
            dicSceneWordConfig = new LocalProtoConfigCompile<DicSceneWordConfig>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicSceneWordConfig.protodata"));
            dicSceneWordConfig.InitDictionary("ID");
        }
        foreach (DicSceneWordConfig config in dicSceneWordConfig.DataItems)
        {
            if (config.cn.Contains(Instance.GetScriptWordByID(80000275, "研发")))
            {
                Debug.Log("ff");
            }
            // An exact, case-sensitive string comparison; the Russian, English and German columns
            // are never searched.
            if (config.cn == text)
            {
                return config.ID;
            }
        }
        return -1;
    }

    /// <summary>
    /// Returns the ID stored in the last row by position. That is the highest ID only if the data
    /// file lists rows in ascending ID order.
    /// </summary>
    public int GetSceneWordMaxID()
    {
        if (dicSceneWordConfig == null)
        {
            dicSceneWordConfig = new LocalProtoConfigCompile<DicSceneWordConfig>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicSceneWordConfig.protodata"));
            dicSceneWordConfig.InitDictionary("ID");
        }
        int maxID = dicSceneWordConfig.Count;
        // Indexes by position, not by ID, so this returns the ID of the last loaded row.
        return dicSceneWordConfig[maxID - 1].ID;
    }
    #endregion

    #region DicScriptWordConfig
    /// <summary>
    /// Script text lookup and the base of every missing-text fallback in this class; it also
    /// applies the per-language column and "No Trans" rules.
    /// </summary>
    public string GetScriptWordByID(int id, string text = "")
    {
        if (dicScriptWordConfig == null)
        {
            dicScriptWordConfig = new LocalProtoConfigCompile<DicScriptWordConfig>(ResourceManager.Instance.LoadLocalConfigBytes("Config/DicScriptWordConfig.protodata"));
            dicScriptWordConfig.InitDictionary("ID");
        }

        // Reads through the ID dictionary built on first load instead of scanning.
        DicScriptWordConfig config = dicScriptWordConfig.Dictionary(id);
        if (config != null)
        {
            switch (GameDefines.GameLanguage)
            {
                case ELanguage.German:
                    return config.germany.Replace("\\n", "\n");
                case ELanguage.En:
                    if (config.en == string.Empty)
                    {
                        return config.cn + "No Trans" + id;
                    }
                    else
                    {
                        return config.en.Replace("\\n", "\n");
                    }
                case ELanguage.Ru:
                    if (config.ru == string.Empty)
                    {
                        return config.cn + "No Trans" + id;
                    }
                    else
                    {
                        return config.ru.Trim().Replace("\\n", "\n");
                    }
                default:
                    return config.cn.Replace("\\n", "\n");
            }
        }
        else if (GameDefines.GameLanguage == ELanguage.Cn)
        {
            // In Chinese, a missing ID is replaced by this table's own entry 80000047, or by "word
            // config missing" when that comes back empty.
            string word = GetScriptWordByID(80000047);
            return string.IsNullOrEmpty(word) ? "word config missing" : word;
        }
        else
        {
            return string.Format("excel has no {0}", id);
        }
    }

    /// <summary>
    /// Returns the ID of the first script row whose Chinese text equals text, or -1. With the
    /// default empty text it matches the first row whose Chinese text is empty.
    /// </summary>
    public int GetScriptIDByWord(string text = "")
    {
        if (dicScriptWordConfig == null)
        {
            dicScriptWordConfig = new LocalProtoConfigCompile<DicScriptWordConfig>(ResourceManager.Instance.LoadLocalConfigBytes("Config/DicScriptWordConfig.protodata"));
            dicScriptWordConfig.InitDictionary("ID");
        }
        foreach (DicScriptWordConfig config in dicScriptWordConfig.DataItems)
        {
            if (config.cn == text)
            {
                return config.ID;
            }
        }
        return -1;
    }

    /// <summary>
    /// As with the scene table, this returns the ID of the last row by position, which is the
    /// maximum only when rows are stored in ascending ID order.
    /// </summary>
    public int GetScriptWordMaxID()
    {
        if (dicScriptWordConfig == null)
        {
            dicScriptWordConfig = new LocalProtoConfigCompile<DicScriptWordConfig>(ResourceManager.Instance.LoadLocalConfigBytes("Config/DicScriptWordConfig.protodata"));
            dicScriptWordConfig.InitDictionary("ID");
        }
        int maxID = dicScriptWordConfig.Count;
        return dicScriptWordConfig[maxID - 1].ID;
    }
    #endregion

    #region 特效表

    /// <summary>
    /// Returns the first effect row whose effectID matches, by linear scan, or null.
    /// </summary>
    public DicEffect GetEffectItem(int effectID)
    {
        if (dicEffects == null)
        {
            dicEffects = new LocalProtoConfigCompile<DicEffect>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicEffect.protodata"));

        }
        foreach (DicEffect effect in dicEffects.DataItems)
        {
            if (effect.effectID == effectID)
            {
                return effect;
            }
        }
        return null;
    }

    #endregion

    #region 盟军遗迹
    /// <summary>
    /// Returns the first trench row with the given trenchID, or null. GetDicTrenchs uses the same
    /// cache.
    /// </summary>
    public DicTrench GetDicTrenchItem(int trenchID)
    {
        if (dicTrenchs == null)
        {
            dicTrenchs = new LocalProtoConfigCompile<DicTrench>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicTrench.protodata"));

        }
        foreach (DicTrench trench in dicTrenchs.DataItems)
        {
            if (trench.trenchID == trenchID)
            {
                return trench;
            }
        }
        return null;
    }
    #endregion

    #region 盟军遗迹 
    /// <summary>
    /// Returns the whole trench table array, loading it on first use.
    /// </summary>
    public DicTrench[] GetDicTrenchs()
    {
        if (dicTrenchs == null)
        {
            dicTrenchs = new LocalProtoConfigCompile<DicTrench>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicTrench.protodata"));

        }
        // The cache has just been assigned if it was empty, so this branch is taken whenever the
        // constructor returned normally.
        if (dicTrenchs != null)
        {
            return dicTrenchs.DataItems;
        }
        return null;
    }
    #endregion
    // 建筑配置
    #region 建筑配置
    public DicBuilding getDicBuiding(int duildingID, int level = 1)
    {
        // Building rows are keyed by building ID and level. With the default level of 1, passing
        // only an ID returns that building's level 1 row.
        if (dicBuildings == null)
        {
            dicBuildings = new LocalProtoConfigCompile<DicBuilding>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBuilding.protodata"));
            // Builds the composite index of buildingID times 100 plus buildingLevel, so levels
            // must stay below 100 to keep keys unique.
            dicBuildings.InitDictionary("buildingID", 100, "buildingLevel", 1);
        }

        // For example, building 12 at level 3 looks up key 1203; the long cast keeps large IDs
        // from overflowing.
        return dicBuildings.Dictionary((long)duildingID * 100 + (int)level);
    }

    /// <summary>
    /// Finds a building type by scanning for a matching buildingID. The cache is read and written
    /// through Instance, so it is the singleton's field that gets filled.
    /// </summary>
    public DicBuildingType getDicBuildingType(int duildingID)
    {
        if (Instance.dicBuildingType == null)
        {
            Instance.dicBuildingType = new LocalProtoConfigCompile<DicBuildingType>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBuildingType.protodata"));
        }
        foreach (DicBuildingType building in Instance.dicBuildingType.DataItems)
        {
            if (building.buildingID == (int)duildingID)
            {
                return building;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the building type table object and loads it through Instance the first time it is
    /// read.
    /// </summary>
    public LocalProtoConfigCompile<DicBuildingType> AllDicbuildingType
    {
        get
        {
            if (Instance.dicBuildingType == null)
            {
                Instance.dicBuildingType = new LocalProtoConfigCompile<DicBuildingType>(
                    ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBuildingType.protodata"));
            }
            return dicBuildingType;
        }
    }

    #endregion 建筑配置
    #region NPC 信息
    /// <summary>
    /// Returns an NPC unit row at a given level by composite key ID * 100 + level; level 5 of unit
    /// 301 is key 30105.
    /// </summary>
    public DicNPCBattleUnit GetDicNPCBattleUnit(int ID, int level)
    {
        if (dicNPCBattleUnit == null)
        {
            dicNPCBattleUnit = new LocalProtoConfigCompile<DicNPCBattleUnit>(
                 ResourceManager.Instance.LoadLocalConfigBytes("Config/DicNPCBattleUnit.protodata"));
            dicNPCBattleUnit.InitDictionary("battleUnitID", 100, "unitLevel", 1);
        }
        // Keys must line up with the InitDictionary pairs above, with the ID scaled by 100 and the
        // level added at scale 1.
        return dicNPCBattleUnit.Dictionary((long)ID * 100 + (int)level);
    }
    /// <summary>
    /// Level-free overload: scans for the first row with this battleUnitID, so the level returned
    /// is whichever of that unit's rows comes first in the file.
    /// </summary>
    public DicNPCBattleUnit GetDicNPCBattleUnit(int unitID)
    {
        if (dicNPCBattleUnit == null)
        {
            dicNPCBattleUnit = new LocalProtoConfigCompile<DicNPCBattleUnit>(
                 ResourceManager.Instance.LoadLocalConfigBytes("Config/DicNPCBattleUnit.protodata"));
            dicNPCBattleUnit.InitDictionary("battleUnitID", 100, "unitLevel", 1);
        }
        foreach (DicNPCBattleUnit data in dicNPCBattleUnit.DataItems)
        {
            if (data.battleUnitID == unitID)
            {
                return data;
            }
        }
        return null;
    }
    /// <summary>
    /// Returns the whole NPC unit table. All three NPC getters share this cache, and the dictionary
    /// is built on whichever loads first.
    /// </summary>
    public DicNPCBattleUnit[] getDicNPCBattleUnitAll()
    {
        if (dicNPCBattleUnit == null)
        {
            dicNPCBattleUnit = new LocalProtoConfigCompile<DicNPCBattleUnit>(
                 ResourceManager.Instance.LoadLocalConfigBytes("Config/DicNPCBattleUnit.protodata"));
            dicNPCBattleUnit.InitDictionary("battleUnitID", 100, "unitLevel", 1);
        }
        if (dicNPCBattleUnit != null)
        {
            return dicNPCBattleUnit.DataItems;
        }
        return null;

    }
    #endregion 战斗部队/NPC信息
    #region 战斗部队
    /// <summary>
    /// Returns the first battle unit row with the given ID by scan, regardless of level; the level
    /// it returns depends on row order in the data file.
    /// </summary>
    public DicBattleUnit getDicBattleUnit(int ID)
    {
        if (dicBattleUnits == null)
        {
            dicBattleUnits = new LocalProtoConfigCompile<DicBattleUnit>(
                 ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattleUnit.protodata"));
            dicBattleUnits.InitDictionary("battleUnitID", 100, "unitLevel", 1);
        }
        foreach (DicBattleUnit data in dicBattleUnits.DataItems)
        {
            if (data.battleUnitID == ID)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns a battle unit row at an exact level through the composite-key dictionary.
    /// </summary>
    public DicBattleUnit GetDicBattleUnitByID(int ID, int level)
    {
        if (dicBattleUnits == null)
        {
            dicBattleUnits = new LocalProtoConfigCompile<DicBattleUnit>(
                 ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattleUnit.protodata"));
            dicBattleUnits.InitDictionary("battleUnitID", 100, "unitLevel", 1);
        }

        // For example, unit 2001 at level 10 gives key 200110. A level of 100 or more would land
        // on the next unit ID's keys.
        return dicBattleUnits.Dictionary((long)ID * 100 + (int)level);
    }

    /// <summary>
    /// Exposes all battle unit rows and builds the composite index on first load, so later calls to
    /// GetDicBattleUnitByID can use it directly.
    /// </summary>
    public DicBattleUnit[] DicBattleUnits
    {
        get
        {
            if (Instance.dicBattleUnits == null)
            {
                Instance.dicBattleUnits = new LocalProtoConfigCompile<DicBattleUnit>(
                    ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattleUnit.protodata"));

                dicBattleUnits.InitDictionary("battleUnitID", 100, "unitLevel", 1);
            }

            return Instance.dicBattleUnits.DataItems;
        }
    }

    /// <summary>
    /// Filters all battle units by camp and type into a new list and returns an empty list when
    /// nothing matches.
    /// </summary>
    public List<DicBattleUnit> GetDicBattleUnit(int campID, int type)
    {
        List<DicBattleUnit> lstDicBattleUnit = new List<DicBattleUnit>();
        foreach (DicBattleUnit data in this.DicBattleUnits)
        {
            if (data.campID == campID && data.type == type)
            {
                lstDicBattleUnit.Add(data);
            }
        }
        return lstDicBattleUnit;
    }
    #endregion 战斗部队
    #region DicBattleUnitUIParam
    /// <summary>
    /// Loads the UI parameter table through the singleton on first access and returns the table
    /// object.
    /// </summary>
    public LocalProtoConfigCompile<DicBattleUnitUIParam> AllDicBattleUnitUIParam
    {
        get
        {
            if (Instance.dicBattleUnitsUIParam == null)
            {
                Instance.dicBattleUnitsUIParam = new LocalProtoConfigCompile<DicBattleUnitUIParam>(
                    ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattleUnitUIParam.protodata"));
            }

            return Instance.dicBattleUnitsUIParam;
        }
    }

    /// <summary>
    /// Matches the model string exactly with Equals. The first row with that model name wins;
    /// otherwise the result is null.
    /// </summary>
    public DicBattleUnitUIParam GetDicBattleUnitUIParam(string model)
    {
        foreach (DicBattleUnitUIParam data in AllDicBattleUnitUIParam.DataItems)
        {
            if (data.model.Equals(model))
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region 战役
    /// <summary>
    /// Returns the first battle row whose battleID matches. Loading goes through Instance, and the
    /// scan reads this instance's field.
    /// </summary>
    public DicBattle getDicBattle(int ID)
    {
        if (Instance.dicBattle == null)
        {
            Instance.dicBattle = new LocalProtoConfigCompile<DicBattle>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattle.protodata"));
        }
        foreach (DicBattle data in dicBattle.DataItems)
        {
            if (data.battleID == ID)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the first battle of a copy type for a camp. The enum is cast to int and compared
    /// with battleType, so the enum values must match the numbers stored in the table.
    /// </summary>
    public DicBattle GetFirstDicBattle(CopyData.ECopyType copyType, int campID)
    {
        if (dicBattle == null)
        {
            dicBattle = new LocalProtoConfigCompile<DicBattle>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattle.protodata"));
        }
        int type = (int)copyType;
        foreach (DicBattle data in dicBattle.DataItems)
        {
            if (data.battleType == type && data.campID == campID)
            {
                return data;
            }
        }
        return null;
    }
    #endregion 战役

    #region 科技
    /// <summary>
    /// Tech rows are looked up by tech type ID and level through a composite-key dictionary.
    /// </summary>
    public DicTech getDicTech(int ID, int level)
    {
        if (dicTech == null)
        {
            dicTech = new LocalProtoConfigCompile<DicTech>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicTech.protodata"));

            dicTech.InitDictionary("techTypeID", 100, "techLevel", 1);
        }

        // For example, type 4 at level 7 gives key 407. Levels must stay below 100 so each type
        // keeps its own key range.
        return dicTech.Dictionary((long)ID * 100 + (int)level);
    }

    /// <summary>
    /// Same name as the level overload, but this one returns a DicTechType by scanning the tech
    /// type table for techTypeID.
    /// </summary>
    public DicTechType getDicTech(int ID)
    {
        if (Instance.dicTechType == null)
        {
            Instance.dicTechType = new LocalProtoConfigCompile<DicTechType>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicTechType.protodata"));
        }
        foreach (DicTechType techType in Instance.dicTechType.DataItems)
        {
            if (techType.techTypeID == ID)
            {
                return techType;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the tech type table object and loads it through Instance on first read.
    /// </summary>
    public LocalProtoConfigCompile<DicTechType> AllDicTechType
    {
        get 
        {
            if (Instance.dicTechType == null)
            {
                Instance.dicTechType = new LocalProtoConfigCompile<DicTechType>(
                    ResourceManager.Instance.LoadLocalConfigBytes("Config/DicTechType.protodata"));
            }
            return dicTechType;
        }
    }
    #endregion 科技

    #region 战术
    /// <summary>
    /// Looks up a tactics row by tactics ID and level via the composite-key dictionary; for
    /// example, tactic 12 at level 2 gives key 1202.
    /// </summary>
    public DicTactics getDicTactics(int ID, int level)
    {
        if (dicTactics == null)
        {
            dicTactics = new LocalProtoConfigCompile<DicTactics>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicTactics.protodata"));

            dicTactics.InitDictionary("tacticsID", 100, "tacticsLevel", 1);
        }

        return dicTactics.Dictionary((long)ID * 100 + (int)level);
    }

    /// <summary>
    /// Finds a tactic by type, camp and level. The type is not a stored field here; each tacticsID
    /// is mapped to its type through TacticsData.
    /// </summary>
    public DicTactics GetDicTactics(TacticsData.ETacticsType type, int campID, int level)
    {
        if (dicTactics == null)
        {
            dicTactics = new LocalProtoConfigCompile<DicTactics>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicTactics.protodata"));
            dicTactics.InitDictionary("tacticsID", 100, "tacticsLevel", 1);
        }
        foreach (DicTactics dicTactic in Instance.dicTactics.DataItems)
        {
            // Calls TacticsData.Instance once per row, so that singleton must be usable before
            // this method runs. The first row meeting all three conditions is returned.
            if (TacticsData.Instance.ConvertTacticsID2Type(dicTactic.tacticsID) == type
                && dicTactic.campID == campID && dicTactic.tacticsLevel == level)
            {
                return dicTactic;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns every tactics row, building the composite index if this is the first tactics call.
    /// </summary>
    public DicTactics[] getDicTactics()
    {
        if (dicTactics == null)
        {
            Instance.dicTactics = new LocalProtoConfigCompile<DicTactics>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicTactics.protodata"));

            dicTactics.InitDictionary("tacticsID", 100, "tacticsLevel", 1);
        }
        return dicTactics.DataItems;
    }

    /// <summary>
    /// Returns the tactics table object, building its index on first load just as the other tactics
    /// getters do.
    /// </summary>
    public LocalProtoConfigCompile<DicTactics> AllDicTactics
    {
        get
        {
            if (Instance.dicTactics == null)
            {
                Instance.dicTactics = new LocalProtoConfigCompile<DicTactics>(
                    ResourceManager.Instance.LoadLocalConfigBytes("Config/DicTactics.protodata"));

                dicTactics.InitDictionary("tacticsID", 100, "tacticsLevel", 1);
            }
            return dicTactics;
        }
    }
    #endregion  战术

    #region 错误信息
    /// <summary>
    /// Returns the error message for a code in the current language. The text is returned as
    /// stored, with no trimming, newline conversion or empty-translation fallback.
    /// </summary>
    public string getErrorText(int errorCode)
    {
        if (dicErrorConfig == null)
        {
            dicErrorConfig = new LocalProtoConfigCompile<DicErrorConfig>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicErrorConfig.protodata"));

        }
        foreach (DicErrorConfig data in dicErrorConfig.DataItems)
        {
            if (data.ID == errorCode)
            {
                // Only the first row with this ID is used. For languages other than German,
                // English and Russian, the Chinese column is returned.
                switch (GameDefines.GameLanguage)
                {
                    case ELanguage.German:
                        return data.germany ;
                    case ELanguage.En:
                        return data.en;
                    case ELanguage.Ru:
                        return data.ru;
                    default:
                        return data.cn;
                }
            }
        }
        // An unknown code comes back as its own number in text form; code 1005 gives "1005".
        return errorCode + (string.Empty);
    }

    #endregion 错误信息
    #region NPC副本组队信息表
    /// <summary>
    /// Returns the first NPC team row for a copy, or null when the copy has none.
    /// </summary>
    public DicCopyNPC getDicCopyNPC(int copyID)
    {
        if (dicCopyNPC == null)
        {
            dicCopyNPC = new LocalProtoConfigCompile<DicCopyNPC>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCopyNPC.protodata"));
        }

        foreach (DicCopyNPC data in dicCopyNPC.DataItems)
        {
            if (data.copyID == copyID)
            {
                return data;
            }
        }
        return null;
    }

    #endregion #region NPC副本组队信息

    #region NPC副本DIC
    /// <summary>
    /// Returns the first NPC debug row for a copy from dicCopyNPCDebug.protodata, or null.
    /// </summary>
    public DicCopyNPCDebug getDicCopyNPCDebug(int copyID)
    {
        if (dicCopyNPCDebug == null)
        {
            dicCopyNPCDebug = new LocalProtoConfigCompile<DicCopyNPCDebug>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/dicCopyNPCDebug.protodata"));
        }

        foreach (DicCopyNPCDebug data in dicCopyNPCDebug.DataItems)
        {
            if (data.copyID == copyID)
            {
                return data;
            }
        }
        return null;
    }
    #endregion


    #region 副本 DIC


    // 副本 DIC
    public DicCopy getDicCopy(int copyID)
    {
        // Copy rows are indexed by copyID on first load; this getter and getListDicCopyDropGroup
        // share that cache.
        if (dicCopy == null)
        {
            dicCopy = new LocalProtoConfigCompile<DicCopy>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCopy.protodata"));
            dicCopy.InitDictionary("copyID");
        }

        return dicCopy.Dictionary(copyID);
    }

    //获取掉落组信息 在副地图里
    public List<DicCopy> getListDicCopyDropGroup(int DropGroupID,int  campID)
    {
        // Turns a camp number into two battle-ID prefixes; the loop below accepts rows carrying
        // either prefix.
        int campIDTemp = (int)campID;
        // Camp 1 maps to prefixes 1301 and 2301, camp 2 to 1302 and 2302, and any other value,
        // including 0 or 3, to 1303 and 2303.
        if (campID == 1)
        {
            campID = 1301;
            campIDTemp = 2301;
        }
        else if (campID == 2)
        {
            campID = 1302;
            campIDTemp = 2302;
        }
        else
        {
            // The else branch covers all remaining camp values, so an unexpected camp still gets
            // the third pair of prefixes rather than an empty filter.
            campID = 1303;
            campIDTemp = 2303;
        }
        List<DicCopy> dicCopyDropGroupInfo = new List<DicCopy>();

        if (dicCopy == null)
        {
            dicCopy = new LocalProtoConfigCompile<DicCopy>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCopy.protodata"));
            dicCopy.InitDictionary("copyID");
        }

        foreach (DicCopy copyData in dicCopy.DataItems)
        {
            // Integer division drops the last five digits of battleID. For example, 130105123 /
            // 100000 gives 1301, which matches camp 1's first prefix.
            int copycampID = copyData.battleID / 100000;
            if (copyData.dropGroupID == DropGroupID && (copycampID == campID || copycampID == campIDTemp))
            {
                dicCopyDropGroupInfo.Add(copyData);
            }
        }
        return dicCopyDropGroupInfo;
    }
    #endregion
    #region 军衔
    /// <summary>
    /// Exposes the rank table object and loads it the first time it is read; GetDicRank reads
    /// through it.
    /// </summary>
    public LocalProtoConfigCompile<DicRank> AllDicRank
    {
        get
        {
            if (dicRank == null)
            {
                byte[] buffer = ResourceManager.Instance.LoadLocalConfigBytes("Config/DicRank.protodata");
                dicRank = new LocalProtoConfigCompile<DicRank>(buffer);
            }
            return dicRank;
        }
    }

    /// <summary>
    /// Returns the first rank row that matches both camp and rank level, or null.
    /// </summary>
    public DicRank GetDicRank(int campID, int level)
    {
        foreach (DicRank medal in AllDicRank.DataItems)
        {
            if (medal.campID == campID && medal.rankLevel == level)
                return medal;
        }
        return null;
    }
    #endregion
    #region 战略
    /// <summary>
    /// Exposes the strategic table object and loads it on first read.
    /// </summary>
    public LocalProtoConfigCompile<DicStrategic> AllDicStrategic
    {
        get
        {
            if (dicStrategic == null)
            {
                byte[] buffer = ResourceManager.Instance.LoadLocalConfigBytes("Config/DicStrategic.protodata");
                dicStrategic = new LocalProtoConfigCompile<DicStrategic>(buffer);
            }
            return dicStrategic;
        }
    }
    /// <summary>
    /// Returns the first strategic row that matches both ID and level.
    /// </summary>
    public DicStrategic GetDicStrategic(int id, int level)
    {
        foreach (DicStrategic medal in AllDicStrategic.DataItems)
        {
            if (medal.strategicID == id && medal.strategicLevel == level)
                return medal;
        }
        return null;
    }
    #endregion

    #region 据点配置

    /// <summary>
    /// Returns the first position row with the given positionID, or null.
    /// </summary>
    public DicPointPosition getDicPointPosition(int positionId)
    {
        if (dicPointPosition == null)
        {
            dicPointPosition = new LocalProtoConfigCompile<DicPointPosition>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicPointPosition.protodata"));
        }

        foreach (DicPointPosition data in dicPointPosition.DataItems)
        {
            if (data.positionID == positionId)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Copies every position row into a new list and sorts it by ascending positionID; the cached
    /// table's own order is left unchanged.
    /// </summary>
    public List<DicPointPosition> getAllDicPointPosition()
    {
        List<DicPointPosition> lstDicPointPosition = new List<DicPointPosition>();

        if (dicPointPosition == null)
        {
            dicPointPosition = new LocalProtoConfigCompile<DicPointPosition>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicPointPosition.protodata"));
        }

        foreach (DicPointPosition data in dicPointPosition.DataItems)
        {
            lstDicPointPosition.Add(data);
        }
        // The comparator subtracts the IDs, which gives a negative result when the first ID is
        // smaller and so produces ascending order.
        lstDicPointPosition.Sort((p1, p2) => {
            return p1.positionID - p2.positionID;
        });
        return lstDicPointPosition;
    }
    /// <summary>
    /// Returns just the position IDs, sorted ascending. Duplicate IDs in the data would appear more
    /// than once.
    /// </summary>
    public List<int> getAllDicPointId()
    {
        List<int> DicPointId = new List<int>();

        if (dicPointPosition == null)
        {
            dicPointPosition = new LocalProtoConfigCompile<DicPointPosition>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicPointPosition.protodata"));
        }

        foreach (DicPointPosition data in dicPointPosition.DataItems)
        {
            DicPointId.Add(data.positionID);
        }
        DicPointId.Sort((p1, p2) => {
            return p1 - p2;
        });
        return DicPointId;
    }
    #endregion

    #region 碎片

    /// <summary>
    /// Exposes the parts table object and loads it on first read. Every parts getter below scans it
    /// in data-file order.
    /// </summary>
    public LocalProtoConfigCompile<DicParts> AllDicParts
    {
        get
        {
            if (dicParts == null)
            {
                dicParts = new LocalProtoConfigCompile<DicParts>(
                    ResourceManager.Instance.LoadLocalConfigBytes("Config/DicParts.protodata"));
            }

            return dicParts;
        }
    }

    /// <summary>
    /// Returns the first part row with this ID at the given level, with level defaulting to 1;
    /// quality is not checked.
    /// </summary>
    public DicParts getDicPartsByLv(int ID, int lev = 1)
    {
        foreach (DicParts parts in AllDicParts.DataItems)
        {
            if (ID == parts.partsID && lev == parts.level)
            {
                return parts;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the first part row with this ID at the given quality, with quality defaulting to 1;
    /// level is not checked.
    /// </summary>
    public DicParts getDicPartsByquality(int ID, int quality = 1)
    {
        foreach (DicParts parts in AllDicParts.DataItems)
        {
            if (ID == parts.partsID && quality == parts.quality)
            {
                return parts;
            }
        }
        return null;
    }

    /// <summary>
    /// Requires ID, quality and level to all match.
    /// </summary>
    public DicParts getDicParts(int ID, int quality, int Level)
    {
        foreach (DicParts parts in AllDicParts.DataItems)
        {
            if (ID == parts.partsID && quality == parts.quality && Level == parts.level)
            {
                return parts;
            }
        }
        return null;
    }

    /// <summary>
    /// Walks the rows for one part and quality in table order to find the row for the next level
    /// the given total experience is working toward. For example, with rows at level 1 needing 0,
    /// level 2 needing 100 and level 3 needing 250, a total of 150 records levels 1 and 2 and then
    /// returns the level 3 row.
    /// </summary>
    public DicParts GetDicPartsTotalExp(int ID, int quality, int totalExp)
    {
        int lvtemp = 0;
        foreach (DicParts parts in AllDicParts.DataItems)
        {
            if (ID == parts.partsID && quality == parts.quality)
            {
                // Any row whose required experience is already met updates the last level reached.
                // Reaching level 20 returns that row at once, even when the experience goes beyond
                // it.
                if (parts.needExp <= totalExp)
                {
                    lvtemp = (int)parts.level;
                    if (parts.level == 20)
                    {
                        return parts;
                    }
                    continue;
                }
                else
                {
                    // The first unmet row is returned only if it is exactly one level above the
                    // last reached; otherwise scanning goes on, and the result is null if no row
                    // qualifies.
                    if (parts.level == lvtemp + 1)
                    {
                        return parts;
                    }
                }

            }
        }
        return null;
    }
    //根据ID,等级 quality查询基础碎片的经验
    public int GetDicPartsLevelTotalExp(int ID, int quality, int level)
    {
        // Returns the largest needExp among rows of this part and quality that lie below the given
        // level. For example, with needs of 0, 100 and 250 for levels 1 to 3, level 3 gives 100.
        int lvtemp = 0;
        foreach (DicParts parts in AllDicParts.DataItems)
        {
            if (ID == parts.partsID && quality == parts.quality)
            {
                // Rows below the target level raise the running maximum. If no such row exists,
                // the result is 0.
                if (parts.level < level)
                {
                    if (lvtemp < parts.needExp)
                    {
                        lvtemp = (int)parts.needExp;
                    }
                    continue;
                }
                else
                {
                    // The scan stops at the first row at or above the target level, so only rows
                    // stored before it in the file are counted.
                    break;
                }
            }
        }
        return lvtemp;
    }
    //战斗部队界面的默认3个碎片显示需要按照战斗单元类型查询碎片
    public List<DicParts> GetListDicParts4UnitDefult(int UnitType)
    {
        // Collects rare-1 parts of a unit type whose effectType runs 1, 2, 3 and so on in sequence
        // as they appear in the table.
        List<DicParts> dicpart = new List<DicParts>();
        int i = 1;
        foreach (DicParts parts in AllDicParts.DataItems)
        {
            // The counter only moves forward after a match. A row whose effectType is ahead of the
            // counter is skipped and is not picked up later, so rows must be stored in effectType
            // order.
            if (UnitType == parts.unitType && parts.rare == 1 && i == parts.effectType)
            {
                dicpart.Add(parts);
                i++;
                continue;
            }
        }
        return dicpart;
    }

    #endregion

    #region 活动任务
    /// <summary>
    /// Returns the first activity item with the given itemID, whatever its camp.
    /// </summary>
    public DicActivityItem getDicActivityItem(int id)
    {
        if (dicActivityItem == null)
        {
            dicActivityItem = new LocalProtoConfigCompile<DicActivityItem>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicActivityItem.protodata"));
        }

        foreach (DicActivityItem data in dicActivityItem.DataItems)
        {
            if (id == data.itemID)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Like getDicActivityItem, but the camp must also match. It shares the same cache.
    /// </summary>
    public DicActivityItem getDicActivityItem4Camp(int id, int CampID)
    {
        if (dicActivityItem == null)
        {
            dicActivityItem = new LocalProtoConfigCompile<DicActivityItem>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicActivityItem.protodata"));
        }

        foreach (DicActivityItem data in dicActivityItem.DataItems)
        {
            if (id == data.itemID && CampID == data.campID)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the first active-task row whose taskId matches, or null.
    /// </summary>
    public DicActivityActiveTask getDicActivityActiveItem(int id)
    {
        if (dicActivityActiveItem == null)
        {
            dicActivityActiveItem = new LocalProtoConfigCompile<DicActivityActiveTask>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicActivityActiveTask.protodata"));
        }

        foreach (DicActivityActiveTask data in dicActivityActiveItem.DataItems)
        {
            if (id == data.taskId)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Matches on the reward row's step field rather than an item ID, and returns the first match
    /// or null.
    /// </summary>
    public DicActivityActiveReward getDicActivityActiverewardItem(int id)
    {
        if (dicActivityActiverewardItem == null)
        {
            dicActivityActiverewardItem = new LocalProtoConfigCompile<DicActivityActiveReward>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicActivityActiveReward.protodata"));
        }

        foreach (DicActivityActiveReward data in dicActivityActiverewardItem.DataItems)
        {
            if (id == data.step)
            {
                return data;
            }
        }
        return null;
    }

    #endregion

    #region  主界面的系统解锁 Tips

    /// <summary>
    /// Returns the first unlock tip whose LevelRequire exactly equals the level; levels without a
    /// tip return null.
    /// </summary>
    public DicLevelUpTip GetDicLevelUpTip(int Level)
    {
        if (dicLevelUpTip == null)
        {
            dicLevelUpTip = new LocalProtoConfigCompile<DicLevelUpTip>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicLevelUpTip.protodata"));
        }

        foreach (DicLevelUpTip data in dicLevelUpTip.DataItems)
        {
            if (Level == data.LevelRequire)
            {
                return data;
            }
        }
        return null;
    }

    #endregion

    #region 每日签到

    /// <summary>
    /// Returns the first daily sign reward row whose Date equals the argument, or null.
    /// </summary>
    public DicDailySignReward GetDicDailySignReward(int Date)
    {
        if (dicDailySignReward == null)
        {
            dicDailySignReward = new LocalProtoConfigCompile<DicDailySignReward>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicDailySignReward.protodata"));
        }

        foreach (DicDailySignReward data in dicDailySignReward.DataItems)
        {
            if (Date == data.Date)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region 铁甲商店
    /// <summary>
    /// Returns the first mall row whose itemID matches, or null.
    /// </summary>
    public DicItemMall GetDicItemMall(int ItemID)
    {
        if (dicItemMall == null)
        {
            dicItemMall = new LocalProtoConfigCompile<DicItemMall>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicItemMall.protodata"));
        }

        foreach (DicItemMall data in dicItemMall.DataItems)
        {
            if (ItemID == data.itemID)
            {
                return data;
            }
        }
        return null;
    }

    #endregion


    #region 寻宝

    /// <summary>
    /// Copies all treasure hunt rows and sorts them by ascending position; each call builds and
    /// sorts a new list.
    /// </summary>
    public List<DicTreasureHunt> GetDicTreasure()
    {
        List<DicTreasureHunt> DicTreasureList = new List<DicTreasureHunt>();

        if (dicTreasureHunt == null)
        {
            dicTreasureHunt = new LocalProtoConfigCompile<DicTreasureHunt>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicTreasureHunt.protodata"));
        }

        foreach (DicTreasureHunt data in dicTreasureHunt.DataItems)
        {
            DicTreasureList.Add(data);
        }
        // Subtracting the positions gives a negative result when item1 comes first, so the list is
        // in ascending position order.
        DicTreasureList.Sort(delegate(DicTreasureHunt item1, DicTreasureHunt item2)
        {
            return (item1.position - item2.position);
        });
        return DicTreasureList;
    }

    /// <summary>
    /// Returns the first treasure hunt row with the given thId, or null.
    /// </summary>
    public DicTreasureHunt GetDicTreasureByThid(int thid)
    {
        if (dicTreasureHunt == null)
        {
            dicTreasureHunt = new LocalProtoConfigCompile<DicTreasureHunt>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicTreasureHunt.protodata"));
        }

        foreach (DicTreasureHunt data in dicTreasureHunt.DataItems)
        {
            if (data.thId == thid)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region 寻宝广播
    
    /// <summary>
    /// Finds the broadcast text for a treasure hunt ID by matching the row's type field. The
    /// Chinese text comes from desc, not from a cn field.
    /// </summary>
    public string GetDicBroadCastByThid(int thid)
    {
        if (dicBroadCast == null)
        {
            dicBroadCast = new LocalProtoConfigCompile<DicBroadCast>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBroadCast.protodata"));
        }

        foreach (DicBroadCast data in dicBroadCast.DataItems)
        {
            if (data.type == thid)
            {
                // English and Russian fall back to desc plus "No Trans" plus the ID when their
                // column is empty. German is returned as stored, and any other language gets desc.
                switch (GameDefines.GameLanguage)
                {
                    case ELanguage.Cn:
                        return data.desc;
                    case ELanguage.En:
                        if (data.en == string.Empty)
                        {
                            return data.desc + "No Trans" + thid;
                        }
                        else
                        {
                            return data.en;
                        }
                    case ELanguage.German:
                        return data.germany;
                    case ELanguage.Ru:
                        if (data.ru == string.Empty)
                        {
                            return data.desc + "No Trans" + thid;
                        }
                        else
                        {
                            return data.ru;
                        }
                    default:
                        return data.desc;
                }
            }
        }
        // Unlike the word getters, an unknown ID here gives null instead of placeholder text, so
        // callers must handle null.
        return null;
    }
    #endregion

    #region 副本通关次数相关


    //通过已通关次数获取对应配置表
    public DicCopyTimesRela GetDicCopyTimesRela(int passedTimes)
    {

        // Returns the first row whose passCopyTimes exactly equals the number of times cleared, or
        // null when no row has that count.
        if (dicCopyTimesRela == null)
        {
            dicCopyTimesRela = new LocalProtoConfigCompile<DicCopyTimesRela>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCopyTimesRela.protodata"));
        }

        foreach (DicCopyTimesRela data in dicCopyTimesRela.DataItems)
        {
            if (data.passCopyTimes == passedTimes)
            {
                return data;
            }
        }
        return null;

    }

    //通过战力模数获取对应配置表

    public DicCopyTimesRela GetDicCopyTimesRelaByDifficult(float difficulty)
    {
        // Stays null if no row's difficultyModulus is at or below the given difficulty.
        DicCopyTimesRela dicTemp = null;

        if (dicCopyTimesRela == null)
        {
            dicCopyTimesRela = new LocalProtoConfigCompile<DicCopyTimesRela>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCopyTimesRela.protodata"));
        }

        foreach (DicCopyTimesRela data in dicCopyTimesRela.DataItems)
        {
            // Every qualifying row replaces the previous one, so the last qualifying row in table
            // order wins. With thresholds 1.0, 1.5 and 2.0 and a difficulty of 1.7, the 1.5 row is
            // returned.
            if (data.difficultyModulus <= difficulty)
            {
                dicTemp = data;
            }
        }

        return dicTemp;

    }

    #endregion


    #region NPC提示表
    /// <summary>
    /// Returns the first prompt row matching both camp and stepID.
    /// </summary>
    public DicPrompt GetDicPrompt(int camp, int step)
    {
        if (dicPrompt == null)
        {
            dicPrompt = new LocalProtoConfigCompile<DicPrompt>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicPrompt.protodata"));
        }

        foreach (DicPrompt data in dicPrompt.DataItems)
        {
            if (data.camp == camp && data.stepID == step)
            {
                return data;
            }
        }
        return null;
    }

    #endregion

    #region 在线活动表
    /// <summary>
    /// Returns the first online activity row whose step matches, or null.
    /// </summary>
    public DicActivityOnline getDicActivityOnline(int step)
    {
        if (dicActivityOnline == null)
        {
            dicActivityOnline = new LocalProtoConfigCompile<DicActivityOnline>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicActivityOnline.protodata"));
        }

        foreach (DicActivityOnline data in dicActivityOnline.DataItems)
        {
            if (step == data.step)
            {
                return data;
            }
        }
        return null;
    }
    #endregion


    #region 黑市NPC触发码表

    /// <summary>
    /// Returns the first NPC trigger row whose TriggerID equals the argument.
    /// </summary>
    public DicNpcTrigger getDicNpcTrigger(int triggerID)
    {
        if (dicNpcTrigger == null)
        {
            dicNpcTrigger = new LocalProtoConfigCompile<DicNpcTrigger>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicNpcTrigger.protodata"));
        }

        foreach (DicNpcTrigger data in dicNpcTrigger.DataItems)
        {
            if (triggerID == data.TriggerID)
            {
                return data;
            }
        }
        return null;
    }
    #endregion
    #region 日本突袭战DIC

    /// <summary>
    /// Returns the first raid row for a copy, or null. getDicJapanAttacks shares the cache.
    /// </summary>
    public DicJapanAttack getDicJapanAttack(int copyID)
    {
        if (dicJapanAttack == null)
        {
            dicJapanAttack = new LocalProtoConfigCompile<DicJapanAttack>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicJapanAttack.protodata"));
        }

        foreach (DicJapanAttack data in dicJapanAttack.DataItems)
        {
            if (copyID == data.copyID)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns every raid row, loading the table on first use.
    /// </summary>
    public DicJapanAttack[] getDicJapanAttacks()
    {
        if (dicJapanAttack == null)
        {
            dicJapanAttack = new LocalProtoConfigCompile<DicJapanAttack>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicJapanAttack.protodata"));
        }

        return dicJapanAttack.DataItems;
    }

    #endregion

    #region 血战等级奖励表
    /// <summary>
    /// Level reward rows are keyed by id times 100 plus level. For example, id 3 at level 12 gives
    /// 312, so levels must stay below 100.
    /// </summary>
    public DicCopyBloodConoInfo GetDicCopyBloodConoInfo(int id, int level)
    {
        if (dicCopyBloodConoInfo == null)
        {
            dicCopyBloodConoInfo = new LocalProtoConfigCompile<DicCopyBloodConoInfo>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCopyBloodConoInfo.protodata"));
            dicCopyBloodConoInfo.InitDictionary("id", 100, "level", 1);

        }

        return dicCopyBloodConoInfo.Dictionary((long)id * 100 + (int)level);
    }
    #endregion

    #region 血战章节副本
    /// <summary>
    /// Despite the name, the level argument is compared with the row's id field, and the camp with
    /// its camp field.
    /// </summary>
    public DicCopyBloodInfo GetDicCopyBloodInfo(int level, int campId)
    {
        if (dicCopyBloodInfo == null)
        {
            dicCopyBloodInfo = new LocalProtoConfigCompile<DicCopyBloodInfo>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCopyBloodInfo.protodata"));
        }

        foreach (DicCopyBloodInfo data in dicCopyBloodInfo.DataItems)
        {
            if (data.id == level && data.camp == campId)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region 血战章节通关部队
    /// <summary>
    /// Returns the first row whose unitId matches, or null.
    /// </summary>
    public DicCopyBloodCono GetDicCopyBloodCono(int unitID)
    {
        if (dicCopyBloodCono == null)
        {
            dicCopyBloodCono = new LocalProtoConfigCompile<DicCopyBloodCono>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCopyBloodCono.protodata"));
        }

        foreach (DicCopyBloodCono data in dicCopyBloodCono.DataItems)
        {
            if (data.unitId == unitID)
            {
                return data;
            }
        }
        return null;

    }
    #endregion

    #region 战斗部队 
    /// <summary>
    /// Class-level rows are indexed by the unitId and starLevel fields, and the class level is used
    /// as the second half of the key. For example, unit 2001 at class 4 gives 200104.
    /// </summary>
    public DicBattleUnitClassInfo GetDicBattleUnitClassInfo(int unitID, int unitClassLevel)
    {
        if (DicBattleUnitClassInfo == null)
        {
            DicBattleUnitClassInfo = new LocalProtoConfigCompile<DicBattleUnitClassInfo>(ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattleUnitClassInfo.protodata"));
            DicBattleUnitClassInfo.InitDictionary("unitId", 100, "starLevel", 1);
        }
        return DicBattleUnitClassInfo.Dictionary((long)unitID * 100 + (int)unitClassLevel);
    }
    #endregion

    #region 星级表
    /// <summary>
    /// Returns the first star requirement row for a unit type at a given star level.
    /// </summary>
    public DicBattleUnitStarNeed GetDicBattleUnitStarNeed(int unitType, int unitStarlevel)
    {
        if (DicBattleUnitStarNeed == null)
        {
            DicBattleUnitStarNeed = new LocalProtoConfigCompile<DicBattleUnitStarNeed>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattleUnitStarNeed.protodata"));
        }
        foreach (DicBattleUnitStarNeed data in DicBattleUnitStarNeed.DataItems)
        {
            if (data.unitType == unitType && data.level == unitStarlevel)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region 战斗难度调整
    /// <summary>
    /// Matches the level argument against the row's difficultyType field and returns the first
    /// match or null.
    /// </summary>
    public DicDifficulty GetDicDifficulty(int level)
    {
        // 获取战斗难度调整数据
        if (dicDifficulty == null)
        {
            dicDifficulty = new LocalProtoConfigCompile<DicDifficulty>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicDifficulty.protodata"));
        }

        foreach (DicDifficulty data in dicDifficulty.DataItems)
        {
            if (data.difficultyType == level)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region 关卡玩法

    /// <summary>
    /// Returns the first checkpoint row whose checkPointID equals pos, or null.
    /// </summary>
    public DicCheckpoint GetDicCheckpoint(int pos)
    {
        if (dicCheckpoint == null)
        {
            dicCheckpoint = new LocalProtoConfigCompile<DicCheckpoint>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCheckpoint.protodata"));
        }

        foreach (DicCheckpoint data in dicCheckpoint.DataItems)
        {
            if (data.checkPointID == pos)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region 嘉年华

    /// <summary>
    /// Copies every carnival task into a new list in table order.
    /// </summary>
    public List<DicCarnivalTask> GetDicCarnivalTask()
    {
        List<DicCarnivalTask> lstDicCarnivalTask = new List<DicCarnivalTask>();
        if (dicCarnivalTask == null)
        {
            dicCarnivalTask = new LocalProtoConfigCompile<DicCarnivalTask>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCarnivalTask.protodata"));
        }

        foreach (DicCarnivalTask data in dicCarnivalTask.DataItems)
        {
            lstDicCarnivalTask.Add(data);
        }
        return lstDicCarnivalTask;
    }

    /// <summary>
    /// Returns the first carnival task whose taskID matches; it shares the cache with
    /// GetDicCarnivalTask.
    /// </summary>
    public DicCarnivalTask GetDicCarnivalTaskById(int taskId)
    {
        if (dicCarnivalTask == null)
        {
            dicCarnivalTask = new LocalProtoConfigCompile<DicCarnivalTask>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCarnivalTask.protodata"));
        }

        foreach (DicCarnivalTask data in dicCarnivalTask.DataItems)
        {

            if (data.taskID == taskId)
            {
                return data;
            }
        }
        return null;

    }

    #endregion

    #region 装备表

    /// <summary>
    /// Returns the first equipment row with the given equipmentId, or null.
    /// </summary>
    public DicEquipment GetDicEquipment(int equipid)
    {
        if (dicEquipment == null)
        {
            dicEquipment = new LocalProtoConfigCompile<DicEquipment>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicEquipment.protodata"));
        }

        foreach (DicEquipment data in dicEquipment.DataItems)
        {
            if (data.equipmentId == equipid)
            {
                return data;
            }
        }
        return null;
    }
    //根据战斗单元和战斗单元的等级获取对应的装备
    public List<DicEquipment> GetDicEquipment4UnitClassUp(int unitID, int classLevel)
    {
        // Collects equipment for one unit at one class level, comparing the class level with the
        // row's starLevel field. No match gives an empty list.
        if (dicEquipment == null)
        {
            dicEquipment = new LocalProtoConfigCompile<DicEquipment>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicEquipment.protodata"));
        }
        List<DicEquipment> dicequipments = new List<DicEquipment>();
        foreach (DicEquipment data in dicEquipment.DataItems)
        {
            if (data.unitId == unitID && data.starLevel == classLevel)
            {
                dicequipments.Add(data);
            }
        }
        return dicequipments;
    }

    #endregion

    #region 
    /// <summary>
    /// Returns the first VIP row whose vipDegree equals degree, or null.
    /// </summary>
    public DicVipInfo GetDicVipInfo(int degree)
    {
        if (dicVipInfo == null)
        {
            dicVipInfo = new LocalProtoConfigCompile<DicVipInfo>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicVipInfo.protodata"));
        }

        foreach (DicVipInfo data in dicVipInfo.DataItems)
        {
            if (data.vipDegree == degree)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region 掉落表
    //已掉落道具组
    public List<DicItemFallGroupInfo> GetListDicItemFallGroupInfo(int dropitemid)
    {
        // Collects every drop group row that contains the given item, in table order; an empty
        // list means the item is in no group.
        if (DicItemFallGroupInfo == null)
        {
            DicItemFallGroupInfo = new LocalProtoConfigCompile<DicItemFallGroupInfo>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicItemFallGroupInfo.protodata"));
        }

        List<DicItemFallGroupInfo> dropgroupinfo = new List<DicItemFallGroupInfo>();

        foreach (DicItemFallGroupInfo data in DicItemFallGroupInfo.DataItems)
        {
            if (data.itemID == dropitemid)
            {
                dropgroupinfo.Add(data);
            }
        }
        return dropgroupinfo;
    }

    /// <summary>
    /// Collects every row belonging to one drop group, the reverse of the item-based lookup above,
    /// over the same cache.
    /// </summary>
    public List<DicItemFallGroupInfo> GetListDicDropGroupInCopy(int groupid)
    {
        if (DicItemFallGroupInfo == null)
        {
            DicItemFallGroupInfo = new LocalProtoConfigCompile<DicItemFallGroupInfo>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicItemFallGroupInfo.protodata"));
        }

        List<DicItemFallGroupInfo> dropgroupinfo = new List<DicItemFallGroupInfo>();

        foreach (DicItemFallGroupInfo data in DicItemFallGroupInfo.DataItems)
        {
            if (data.groupID == groupid)
            {
                dropgroupinfo.Add(data);
            }
        }
        return dropgroupinfo;
    }

    #endregion


    #region 据点争夺商店表

    /// <summary>
    /// Returns the first city mall row whose itemId matches, or null.
    /// </summary>
    public DicMallCityItem GetDicMallCityItem(int itemId)
    {
        if (dicMallCityItem == null)
        {
            dicMallCityItem = new LocalProtoConfigCompile<DicMallCityItem>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicMallCityItem.protodata"));
        }

        foreach (DicMallCityItem data in dicMallCityItem.DataItems)
        {
            if (data.itemId == itemId)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region 活动商店表
    /// <summary>
    /// Returns the first flag mall row whose itemId matches, or null.
    /// </summary>
    public DicMallFlagItem GetDicMallFlagItem(int itemId)
    {
        if (dicMallFlagItem == null)
        {
            dicMallFlagItem = new LocalProtoConfigCompile<DicMallFlagItem>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicMallFlagItem.protodata"));
        }

        foreach (DicMallFlagItem data in dicMallFlagItem.DataItems)
        {
            if (data.itemId == itemId)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region Pvp商店表
    /// <summary>
    /// Returns the first PvP mall row whose itemId matches, or null.
    /// </summary>
    public DicMallPvpItem GetDicMallPvpItem(int itemId)
    {
        if (dicMallPvpItem == null)
        {
            dicMallPvpItem = new LocalProtoConfigCompile<DicMallPvpItem>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicMallPvpItem.protodata"));
        }

        foreach (DicMallPvpItem data in dicMallPvpItem.DataItems)
        {
            if (data.itemId == itemId)
            {
                return data;
            }
        }
        return null;

    }
    #endregion

    #region 勋功勋章商店
    /// <summary>
    /// Returns the first medal mall row whose level equals the argument, or null.
    /// </summary>
    public DicMallMedal GetDicMallMedal(int level)
    {
        if (DicMallMedal == null)
        {
            DicMallMedal = new LocalProtoConfigCompile<DicMallMedal>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicMallMedal.protodata"));
        }

        foreach (DicMallMedal data in DicMallMedal.DataItems)
        {
            if (data.level == level)
            {
                return data;
            }
        }
        return null;

    }
    #endregion


    #region 道具表
    /// <summary>
    /// Item rows are looked up through an itemId dictionary built on first load. GetDicItem4Target
    /// fills the same cache.
    /// </summary>
    public DicItem GetDicItem(int itemId)
    {
        if (dicItem == null)
        {
            dicItem = new LocalProtoConfigCompile<DicItem>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicItem.protodata"));
            dicItem.InitDictionary("itemId");
        }

        return dicItem.Dictionary(itemId);
    }

    /// <summary>
    /// Scans for the first item that targets a given ID at a given rarity; the itemId dictionary
    /// built here is not used for this search.
    /// </summary>
    public DicItem GetDicItem4Target(int targetId, int rare)
    {
        if (dicItem == null)
        {
            dicItem = new LocalProtoConfigCompile<DicItem>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicItem.protodata"));
            dicItem.InitDictionary("itemId");
        }

        foreach (DicItem data in dicItem.DataItems)
        {
            if (data.targetId == targetId && data.rare == rare)
            {
                return data;
            }
        }
        return null;
    }
    #endregion


    #region 道具类型表
    /// <summary>
    /// Returns the first item type row whose id matches, or null.
    /// </summary>
    public DicItemType GetDicItemType(int itemTypeId)
    {
        if (dicItemType == null)
        {
            dicItemType = new LocalProtoConfigCompile<DicItemType>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicItemType.protodata"));
        }

        foreach (DicItemType data in dicItemType.DataItems)
        {
            if (data.id == itemTypeId)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region 军备研究所关卡结算表
    /// <summary>
    /// Returns the first settlement row whose id equals ID, or null.
    /// </summary>
    public DicCopyBloodSettlement GetDicCopyBloodSettlement(int ID)
    {
        if (DicCopyBloodSettlement == null)
        {
            DicCopyBloodSettlement = new LocalProtoConfigCompile<DicCopyBloodSettlement>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCopyBloodSettlement.protodata"));
        }
        foreach (DicCopyBloodSettlement data in DicCopyBloodSettlement.DataItems)
        {
            if (data.id == ID)
            {
                return data;
            }
        }
        return null;
    }
    #endregion



    #region 军备研究所通关宝箱消耗表

    /// <summary>
    /// Returns the box consume row for an exact opening count; counts with no row return null.
    /// </summary>
    public DicCopyBloodBoxConsume GetDicCopyBloodBoxConsume(int count)
    {
        if (dicCopyBloodBoxConsume == null)
        {
            dicCopyBloodBoxConsume = new LocalProtoConfigCompile<DicCopyBloodBoxConsume>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCopyBloodBoxConsume.protodata"));
        }

        foreach (DicCopyBloodBoxConsume data in dicCopyBloodBoxConsume.DataItems)
        {
            if (data.count == count)
            {
                return data;
            }
        }
        return null;

    }
    #endregion


    #region 军阶开服礼包
    /// <summary>
    /// Compares the itemId argument with the row's id field and returns the first match.
    /// </summary>
    public DicGuideType GetDicGuideTypeByItemId(int itemId)
    {
        if (dicGuideType == null)
        {
            dicGuideType = new LocalProtoConfigCompile<DicGuideType>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicGuideType.protodata"));
        }

        foreach (DicGuideType data in dicGuideType.DataItems)
        {
            if (data.id == itemId)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region 军备科技

    /// <summary>
    /// Returns the first black technology row with the given technologyId. The three black
    /// technology getters share this cache.
    /// </summary>
    public DicBlackTechnology GetdicBlackTechnology(int techId)
    {
        if (dicBlackTechnology == null)
        {
            dicBlackTechnology = new LocalProtoConfigCompile<DicBlackTechnology>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBlackTechnology.protodata"));
        }
        foreach (DicBlackTechnology data in dicBlackTechnology.DataItems)
        {
            if (data.technologyId == techId)
            {
                return data;
            }
        }
        return null;
    }


    /// <summary>
    /// Returns the black technology table array as loaded.
    /// </summary>
    public DicBlackTechnology[] GetDicBlackTechnology()
    {
        if (dicBlackTechnology == null)
        {
            dicBlackTechnology = new LocalProtoConfigCompile<DicBlackTechnology>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBlackTechnology.protodata"));
        }
        return dicBlackTechnology.DataItems;
    }


    /// <summary>
    /// Copies the black technology rows into a new list, leaving out any null entries.
    /// </summary>
    public List<DicBlackTechnology> GetAlldicBlackTechnology()
    {
        if (dicBlackTechnology == null)
        {
            dicBlackTechnology = new LocalProtoConfigCompile<DicBlackTechnology>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBlackTechnology.protodata"));
        }
        List<DicBlackTechnology> lstdicBlackTechnologies = new List<DicBlackTechnology>();
        foreach (DicBlackTechnology data in dicBlackTechnology.DataItems)
        {
            // Null entries are skipped, so the list can be shorter than DataItems.
            if (data != null)
            {
                lstdicBlackTechnologies.Add(data);
            }
        }
        return lstdicBlackTechnologies;
    }

    /// <summary>
    /// Builds the material list for a technology: one BlackParts per admix row, pairing the
    /// resolved part with its count.
    /// </summary>
    public List<BlackTechData.BlackParts> GetdicBlackTechnologyAdmix(int techId)
    {
        List<BlackTechData.BlackParts> lstParts = new List<BlackTechData.BlackParts>();
        if (dicBlackTechnologyAdmix == null)
        {
            dicBlackTechnologyAdmix = new LocalProtoConfigCompile<DicBlackTechnologyAdmix>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBlackTechnologyAdmix.protodata"));
        }
        foreach (DicBlackTechnologyAdmix data in dicBlackTechnologyAdmix.DataItems)
        {
            if (data.technologyId == techId)
            {
                BlackTechData.BlackParts part = new BlackTechData.BlackParts();
                // Each row triggers a separate scan of the equipment parts table. If no part has
                // that itemId, item is set to null while counts is still filled in.
                part.item = GetdicBlackEquipmentParts(data.itemId);
                part.counts = data.num;
                lstParts.Add(part);
            }

        }
        return lstParts;
    }

    /// <summary>
    /// Returns the first equipment part row with the given itemId, or null.
    /// </summary>
    public DicBlackEquipmentParts GetdicBlackEquipmentParts(int itemId)
    {
        if (dicBlackEquipmentParts == null)
        {
            dicBlackEquipmentParts = new LocalProtoConfigCompile<DicBlackEquipmentParts>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBlackEquipmentParts.protodata"));
        }
        foreach (DicBlackEquipmentParts data in dicBlackEquipmentParts.DataItems)
        {
            if (data.itemId == itemId)
            {
                return data;
            }
        }
        return null;
    }

    #endregion

    #region 战斗部队状态表

    /// <summary>
    /// Elite status rows are indexed by battleUnitID alone on first load.
    /// </summary>
    public DicBattleUnitElite GetDicBattleUnitElite(int unitId)
    {
        if (DicBattleUnitElite == null)
        {
            DicBattleUnitElite = new LocalProtoConfigCompile<DicBattleUnitElite>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattleUnitElite.protodata"));
            DicBattleUnitElite.InitDictionary("battleUnitID");
        }

        // The int is widened to long to match the key type the dictionary lookups use elsewhere in
        // this class.
        return DicBattleUnitElite.Dictionary((long)unitId);
    }
    
    /// <summary>
    /// Scans for the first elite row whose needItemId matches, instead of using the battleUnitID
    /// index.
    /// </summary>
    public DicBattleUnitElite GetDicBattleUnitEliteByItemID(int itemId)
    {
        if (DicBattleUnitElite == null)
        {
            DicBattleUnitElite = new LocalProtoConfigCompile<DicBattleUnitElite>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicBattleUnitElite.protodata"));
            DicBattleUnitElite.InitDictionary("battleUnitID");
        }
        foreach (DicBattleUnitElite data in DicBattleUnitElite.DataItems)
        {
            if (data.needItemId == itemId)
            {
                return data;
            }
        }
        return null;
    }
    #endregion

    #region BlackMarket

    /// <summary>
    /// Returns a new list holding every accumulated charge gift row in table order.
    /// </summary>
    public List<DicAccumulChargeGift> GetDicAccumulChargeGift()
    {
        if (dicAccumulChargeGift == null)
        {
            dicAccumulChargeGift = new LocalProtoConfigCompile<DicAccumulChargeGift>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicAccumulChargeGift.protodata"));
        }
        List<DicAccumulChargeGift> lstDicAccumulChargeGift = new List<DicAccumulChargeGift>();

        // AddRange copies references into a new list, so callers can change the list without
        // changing the cached table.
        lstDicAccumulChargeGift.AddRange(dicAccumulChargeGift.DataItems);
        return lstDicAccumulChargeGift;
    }


    /// <summary>
    /// Returns a new list holding every charge gift time row.
    /// </summary>
    public List<DicAccumulChargeGiftTime> GetDicAccumulChargeGiftTime()
    {
        if (dicAccumulChargeGiftTime == null)
        {
            dicAccumulChargeGiftTime = new LocalProtoConfigCompile<DicAccumulChargeGiftTime>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicAccumulChargeGiftTime.protodata"));
        }
        List<DicAccumulChargeGiftTime> lstDicAccumulChargeGiftTime = new List<DicAccumulChargeGiftTime>();

        lstDicAccumulChargeGiftTime.AddRange(dicAccumulChargeGiftTime.DataItems);
        return lstDicAccumulChargeGiftTime;
    }

    /// <summary>
    /// Returns a new list holding every accumulated consume gift row.
    /// </summary>
    public List<DicAccumulConsumeGift> GetDicAccumulConsumeGift()
    {
        if (dicAccumulConsumeGift == null)
        {
            dicAccumulConsumeGift = new LocalProtoConfigCompile<DicAccumulConsumeGift>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicAccumulConsumeGift.protodata"));
        }
        List<DicAccumulConsumeGift> lstAccumulConsumeGift = new List<DicAccumulConsumeGift>();

        lstAccumulConsumeGift.AddRange(dicAccumulConsumeGift.DataItems);
        return lstAccumulConsumeGift;
    }

    #endregion

    #region DicCity
    /// <summary>
    /// City cache, declared next to its getters. It stays null until InitDicDity runs.
    /// </summary>
    private LocalProtoConfigCompile<DicCity> dicCity;
    /// <summary>
    /// 开启城市配置
    /// </summary>
    public void InitDicDity()
    {
        // Loads the city table and indexes it by cityId only once; later calls do nothing.
        if (dicCity == null)
        {
            dicCity = new LocalProtoConfigCompile<DicCity>(
                ResourceManager.Instance.LoadLocalConfigBytes("Config/DicCity.protodata"));
            dicCity.InitDictionary("cityId");
        }
    }

    public List<DicCity> GetDicCityList()
    {
        // Makes sure the table is loaded before its rows are read.
        InitDicDity();
        // Wraps the rows in a new list, so changes to the list do not reach the cached table.
        return new List<DicCity>(dicCity.DataItems);
    }

    /// <summary>
    /// Loads the city table if needed, then reads the cityId dictionary instead of scanning.
    /// </summary>
    public DicCity GetDicCity(int cityId)
    {
        InitDicDity();
        return dicCity.Dictionary(cityId);

    }
    #endregion

}
