/*
 * Places battle units on the formation grid automatically. Each method reads a dictionary from
 * cell ID to the candidate points inside that cell and gathers the points of the chosen cells into
 * a list. It then hands that list, plus a set of units from BattleData, to AutoFormationControl,
 * which creates the armies. The numbered plans split units by type across blocks of cells 0 to 24
 * and pass any units a block could not hold on to the next group. The defender plans also move
 * existing defender objects onto reserved cells, and SetFormationArenaLogicDefenderPlan returns
 * position records without creating anything.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using rennotia;

public class FormationPlan
{
    /// <summary>
    /// 默认自动布局方案
    /// </summary>
    public static void SetFormationPlan1(Dictionary<int, List<Vector3>> dicSmallCellPoint,bool isLeft=true)
    {
        // Soldier, armor and flight units fill cells 10 to 24, and cannons get cells 0 to 9.
        // Indexing the dictionary directly requires every cell ID from 0 to 24 to be present; a
        // missing one throws KeyNotFoundException.
        List<BattleUnitData> list0 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Soldier, ArmyData.EType.Armor, ArmyData.EType.Flight });
        List<BattleUnitData> list2 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Cannon });
        List<Vector3> guild = new List<Vector3>();
        for (int i = 10; i < 25; i++)
        {
            guild.AddRange(dicSmallCellPoint[i]);
        }
        int createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list0, ref createdCount, false,isLeft);
        // The point list and count are reset so the cannon pass sees only cells 0 to 9. Units the
        // first pass could not place are not carried over.
        guild.Clear();
        createdCount = 0;
        for (int i = 0; i < 10; i++)
        {
            guild.AddRange(dicSmallCellPoint[i]);
        }
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list2, ref createdCount, false,isLeft);
    }

    /// <summary>
    /// 自动布局方案2
    /// </summary>
    public static void SetFormationPlan2(Dictionary<int, List<Vector3>> dicSmallCellPoint,bool isLeft=true)
    {
        // Fills from cells 20 to 24 downward: soldiers first, then armor and flight, then cannons.
        // Each group starts with whatever the previous group left unplaced.
        List<BattleUnitData> list1 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Soldier});
        List<Vector3> guild = new List<Vector3>();
        for (int i = 20; i < 25; i++)
        {
            guild.AddRange(dicSmallCellPoint[i]);
        }
        int createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list1, ref createdCount, false,isLeft);

        List<BattleUnitData> list2 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Armor, ArmyData.EType.Flight });
        // The carry-over assumes the placed units are the first createdCount entries. Example:
        // with 7 soldiers and 4 placed, the first 4 are removed and the other 3 go ahead of the
        // armor and flight units.
        if (createdCount < list1.Count)
        {
            list1.RemoveRange(0, createdCount);
            list2.InsertRange(0, list1);
        }

        // The point list is extended, not cleared, so this pass sees cells 15 to 24; later passes
        // widen it the same way.
        for (int i = 15; i < 20; i++)
        {
            guild.AddRange(dicSmallCellPoint[i]);
        }
        createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list2, ref createdCount, false,isLeft);

        List<BattleUnitData> list3 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Cannon });
        if (createdCount < list2.Count)
        {
            list2.RemoveRange(0, createdCount);
            list3.InsertRange(0, list2);
        }

        for (int i = 10; i < 15; i++)
        {
            guild.AddRange(dicSmallCellPoint[i]);
        }
        createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list3, ref createdCount, false,isLeft);

        // Cannons still left get one more pass with cells 0 to 9 added, covering all 25 cells;
        // units still unplaced after that pass are dropped.
        if (list3.Count > createdCount)
        {
            list3.RemoveRange(0, createdCount);
            for (int i = 0; i < 10; i++)
            {
                guild.AddRange(dicSmallCellPoint[i]);
            }
            createdCount = 0;
            AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list3, ref createdCount, false,isLeft);
        }
    }

    /// <summary>
    /// 自动布局方案3
    /// </summary>
    public static void SetFormationPlan3(Dictionary<int, List<Vector3>> dicSmallCellPoint,bool isLeft=true)
    {
        // Reverse of plan 2: cannons start in cells 0 to 4, then armor and flight, then soldiers,
        // moving toward cell 24 with the same carry-over.
        List<BattleUnitData> list3 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Cannon });
        List<Vector3> guild = new List<Vector3>();
        for (int i = 0; i < 5; i++)
        {
            guild.AddRange(dicSmallCellPoint[i]);
        }
        int createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list3, ref createdCount, false,isLeft);

        List<BattleUnitData> list2 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Armor, ArmyData.EType.Flight });
        if (createdCount < list3.Count)
        {
            list3.RemoveRange(0, createdCount);
            list2.InsertRange(0, list3);
        }
        for (int i = 5; i < 10; i++)
        {
            guild.AddRange(dicSmallCellPoint[i]);
        }
        createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list2, ref createdCount, false,isLeft);

        List<BattleUnitData> list1 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Soldier });
        if (createdCount < list2.Count)
        {
            list2.RemoveRange(0, createdCount);
            list1.InsertRange(0, list2);
        }

        for (int i = 10; i < 15; i++)
        {
            guild.AddRange(dicSmallCellPoint[i]);
        }
        createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list1, ref createdCount, false,isLeft);

        // The last pass for leftover soldiers adds cells 15 to 24, so the list now covers all 25
        // cells.
        if (list1.Count > createdCount)
        {
            list1.RemoveRange(0, createdCount);
            for (int i = 15; i < 25; i++)
            {
                guild.AddRange(dicSmallCellPoint[i]);
            }
            createdCount = 0;
            AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list1, ref createdCount, false,isLeft);
        }
    }

    /// <summary>
    /// 自动布局方案4
    /// </summary>
    public static void SetFormationPlan4(Dictionary<int, List<Vector3>> dicSmallCellPoint,bool isLeft=true)
    {

        // Soldiers start in cells 21 to 23; armor and flight then add cells 16 to 18 to the same
        // list.
        List<BattleUnitData> list1 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Soldier });
        List<Vector3> guild = new List<Vector3>();
        for (int i = 21; i < 24; i++)
        {
            guild.AddRange(dicSmallCellPoint[i]);
        }
        int createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list1, ref createdCount, false,isLeft);

        List<BattleUnitData> list2 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Armor, ArmyData.EType.Flight });
        if (createdCount < list1.Count)
        {
            list1.RemoveRange(0, createdCount);
            list2.InsertRange(0, list1);
        }
        for (int i = 16; i < 19; i++)
        {
            guild.AddRange(dicSmallCellPoint[i]);
        }
        createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list2, ref createdCount, false,isLeft);

        List<BattleUnitData> list3 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Cannon });
        if (createdCount < list2.Count)
        {
            list2.RemoveRange(0, createdCount);
            list3.InsertRange(0, list2);
        }
        // Unlike plans 2 and 3, the list is cleared here, so cannons and any units carried into
        // them see only cells 11 to 13.
        guild.Clear();
        for (int i = 11; i < 14; i++)
        {
            guild.AddRange(dicSmallCellPoint[i]);
        }
        createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list3, ref createdCount, false,isLeft);

        if (list3.Count > createdCount)
        {
            list3.RemoveRange(0, createdCount);
            // Overflow cannons go to a fixed set of six cells instead of a whole range.
            int[] tArraySites = { 1, 2, 3, 6, 7, 8 };
            guild.Clear();
            foreach (int site in tArraySites)
            {
                guild.AddRange(dicSmallCellPoint[site]);
            }
            createdCount = 0;
            AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list3, ref createdCount, false,isLeft);
        }
    }

    /// <summary>
    /// 自动布局方案5
    /// </summary>
    public static void SetFormationPlan5(Dictionary<int, List<Vector3>> dicSmallCellPoint,bool isLeft=true)
    {
        // Fixed cell order for non-cannon units, listed two cells at a time. DoCreateBattleArmy is
        // the non-random variant and receives the points in this sequence.
        int[] orderArray = { 20, 24,
                              19, 15,
                              10, 14,
                              21, 23,
                              18, 16,
                              11, 13 };
        List<Vector3> guild = new List<Vector3>();
        foreach (int site in orderArray)
        {
            guild.AddRange(dicSmallCellPoint[site]);
        }

        List<BattleUnitData> list0 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Soldier, ArmyData.EType.Armor, ArmyData.EType.Flight });
        List<BattleUnitData> list2 = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Cannon });
        int createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmy(guild, list0, ref createdCount,isLeft);

        {
            // Cannons get their own ordered list of eight cells among 0 to 9. Leftovers from
            // either pass are not carried over.
            orderArray = new int[] { 9, 4, 5, 0, 8, 3, 6, 1 };
            guild.Clear();
            foreach (int site in orderArray)
            {
                guild.AddRange(dicSmallCellPoint[site]);
            }
            createdCount = 0;
            AutoFormationControl.Instance.DoCreateBattleArmy(guild, list2, ref createdCount,isLeft);
        }
    }

    /// <summary>
    /// Moves defenders whose unit type is MineBuilding onto reserved back cells, then scatters the
    /// attacker units over the remaining points.
    /// </summary>
    public static void SetFormationZoneMineDefenderPlan(Dictionary<int, List<Vector3>> dicFormationSmallCellPoints)
    {
        List<BattleArmyControl> noMineArmyControls = new List<BattleArmyControl>();
        foreach(BattleArmyControl armyControl in BattleData.Instance.listArmyControlDefender)
        {
            if(armyControl.armyData.unitData.type == (int)ArmyData.EType.MineBuilding)
            {
                noMineArmyControls.Add(armyControl);
            }
        }

        // One more slot than there are collected defenders is reserved; this method moves only the
        // collected defenders, so one reserved cell can stay empty.
        int maxDisplayDefenderCount = noMineArmyControls.Count + 1;

        int frontCell = FormationCellManager.Instance.CellCount - 1;
        int backCell = 35;
        List<int> listSpecialMine = new List<int>();
        List<Vector3> listDisplayNormal = new List<Vector3>();
        // Scans from the highest cell ID down to 35. Example: with 2 defenders, the first 3 cells
        // found holding at least 3 points are reserved. Every other cell, including later ones
        // with 3 or more points, adds its points to the normal list.
        for (int i = frontCell; i >= backCell; i--)
        {
            if (dicFormationSmallCellPoints.ContainsKey(i))
            {
                if (dicFormationSmallCellPoints[i].Count >= 3 && listSpecialMine.Count < maxDisplayDefenderCount)
                {
                    listSpecialMine.Add(i);
                }
                else
                {
                    listDisplayNormal.AddRange(dicFormationSmallCellPoints[i]);
                }
            }
        }

        // Without any reserved cell, nothing is moved and no units are created.
        if(listSpecialMine.Count < 1)
        {
            return;
        }

        foreach(BattleArmyControl armyControl in noMineArmyControls)
        {
            if (listSpecialMine.Count < 1)
            {
                break;
            }
            // Defenders take reserved cells in scan order, highest ID first, and are placed at the
            // cell position rather than at one of its points.
            armyControl.transform.position = FormationCellManager.Instance.CellID2Position(listSpecialMine[0]);
            listSpecialMine.RemoveAt(0);
        }

        List<BattleUnitData> list = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Soldier, ArmyData.EType.Cannon, ArmyData.EType.Armor, ArmyData.EType.Flight });
        int createdCount = 0;
        // Units of all four types are placed only on the normal points, with both flags true.
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(listDisplayNormal, list, ref createdCount, true, true);
    }

    /// <summary>
    /// 资源矿布阵，展示单位，为其他玩家防守
    /// 指挥部在最后一行随机的位置，其他防守单位在指挥部后面随机的两个位置
    /// </summary>
    /// <param name="dicFormationSmallCellPoints"></param>
    public static void SetFormationResourceMineDefenderPlan(Dictionary<int, List<Vector3>> dicFormationSmallCellPoints)
    {
        BattleArmyControl mineArmyControl = null;
        List<BattleArmyControl> noMineArmyControls = new List<BattleArmyControl>();
        foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlDefender)
        {
            // A defender flagged isMineBuilding becomes the mine; if several are flagged, the last
            // one wins. Other defenders of MineBuilding type are the ones moved next to it.
            if (armyControl.armyData.isMineBuilding)
            {
                mineArmyControl = armyControl;
            }else if(armyControl.armyData.unitData.type == (int)ArmyData.EType.MineBuilding)
            {
                noMineArmyControls.Add(armyControl);
            }
        }

        // The extra slot here is taken by the mine itself.
        int maxDisplayDefenderCount = noMineArmyControls.Count + 1;

        int frontCell = FormationCellManager.Instance.CellCount - 1;
        int backCell = 35;
        List<int> listSpecialMine = new List<int>();
        List<Vector3> listDisplayNormal = new List<Vector3>();
        for (int i= frontCell;i>= backCell;i--)
        {
            if (dicFormationSmallCellPoints.ContainsKey(i))
            {
                if (dicFormationSmallCellPoints[i].Count >= 3 && listSpecialMine.Count < maxDisplayDefenderCount)
                {
                    listSpecialMine.Add(i);
                }
                else
                {
                    listDisplayNormal.AddRange(dicFormationSmallCellPoints[i]);
                }
            }
        }

        if(listSpecialMine.Count < 1)
        {
            return;
        }

        // The mine takes a random reserved cell; the other defenders then fill the remaining
        // reserved cells in scan order.
        int random = UnityEngine.Random.Range(0, listSpecialMine.Count);
        mineArmyControl.transform.position = FormationCellManager.Instance.CellID2Position(listSpecialMine[random]);
        listSpecialMine.RemoveAt(random);

        foreach(BattleArmyControl armyControl in noMineArmyControls)
        {
            if (listSpecialMine.Count < 1)
            {
                break;
            }
            armyControl.transform.position = FormationCellManager.Instance.CellID2Position(listSpecialMine[0]);
            listSpecialMine.RemoveAt(0);
        }

        List<BattleUnitData> list = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Soldier, ArmyData.EType.Cannon, ArmyData.EType.Armor, ArmyData.EType.Flight });
        int createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(listDisplayNormal, list, ref createdCount, true, true);
    }

    public static void SetFormationCorpsBattleDefenderDeployPlan(Dictionary<int, List<Vector3>> dicFormationSmallCellPoints)
    {
        // Uses every existing cell from 24 down to 0, skipping missing IDs, and picks the side
        // from IsFirstLauncher.
        int frontCell = 24;
        int backCell = 0;
        List<Vector3> guild = new List<Vector3>();
        for (int i = frontCell; i >= backCell; i--)
        {
            if (dicFormationSmallCellPoints.ContainsKey(i))
            {
                guild.AddRange(dicFormationSmallCellPoints[i]);
            }
        }

        List<BattleUnitData> list = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Soldier, ArmyData.EType.Cannon, ArmyData.EType.Armor, ArmyData.EType.Flight });
        int createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list, ref createdCount, false, PVPRuntimeData.Instance.IsFirstLauncher);
    }

    public static void SetFormationArenaDefenderPlan(Dictionary<int, List<Vector3>> dicFormationSmallCellPoints)
    {
        // Scans from CellCount down to 35. IDs absent from the dictionary are skipped, so the top
        // of the range need not exist.
        int frontCell = FormationCellManager.Instance.CellCount ;
        int backCell = 35;
        List<Vector3> guild = new List<Vector3>();
        for (int i = frontCell; i >= backCell; i--)
        {
            if (dicFormationSmallCellPoints.ContainsKey(i))
            {
                guild.AddRange(dicFormationSmallCellPoints[i]);
            }
        }

        List<BattleUnitData> list = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Soldier, ArmyData.EType.Cannon, ArmyData.EType.Armor, ArmyData.EType.Flight });
        int createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list, ref createdCount, true, true);
    }

    /// <summary>
    /// Computes arena defender positions as data instead of creating units, one record per copy of
    /// each owned unit.
    /// </summary>
    public static List<Battle_Unit_Position> SetFormationArenaLogicDefenderPlan(Dictionary<int, List<Vector3>> dicFormationSmallCellPoints)
    {
        int frontCell = FormationCellManager.Instance.CellCount;
        int backCell = 35;
        List<Vector3> guild = new List<Vector3>();
        for (int i = frontCell; i >= backCell; i--)
        {
            if (dicFormationSmallCellPoints.ContainsKey(i))
            {
                guild.AddRange(dicFormationSmallCellPoints[i]);
            }
        }

        List<Battle_Unit_Position> result = new List<Battle_Unit_Position>();
        List<ArmyData.BattleUnitEncapsulationData> listMyUnits = new List<ArmyData.BattleUnitEncapsulationData>();
        foreach (ArmyData.BattleUnitEncapsulationData data in ArmyData.Instance.listPlayerBattleUnitOwned)
        {
            // Each owned entry appears storageNum times, so an entry with storageNum 3 yields
            // three positions and one with zero yields none.
            for (int i = 0; i < data.storageNum; i++)
            {
                listMyUnits.Add(data);
            }
        }

        for (int i = 0;i<listMyUnits.Count;)
        {
            if (guild.Count > 0)
            {
                // Each point is drawn at random and removed, so no two units share a point; once
                // the points run out, the remaining units get no position.
                int randomCellIndex = UnityEngine.Random.Range(0, guild.Count);
                Vector3 pos = guild[randomCellIndex];
                guild.RemoveAt(randomCellIndex);

                ArmyData.BattleUnitEncapsulationData unitData = listMyUnits[i];
                i++;

                Battle_Unit_Position logicPosition = new Battle_Unit_Position();
                logicPosition.battleUnitID = unitData.battleUnitId;
                logicPosition.unitLevel = unitData.level;
                // Coordinates become integer hundredths via floor: x 1.234 gives 123, and x -0.505
                // gives -51. Only x and z are kept.
                logicPosition.xPosition = Mathf.FloorToInt(pos.x * 100f);
                logicPosition.zPosition = Mathf.FloorToInt(pos.z * 100f);
                result.Add(logicPosition);
            }
            else
            {
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// 精英副本矿点占领随机布阵
    /// </summary>
    /// <param name="dicFormationSmallCellPoints"></param>
    /// <param name="listValidCell">可使用的格子区域</param>
    public static void SetEliteCopyAutoFormation(Dictionary<int, List<Vector3>> dicFormationSmallCellPoints, List<int> listValidCell)
    {
        // Units of all four types are scattered over the points of the given cells with the side
        // flag true. Every ID in listValidCell must be a key in the dictionary.
        List<BattleUnitData> list = BattleData.Instance.GetAttackerAttendBattleUnitByType(new ArmyData.EType[] { ArmyData.EType.Soldier, ArmyData.EType.Cannon, ArmyData.EType.Armor, ArmyData.EType.Flight });
        List<Vector3> guild = new List<Vector3>();
        foreach (int cellId in listValidCell)
        {
            guild.AddRange(dicFormationSmallCellPoints[cellId]);
        }
        int createdCount = 0;
        AutoFormationControl.Instance.DoCreateBattleArmyRandom(guild, list, ref createdCount, false, true);
    }
}
