/*
 * Provides static battle helpers that read shared singletons (BattleData.Instance,
 * FormationCellManager.Instance, ResourceMineData.Instance) and keep no state of their own. They
 * cast rays from the main camera onto the ground and pick focal or spawn points from unit
 * positions and formation cell points. They also copy unit config records into Battle_Unit and
 * turn deployment data into and out of MiniJSON arrays of positional rows, or into
 * Battle_Unit_Position records whose x and z are stored as integer hundredths. Each encoder and
 * its matching decoder depend on the same index order inside a row, so a change to one side must
 * be made on the other.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using rennotia;
using MiniJSON;

public class BattleHelpUtil
{
    /// <summary>
    /// Builds a ray from the main camera through a screen point and tests it against the Ground
    /// layer only. The shift turns the layer index into a bit mask. The result is true and hitInfo
    /// is filled on a hit; the ray length is unlimited.
    /// </summary>
    public static bool ScreenRayGroundPosition(Vector3 position, out RaycastHit hitInfo)
    {
        Ray screenRay = Camera.main.ScreenPointToRay(position);//从摄像机发出到点击坐标的射线  
        var result = Physics.Raycast(screenRay, out hitInfo, Mathf.Infinity, 1 << LayerMaskDefine.Ground);
        return result;
    }

    /// <summary>
    /// Same as ScreenRayGroundPosition, but the caller passes a layer index rather than a mask, so
    /// layer 8 becomes mask 256. Passing an already built mask here would shift it again and select
    /// the wrong layer.
    /// </summary>
    public static bool ScreenRayPosition(Vector3 screenPosition, out RaycastHit hitInfo, int layer)
    {
        Ray screenRay = Camera.main.ScreenPointToRay(screenPosition);//从摄像机发出到点击坐标的射线  
        return Physics.Raycast(screenRay, out hitInfo, Mathf.Infinity, 1 << layer);
    }

    /// <summary>
    /// 战斗开始时摄像机聚焦点
    /// </summary>
    public static Vector3 GetBattleStartCameraAnimationPoint()
    {
        // Chooses the unit in the list returned for isDefender false whose summed squared XZ
        // distance to every other unit is smallest, which is the unit nearest the group's centre.
        // For units at x = 0, 1 and 10 (z = 0) the sums are 101, 82 and 181, so the unit at x = 1
        // wins. Ties keep the earlier unit because the test is strict. An empty list returns
        // Vector3.zero, and unlike the crowded-point methods the winner's y is kept.
        var listControl = BattleData.Instance.GetPartnerControlList(false);
        Vector3 result = Vector3.zero;
        var minDis = float.MaxValue;

        foreach (var item in listControl)
        {
            float dis = 0;
            foreach (var item2 in listControl)
            {
                if (item == item2)
                {
                    continue;
                }
                // Squared distance on the ground plane only, with no square root. Summing squares
                // rewards closeness to the mean position. A lone unit gets a sum of 0 and is
                // picked.
                dis += (item2.transform.position.x - item.transform.position.x) * (item2.transform.position.x - item.transform.position.x) + (item2.transform.position.z - item.transform.position.z) * (item2.transform.position.z - item.transform.position.z);
            }

            if (dis < minDis)
            {
                minDis = dis;
                result = item.transform.position;
            }
        }
        return result;
    }

    /// <summary>
    /// 寻找拥挤点
    /// </summary>
    public static Vector3 GetCrowdedUnitsPosition(List<BattleArmyControl> list, bool isDefender)
    {
        // Runs the same centre-most search as above over a caller-supplied list. isDefender is not
        // read here. The cost grows with the square of the list size because every pair is visited
        // twice.
        Vector3 result = Vector3.zero;
        var minDis = float.MaxValue;

        foreach (var item in list)
        {
            float dis = 0;
            foreach (var item2 in list)
            {
                if (item == item2)
                {
                    continue;
                }

                var pos1X = item.transform.position.x;
                var pos1Z = item.transform.position.z;
                var pos2X = item2.transform.position.x;
                var pos2Z = item2.transform.position.z;
                dis += (pos2X - pos1X) * (pos2X - pos1X) + (pos2Z - pos1Z) * (pos2Z - pos1Z);
            }

            if (dis < minDis)
            {
                minDis = dis;
                result = item.transform.position;
            }
        }
        // Flattens the chosen point onto y = 0. An empty list still yields the origin.
        result.y = 0;
        return result;
    }

    /// <summary>
    /// 获取兵群最拥挤点
    /// </summary>
    public static Vector3 GetCrowdedUnitsPosition(bool isDefender)
    {
        // Overload that fetches the side's unit list from BattleData itself and then runs the
        // identical pairwise search, returning the winner with y set to 0.
        var listControl = BattleData.Instance.GetPartnerControlList(isDefender);
        Vector3 result = Vector3.zero;
        var minDis = float.MaxValue;

        foreach (var item in listControl)
        {
            float dis = 0;
            foreach (var item2 in listControl)
            {
                if (item == item2)
                {
                    continue;
                }
                dis += (item2.transform.position.x - item.transform.position.x) * (item2.transform.position.x - item.transform.position.x) + (item2.transform.position.z - item.transform.position.z) * (item2.transform.position.z - item.transform.position.z);
            }

            if (dis < minDis)
            {
                minDis = dis;
                result = item.transform.position;
            }
        }
        result.y = 0;
        return result;
    }

    /// <summary>
    /// 获取随机出生点
    /// </summary>
    public static Vector3 GetBosswarSimulatePlayerRandomBirthPosition()
    {
        // Random.Range with int arguments excludes the upper bound, so cellID is 0–24. The
        // dictionary indexer throws KeyNotFoundException if that key is absent. An empty point
        // list for the cell makes the second index fail.
        var cellID = UnityEngine.Random.Range(0, 25);
        var list = FormationCellManager.Instance.dicFormationSmallCellPoints[cellID];
        var result = list[UnityEngine.Random.Range(0, list.Count)];
        result.y = 0;
        return result;
    }

    /// <summary>
    /// 获取伞兵着陆点
    /// </summary>
    public static List<Vector3> GetParatrooperLandPosition(Vector3 position)
    {
        List<Vector3> result = new List<Vector3>();
        // Maps the world position to a formation cell and returns that cell's small points as
        // offsets from the given position, not as world points. A cell that is not in the
        // dictionary leaves the result empty.
        var cellId = FormationCellManager.Instance.Position2CellID(position);
        if (FormationCellManager.Instance.dicFormationSmallCellPoints.ContainsKey(cellId))
        {
            foreach (var item in FormationCellManager.Instance.dicFormationSmallCellPoints[cellId])
            {
                result.Add(item - position);
            }
        }

        // Randomly drops entries until at most four offsets remain. Six points lose two random
        // entries, and three points are returned unchanged.
        while (result.Count > 4)
        {
            result.RemoveAt(UnityEngine.Random.Range(0, result.Count));
        }
        return result;
    }

    /// <summary>
    /// 获取钻石增援出生点
    /// </summary>
    public static Vector3 GetReinforceUseDiamondBirthPosition()
    {
        // Starts from the centre-most point of the isDefender-false units, then samples every
        // formation small point at random without replacement. The first sample within one
        // cellSize (XZ) of that centre replaces it. If no point qualifies, the centre itself is
        // returned. Each miss removes its index, so the loop ends after at most one pass over all
        // points.
        var aimPos = GetCrowdedUnitsPosition(false);
        List<Vector3> allBirthPos = new List<Vector3>();
        foreach (var item in FormationCellManager.Instance.dicFormationSmallCellPoints.Values)
        {
            allBirthPos.AddRange(item);
        }

        while (allBirthPos.Count > 0)
        {
            var index = UnityEngine.Random.Range(0, allBirthPos.Count);
            var temp = allBirthPos[index];
            // DistanceSmaller uses a strict comparison, so a point exactly cellSize away is
            // rejected.
            if (DistanceSmaller(temp, aimPos, FormationCellManager.Instance.cellSize))
            {
                aimPos = temp;
                break;
            }
            allBirthPos.RemoveAt(index);
        }
        aimPos.y = 0;
        return aimPos;
    }

    /// <summary>
    /// 从指定点获取最近的合理出生点
    /// </summary>
    public static Vector3 GetNearestValidPosition(Vector3 p)
    {
        // Gathers every small point from all cells and scans linearly for the smallest squared XZ
        // distance to p. The height of p and of the points plays no part, and ties keep the
        // earlier point.
        List<Vector3> allBirthPos = new List<Vector3>();
        foreach (var item in FormationCellManager.Instance.dicFormationSmallCellPoints.Values)
        {
            allBirthPos.AddRange(item);
        }
        // Starts from a very distant point so that the first real point always compares closer.
        // With no points at all, this value, with y set to 0, is what comes back.
        var temp = Vector3.one * int.MaxValue;
        foreach (var item in allBirthPos)
        {
            if (DistanceSquare(item, p) < DistanceSquare(temp, p))
            {
                temp = item;
            }
        }
        temp.y = 0;
        return temp;
    }

    /// <summary>
    /// Returns the unit with the most extreme x on its side: the largest x for defenders and the
    /// smallest x otherwise. Defender units at x = 3 and x = 7 give the one at 7. The starting
    /// bounds float.MinValue and float.MaxValue let any real unit replace them, and an empty list
    /// leaves Vector3.zero.
    /// </summary>
    public static Vector3 GetLastBackUnitPosition(bool isDefender)
    {
        var listControl = BattleData.Instance.GetPartnerControlList(isDefender);
        Vector3 result = Vector3.zero;
        float x = 0;

        if (isDefender)
        {
            x = float.MinValue;
        }
        else
        {
            x = float.MaxValue;
        }

        foreach (var item in listControl)
        {
            var posx = (item.transform.position.x);
            if (isDefender)
            {
                if (posx > x)
                {
                    x = posx;
                    result = item.transform.position;
                }
            }
            else
            {
                if (posx < x)
                {
                    x = posx;
                    result = item.transform.position;
                }
            }
        }

        result.y = 0;
        return result;
    }


    /// <summary>
    /// Takes the crowded point's x (y already 0) and pins z to the formation grid's BottomSide
    /// value.
    /// </summary>
    public static Vector3 GetLeftBottomPosition(bool isDefender)
    {
        var aimPos = GetCrowdedUnitsPosition(isDefender);
        aimPos.z = FormationCellManager.Instance.BottomSide;
        return aimPos;
    }

    /// <summary>
    /// True when the two units' UnitBounds boxes overlap. Bounds.Intersects also counts boxes that
    /// only touch.
    /// </summary>
    static bool IsTwoBattleUnitIntersect(BattleArmyControl a, BattleArmyControl b)
    {
        var boundA = a.unitPointControl.UnitBounds;
        var boundB = b.unitPointControl.UnitBounds;
        return boundA.Intersects(boundB);
    }
    public static bool IsPointNearBattleUnit(Vector3 position, BattleArmyControl unit)
    {
        var bound = unit.unitPointControl.UnitBounds;
        // Raises the horizontal extents to at least 3.5 and copies y unchanged. The radius is half
        // the larger of x and z times 1.4. Bounds of 2 by 5 become 3.5 by 5, giving 5 / 2 × 1.4 =
        // 3.5. The distance check uses full 3D Vector3.Distance to the unit's transform, not the
        // bounds centre, and is strict.
        var size = new Vector3(bound.size.x > 3.5 ? bound.size.x : 3.5f, bound.size.y, bound.size.z > 3.5 ? bound.size.z : 3.5f);
        var expandRate = 1.4f;
        var dis = Mathf.Max(size.x, size.z) / 2 * expandRate;
        if (Vector3.Distance(position, unit.transform.position) < dis)
        {
            return true;
        }
        return false;
    }


    /// <summary>
    /// Copies each field of an NPC config record into a new Battle_Unit with no conversion. This
    /// keeps the same field list as ConvertDicBattleUnit, so a field added to Battle_Unit needs
    /// both converters updated.
    /// </summary>
    public static Battle_Unit ConvertDicNPCBattleUnit(DicNPCBattleUnit dic)
    {
        return new Battle_Unit()
        {
            accurateRate = dic.accurateRate,
            attackDamage = dic.attackDamage,
            attackFrequency = dic.attackFrequency,
            attackRange = dic.attackRange,
            battleUnitID = dic.battleUnitID,
            campID = dic.campID,
            cannonType = dic.cannonType,
            critRate = dic.critRate,
            deathAction = dic.deathAction,
            deathParticle = dic.deathParticle,
            disAttackRange = dic.disAttackRange,
            dodgeRate = dic.dodgeRate,
            effectID = dic.effectID,
            enginePowerForView = dic.enginePowerForView,
            frontArmor = dic.frontArmor,
            health = dic.health,
            icon = dic.icon,
            innerDamageRate = dic.innerDamageRate,
            innerRange = dic.innerRange,
            model = dic.model,
            modelAmount = dic.modelAmount,
            nameInCh = dic.nameInCh,
            nameInEn = dic.nameInEn,
            outerDamageRate = dic.outerDamageRate,
            outerRange = dic.outerRange,
            rewardPower = dic.rewardPower,
            rotationSpeed = dic.rotationSpeed,
            sideArmor = dic.sideArmor,
            sightRange = dic.sightRange,
            speedForView = dic.speedForView,
            speedOnGrass = dic.speedOnGrass,
            speedOnHill = dic.speedOnHill,
            speedOnRoad = dic.speedOnRoad,
            speedOnSand = dic.speedOnSand,
            speedOnSnow = dic.speedOnSnow,
            subType = dic.subType,
            type = dic.type,
            unitLevel = dic.unitLevel,
            weightForView = dic.weightForView,
        };
    }

    /// <summary>
    /// Same field-by-field copy for DicBattleUnit. The only name that differs is the source's
    /// lowercase subtype, which maps to subType.
    /// </summary>
    public static Battle_Unit ConvertDicBattleUnit(DicBattleUnit dic)
    {
        return new Battle_Unit()
        {
            accurateRate = dic.accurateRate,
            attackDamage = dic.attackDamage,
            attackFrequency = dic.attackFrequency,
            attackRange = dic.attackRange,
            battleUnitID = dic.battleUnitID,
            campID = dic.campID,
            cannonType = dic.cannonType,
            critRate = dic.critRate,
            deathAction = dic.deathAction,
            deathParticle = dic.deathParticle,
            disAttackRange = dic.disAttackRange,
            dodgeRate = dic.dodgeRate,
            effectID = dic.effectID,
            enginePowerForView = dic.enginePowerForView,
            frontArmor = dic.frontArmor,
            health = dic.health,
            icon = dic.icon,
            innerDamageRate = dic.innerDamageRate,
            innerRange = dic.innerRange,
            model = dic.model,
            modelAmount = dic.modelAmount,
            nameInCh = dic.nameInCh,
            nameInEn = dic.nameInEn,
            outerDamageRate = dic.outerDamageRate,
            outerRange = dic.outerRange,
            rewardPower = dic.rewardPower,
            rotationSpeed = dic.rotationSpeed,
            sideArmor = dic.sideArmor,
            sightRange = dic.sightRange,
            speedForView = dic.speedForView,
            speedOnGrass = dic.speedOnGrass,
            speedOnHill = dic.speedOnHill,
            speedOnRoad = dic.speedOnRoad,
            speedOnSand = dic.speedOnSand,
            speedOnSnow = dic.speedOnSnow,
            subType = dic.subtype,
            type = dic.type,
            unitLevel = dic.unitLevel,
            weightForView = dic.weightForView,
        };
    }

    /// <summary>
    /// JSON数据解密成兵排阵数据
    /// </summary>
    public static BattleData.UnitFormationDeployInfo DecryptUnitFormationDeployInfo(string data)
    {
        // Expects a JSON array whose rows are [unitID, unitLevel, positionString, isStartMove].
        // Null or empty input returns null before parsing. Parse exceptions are caught and written
        // with Debug.Log instead of being thrown.
        BattleData.UnitFormationDeployInfo result = null;

        if (string.IsNullOrEmpty(data))
        {
            return null;
        }

        List<object> arrSingleData = null;
        try
        {
            arrSingleData = Json.Deserialize(data) as List<object>;
        }
        catch (Exception e)
        {
            Debug.Log(e.Message.ToCharArray());
        }

        result = new BattleData.UnitFormationDeployInfo();

        foreach (var item in arrSingleData)
        {
            var singleData = item as List<object>;
            BattleData.UnitFormationDeployInfo.SingleUnitDeploy unitDeploy = new BattleData.UnitFormationDeployInfo.SingleUnitDeploy();
            unitDeploy.unitID = Convert.ToInt32(singleData[0]);
            unitDeploy.unitLevel = Convert.ToInt32(singleData[1]);
            unitDeploy.position = StrParser.ParseVec3(Convert.ToString(singleData[2]));
            // Only the number 1 means true; 0 or any other value gives false.
            unitDeploy.isStartMove = Convert.ToInt32(singleData[3]) == 1 ? true : false;
            result.listSingleUnitDeploy.Add(unitDeploy);
        }
        return result;
    }

    /// <summary>
    /// JSON数据解密成防守方掩体部署
    /// </summary>
    public static BattleData.DefenderTrenchDeployInfo DecryptTrenchNPCInfo(string data)
    {
        BattleData.DefenderTrenchDeployInfo result = null;

        if (string.IsNullOrEmpty(data))
        {
            return null;
        }
        // Rows are [trenchID, positionString, rotationString, births], and each birth is [birthID,
        // unitID, unitLevel]. This decoder has no try/catch, so malformed JSON or short rows throw
        // to the caller.
        var arrSingleData = Json.Deserialize(data) as List<object>;
        result = new BattleData.DefenderTrenchDeployInfo();

        foreach (var item in arrSingleData)
        {
            BattleData.DefenderTrenchDeployInfo.SingleTrenchDeployInfo temp = new BattleData.DefenderTrenchDeployInfo.SingleTrenchDeployInfo();
            var singleData = item as List<object>;
            temp.trenchID = Convert.ToInt32(singleData[0]);
            temp.position = StrParser.ParseVec3(Convert.ToString(singleData[1]));
            temp.rotation = StrParser.ParseVec3(Convert.ToString(singleData[2]));

            // When the fourth element is not a list (for example JSON null), listBirth is still a
            // new empty list rather than null, so callers can iterate it.
            var birthData = singleData[3] as List<object>;
            temp.listBirth = new List<BattleData.DefenderTrenchDeployInfo.SingleTrenchDeployInfo.SingleBirth>();
            if (birthData != null)
            {
                foreach (var item2 in birthData)
                {
                    var tempBirth = new BattleData.DefenderTrenchDeployInfo.SingleTrenchDeployInfo.SingleBirth();
                    var singleBirth = item2 as List<object>;
                    tempBirth.birthID = Convert.ToInt32(singleBirth[0]);
                    tempBirth.unitID = Convert.ToInt32(singleBirth[1]);
                    tempBirth.unitLevel = Convert.ToInt32(singleBirth[2]);
                    temp.listBirth.Add(tempBirth);
                }
            }
            result.listTrench.Add(temp);
        }
        return result;
    }

    /// <summary>
    /// 解密战术信息
    /// </summary>
    public static BattleData.TacticsDeployInfo DecryptCopyTacticsInfo(string data)
    {
        BattleData.TacticsDeployInfo result = null;

        if (string.IsNullOrEmpty(data))
        {
            return null;
        }
        // Rows are [tacticsID, level, count]. UpdateData runs only after all three fields are
        // assigned, so it sees the decoded values.
        var arrSingleData = Json.Deserialize(data) as List<object>;
        result = new BattleData.TacticsDeployInfo();

        foreach (var item in arrSingleData)
        {
            var singleData = item as List<object>;
            BattleData.TacticsDeployInfo.SingleTacticsInfo temp = new BattleData.TacticsDeployInfo.SingleTacticsInfo();
            temp.tacticsID = Convert.ToInt32(singleData[0]);
            temp.level = Convert.ToInt32(singleData[1]);
            temp.count = Convert.ToInt32(singleData[2]);
            temp.UpdateData();
            result.listTactics.Add(temp);
        }

        return result;
    }

    /// <summary>
    /// 加密资源矿点税收点防卫NPC信息
    /// </summary>
    public static string EncryptResourceMineBlockHouseNPCInfo()
    {
        // Writes one row per defender of type BlockHouse and skips every other unit. Each row is
        // [battleUnitID, level, positionString, rotationString], the layout
        // DecryptBlockHouseNPCInfo reads back by index.
        List<object> singleData;
        List<object> arrSingleData = new List<object>();
        foreach (var item in BattleData.Instance.listArmyControlDefender)
        {
            if ((int)item.armyData.unitData.type != (int)ArmyData.EType.BlockHouse)
            {
                continue;
            }
            var battleUnitId = (int)item.armyData.unitData.battleUnitID;
            var level = (int)item.armyData.unitData.unitLevel;
            var position = item.transform.position;
            // localEulerAngles is rotation relative to the parent transform, not world rotation.
            var rotation = item.transform.localEulerAngles;

            singleData = new List<object>();
            singleData.Add(battleUnitId);
            singleData.Add(level);
            singleData.Add(StrParser.ParseVec3ToJsonString(position));
            singleData.Add(StrParser.ParseVec3ToJsonString(rotation));
            arrSingleData.Add(singleData);
        }
        var json = Json.Serialize(arrSingleData);
        return json;
    }

    /// <summary>
    /// JSON数据解密成防守方碉堡部署
    /// </summary>
    public static BattleData.BlockHouseDeployInfo DecryptBlockHouseNPCInfo(string data)
    {
        BattleData.BlockHouseDeployInfo result = null;

        if (string.IsNullOrEmpty(data))
        {
            return null;
        }
        // Reads the four-element rows written by EncryptResourceMineBlockHouseNPCInfo in the same
        // order.
        var arrSingleData = Json.Deserialize(data) as List<object>;
        result = new BattleData.BlockHouseDeployInfo();

        foreach (var item in arrSingleData)
        {
            var singleData = item as List<object>;
            BattleData.BlockHouseDeployInfo.SingleBlockHouseDeploy temp = new BattleData.BlockHouseDeployInfo.SingleBlockHouseDeploy();
            temp.unitID = Convert.ToInt32(singleData[0]);
            temp.unitLevel = Convert.ToInt32(singleData[1]);
            temp.position = StrParser.ParseVec3(Convert.ToString(singleData[2]));
            temp.rotation = StrParser.ParseVec3(Convert.ToString(singleData[3]));
            result.listBlockHouse.Add(temp);
        }
        return result;
    }

    /// <summary>
    /// JSON数据解密成保卫血煎包防守方掩体部署
    /// </summary>
    public static BattleData.BlockHouseDeployInfo DecryptBlockHouseBloodDefend(string data)
    {
        BattleData.BlockHouseDeployInfo result = null;

        if (string.IsNullOrEmpty(data))
        {
            return null;
        }
        // Uses a different row layout, [positionString, rotationString, scale]. unitID and
        // unitLevel are left at their defaults. MiniJSON yields long for whole numbers and double
        // for fractions, and Convert.ToInt32 rounds a double to the nearest even integer, so 2.5
        // becomes 2.
        var arrSingleData = Json.Deserialize(data) as List<object>;
        result = new BattleData.BlockHouseDeployInfo();

        foreach (var item in arrSingleData)
        {
            var singleData = item as List<object>;
            BattleData.BlockHouseDeployInfo.SingleBlockHouseDeploy temp = new BattleData.BlockHouseDeployInfo.SingleBlockHouseDeploy();
            temp.position = StrParser.ParseVec3(Convert.ToString(singleData[0]));
            temp.rotation = StrParser.ParseVec3(Convert.ToString(singleData[1]));
            temp.scale = Convert.ToInt32(singleData[2]);
            result.listBlockHouse.Add(temp);
        }
        return result;
    }

    /// <summary>
    /// 解密矿建筑建造信息
    /// </summary>
    public static BattleData.ResourceMineBuildingDeployInfo DecryptMineBuildingInfo(string data)
    {
        if (string.IsNullOrEmpty(data))
        {
            return null;
        }
        // Input is a single two-element array [positionString, rotationString], not a list of
        // rows. It pairs with EncryptMineBuildingInfo. The data field comes from
        // ResourceMineData.Instance.selectMineData, so that selection must be set before this
        // call.
        var singleData = Json.Deserialize(data) as List<object>;

        var buildingInfo = new BattleData.ResourceMineBuildingDeployInfo();
        buildingInfo.data = ResourceMineData.Instance.selectMineData;
        buildingInfo.position = StrParser.ParseVec3(Convert.ToString(singleData[0]));
        buildingInfo.rotation = StrParser.ParseVec3(Convert.ToString(singleData[1]));
        return buildingInfo;
    }

    /// <summary>
    /// 加密矿建筑建造信息
    /// </summary>
    public static string EncryptMineBuildingInfo()
    {

        // Takes the first defender flagged isMineBuilding. With none, it returns string.Empty,
        // which DecryptMineBuildingInfo turns into null.
        BattleArmyControl mine = null;
        foreach (var item in BattleData.Instance.listArmyControlDefender)
        {
            if (item.armyData.isMineBuilding)
            {
                mine = item;
                break;
            }
        }

        if (mine == null)
        {
            return string.Empty;
        }

        var position = StrParser.ParseVec3ToJsonString(mine.transform.position);
        var rotation = StrParser.ParseVec3ToJsonString(mine.transform.localEulerAngles);
        List<object> singleData = new List<object>();
        singleData.Add(position);
        singleData.Add(rotation);
        var json = Json.Serialize(singleData);

        return json;
    }

    /// <summary>
    /// 加密资源矿点地雷信息
    /// </summary>
    public static string EncryptResourceMineLandmineData()
    {
        // One [positionString, rotationString] row per defender landmine. It carries no tactics ID
        // or level, unlike EncryptDefenderPlayerLandmineDeployInfo.
        List<object> singleData;
        List<object> arrSingleData = new List<object>();
        foreach (TacticsLandmine item in BattleData.Instance.listLandmineDefender)
        {
            singleData = new List<object>();
            var position = StrParser.ParseVec3ToJsonString(item.transform.position);
            var rotation = StrParser.ParseVec3ToJsonString(item.transform.localEulerAngles);
            singleData.Add(position);
            singleData.Add(rotation);
            arrSingleData.Add(singleData);
        }
        var json = Json.Serialize(arrSingleData);
        return json;
    }

    /// <summary>
    /// 获取并加密防守方兵种列表信息
    /// </summary>
    public static List<Battle_Unit_Position> EncryptDefenderBattleUnitDeployInfo()
    {
        // Encodes the defender list with the shared filter and scaling below.
        return EncryptBattleUnitDeployInfo(BattleData.Instance.listArmyControlDefender);
    }

    /// <summary>
    /// 获取并加密进攻方兵种列表信息
    /// </summary>
    public static List<Battle_Unit_Position> EncryptAttackerBattleUnitDeployInfo()
    {
        // Encodes the attacker list with the same filter and scaling as the defender wrapper.
        return EncryptBattleUnitDeployInfo(BattleData.Instance.listArmyControlAttacker);
    }

    /// <summary>
    /// 加密部队的位置信息
    /// </summary>
    public static List<Battle_Unit_Position> EncryptBattleUnitDeployInfo(List<BattleArmyControl> listArmyControl)
    {
        // Block houses and the mine building are left out because other encoders in this class
        // write them separately. x and z become integer hundredths through FloorToInt, so 1.237
        // gives 123 and -1.231 gives -124 (rounded toward negative infinity). y, health and
        // instance ID are not set.
        List<Battle_Unit_Position> list = new List<Battle_Unit_Position>();
        foreach (var item in listArmyControl)
        {
            if ((int)item.armyData.unitData.type == (int)ArmyData.EType.BlockHouse)
            {
                continue;
            }
            if (item.armyData.isMineBuilding)
            {
                continue;
            }

            var temp = new Battle_Unit_Position();
            temp.battleUnitID = (int)item.armyData.unitData.battleUnitID;
            temp.unitLevel = (int)item.armyData.unitData.unitLevel;
            temp.xPosition = Mathf.FloorToInt(item.transform.position.x * 100);
            temp.zPosition = Mathf.FloorToInt(item.transform.position.z * 100);
            list.Add(temp);
        }
        return list;
    }

    public static string EncryptDefenderPlayerLandmineDeployInfo()
    {
        List<object> singleData;
        List<object> arrSingleData = new List<object>();
        foreach (TacticsLandmine item in BattleData.Instance.listLandmineDefender)
        {
            // Rows are [tacticsID, tacticsLevel, positionString], matching the index order
            // DecryptLandminePositionInfo reads.
            var tacticsID = (int)item.tacticsData.tacticsID;
            var tacticsLevel = item.tacticsData.tacticsLevel;
            var position = item.transform.position;
            singleData = new List<object>();
            singleData.Add(tacticsID);
            singleData.Add(tacticsLevel);
            singleData.Add(StrParser.ParseVec3ToJsonString(position));
            arrSingleData.Add(singleData);
        }
        var json = Json.Serialize(arrSingleData);
        return json;
    }

    public static List<BattleData.LandminePositionInfo> DecryptLandminePositionInfo(string data)
    {

        // Reads rows of [tacticsID, level, positionString]. Unlike most decoders here there is no
        // null or empty check before Json.Deserialize.
        var arrSingleData = Json.Deserialize(data) as List<object>;
        var result = new List<BattleData.LandminePositionInfo>();
        foreach (var item in arrSingleData)
        {
            var singleData = item as List<object>;
            var tacticsID = Convert.ToInt32(singleData[0]);
            var level = Convert.ToInt32(singleData[1]);
            var poistion = StrParser.ParseVec3(Convert.ToString(singleData[2]));
            var landmineInfo = new BattleData.LandminePositionInfo();
            landmineInfo.tacticsID = tacticsID;
            landmineInfo.level = level;
            landmineInfo.position = poistion;
            result.Add(landmineInfo);
        }
        return result;
    }

    /// <summary>
    /// 加密PVP战斗中动态添加的地雷信息
    /// </summary>
    public static string EncryptPVPRuntimePlayerLandmineDeployInfo()
    {
        // Same row layout as the defender landmine encoder, but the source is the attacker
        // landmine list, so one decoder shape serves both.
        List<object> singleData;
        List<object> arrSingleData = new List<object>();
        foreach (var item in BattleData.Instance.listLandmineAttacker)
        {
            var tacticsID = (int)item.tacticsData.tacticsID;
            var tacticsLevel = item.tacticsData.tacticsLevel;
            var position = item.transform.position;
            singleData = new List<object>();
            singleData.Add(tacticsID);
            singleData.Add(tacticsLevel);
            singleData.Add(StrParser.ParseVec3ToJsonString(position));
            arrSingleData.Add(singleData);
        }
        var json = Json.Serialize(arrSingleData);
        return json;
    }

    /// <summary>
    /// 还原解密后的数据信息
    /// </summary>
    public static List<BattleData.LandminePositionInfo> DecryptPVPRuntimePlayerLandmineDeployInfo(string data)
    {
        // Parses exactly like DecryptLandminePositionInfo, index for index.
        var arrSingleData = Json.Deserialize(data) as List<object>;
        var result = new List<BattleData.LandminePositionInfo>();
        foreach (var item in arrSingleData)
        {
            var singleData = item as List<object>;
            var tacticsID = Convert.ToInt32(singleData[0]);
            var level = Convert.ToInt32(singleData[1]);
            var poistion = StrParser.ParseVec3(Convert.ToString(singleData[2]));
            var landmineInfo = new BattleData.LandminePositionInfo();
            landmineInfo.tacticsID = tacticsID;
            landmineInfo.level = level;
            landmineInfo.position = poistion;
            result.Add(landmineInfo);
        }
        return result;
    }

    public static List<Battle_Unit_Position> EncryptPVPRuntimeBattleUnitDeployInfo()
    {
        // Unlike EncryptBattleUnitDeployInfo, no unit types are skipped, and each unit's
        // instanceID is carried. DecryptBattleUnitPositionInfo copies it back into instanceID.
        // Positions use the same ×100 floor scaling.
        var listArmyControl = BattleData.Instance.listArmyControlAttacker;
        List<Battle_Unit_Position> list = new List<Battle_Unit_Position>();
        foreach (var item in listArmyControl)
        {
            var temp = new Battle_Unit_Position();
            temp.battleUnitID = (int)item.armyData.unitData.battleUnitID;
            temp.battleUnitInstanceID = item.armyData.instanceID;
            Debug.Log("encrypt: " + temp.battleUnitInstanceID);
            temp.unitLevel = (int)item.armyData.unitData.unitLevel;
            temp.xPosition = Mathf.FloorToInt(item.transform.position.x * 100);
            temp.zPosition = Mathf.FloorToInt(item.transform.position.z * 100);
            list.Add(temp);
        }
        return list;
    }

    public static BattleData.BattleUnitPositionInfo DecryptBattleUnitPositionInfo(List<Battle_Unit_Position> list)
    {
        // Undoes the ×100 scaling, so xPosition 123 gives 1.23, and y is always 0. Health is
        // copied from each record, but neither Battle_Unit_Position encoder in this class sets it.
        BattleData.BattleUnitPositionInfo result = new BattleData.BattleUnitPositionInfo();
        foreach (var item in list)
        {
            BattleData.BattleUnitPositionInfo.SingleUnitPositionInfo temp = new BattleData.BattleUnitPositionInfo.SingleUnitPositionInfo();
            temp.unitID = item.battleUnitID;
            temp.instanceID = item.battleUnitInstanceID;
            Debug.Log("decrypt: " + temp.instanceID);
            temp.level = item.unitLevel;
            temp.position = new Vector3((float)item.xPosition, 0, (float)item.zPosition) / 100;
            temp.health = item.health;
            result.listUnitInfo.Add(temp);
        }
        return result;
    }

    /// <summary>
    /// 返回两位置是否小于指定距离
    /// </summary>
    public static bool DistanceSmaller(Vector3 a, Vector3 b, float v)
    {
        // Compares squared XZ distance with v² to avoid a square root, ignoring height. The test
        // is strict: a = (3, y, 4), b at the origin and v = 5 give 25 < 25, which is false.
        float disX = a.x - b.x;
        float disZ = a.z - b.z;
        if (disX * disX + disZ * disZ < v * v)
        {
            return true;

        }
        return false;
    }

    /// <summary>
    /// 返回两位置距离的平方
    /// </summary>
    public static float DistanceSquare(Vector3 a, Vector3 b)
    {
        // Squared ground-plane distance, for example (3, y, 4) against the origin gives 25
        // whatever y is. It only suits comparisons, not real distances.
        float disX = a.x - b.x;
        float disZ = a.z - b.z;
        return disX * disX + disZ * disZ;
    }

    /// <summary>
    /// 加密已死亡兵列表
    /// </summary>
    public static string EncryptBattleUnitDeadList(List<Battle_Unit_Start_Mes> list)
    {
        // Rows are [battleUnitID, unitLevel, unitNum], the order DecryptBattleUnitDeadList reads
        // back.
        List<object> result = new List<object>();
        foreach (var item in list)
        {
            List<object> singleData = new List<object>();
            singleData.Add(item.battleUnitID);
            singleData.Add(item.unitLevel);
            singleData.Add(item.unitNum);
            result.Add(singleData);
        }
        return Json.Serialize(result);
    }

    /// <summary>
    /// 解密已死亡兵列表
    /// </summary>
    public static List<Battle_Unit_Start_Mes> DecryptBattleUnitDeadList(string data)
    {
        // MiniJSON returns whole numbers as long, and Convert.ToInt32 narrows them. A value
        // outside the int range throws OverflowException.
        var arrayData = Json.Deserialize(data) as List<object>;
        var result = new List<Battle_Unit_Start_Mes>();
        foreach (var item in arrayData)
        {
            List<object> singleData = item as List<object>;
            Battle_Unit_Start_Mes temp = new Battle_Unit_Start_Mes();
            temp.battleUnitID = Convert.ToInt32(singleData[0]);
            temp.unitLevel = Convert.ToInt32(singleData[1]);
            temp.unitNum = Convert.ToInt32(singleData[2]);
            result.Add(temp);
        }
        return result;
    }
}
