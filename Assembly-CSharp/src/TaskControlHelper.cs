/*
 * Answers target-selection questions for the battle task states: whether enemies are visible,
 * inside the firing band or alive anywhere, and which enemy or watch point a unit should go after.
 * Several queries start from BattleData's view-field enemy list for the unit's side. They drop
 * candidates that are dead, hidden by a smoke bomb, or flight units this unit cannot hit, and in
 * boss battles some also drop the unit with battleUnitID 111100001. Distances are compared as
 * squares or through BattleHelpUtil.DistanceSmaller, against a band between disAttackRange (inner)
 * and attackRange (outer). The task classes call these from Update and Resume to decide which task
 * to force next.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TaskControlHelper {

    /// <summary>
    /// Returns true as soon as one view-field enemy passes the alive, smoke-bomb and can-attack
    /// filters. Distance is not checked here, so a visible enemy far outside attackRange still
    /// counts.
    /// </summary>
    public static bool IsViewFieldHasEnemy(BattleArmyControl battleArmyControl) {
        List<BattleArmyControl> list = BattleData.Instance.GetViewFieldEnemyUnits(battleArmyControl.armyData.isDefender);
        foreach(var one in list) {
            if(!one.isAlive) continue;
            if(IsInSmokeBomb(one)) continue;
            if(!IsThisUnitCanAttackThisEnemy(battleArmyControl, one)) continue;
            return true;
        }
        return false;
    }

    /// <summary>
    /// True when some filtered view-field enemy lies inside attackRange but not inside
    /// disAttackRange. Example: with attackRange 10 and disAttackRange 3, an enemy 5 away counts,
    /// while one 2 away or 12 away does not.
    /// </summary>
    public static bool IsFireRangeHasEnemy(BattleArmyControl battleArmyControl) {
        List<BattleArmyControl> list = BattleData.Instance.GetViewFieldEnemyUnits(battleArmyControl.armyData.isDefender);

        Vector3 selfPos = battleArmyControl.transform.position;
        float maxDis = battleArmyControl.armyData.unitData.attackRange;
        float minDis = battleArmyControl.armyData.unitData.disAttackRange;

        // Decided once over the whole list, dead units included, so the same filter setting
        // applies to every candidate below.
        bool whetherNeedFilterMainBoss = WhetherNeedFilterBossBattleMainBoss(battleArmyControl, list);
        foreach(var one in list) {
            if(!one.isAlive) continue;
            if(IsInSmokeBomb(one)) continue;
            if(whetherNeedFilterMainBoss && one.armyData.unitData.battleUnitID == 111100001) continue;
            if (!IsThisUnitCanAttackThisEnemy(battleArmyControl, one)) continue;
            
            Vector3 targetPos = one.transform.position;
            if (BattleHelpUtil.DistanceSmaller(targetPos, selfPos, maxDis) && !BattleHelpUtil.DistanceSmaller(targetPos, selfPos, minDis)) {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Unlike the view-field checks, this looks at every enemy BattleData lists for this unit, seen
    /// or not, and is true if at least one is alive.
    /// </summary>
    public static bool IsHasEnemy(BattleArmyControl battleArmyControl) {
        List<BattleArmyControl> list = BattleData.Instance.GetEnemyControlList(battleArmyControl);
        List<BattleArmyControl> aliveList = new List<BattleArmyControl>();
        foreach(var one in list) {
            if (one.isAlive) {
                aliveList.Add(one);
            }
        }
        if (aliveList.Count > 0) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Flight units are never treated as hidden by smoke; any other unit is checked at its current
    /// position against smoke bombs for its side.
    /// </summary>
    public static bool IsInSmokeBomb(BattleArmyControl battleArmyControl) {
        if(battleArmyControl.armyData.IsFlightUnit) return false;
        if (BattleTacticsManager.Instance.IsInTacticsSmokeBomb(battleArmyControl.transform.position, battleArmyControl.armyData.isDefender)) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The defaults describe an enemy out of reach: not in fire range, not too close, beyond the
    /// outer range. IsEnemyInFireRange returns them unchanged on its early exits.
    /// </summary>
    public class InFireRangeResult {
        public bool isInFireRange = false;
        public bool isAmongInnerRange = false;
        public bool isBeyondOutRange = true;
    }

    /// <summary>
    /// Picks where an exploring unit heads, based on taskExplore.currDirectionType. BATTLE_END
    /// gives the nearest end watch point and NEAREST_ENEMY the nearest attackable living enemy. For
    /// INVALID the returned target has neither set and isRealEnemy stays false.
    /// </summary>
    public static TaskExplore.ExploreTarget NearestExploreTarget(TaskControl taskControl) {

        TaskExplore.ExploreTarget target = new TaskExplore.ExploreTarget();
        BattleArmyControl battleArmyControl = taskControl.battleArmyControl;
        // Squared distances are compared against this, so the first qualifying candidate always
        // wins the first comparison.
        float minDis = float.MaxValue;

        if(taskControl.taskExplore.currDirectionType == TaskExplore.EExploreDirectionType.BATTLE_END) {
            List<BattleWatchPoint> list = null;

            // Outside PVP, attackers use the player end points and defenders the NPC end points.
            // In PVP the first launcher keeps that mapping; otherwise it is swapped.
            bool isPlayerEndWatchPoint = false;
            if(!BattleData.Instance.IsBattleTypePVPRuntime) {
                if(!battleArmyControl.armyData.isDefender) {
                    isPlayerEndWatchPoint = true;
                }else {
                    isPlayerEndWatchPoint = false;
                }
            }else {
                if(PVPRuntimeData.Instance.IsFirstLauncher) {
                    if(!battleArmyControl.armyData.isDefender) {
                        isPlayerEndWatchPoint = true;
                    }else {
                        isPlayerEndWatchPoint = false;
                    }
                }else {
                    if(!battleArmyControl.armyData.isDefender) {
                        isPlayerEndWatchPoint = false;
                    }else {
                        isPlayerEndWatchPoint = true;
                    }
                }
            }

            if(isPlayerEndWatchPoint) {
                list = BattleWatchPointManager.Instance.PlayerEndWatchPoints;
            } else {
                list = BattleWatchPointManager.Instance.NPCEndWatchPoints;
            }

            // If the chosen list is empty, targetWatchPoint stays null.
            foreach(var one in list) {
                float currDis = BattleHelpUtil.DistanceSquare(battleArmyControl.transform.position, one.transform.position);
                if(currDis < minDis) {
                    target.targetWatchPoint = one;
                    minDis = currDis;
                }
            }
            target.isRealEnemy = false;
        } else if(taskControl.taskExplore.currDirectionType == TaskExplore.EExploreDirectionType.NEAREST_ENEMY) {
            // The enemies are the opposite side's full control list.
            List<BattleArmyControl> list = null;
            if(battleArmyControl.armyData.isDefender) {
                list = BattleData.Instance.listArmyControlAttacker;
            } else {
                list = BattleData.Instance.listArmyControlDefender;
            }
            
            // Unlike the view-field checks, this walks the full enemy list, skipping dead units.
            foreach(var one in list) {
                if(!one.isAlive) continue;
                if(IsInSmokeBomb(one)) continue;
                if(!IsThisUnitCanAttackThisEnemy(battleArmyControl, one)) continue;
                float currDis = BattleHelpUtil.DistanceSquare(battleArmyControl.transform.position, one.transform.position);
                if(currDis < minDis) {
                    target.targetArmyControl = one;
                    minDis = currDis;
                }
            }
            // Set even when no enemy qualified; targetArmyControl is then null and TargetPostion
            // yields Vector3.zero.
            target.isRealEnemy = true;
        }

        return target;
    }

    /// <summary>
    /// True only in a BossBattle, for a non-defender unit, when the enemy list holds more than one
    /// entry. Example: two entries with one of them dead still gives true.
    /// </summary>
    private static bool WhetherNeedFilterBossBattleMainBoss(BattleArmyControl attacker, List<BattleArmyControl> listEnemy) {
        bool res = false;
        if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle) {
            if (!attacker.armyData.isDefender && listEnemy.Count > 1) {
                res = true;
            }
        }
        return res;
    }

    /// <summary>
    /// Chooses whom to chase: the nearest filtered view-field enemy farther than disAttackRange.
    /// Enemies closer than disAttackRange are kept only as a fallback. Each one overwrites the
    /// last, so the fallback is the last such enemy in list order, not the nearest. Returns null if
    /// nothing passes the filters.
    /// </summary>
    public static BattleArmyControl NearestSeekTarget(BattleArmyControl battleArmyControl) {
        BattleArmyControl ret = null;

        float minDis = float.MaxValue;
        BattleArmyControl outInnerRangeRet = null; // 在外圈，不在内圈的目标
        List<BattleArmyControl> list = BattleData.Instance.GetViewFieldEnemyUnits(battleArmyControl.armyData.isDefender);
        bool whetherNeedFilterMainBoss = WhetherNeedFilterBossBattleMainBoss(battleArmyControl, list);
        foreach (var one in list) {
            if (!one.isAlive) continue;
            if (IsInSmokeBomb(one)) continue;
            if (whetherNeedFilterMainBoss && one.armyData.unitData.battleUnitID == 111100001) continue;
            if (!IsThisUnitCanAttackThisEnemy(battleArmyControl, one)) continue;
            float currDis = BattleHelpUtil.DistanceSquare(battleArmyControl.transform.position, one.transform.position);

            float range = battleArmyControl.armyData.unitData.disAttackRange;
            // Squared distance is compared with the squared range, e.g. a disAttackRange of 4
            // gives 16.
            if (currDis < range * range) {
                outInnerRangeRet = one;

            } else if (currDis < minDis) {
                ret = one;
                minDis = currDis;
            }
        }

        if (ret == null) {
            ret = outInnerRangeRet;
        }

        return ret;
    }


    // 意思：以自己的坐标为中心，攻击距离为半径画园，筛选园内的敌人，优先攻击反制类型单位,按照本来的逻辑，把VIP算进去
    public static BattleArmyControl NearestAttackTarget(BattleArmyControl battleArmyControl) {

        // Candidates must lie in the band from disAttackRange to attackRange, compared by squared
        // distance; e.g. ranges 3 and 10 admit squared distances 9 through 100. Non-snipers take
        // the nearest. Snipers collect every in-band enemy and take the highest-priority type
        // regardless of distance.
        bool isSniper = ArmyData.Instance.IsSubTypeSniper(battleArmyControl);
        List<BattleArmyControl> listSniperTarget = null;
        if (isSniper) {
            listSniperTarget = new List<BattleArmyControl>();
        }

        BattleArmyControl ret = null;
        float minDis = float.MaxValue;
        float maxRange = battleArmyControl.armyData.unitData.attackRange;
        float minRange = battleArmyControl.armyData.unitData.disAttackRange;
        List<BattleArmyControl> list = BattleData.Instance.GetViewFieldEnemyUnits(battleArmyControl.armyData.isDefender);
        bool whetherNeedFilterMainBoss = WhetherNeedFilterBossBattleMainBoss(battleArmyControl, list);
        foreach (var one in list) {
            if (!one.isAlive) continue;
            if (IsInSmokeBomb(one)) continue;
            if (whetherNeedFilterMainBoss && one.armyData.unitData.battleUnitID == 111100001) continue;
            if (!IsThisUnitCanAttackThisEnemy(battleArmyControl, one)) continue;
            float currDis = BattleHelpUtil.DistanceSquare(battleArmyControl.transform.position, one.transform.position);

            // Out-of-band enemies are skipped before the sniper branch, so snipers also consider
            // only in-band targets.
            if (currDis > maxRange * maxRange || currDis < minRange * minRange) continue;
            if (isSniper) {
                listSniperTarget.Add(one);
                continue;
            }

            if (currDis < minDis) {
                ret = one;
                minDis = currDis;
            }
        }


        if (!isSniper) {
            return ret;
        }

        // Sniper逻辑，知识点：Comparison委托，Func委托
        System.Func<BattleArmyControl, int> funcPriority = (unit) => {
            // Priority by unit type: Soldier 3, Cannon 2, Armor 1, anything else 0.
            ArmyData.EType type = (ArmyData.EType)(int)unit.armyData.unitData.type;
            switch (type) {
                case ArmyData.EType.Soldier:
                    return 3;
                case ArmyData.EType.Cannon:
                    return 2;
                case ArmyData.EType.Armor:
                    return 1;
                default:
                    return 0;
            }
        };

        // Sorts by descending priority (second minus first). List.Sort is not stable, so among
        // several targets of the same type, which one comes first is not fixed by list order.
        listSniperTarget.Sort((BattleArmyControl first, BattleArmyControl second) => {
            int firstPriority = funcPriority(first);
            int secondPriority = funcPriority(second);
            return secondPriority - firstPriority;
        });

        // Null when no enemy was inside the band.
        if (listSniperTarget.Count > 0) {
            return listSniperTarget[0];
        }
        return null;
    }

    /// <summary>
    /// Ground enemies can always be attacked. Flight enemies can be attacked only by boss units, or
    /// by units whose unit data ArmyData allows to hit flight units.
    /// </summary>
    public static bool IsThisUnitCanAttackThisEnemy(BattleArmyControl self, BattleArmyControl enemy) {

        if (enemy.armyData.IsFlightUnit) {
            if (self.armyData.IsBossUnit) {
                return true;
            }
            return ArmyData.Instance.IsCanAttackFlightUnit(self.armyData.unitData);
        }
        return true;
    }

    /// <summary>
    /// Classifies an enemy against this unit's range band. An enemy outside the enemy view field,
    /// in smoke, or outside attackRange gets the defaults, meaning beyond the outer range. Inside
    /// disAttackRange sets isAmongInnerRange, and anything between sets isInFireRange. Example:
    /// with ranges 3 and 10, an enemy at 6 gives isInFireRange true.
    /// </summary>
    public static InFireRangeResult IsEnemyInFireRange(BattleArmyControl battleArmyControl, BattleArmyControl enemy) {
        InFireRangeResult result = new InFireRangeResult();

        if (!enemy.isInEnemyViewField) return result;

        if (IsInSmokeBomb(enemy)) return result;

        Vector3 selfPos = battleArmyControl.transform.position;
        Vector3 enemyPos = enemy.transform.position;
        float seekRange = battleArmyControl.armyData.unitData.attackRange;
        float exploreRange = battleArmyControl.armyData.unitData.disAttackRange;
        if (!BattleHelpUtil.DistanceSmaller(selfPos, enemyPos, seekRange)) {
            return result;
        }

        if (BattleHelpUtil.DistanceSmaller(selfPos, enemyPos, exploreRange)) {
            result.isAmongInnerRange = true;
            result.isBeyondOutRange = false;
            return result;
        }

        result.isInFireRange = true;
        result.isBeyondOutRange = false;
        return result;
    }
}
