/*
 * Places units, block houses, trenches and tactics landmines on the battle's formation grid before
 * a battle, and handles the player's manual deployment edits. Initialize prepares the cell grid.
 * BeforeBattleStart lays out a stored defender layout or a cached attacker layout, chosen by
 * formation type. OnBattleStart caches the attacker layout under a per-battle-type key and then
 * loads the defender side for the battle type, from decoded battle-start data, config tables or
 * random placement over grid cells. During deployment, OnTap, the three drag handlers and
 * SetBattleFormationDelete share the unitSelected and landmineSelected fields, and
 * isCanModifyFormation gates taps and drags. Outside elite copies, cell IDs act as ranges: 0 to 24
 * attacker units, 25 to 29 attacker landmines, 30 to 34 defender landmines, and 35 upward defender
 * units.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using MiniJSON;
using rennotia;

public class AutoFormationControl : MonoBehaviour
{
    /// <summary>
    /// Selects what SetBattleFormationDelete removes: AllUnits releases every deployed unit, and
    /// AllUnitsAndLandmine also releases every landmine. Any other value, Single or None alike,
    /// falls to the branch that releases only the currently selected unit or landmine.
    /// </summary>
    public enum EUnitDeleteType
    {
        Single,
        AllUnits,
        AllUnitsAndLandmine,
        None
    }

    public EUnitDeleteType unitDeleteType = EUnitDeleteType.None;

    private static AutoFormationControl instance;

    /// <summary>
    /// When instance is null, including after the Unity object has been destroyed, reading this
    /// builds a new GameObject named AutoFormationControl and adds the component to it. Every
    /// caller therefore gets a live component without placing one in the scene.
    /// </summary>
    public static AutoFormationControl Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject go = new GameObject("AutoFormationControl");
                instance = go.AddComponent<AutoFormationControl>();
            }
            return instance;
        }
    }

    // 点击选中的个体
    private BattleArmyControl unitSelected;
    /// <summary>
    /// Shared by OnTap, the drag handlers and SetBattleFormationDelete. The selection methods clear
    /// the other field whenever one is set, so after a tap at most one of unitSelected and
    /// landmineSelected holds a value.
    /// </summary>
    private TacticsLandmine landmineSelected;
    // 手动进入战斗场景 记录上次手动摆放的位置
    private BattleArmyControl lastLoadUnit;

    // 默认的攻防 阵形
#region 军队部署
    private int formationPlanIndex = -1; // -1: invalid plan
    /// <summary>
    /// Number of preset attacker plans that SetAttackerAutoFormation cycles through. It has to
    /// agree with the cases 0 to 4 of that method's switch, because an index with no case places no
    /// units.
    /// </summary>
    private int formationPlanCount = 5;
#endregion
    /// <summary>
    /// Cell IDs whose centers lie inside the elite copy birth-point box.
    /// DecryptEliteCopyInitialPositionData fills the list. In EliteCopy battles it is the only
    /// source of valid cells for both units and landmines, and BattleEliteCopyCameraInitialPosition
    /// averages it.
    /// </summary>
    private List<int> listEliteCopyAttackerFormationValidCell = new List<int>();

    /// <summary>
    /// Set when OnDragUnitSelectedStart grabs the selected item and cleared by
    /// OnDragUnitSelectedEnd. While it is false, drag updates and drag ends do nothing and return
    /// false, so the caller can pass the input to other handlers.
    /// </summary>
    bool isDraggingUnitSelected;

    /// <summary>
    /// LoadBattleUnitManual raises this only for the span of its create calls and lowers it
    /// straight after. It is true only while a manually placed unit is being created.
    /// </summary>
    public bool isDeployFormationManual;

    /// <summary>
    /// Gate checked first by OnTap and by all three drag handlers. BeforeBattleStart sets it for
    /// each formation type, and SetBattleFormationDelete sets it back to true after any delete.
    /// </summary>
    public bool isCanModifyFormation;

    public void Initialize()
    {
        // The cell manager is initialized first because the elite copy step reads CellCount and
        // CellID2Position to build the valid-cell list. The guide check after it reads only battle
        // and copy state.
        FormationCellManager.Instance.Initialize();
        FormationIndicatorHelper.Initialize();
		if (BattleData.Instance.battleType == BattleData.EBattleType.EliteCopy) {
            DecryptEliteCopyInitialPositionData();
        }
        WhetherEnableGuideCopy3();
    }

    public void BeforeBattleStart()
    {
        // Mine, zone mine, arena and faction formations load a stored layout and lock editing.
        // BattleFormation unlocks editing and restores the attacker layout. Any other formation
        // type leaves isCanModifyFormation as it was and places nothing.
        switch (BattleData.Instance.formationType) {
            case BattleData.EFormationType.ResourceMineFormation: {
                    DeployResourceMineDefenderFormation();
                    isCanModifyFormation = false;
                }
                break;
            case BattleData.EFormationType.ZoneMineFormation: {
                    DeployZoneMineDefenderFormation();
                    isCanModifyFormation = false;
                }
                break;
            case BattleData.EFormationType.ArenaFormation: {
                    isCanModifyFormation = false;
                    DeployArenaDefenderFormation();
                }
                break;
            case BattleData.EFormationType.BattleFormation: {
                    isCanModifyFormation = true;
                    PreLoadAttackerFormation();
                }
                break;
            case BattleData.EFormationType.FactionBattleFormation:{
                    isCanModifyFormation = false;
                    DeployFactionBattleLastFormation();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 战斗出入口
    /// </summary>
    public IEnumerator OnBattleStart()
    {
        // The attacker layout is cached before any defender is created, so the saved JSON holds
        // only the player's own units at the positions they had when the battle started.
        SaveAttackerFormation();
        FormationIndicatorHelper.HideFormationInditor();
        // Waiting on the nested coroutine means OnBattleStart finishes only after the defender
        // side is loaded. Only the PVE branch of LoadDefenderFormation spans several frames.
        yield return StartCoroutine(LoadDefenderFormation());
    }
    /// <summary>
    /// 加载上次 缓存的进攻 阵型数据
    /// </summary>
    public void LoadCachedFormation()
    {
        // For PVE normal copies where any of the three IsThisNormalCopyIndex flags holds, the
        // method returns before the coroutine starts, so no cached layout is restored for those
        // copies.
        if(BattleData.Instance.battleType == BattleData.EBattleType.PVE && CopyData.selectCopyType == CopyData.ECopyType.normalCopy)
        {
            if(CopyData.Instance.IsThisNormalCopyIndex1 || CopyData.Instance.IsThisNormalCopyIndex2 || CopyData.Instance.IsThisNormalCopyIndex3)
            {
                return;
            }
        }

        StartCoroutine(StartLoadCachedBattleFormation());
    }

    private void LoadCachedBloodDefendFormation()
    { 
        // Uses the key that CacheCurrentBattleBloodDefendFormation writes; the two strings must
        // stay identical or the restore finds nothing.
        string battleFormationSaveKey = "lastDeployedBattleBloodFormation";
        StartCoroutine(StartLoadCachedBattleFormation(battleFormationSaveKey));
    }

    private void LoadCachedFuckJapaneseFormation()
    {
        // Uses the key written by CacheCurrentBattleFuckJapaneseFormation, in the same way as the
        // BloodDefend pair.
        string battleFormationSaveKey = "lastDeployedBattleFuckJapaneseFormation";
        StartCoroutine(StartLoadCachedBattleFormation(battleFormationSaveKey));
    }

    /// <summary>
    /// Restores a cached attacker layout in two passes. First, each saved id and position is
    /// matched to attend-battle data without going beyond its storageNum. Then every unit count
    /// still unused is scattered at random over the free small-cell points of cells 0 to 24. The
    /// default key pairs with CacheCurrentBattleFormation.
    /// </summary>
    private System.Collections.IEnumerator StartLoadCachedBattleFormation(string key = "lastDeployedBattleFormation")
    {
        // Yielding once defers the restore to a later frame than the one that started the
        // coroutine. In PVE, for example, the landmines that PreLoadAttackerFormation places right
        // after starting this coroutine exist before these units do.
        yield return 0;

        string json = PlayerPrefs.GetStringWithRoleID(key, string.Empty);
         // A missing key returns the empty default. The coroutine then ends without placing
         // anything and without sending the formation-change notice.
         if(string.IsNullOrEmpty(json))
        {
            yield break;
        }

        // The JSON is a list of objects with an id and a position string, in the shape the three
        // Cache methods write.
        List<object> l = MiniJSON.Json.Deserialize(json) as List<object>;
        // Counts, for each battle unit ID, how many saved entries have been placed so far. The
        // first pass uses it to stay within storageNum, and the remaining-unit pass subtracts it.
        Dictionary<int, int> dicStorageNum = new Dictionary<int, int>();
        foreach (object o in l)
        {
            Dictionary<string, object> d = o as Dictionary<string, object>;
            int id = int.Parse(d["id"].ToString());
            Vector3 position = StrParser.ParseVec3(d["position"].ToString());
            // Saved entries at positions the cell manager refuses are skipped and not counted, so
            // those units are left for the random second pass.
            if (FormationCellManager.Instance.IsPositionCanLoadUnit(position) == false)
                continue;
            // check to see if this battleUnit exceeds storageNum
            BattleUnitData unitdata = null;
            foreach (BattleUnitData data in BattleData.Instance.listAttackerAllAttendBattleData)
            {
                // An entry is used only while its storageNum exceeds the count already placed for
                // that id; the first placement sets the count to 1. Example: storageNum 3 and five
                // saved entries with that id place the first three, and the last two match nothing
                // and are dropped.
                if ((int)data.battleUnitID == id)
                {
                    if (dicStorageNum.ContainsKey(id))
                    {
                        if ((int)data.storageNum > dicStorageNum[id])
                        {
                            unitdata = data;
                            dicStorageNum[id]++;
                            break;
                        }
                    }
                    else
                    {
                        unitdata = data;
                        dicStorageNum[id] = 1;
                        break;
                    }
                }
            }
            if (unitdata != null)
                BattleData.Instance.DoCreateAttackerBattleArmyControl(unitdata, position, true);
        }

        // find out the remaining ones
        List<BattleUnitData> listRemain = new List<BattleUnitData>();
        foreach (BattleUnitData temp in BattleData.Instance.listAttackerAllAttendBattleData)
        {
            // Each attend-battle entry adds its storageNum minus the placed count, clamped at
            // zero, copies of itself to listRemain. Example: storageNum 4 with one unit restored
            // from the cache adds three copies.
            int remain = 0;
            if (dicStorageNum.ContainsKey((int)temp.battleUnitID))
            {
                remain = (int)temp.storageNum - dicStorageNum[(int)temp.battleUnitID];
            }
            else
            {
                remain = (int)temp.storageNum;
            }

            if (remain < 0)
            {
                remain = 0;
            }

            while(remain > 0)
            {
                listRemain.Add(temp);
                remain--;
            }
        }


        // compute all free positions
        List<Vector3> listPoints = new List<Vector3>();
        // Candidate points are the small-cell points of cells 0 to 24, the attacker unit range
        // that IsArmyLoadManualPositionValid also enforces.
        for (int i = 0; i < 25; ++i)
        {
            listPoints.AddRange(FormationCellManager.Instance.dicFormationSmallCellPoints[i]);
        }
        // A point is dropped when any attacker already created stands closer to it than
        // SmallCellSize. After RemoveAt the index steps back, so the element shifted into slot i
        // is tested too.
        foreach (BattleArmyControl temp in BattleData.Instance.listArmyControlAttacker)
        {
            for(int i = 0; i < listPoints.Count;++i)
            {
                Vector3 p = listPoints[i];
                if (BattleHelpUtil.DistanceSmaller(temp.transform.position, p, FormationCellManager.Instance.SmallCellSize))
                {
                    listPoints.RemoveAt(i);
                    --i;
                    continue;
                }
            }
        }

        // create BattleArmyControl for these remaining ones
        int index = 0;
        // Remaining units are created as left-formation attackers. Units beyond the number of free
        // points stay unplaced, because the random placer stops when it runs out of points.
        DoCreateBattleArmyRandom(listPoints, listRemain, ref index, false, true);

        ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitFormationChange);
    }


    /// <summary>
    /// Serializes every current attacker as an id and world-position pair into a JSON list and
    /// stores it under the default key that StartLoadCachedBattleFormation reads. The three Cache
    /// methods differ only in their key.
    /// </summary>
    public void CacheCurrentBattleFormation()
    {
        List<object> listBattleFormation = new List<object>();
        foreach (BattleArmyControl temp in BattleData.Instance.listArmyControlAttacker)
        {
            Dictionary<string, object> dicData = new Dictionary<string, object>();
            int id = (int)temp.armyData.unitData.battleUnitID;
            Vector3 position = temp.transform.position;
            dicData["id"] = id;
            dicData["position"] = StrParser.ParseVec3ToJsonString(position);

            listBattleFormation.Add(dicData);
        }

        string json = MiniJSON.Json.Serialize(listBattleFormation);
        string battleFormationSaveKey = "lastDeployedBattleFormation";
        PlayerPrefs.SetStringWithRoleID(battleFormationSaveKey, json);
    }
    /// <summary>
    /// Same record layout as CacheCurrentBattleFormation, stored under the BloodDefend key that
    /// LoadCachedBloodDefendFormation reads.
    /// </summary>
    public void CacheCurrentBattleBloodDefendFormation()
    {
        List<object> listBattleFormation = new List<object>();
        foreach (BattleArmyControl temp in BattleData.Instance.listArmyControlAttacker)
        { 
            Dictionary<string, object> dicData = new Dictionary<string, object>();
            int id = (int)temp.armyData.unitData.battleUnitID;
            Vector3 position = temp.transform.position;
            dicData["id"] = id;
            dicData["position"] = StrParser.ParseVec3ToJsonString(position);
            listBattleFormation.Add(dicData);
        }

        string json = MiniJSON.Json.Serialize(listBattleFormation);
        string battleFormationSaveKey = "lastDeployedBattleBloodFormation"; 
        PlayerPrefs.SetStringWithRoleID(battleFormationSaveKey, json);
    }

    /// <summary>
    /// Same record layout again, stored under the key that LoadCachedFuckJapaneseFormation reads.
    /// </summary>
    public void CacheCurrentBattleFuckJapaneseFormation()
    {
        List<object> listBattleFormation = new List<object>();
        foreach (BattleArmyControl temp in BattleData.Instance.listArmyControlAttacker)
        {
            Dictionary<string, object> dicData = new Dictionary<string, object>();
            int id = (int)temp.armyData.unitData.battleUnitID;
            Vector3 position = temp.transform.position;
            dicData["id"] = id;
            dicData["position"] = StrParser.ParseVec3ToJsonString(position);
            listBattleFormation.Add(dicData);
        }

        string json = MiniJSON.Json.Serialize(listBattleFormation);
        string battleFormationSaveKey = "lastDeployedBattleFuckJapaneseFormation";
        PlayerPrefs.SetStringWithRoleID(battleFormationSaveKey, json);
    }

    private void SaveAttackerFormation()
    {
        // PVE, semi-auto PVP, elite copy and arena share the default key. BloodDefend and
        // FuckJapanese each have their own key, and every other battle type saves nothing.
        switch(BattleData.Instance.battleType)
        {
            case BattleData.EBattleType.PVE:
            case BattleData.EBattleType.PVP_Semi_Auto:
			case BattleData.EBattleType.EliteCopy:
            case BattleData.EBattleType.Arena:
                CacheCurrentBattleFormation();
                break;
            case BattleData.EBattleType.BloodDefend:
                CacheCurrentBattleBloodDefendFormation();
                break;
            case BattleData.EBattleType.FuckJapanese:
                CacheCurrentBattleFuckJapaneseFormation();
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Restores the attacker side by battle type. PVE also auto-places attacker landmines.
    /// BloodDefend adds the player's block houses. Boss battles load either the last real
    /// deployment or a simulated roster. Faction battles load only in the Formation or Battle scene
    /// states, and other types place nothing here.
    /// </summary>
    public void PreLoadAttackerFormation()
    {
        // attackers
        if (BattleData.Instance.battleType == BattleData.EBattleType.PVE)
        {
            LoadCachedFormation();
            LoadTacticsLandMineAttackerAuto();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.Arena)
        {
            LoadCachedFormation();
        }
		else if (BattleData.Instance.battleType == BattleData.EBattleType.EliteCopy)
        {
            LoadCachedFormation();
		}
        else if (BattleData.Instance.battleType == BattleData.EBattleType.FuckJapanese)
        {
            LoadCachedFuckJapaneseFormation();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.PVP_Semi_Auto)
        {
            LoadCachedFormation();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.BloodDefend)
        {
            LoadCachedBloodDefendFormation();
            LoadAttackerBloodDefendBlockHouse();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle)
        {
            if (BossWarData.Instance.isBossWar2AttackNotSimulate) 
            {
                LoadBossBattleAttackerLastDeployFormation();
            }
            else 
            {
                LoadBossBattleSimulateAttackerFormation();
            }
        }
        else if(BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle)
        {
            if(FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Formation || FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Battle)
            {
                LoadFactionBattlePlayerFormation();
            }
        }
    }

    /// <summary>
    /// 加载好 防守方的底层数据之后再来创建 BattleArmyControl 对象
    /// </summary>
    public IEnumerator LoadDefenderFormation()
    {
        // defenders
        if (BattleData.Instance.battleType == BattleData.EBattleType.PVE)
        {
            // Only this PVE branch is a coroutine spread over frames; every other branch runs in
            // full inside this call. WarlordWithPlayer, CorpsBattle and FactionBattle all use the
            // same player-defender loader.
            yield return StartCoroutine(SetPVEDefenderFormation());
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.PVP_Semi_Auto) //pvp
        {
            SetPVPSemiDefenderFormation();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.ResourceMine)
        {
            SetMineDefenderBattleFormation();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.ZoneMine)
        {
            SetZoneDefenderBattleFormation();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.WarlordWithPlayer)//pvpruntime
        {
            SetPVPRuntimePlayerDefenderFormation();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.CorpsBattle)//pvpruntime
        {
            SetPVPRuntimePlayerDefenderFormation();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.WarlordWithNPC)//pvpruntime
        {
            SetPVPRuntimeNPCDefenderFormation();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.FuckJapanese)
        {
            SetFuckJapanDefenderFormation();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.BloodDefend)
        {
            SetBattleBloodDefendDefenderFormation();
        }
		else if (BattleData.Instance.battleType == BattleData.EBattleType.EliteCopy)
        {
            LoadEliteCopyDefenderBattleAreaNextWave();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.Arena)
        {
            SetArenaDefenderFormation();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle)
        {
            SetBossBattleDefenderBossFormation();
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle)
        {
			SetPVPRuntimePlayerDefenderFormation();
		}
    }

    /// <summary>
    /// 手动部署位置合法性
    /// </summary>
    /// <param name="position"></param>
    /// <returns></returns>
    public bool IsArmyLoadManualPositionValid(Vector3 position, BattleData.Load2FormationData.EType type)
    {
        // Checks a tapped position in two steps. First the cell has to be in the range allowed for
        // the item type and side. Then the nearest pathfinding node has to be walkable. Each
        // failure shows a tip and returns false; items that are neither BattleUnit nor Mine skip
        // the range step.
        int cellID = FormationCellManager.Instance.Position2CellID(position);
        // Decides which side the player deploys for. BattleFormation counts as the attacker side,
        // except in runtime PVP where only the first launcher attacks. Corps and faction
        // formations depend on the first launcher alone, and every other formation type deploys
        // for the defender.
        bool isAttackerFormation = false;
        if (BattleData.Instance.formationType == BattleData.EFormationType.BattleFormation)
        {
            if (!BattleData.Instance.IsBattleTypePVPRuntime)
                isAttackerFormation = true;
            else if (PVPRuntimeData.Instance.IsFirstLauncher)
                isAttackerFormation = true;
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.CorpsBattleFormation)
        {
            if (PVPRuntimeData.Instance.IsFirstLauncher)
                isAttackerFormation = true;
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.FactionBattleFormation)
		{
			if (PVPRuntimeData.Instance.IsFirstLauncher)
				isAttackerFormation = true;
		}

        if(type == BattleData.Load2FormationData.EType.BattleUnit)
        {
            bool insideFormation = false;
            // In elite copies the valid-cell list replaces the numeric ranges, and the side is
            // ignored.
            if(BattleData.Instance.battleType == BattleData.EBattleType.EliteCopy) {
                if(listEliteCopyAttackerFormationValidCell.Contains(cellID))
                {
                    insideFormation = true;
                }
                else
                {
                    insideFormation = false;
                }
            }
            else {
                // Attacker units may use cells 0 to 24, and defender units cells from 35 up to
                // CellCount. Example: a defender tap in cell 30 is refused because 30 is below 35,
                // and a tap outside the grid fails the range test as well.
                if (isAttackerFormation)
                {
                    if (cellID < 0 || cellID > 24)
                    {
                        insideFormation = false;
                    }
                    else
                    {
                        insideFormation = true;
                    }
                }
                else
                {
                    if (cellID < 35 || cellID > FormationCellManager.Instance.CellCount)
                    {
                        insideFormation = false;
                    }
                    else
                    {
                        insideFormation = true;
                    }
                }
            }

            if (insideFormation == false)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000005, "超出范围"), UIUtil.Color32Define.Green);
                FormationIndicatorHelper.DoIndicatorAnim();
                return false;
            }
        }
        else if(type == BattleData.Load2FormationData.EType.Mine)
        {
            bool insideFormation = false;
            if(BattleData.Instance.battleType == BattleData.EBattleType.EliteCopy) {
                if(listEliteCopyAttackerFormationValidCell.Contains(cellID))
                {
                    insideFormation = true;
                }
                else
                {
                    insideFormation = false;
                }
            }
            else {
                // Attacker landmines may use cells 25 to 29, and defender landmines cells 30 to
                // 34.
                if (isAttackerFormation)
                {
                    if (cellID < 25 || cellID > 29)
                    {
                        insideFormation = false;
                    }
                    else
                    {
                        insideFormation = true;
                    }
                }
                else
                {
                    if (cellID < 30 || cellID > 34)
                    {
                        insideFormation = false;
                    }
                    else
                    {
                        insideFormation = true;
                    }
                }
            }

            if (insideFormation == false)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000005, "超出范围"), UIUtil.Color32Define.Green);
                FormationIndicatorHelper.DoIndicatorMineAnim();
                return false;
            }
        }

        // The A* graph's nearest node to the position must be walkable. This test applies to every
        // item type, including elite copy placements.
        var nearest = AstarPath.active.GetNearest(position);
        if (nearest.node.Walkable == false)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000006, "此位置不能放置"), UIUtil.Color32Define.Green);
            return false;
        }

        return true;
    }

    public bool LoadBattleUnitManual(Vector3 position, BattleData.Load2FormationData data)
    {
        // Places one unit from the pending deploy data at a tapped position. It validates the
        // cell, checks the stock, creates the control for the side the formation type implies, and
        // on success plays a sound, notifies observers and returns true.
        if (!IsArmyLoadManualPositionValid(position, data.type))
            return false;

        //ignore it if no more units left
        int count = 0;
        // Counts units with this ID already on the field. Battle, corps and faction formations
        // count attackers, while resource mine, zone mine and arena formations count defenders.
        // Any other formation type leaves count at 0.
        if (BattleData.Instance.formationType == BattleData.EFormationType.BattleFormation)
        {
            count = BattleData.Instance.GetAttackerBattleArmyControlCount((int)data.unitData.battleUnitID);
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation)
        {
            count = BattleData.Instance.GetDefenderBattleArmyControlCount((int)data.unitData.battleUnitID);
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.ZoneMineFormation)
        {
            count = BattleData.Instance.GetDefenderBattleArmyControlCount((int)data.unitData.battleUnitID);
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.CorpsBattleFormation)
        {
            count = BattleData.Instance.GetAttackerBattleArmyControlCount((int)data.unitData.battleUnitID);
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.FactionBattleFormation)
		{
			count = BattleData.Instance.GetAttackerBattleArmyControlCount((int)data.unitData.battleUnitID);
		}
        else if (BattleData.Instance.formationType == BattleData.EFormationType.ArenaFormation)
        {
            count = BattleData.Instance.GetDefenderBattleArmyControlCount((int)data.unitData.battleUnitID);
        }

        // Placement is refused once the deployed count reaches storageNum. Example: storageNum 2
        // with two already deployed gives 2 <= 2, so a third unit is not placed.
        if ((int)data.unitData.storageNum <= count)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000004, "数量不足"), UIUtil.Color32Define.Green);
            return false;
        }

		// The previous manual unit's attack range is hidden before the new unit replaces it in
		// lastLoadUnit.
		if(lastLoadUnit != null)
        {
            lastLoadUnit.touchControl.HideAttackRange();
        }

        //create control ignore any formation
        isDeployFormationManual = true;

        if (BattleData.Instance.formationType == BattleData.EFormationType.BattleFormation)
        {
            // In WarlordWithPlayer the second launcher's units get false for the left-formation
            // argument. In BloodDefend, unit type 4 is built through DoCreateBlockHouse instead of
            // as an army unit.
            if (BattleData.Instance.battleType == BattleData.EBattleType.WarlordWithPlayer && PVPRuntimeData.Instance.IsFirstLauncher == false)
            {
                lastLoadUnit = BattleData.Instance.DoCreateAttackerBattleArmyControl(data.unitData, position, false);
            }
            else if (BattleData.Instance.battleType == BattleData.EBattleType.BloodDefend)
            {
                if ((int)data.unitData.type == 4)
                {
                    lastLoadUnit = BattleData.Instance.DoCreateBlockHouse(position, data.unitData, false, true);
                }
                else
                {
                    lastLoadUnit = BattleData.Instance.DoCreateAttackerBattleArmyControl(data.unitData, position, true);
                }
            }
            else
            {
                lastLoadUnit = BattleData.Instance.DoCreateAttackerBattleArmyControl(data.unitData, position, true);
            }
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation ||
         BattleData.Instance.formationType == BattleData.EFormationType.ZoneMineFormation||
         BattleData.Instance.formationType == BattleData.EFormationType.ArenaFormation)
        {
            // Mine, zone mine and arena formations deploy the player's own defenders.
            lastLoadUnit = BattleData.Instance.DoCreateDefenderPlayerBattleArmyControl(data.unitData, position, false);
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.CorpsBattleFormation ||
                 BattleData.Instance.formationType == BattleData.EFormationType.FactionBattleFormation)
        {
            // Corps and faction formations pass IsFirstLauncher where the other calls pass the
            // left-formation flag.
            lastLoadUnit = BattleData.Instance.DoCreateAttackerBattleArmyControl(data.unitData, position, PVPRuntimeData.Instance.IsFirstLauncher);
        }


        isDeployFormationManual = false;


        // The sound is chosen by casting the unit's numeric type to ArmyData.EType.
        SoundManager.Instance.PlayBattleFormation((ArmyData.EType)(int)data.unitData.type);
        ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitFormationChange);
        return true;
    }

    public TacticsLandmine IsThisPositionNearOtherLandmine(Vector3 position)
    {
        // Returns the first landmine on the player's side within 4 units of the position, or null.
        // Battle and corps formations search attacker mines, and every other formation searches
        // defender mines.
        List<TacticsLandmine> src = null;
        if (BattleData.Instance.formationType == BattleData.EFormationType.BattleFormation ||
         BattleData.Instance.formationType == BattleData.EFormationType.CorpsBattleFormation)
        {
            src = BattleData.Instance.listLandmineAttacker;
        }
        else
        {
            src = BattleData.Instance.listLandmineDefender;
        }

        foreach (TacticsLandmine landmine in src)
        {
            Vector3 dst = landmine.transform.position;
            if (BattleHelpUtil.DistanceSmaller(dst, position, 4.0f))
            {
                return landmine;
            }
        }
        return null;
    }

    public BattleArmyControl IsThisPositionNearOtherUnit(Vector3 position)
    {
        // Returns the first unit on the player's side that BattleHelpUtil.IsPointNearBattleUnit
        // reports near the point, or null. Battle, corps and faction formations search attackers,
        // and all others search defenders.
        List<BattleArmyControl> src = null;
        if (BattleData.Instance.formationType == BattleData.EFormationType.BattleFormation || 
         BattleData.Instance.formationType == BattleData.EFormationType.CorpsBattleFormation||
         BattleData.Instance.formationType == BattleData.EFormationType.FactionBattleFormation)
        {
            src = BattleData.Instance.listArmyControlAttacker;
        }
        else
        {
            src = BattleData.Instance.listArmyControlDefender;
        }

        foreach (BattleArmyControl control in src)
        {
            if (BattleHelpUtil.IsPointNearBattleUnit(position, control))
            {
                return control;
            }
        }
        return null;
    }

    /// <summary>
    /// 防守方基地中 
    /// </summary>
    /// <param name="position"></param>
    public BattleArmyControl IsPlayerUnitNearOtherUnit(BattleArmyControl self, Vector3 position)
    {
        // Works like IsThisPositionNearOtherUnit but skips self, so a unit being moved is not
        // found near itself. Here only resource and zone mine formations search the defender list.
        List<BattleArmyControl> src = null;
        if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation ||
         BattleData.Instance.formationType == BattleData.EFormationType.ZoneMineFormation)
        {
            src = BattleData.Instance.listArmyControlDefender;
        }
        else
        {
            src = BattleData.Instance.listArmyControlAttacker;
        }

        foreach (BattleArmyControl control in src)
        {
            if (control == self)
            {
                continue;
            }
            if (BattleHelpUtil.IsPointNearBattleUnit(position, control))
            {
                return control;
            }
        }
        return null;
    }

    public bool LoadPlayerLandMineManual(Vector3 position, BattleData.Load2FormationData data)
    {
        // Places a landmine at a tapped position. After the cell check it refuses any spot within
        // 3 units of a mine on the same side, and then spends tactics action power. The mine is
        // set only when the spend succeeds, so a refused spot costs nothing.
        if (!IsArmyLoadManualPositionValid(position, data.type))
            return false;

        bool isDefender = false;
        List<TacticsLandmine> src = null;
        // Only BattleFormation places attacker mines; every other formation places defender mines.
        if (BattleData.Instance.formationType == BattleData.EFormationType.BattleFormation)
        {
            isDefender = false;
            src = BattleData.Instance.listLandmineAttacker;
        }
        else
        {
            isDefender = true;
            src = BattleData.Instance.listLandmineDefender;
        }

        //与其他部队距离
        foreach (TacticsLandmine landmine in src)
        {
            Vector3 dst = landmine.transform.position;
            if (BattleHelpUtil.DistanceSmaller(position, dst, 3.0f))
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000007, "离其他单位太近了"), UIUtil.Color32Define.Green);
                return false;
            }
        }

        if (!BattleTacticsManager.Instance.ConsumeAttackerTacticsActionPower(data.tacticsData)) {
            return false;
        }

        BattleTacticsManager.Instance.SetTacticsLandmine(data.tacticsData, position, isDefender);
        ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitFormationChange);
        
        // In guided PVE battles the guide is told that a landmine has been placed.
        if(GuideManager2.instance.ableGuide && BattleData.Instance.battleType == BattleData.EBattleType.PVE)
        {
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.LandMineTrigFinish, true);
        }
        return true;
    }
    
    private void BattleUnitSelected(BattleArmyControl unitSelected)
    {
        // Attacker block houses in BloodDefend are never selected, so they cannot be dragged or
        // deleted singly.
        if (BattleData.Instance.battleType == BattleData.EBattleType.BloodDefend && 
            !unitSelected.armyData.isDefender && unitSelected.armyData.isBlockHouse)
        {
            return;
        }

        // Selecting a unit drops any selected landmine. Tapping a different unit moves the
        // selection to it, and tapping the selected unit again deselects it.
        if (landmineSelected != null)
        {
            landmineSelected.touchControl.UnitUnSelect();
            landmineSelected = null;
        }

        if (this.unitSelected != unitSelected)
        {
            if (this.unitSelected != null)
            {
                this.unitSelected.touchControl.UnitUnSelect();
            }
            this.unitSelected = unitSelected;
            this.unitSelected.touchControl.UnitSelected();
        }
        else
        {
            this.unitSelected.touchControl.UnitUnSelect();
            this.unitSelected = null;
        }
    }

    private void TacticsLandmineSelected(TacticsLandmine select)
    {
        // Mirror of BattleUnitSelected for landmines: any selected unit is dropped first, and a
        // second tap on the same mine deselects it.
        if (unitSelected != null)
        {
            unitSelected.touchControl.UnitUnSelect();
            unitSelected = null;
        }

        if (landmineSelected != select)
        {
            if (landmineSelected != null)
            {
                landmineSelected.touchControl.UnitUnSelect();
            }
            landmineSelected = select;
            landmineSelected.touchControl.UnitSelected();
        }
        else
        {
            landmineSelected.touchControl.UnitUnSelect();
            landmineSelected = null;
        }
    }

    /// <summary>
    /// 设置自动阵型
    /// </summary>
    public void SetAttackerAutoFormation()
    {
        Debug.LogWarning("^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^auto formation ^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^");
        // Every deployed unit is released first while landmines are kept, so each auto layout
        // starts from an empty unit grid.
        SetBattleFormationDelete(EUnitDeleteType.AllUnits);

        if (BattleData.Instance.formationType == BattleData.EFormationType.BattleFormation)
        {
            // Elite copies place units over the valid-cell list instead of a numbered plan and
            // leave formationPlanIndex unchanged.
            if(BattleData.Instance.battleType == BattleData.EBattleType.EliteCopy)
            {
                FormationPlan.SetEliteCopyAutoFormation(FormationCellManager.Instance.dicFormationSmallCellPoints, listEliteCopyAttackerFormationValidCell);
            }
            else
            {
                // The first call picks a random plan from 0 to formationPlanCount minus 1, and
                // later calls step to the next plan and wrap around. Example: index 4 becomes 5,
                // and 5 % 5 gives 0.
                if (formationPlanIndex < 0)
                {
                    formationPlanIndex = UnityEngine.Random.Range(0, formationPlanCount);
                }
                else
                {
                    ++formationPlanIndex;
                    formationPlanIndex = formationPlanIndex % formationPlanCount;
                }

                // In guided PVE on normal copy index 3 the plan is forced to 2 after the step
                // above, so the next call continues from 2.
                if (GuideManager2.instance.ableGuide && BattleData.Instance.battleType == BattleData.EBattleType.PVE
                    && CopyData.selectCopyType == CopyData.ECopyType.normalCopy
                    && CopyData.Instance.IsThisNormalCopyIndex3)
                {
                    formationPlanIndex = 2;//hardcode fix Bug26030

                }
                // Plans are laid out for the attacker side, except for the second launcher in
                // WarlordWithPlayer.
                bool isAttacker = true;
                if (BattleData.Instance.battleType == BattleData.EBattleType.WarlordWithPlayer &&
				    PVPRuntimeData.Instance.IsFirstLauncher == false)
                    isAttacker = false;
                Debug.Log("formation plan : " + formationPlanIndex + "");
                switch (formationPlanIndex)
                {
                    case 0:
                        FormationPlan.SetFormationPlan1(FormationCellManager.Instance.dicFormationSmallCellPoints, isAttacker);
                        break;
                    case 1:
                        FormationPlan.SetFormationPlan2(FormationCellManager.Instance.dicFormationSmallCellPoints, isAttacker);
                        break;
                    case 2:
                        FormationPlan.SetFormationPlan3(FormationCellManager.Instance.dicFormationSmallCellPoints, isAttacker);
                        break;
                    case 3:
                        FormationPlan.SetFormationPlan4(FormationCellManager.Instance.dicFormationSmallCellPoints, isAttacker);
                        break;
                    case 4:
                        FormationPlan.SetFormationPlan5(FormationCellManager.Instance.dicFormationSmallCellPoints, isAttacker);
                        break;
                }
            }

        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation)
        {
            // Each of the other formation types has one fixed plan, and corps and faction
            // formations share the same plan.
            FormationPlan.SetFormationResourceMineDefenderPlan(FormationCellManager.Instance.dicFormationSmallCellPoints);
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.ZoneMineFormation)
        {
            FormationPlan.SetFormationZoneMineDefenderPlan(FormationCellManager.Instance.dicFormationSmallCellPoints);
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.ArenaFormation)
        {
            FormationPlan.SetFormationArenaDefenderPlan(FormationCellManager.Instance.dicFormationSmallCellPoints);
        }
        else if(BattleData.Instance.formationType == BattleData.EFormationType.CorpsBattleFormation)
        {
            FormationPlan.SetFormationCorpsBattleDefenderDeployPlan(FormationCellManager.Instance.dicFormationSmallCellPoints);
		}
		else if (BattleData.Instance.formationType == BattleData.EFormationType.FactionBattleFormation)
		{
			FormationPlan.SetFormationCorpsBattleDefenderDeployPlan(FormationCellManager.Instance.dicFormationSmallCellPoints);
		}
        // The sound and the notification run for every formation type, including types that match
        // no branch.
        SoundManager.Instance.PlayBattleAutoFormation();
        ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitFormationChange);
    }
    
    /// <summary>
    /// 从一个 空间列表里 随机取出 一些位置 来部署 一些 对象
    /// listPoints中的点位将会交换位置
    /// </summary>
    /// <param name="listPoints"></param>
    /// <param name="listBattleUnits"></param>
    /// <param name="index"></param>
    /// <param name="isDefender"></param>
    public void DoCreateBattleArmyRandom(List<Vector3> listPoints, List<BattleUnitData> listBattleUnits, ref int index, bool isDefender = false, bool isLeftFormation = true)
    {
        // Consumes one random point per unit, starting at the unit given by index and advancing
        // it, so no point is used twice. When the points run out the loop stops, and index tells
        // the caller how many units are placed. Example: 7 units and 5 points leave index at 5,
        // with units 5 and 6 unplaced.
        while (index < listBattleUnits.Count)
        {
            if (listPoints.Count > 0)
            {
                int randIndex = UnityEngine.Random.Range(0, listPoints.Count);
                Vector3 position = listPoints[randIndex];

                // For the right formation the x coordinate is mirrored, so points given for the
                // left side land on the other side. Defenders also take the mirrored point, but
                // DoCreateDefenderPlayerBattleArmyControl does not receive isLeftFormation.
                if (!isLeftFormation)
                {
                    position.x = -position.x;
                }

                listPoints.RemoveAt(randIndex);
                BattleUnitData temp = listBattleUnits[index++];
                if (isDefender)
                {
                    BattleData.Instance.DoCreateDefenderPlayerBattleArmyControl(temp, position, false);
                }
                else
                {
                    BattleData.Instance.DoCreateAttackerBattleArmyControl(temp, position, isLeftFormation);
                }
            }
            else
            {
                break;
            }
        }
    }

    public void DoCreateBattleArmy(List<Vector3> listPoints, List<BattleUnitData> listBattleUnits, ref int index, bool isLeftFormation = true)
    {
        // Works like DoCreateBattleArmyRandom but takes points in list order from the front and
        // always creates attackers. Example: points A, B and C for two units place them at A and B
        // and leave C in the list.
        while (index < listBattleUnits.Count)
        {
            if (listPoints.Count > 0)
            {
                Vector3 position = listPoints[0];
                if (!isLeftFormation)
                {
                    position.x = -position.x;
                }

                listPoints.RemoveAt(0);
                BattleUnitData temp = listBattleUnits[index++];
                BattleData.Instance.DoCreateAttackerBattleArmyControl(temp, position, isLeftFormation);
            }
            else
            {
                break;
            }
        }
    }


    /// <summary>
    /// 选择 己方 部队
    /// </summary>
    public void OnTap(Vector3 point)
    {
        // Tap priority: a unit near the point comes first, then a landmine near it. Only when
        // neither is hit are both selections cleared and the pending item from load2FormationData
        // placed at the point.
        if (!isCanModifyFormation)
        {
            return;
        }

        // fighting-unit
        BattleArmyControl armyControl = IsThisPositionNearOtherUnit(point);
        if (armyControl != null)
        {
            BattleUnitSelected(armyControl);
            return;
        }

        // tactics-land-mine
        TacticsLandmine landmine = IsThisPositionNearOtherLandmine(point);
        if (landmine != null)
        {
            TacticsLandmineSelected(landmine);
            return;
        }

        if (landmineSelected != null)
        {
            landmineSelected.touchControl.UnitUnSelect();
            landmineSelected = null;
        }

        if (unitSelected != null)
        {
            unitSelected.touchControl.UnitUnSelect();
            unitSelected = null;
        }

        // future -landmine / future - unit
        BattleData.Load2FormationData data = BattleData.Instance.load2FormationData;
        bool isSuccessful = false;

        if (data.type == BattleData.Load2FormationData.EType.Mine)
        {
            isSuccessful = LoadPlayerLandMineManual(point, data);
        }
        else if (data.type == BattleData.Load2FormationData.EType.BattleUnit)
        {
            isSuccessful = LoadBattleUnitManual(point, data);
        }
        else
        {
            return;
        }
    }

    /// <summary>
    /// 拖动
    /// </summary>
    /// <param name="point"></param>
    /// <returns></returns>
    public bool OnDragUnitSelectedStart(Vector3 point)
    {
        // A drag starts only when editing is allowed, something is selected, and a ray through the
        // screen point on the BattleUnit layer hits that same selected object. A selected unit is
        // tested before a selected landmine.
        if (!isCanModifyFormation)
        {
            return false;
        }

        if (unitSelected == null && landmineSelected == null)
        {
            return false;
        }

        RaycastHit hitInfo;
        bool isSuccess = BattleHelpUtil.ScreenRayPosition(point, out hitInfo, LayerMaskDefine.BattleUnit);
        if (!isSuccess)
        {
            return false;
        }

        if (unitSelected != null)
        {
            // GetComponentInParent finds the control even when the hit collider sits on a child
            // object.
            BattleArmyControl eventData = hitInfo.collider.GetComponentInParent<BattleArmyControl>();
            if (eventData == unitSelected)
            {
                isDraggingUnitSelected = true;
                unitSelected.touchControl.OnDragStart(hitInfo.point);
                return true;
            }
        }

        if (landmineSelected != null)
        {
            TacticsLandmine eventData = hitInfo.collider.GetComponentInParent<TacticsLandmine>();
            if (eventData == landmineSelected)
            {
                isDraggingUnitSelected = true;
                landmineSelected.touchControl.OnDragStart(hitInfo.point);
                return true;
            }
        }

        return false;
    }

    public bool OnDragUnitSelectedUpdate(Vector3 point)
    {
        if (!isCanModifyFormation)
        {
            return false;
        }

        // Once a drag is in progress, the method returns true even when the ground ray misses, so
        // the input counts as handled while the item stays at its last position.
        if (isDraggingUnitSelected)
        {
            RaycastHit hitInfo;
            bool isSuccess = BattleHelpUtil.ScreenRayGroundPosition(point, out hitInfo);
            if (isSuccess)
            {
                if (unitSelected != null)
                {
                    unitSelected.touchControl.OnDragUpdate(hitInfo.point);
                }
                if (landmineSelected != null)
                {
                    landmineSelected.touchControl.OnDragUpdate(hitInfo.point);
                }
                
            }

            return true;
        }

        return false;
    }
    
    public bool OnDragUnitSelectedEnd(Vector3 point)
    {
        if (!isCanModifyFormation)
        {
            return false;
        }

        // The item is dropped at the ground hit, or the drag is interrupted when the ray misses.
        // In both cases the drag flag and the selection are then cleared, and only a moved unit
        // triggers a fog-of-war rebuild.
        if (isDraggingUnitSelected)
        {
            RaycastHit hitInfo;
            bool isSuccess = BattleHelpUtil.ScreenRayGroundPosition(point, out hitInfo);
            if (isSuccess)
            {
                if (unitSelected != null)
                {
                    unitSelected.touchControl.OnDragEnd(hitInfo.point);
                }

                if (landmineSelected != null)
                {
                    landmineSelected.touchControl.OnDragEnd(hitInfo.point);
                }

            }
            else
            {
                if (unitSelected != null)
                {
                    unitSelected.touchControl.OnDragInterrupt();
                }
                if (landmineSelected != null)
                {
                    landmineSelected.touchControl.OnDragInterrupt();
                }
            }

            isDraggingUnitSelected = false;

            if (unitSelected != null)
            {
                unitSelected.touchControl.UnitUnSelect();
                unitSelected = null;

                ReBuildFOWSystem();
            }

            if (landmineSelected != null)
            {
                landmineSelected.touchControl.UnitUnSelect();
                landmineSelected = null;
            }
            
            return true;
        }

        return false;
    }

    /// <summary>
    /// 重建 sight 系统
    /// </summary>
    void ReBuildFOWSystem()
    {
        // Resumes the fog-of-war manager and has each unit on the player's side set its fog of war
        // again: attackers in BattleFormation, defenders in every other formation type.
        FOWManager.Instance.Resume();
        if (BattleData.Instance.formationType == BattleData.EFormationType.BattleFormation)
        {
			foreach (BattleArmyControl army in BattleData.Instance.listArmyControlAttacker)
            {
                army.SetFOW();
            }
        }
        else
        {

            foreach (BattleArmyControl army in BattleData.Instance.listArmyControlDefender)
            {
               army.SetFOW();
            }
        }
    }

    /// <summary>
    /// 单个删除 或者 全部删除
    /// </summary>
    /// <param name="type">能删除己方战术地雷么</param>
    public void SetBattleFormationDelete(EUnitDeleteType type)
    {
        if (type == EUnitDeleteType.AllUnits)
        {
            // Both bulk branches also hide every selection in the formation window if the window
            // is open.
            BattleData.Instance.ReleaseAllFormationDeployedUnit();
            GUIBattleFormation win = GUIManager.Instance.GetWindow<GUIBattleFormation>();
            if (win)
                win.HideAllSelect();
        }
        else if (type == EUnitDeleteType.AllUnitsAndLandmine)
        {
            BattleData.Instance.ReleaseAllFormationDeployedUnit();
            BattleData.Instance.ReleaseAllLandmine();
            GUIBattleFormation win = GUIManager.Instance.GetWindow<GUIBattleFormation>();
            if (win)
                win.HideAllSelect();
        }
        else
        {
            // The single branch releases the selected unit and the selected landmine if present.
            // When BattleData reports that a release failed, that selection is dropped.
            if (unitSelected != null)
            {
                bool isSuccess = BattleData.Instance.ReleaseOneAttackerUnitData(unitSelected);
                if (isSuccess == false)
                {
                    unitSelected.touchControl.UnitUnSelect();
                    unitSelected = null;
                }
            }

            if (landmineSelected != null)
            {
                bool isSuccess = BattleData.Instance.ReleaseOneAttackerLandmineData(landmineSelected);
                if (isSuccess == false)
                {
                    landmineSelected.touchControl.UnitUnSelect();
                    landmineSelected = null;
                }
            }


        }

        // The fog of war is rebuilt and editing is re-enabled after every delete type.
        ReBuildFOWSystem();
        isCanModifyFormation = true;
    }

    public Vector3 BattleEliteCopyCameraInitialPosition
    {
        get
        {
            // Averages the world positions of the valid elite copy cells. Example: two cells at
            // (0,0,10) and (4,0,10) give (2,0,10).
            Vector3 center = Vector3.zero;
            for (int i = 0; i < listEliteCopyAttackerFormationValidCell.Count; i++)
            {
                center += FormationCellManager.Instance.CellID2Position(listEliteCopyAttackerFormationValidCell[i]);
            }
            return center / listEliteCopyAttackerFormationValidCell.Count;
        }
    }

    public void LoadFirstBattleSecondRoundAttackerUnit()
    {
        // Places attacker units from the decoded copyPlayerInfo2 deploy string, taking stats from
        // the player battle unit config at each entry's level.
        BattleData.UnitFormationDeployInfo deployInfo = BattleHelpUtil.DecryptUnitFormationDeployInfo(BattleData.Instance.dicFirstBattle.copyPlayerInfo2);
        foreach (BattleData.UnitFormationDeployInfo.SingleUnitDeploy singleDepoly in deployInfo.listSingleUnitDeploy)
        {
            var dicBattleUnit = LocalConfigManager.Instance.GetDicBattleUnitByID(singleDepoly.unitID, singleDepoly.unitLevel);

            BattleUnitData battleUnitData = BattleUnitData.ConvertDicBattleUnit(dicBattleUnit);
            BattleData.Instance.DoCreateAttackerBattleArmyControl(battleUnitData, singleDepoly.position, true);

        }
    }

    public void LoadFirstBattleSecondRoundDefenderUnit()
    {
        // Places defenders from copyNPCInfo2 using the NPC config and each entry's isStartMove.
        BattleData.UnitFormationDeployInfo deployInfo = BattleHelpUtil.DecryptUnitFormationDeployInfo(BattleData.Instance.dicFirstBattle.copyNPCInfo2);
        foreach (BattleData.UnitFormationDeployInfo.SingleUnitDeploy singleDepoly in deployInfo.listSingleUnitDeploy)
        {
            var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, singleDepoly.unitLevel);
            
            BattleUnitData battleUnitData = BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit);
            
            BattleData.Instance.DoCreateDefenderBattleArmyControl(battleUnitData, singleDepoly.position, singleDepoly.isStartMove);

        }
    }

    bool enableGuideCopy3;
    private void WhetherEnableGuideCopy3()
    {
        // Arms the crossing-minefield guide only when guiding is on, the landmine guide step list
        // has not ended, the battle is PVE and the copy is normal copy index 3.
        if(!GuideManager2.instance.ableGuide) {
            return;
        }
        if(GuideManager2.instance.mGuideStepListForBuLei.IsEnd) {
            return;
        }

        if (BattleData.Instance.battleType != BattleData.EBattleType.PVE)
        {
            return;
        }

        if (!CopyData.Instance.IsThisNormalCopyIndex3)
        {
            return;
        }
        enableGuideCopy3 = true;
    }

    float lastGuideCopy3Time;
    private void UpdateGuideCopy3()
    {
        if (!enableGuideCopy3)
        {
            return;
        }
        lastGuideCopy3Time += Time.deltaTime;
        if(Time.realtimeSinceStartup - lastGuideCopy3Time < 0.5f) {
            return;
        }
        lastGuideCopy3Time = 0;
        // A defender whose position maps to a cell ID below 25, the attacker unit range, triggers
        // the guide, and the scan stops at the first such defender.
        foreach (BattleArmyControl defender in BattleData.Instance.listArmyControlDefender)
        {
            Vector3 p = defender.transform.position;
            int cellID = FormationCellManager.Instance.Position2CellID(p);
            if (cellID < 25)
            {
                TriggerGuideCopy3();
                return;
            }
        }

    }

    private void TriggerGuideCopy3()
    {
        // The flag is cleared before any other check, so the guide fires at most once per arming,
        // even when ForceAttack or a disabled guide stops the notification.
        enableGuideCopy3 = false;

        if (BattleInstructionManager.Instance.AttackerInstructionType == EBattleInstructionType.ForceAttack)
        {
            return;
        }
        if(GuideManager2.instance.ableGuide) {

            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.CrossMineField);
        }
        else {
            return;
        }
    }

    private void Update()
    {
        // Runs the guide check every frame; it returns at once unless the guide has been armed.
        UpdateGuideCopy3();
    }

	#region	BloodDefend

	/// <summary>
	/// Pending BloodDefend defenders. The list is built once from the enemy list with one entry per
	/// unit of resData.num, and each wave removes its units from it.
	/// </summary>
	List<BattleUnitData> listBattleDefendeBloodDefenderData;
	/// <summary>
	/// Units per wave, rounded up so that three waves cover the whole list.
	/// </summary>
	int battleBloodDefendSingleWaveUnitCount;
	int battleBloodDefendDefenderWaveCount = 3;
	/// <summary>
	/// Number of waves loaded so far; it decides which tip is shown for the wave.
	/// </summary>
	int battleBloodDefendWaveIndex;

	/// <summary>
	/// Loads the next BloodDefend wave and returns false once no defenders remain. Example: 10
	/// pending units give ceil(10 / 3) = 4 per wave, so the waves hold 4, 4 and 2.
	/// </summary>
	private bool SetBattleBloodDefendDefenderFormation()
	{
		if (listBattleDefendeBloodDefenderData == null)
		{
			listBattleDefendeBloodDefenderData = new List<BattleUnitData>();
			var defenderUnitList = BloodDefenderData.Instance.GetEnemyList();
			foreach (var temp in defenderUnitList)
			{
				for (int i = 0; i < temp.resData.num; i++)
				{
					listBattleDefendeBloodDefenderData.Add(BattleUnitData.ConvertDicNPCBattleUnit(temp.dicData));
				}
			}
			battleBloodDefendSingleWaveUnitCount = Mathf.CeilToInt((float)listBattleDefendeBloodDefenderData.Count / (float)battleBloodDefendDefenderWaveCount);
		}

		if (listBattleDefendeBloodDefenderData.Count < 1)
		{
			return false;
		}

		int count = listBattleDefendeBloodDefenderData.Count > battleBloodDefendSingleWaveUnitCount ?
			battleBloodDefendSingleWaveUnitCount : listBattleDefendeBloodDefenderData.Count;
		List<BattleUnitData> listData = new List<BattleUnitData>();
		for (int i = 0; i < count; ++i)
		{
			// Units are drawn at random without replacement.
			int index = UnityEngine.Random.Range(0, listBattleDefendeBloodDefenderData.Count);
			var temp = listBattleDefendeBloodDefenderData[index];
			listBattleDefendeBloodDefenderData.RemoveAt(index);
			listData.Add(temp);
		}

		List<Vector3> listPoints = new List<Vector3>();
		// Wave units go on the small-cell points of cells 55 to 58 as defenders.
		for(int i = 55; i < 59; ++i)
		{
            listPoints.AddRange(FormationCellManager.Instance.dicFormationSmallCellPoints[i]);
		}
		int index2 = 0;
        DoCreateBattleArmyRandom(listPoints, listData, ref index2, true);
		// Units that found no free point go back to the front of the pending list for a later
		// wave. Example: if 4 are drawn and 3 placed, 1 returns.
		if (index2 < listData.Count)
		{
			listData.RemoveRange(0, index2);
			listBattleDefendeBloodDefenderData.InsertRange(0, listData);
		}

		battleBloodDefendWaveIndex++;

		// The first wave shows no tip. The wave whose number equals
		// battleBloodDefendDefenderWaveCount shows the final-wave center tip, and every other wave
		// shows the right-side tip.
		if (battleBloodDefendWaveIndex == 1)
		{

		}
		else if (battleBloodDefendWaveIndex == battleBloodDefendDefenderWaveCount)
		{
			//tips message "next wave defender"
			GUIBattleTips.TipsData data = new GUIBattleTips.TipsData()
			{
				type = GUIBattleTips.EType.CenterTips,
				word = LocalConfigManager.Instance.GetScriptWordByID(80000210, " 最后一波敌军部队马上到达战场"),// 最后一波敌军部队马上到达战场
			};
			GUIManager.Instance.ShowWindowAsync<GUIBattleTips>(data);
		}
		else
		{
			//tips message "next wave defender"
			GUIBattleTips.TipsData data = new GUIBattleTips.TipsData()
			{
				type = GUIBattleTips.EType.RightPlaint,
			};
			GUIManager.Instance.ShowWindowAsync<GUIBattleTips>(data);
		}

		return true;
	}

	public bool WhetherBattleBloodDefendHasDefenders()
	{
		// After a wave loads, every defender on the field, not only the new ones, is sent toward
		// the nearest enemy, and the defender instruction switches to ForceAttack.
		if (SetBattleBloodDefendDefenderFormation())
		{
			foreach (BattleArmyControl control in BattleData.Instance.listArmyControlDefender)
			{
				//每次加载下一波, 之后的部队寻路方向都应该设置为 最近距离的目标方向
				control.taskControl.taskExplore.SetInitialDirectionType(TaskExplore.EExploreDirectionType.NEAREST_ENEMY);
			}
			BattleInstructionManager.Instance.DefenderInstructionType = EBattleInstructionType.ForceAttack;

			return true;
		}

		return false;
	}

  

	public void BattleBloodDefendReady2LoadNextWaveDefenders()
	{
		// Asks for the next wave once fewer defenders remain than one wave holds. Example: with 4
		// per wave, 3 survivors trigger it.
		if (BattleData.Instance.listArmyControlDefender.Count < battleBloodDefendSingleWaveUnitCount)
		{
			WhetherBattleBloodDefendHasDefenders();
		}
	}

    private void LoadAttackerBloodDefendBlockHouse()
    {
        // Creates the player's BloodDefend block houses from each battle-ready entry's decoded
        // position string, with a position, rotation and scale for each copy.
        List<BloodDefenderData.BlockHouseData> tmplist = BloodDefenderData.Instance.GetBattleAbleBlockHouse();
        foreach (var tmp in tmplist)
        {
            BattleUnitData battleUnitData = BattleUnitData.ConvertDicNPCBattleUnit(tmp.dicData);

            var deployInfo = BattleHelpUtil.DecryptBlockHouseBloodDefend(tmp.canno.blockhousePos);
            foreach (var singleDepoly in deployInfo.listBlockHouse)
            {
                BattleData.Instance.DoCreateBlockHouse(singleDepoly.position, singleDepoly.rotation, singleDepoly.scale, battleUnitData, false);
            }
        }
    }
	#endregion

    #region BossWar
    private void SetBossBattleDefenderBossFormation()
    {                             
        // Creates one defender boss for each entry with at least 1 health; a null list creates
        // nothing.
        if (BossWarData.Instance.currentBossInfo == null)
        {
            return;
        }
        
        foreach (var bossInfo in BossWarData.Instance.currentBossInfo)
        {
            if (bossInfo.health < 1)
            {
                continue;
            }
             
            BattleData.Instance.DoCreateBosswarDefenderBossData(bossInfo);
        }
    }

    private void LoadBossBattleSimulateAttackerFormation()
    {
        // Creates each simulated fighter from its unit ID and name.
        var playerInfo = BossWarData.Instance.listSimutePlayerInfo;

        if (playerInfo == null)
        {
            return;
        }

        foreach (var fighter_Info in playerInfo.fighter)
        {
            var name = fighter_Info.name;
            var unitId = fighter_Info.unitId;

            BattleData.Instance.DoCreateAttackerBosswarSimuteUnit(unitId, name);
        }
    }

    private void LoadBossBattleAttackerLastDeployFormation()
    {
        // Recreates the last real boss deployment. Each decoded position is matched to the first
        // attend-battle entry with the same unit ID, positions with no match are skipped, and no
        // storage count is checked.
        if (BossWarData.Instance.lastDeployFormationData == null || BossWarData.Instance.lastDeployFormationData.Count < 1)
        {
            return;
        }

        var formationData = BossWarData.Instance.lastDeployFormationData;
        
        var deployInfo = BattleHelpUtil.DecryptBattleUnitPositionInfo(formationData);
        foreach (var singleDepoly in deployInfo.listUnitInfo)
        {
            foreach (var attackerUnit in BattleData.Instance.listAttackerAllAttendBattleData)
            {
                if ((int)attackerUnit.battleUnitID == (int)singleDepoly.unitID)
                {
                    var armyControl = BattleData.Instance.DoCreateAttackerBattleArmyControl(attackerUnit, singleDepoly.position, true);
                    break;
                }
            }
        }
    }

    #endregion

    public bool SetFuckJapanDefenderFormation()
    {
        // Loads the next wave's NPC units and then its block houses, skipping either part when its
        // string is empty. Returns false when NextWaveInfo is null.
        var battleData = FuckJapanData.Instance.selectBattleData;
        var waveInfo = battleData.NextWaveInfo;
        
        if(waveInfo == null)
        {
            return false;
        }

        if (!string.IsNullOrEmpty(waveInfo.copyNPC))
        {
            LoadFuckJapanNPCArmyUnit(waveInfo.copyNPC);
        }

        if (!string.IsNullOrEmpty(waveInfo.copyBlockHouse))
        {
            LoadFuckJapanNPCBlockHouse(waveInfo.copyBlockHouse);
        }
        return true;
    }

    private void LoadFuckJapanNPCArmyUnit(string copyNPC)
    {
        if (string.IsNullOrEmpty(copyNPC))
        {
            return;
        }
        // Each entry takes NPC stats at its own level and is created with its own isStartMove.
        var deployInfo = BattleHelpUtil.DecryptUnitFormationDeployInfo(copyNPC);
        foreach (var singleDepoly in deployInfo.listSingleUnitDeploy)
        {
            var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, singleDepoly.unitLevel);
            BattleUnitData battleUnitData = BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit);
            BattleData.Instance.DoCreateDefenderBattleArmyControl(battleUnitData, singleDepoly.position, singleDepoly.isStartMove);
        }
    }

    private void LoadFuckJapanNPCBlockHouse(string copyBlockHouse)
    {
        if (string.IsNullOrEmpty(copyBlockHouse))
        {
            return;
        }
        // Block houses are built from each entry's unit ID and level through the NPC config.
        var deployInfo = BattleHelpUtil.DecryptBlockHouseNPCInfo(copyBlockHouse);
        foreach (var singleDepoly in deployInfo.listBlockHouse)
        {
            var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, singleDepoly.unitLevel);
            BattleUnitData battleUnitData = BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit);
            BattleData.Instance.DoCreateDefenderBlockHouse(singleDepoly, battleUnitData);

        }
    }

    #region arena

    public void DeployArenaDefenderFormation()
    {
        // Rebuilds the player's saved arena defense with the player battle unit config at each
        // entry's level.
        LoadArenaPlayerDefenderDeployInfo();
    }

    private void LoadArenaPlayerDefenderDeployInfo()
    {
        if (ArenaData.Instance.arenaDefenderDeployFormation == null || ArenaData.Instance.arenaDefenderDeployFormation.position.Count < 1)
        {
            return;
        }

        var defenderPositionInfo = BattleHelpUtil.DecryptBattleUnitPositionInfo(ArenaData.Instance.arenaDefenderDeployFormation.position);
        foreach (var singleDepoly in defenderPositionInfo.listUnitInfo)
        {
            var dicBattleUnit = LocalConfigManager.Instance.GetDicBattleUnitByID(singleDepoly.unitID, singleDepoly.level);
            var control = BattleData.Instance.DoCreateDefenderPlayerBattleArmyControl(BattleUnitData.ConvertDicBattleUnit(dicBattleUnit), singleDepoly.position, false);
        }
    }

    private void SetArenaDefenderFormation()
    {
        LoadArenaDefenderEnemyUnit();
    }

    private void LoadArenaDefenderEnemyUnit()
    {
        // Builds the opponent's arena defenders. Both the position string and the unit list must
        // be non-empty, and each decoded position takes the first unit with the same battle unit
        // ID.
        if (BattleData.Instance.battleStartArenaData == null || BattleData.Instance.battleStartArenaData.enemyPosition.Count < 1)
        {
            return;
        }

        if (BattleData.Instance.battleStartArenaData.enemyUnit == null || BattleData.Instance.battleStartArenaData.enemyUnit.Count < 1)
        {
            return;
        }

        var playerUnitPosition = BattleHelpUtil.DecryptBattleUnitPositionInfo(BattleData.Instance.battleStartArenaData.enemyPosition);

        foreach (var unitPosition in playerUnitPosition.listUnitInfo)
        {
            Battle_Unit player = null;
            foreach (var unit in BattleData.Instance.battleStartArenaData.enemyUnit)
            {
                if (unitPosition.unitID == unit.battleUnitID)
                {
                    player = unit;
                    break;
                }
            }

            var control = BattleData.Instance.DoCreateDefenderPlayerBattleArmyControl(BattleUnitData.ConvertSGBattleUnit(player), unitPosition.position, false);
        }
    }
    #endregion

    #region zonemine
    public void SetZoneDefenderBattleFormation()
    {
        // Zone defense loads in the order block houses, player units, landmines.
        LoadZoneDefenderBlockHouseData();
        
        LoadZoneDefenderPlayerUnitData();
        
        LoadZoneDefenderEnemyTacticsLandmine();
    }

    private void LoadZoneDefenderBlockHouseData()
    {
        var deployInfo = BattleHelpUtil.
            DecryptBlockHouseNPCInfo(BattleData.Instance.battleStartZoneData.blockHouseNPCInfo);

        if (deployInfo == null)
        {
            return;
        }

        // Block house level is half the headquarters level rounded up, kept within 1 to 20.
        // Example: 7 gives 4, 45 gives 23 and then 20, and 0 gives 0 and then 1.
        int level = BattleData.Instance.battleStartZoneData.headerquartersLevel;

        level = Mathf.CeilToInt(level / 2.0f);
        level = Mathf.Clamp(level, 1, 20);

        foreach (var singleDepoly in deployInfo.listBlockHouse)
        {
            var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, level);

            BattleData.Instance.DoCreateDefenderBlockHouse(singleDepoly, BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit));
        }

    }

    private void LoadZoneDefenderPlayerUnitData()
    {

        // Both the position map and the unit list must be non-empty, and each position is matched
        // to a unit by battle unit ID.
        if (BattleData.Instance.battleStartZoneData.battleUnitMapInfo == null || BattleData.Instance.battleStartZoneData.battleUnitMapInfo.Count < 1)
        {
            return;
        }

        if (BattleData.Instance.battleStartZoneData.playerBattleUnitInfo == null || BattleData.Instance.battleStartZoneData.playerBattleUnitInfo.Count < 1)
        {
            return;
        }

        var playerUnitPosition = BattleHelpUtil.DecryptBattleUnitPositionInfo(BattleData.Instance.battleStartZoneData.battleUnitMapInfo);

        foreach (var unitPosition in playerUnitPosition.listUnitInfo)
        {
            Battle_Unit player = null;
            foreach (var unit in BattleData.Instance.battleStartZoneData.playerBattleUnitInfo)
            {
                if (unitPosition.unitID == unit.battleUnitID)
                {
                    player = unit;
                    break;
                }
            }

            var control = BattleData.Instance.DoCreateDefenderPlayerBattleArmyControl(BattleUnitData.ConvertSGBattleUnit(player), unitPosition.position, false);
        }
    }

    private void LoadZoneDefenderEnemyTacticsLandmine()
    {
        // Uses the same landmine setter as the resource mine paths.
        string info = BattleData.Instance.battleStartZoneData.landMineInfo;

        if (string.IsNullOrEmpty(info))
        {
            return;
        }

        var landmines = BattleHelpUtil.DecryptLandminePositionInfo(info);
        foreach (var temp in landmines)
        {
            BattleTacticsManager.Instance.SetResourceMineTacticsLandmine(temp);
        }
    }
    #endregion
    #region resouce mine

    /// <summary>
    /// 采矿战 只有防守阵型，而且无法 玩家上阵
    /// </summary>
    public void DeployZoneMineDefenderFormation()
    {
        // Lays out the player's own zone defense for editing from the cached zoneDefenseInfo, in
        // the order block houses, units, landmines.
        LoadZoneMineBlockHouseDeployInfo();
        
        LoadZoneMinePlayerUnitDeployInfo();
        
        LoadZoneMineLandmineDeploy();
    }
    /// <summary>
    /// 加载采矿战防守建筑部署
    /// </summary>
    private void LoadZoneMineBlockHouseDeployInfo()
    {
        string info = ResourceMineData.Instance.zoneDefenseInfo.blockHouseNPCInfo;

        // When no block house layout is stored, the layout from resource mine config entry 99 is
        // used instead. The level then follows the same halving and 1 to 20 clamp as the battle
        // path.
        if (string.IsNullOrEmpty(info))
        {
            var zoneMineData = LocalConfigManager.Instance.GetDicResourceMineType(99);
            info = zoneMineData.blockHouseNPCInfo;
        }
        var deployInfo = BattleHelpUtil.DecryptBlockHouseNPCInfo(info);
        int level = ResourceMineData.Instance.zoneDefenseInfo.headerquartersLevel;

        level = Mathf.CeilToInt(level / 2.0f);
        level = Mathf.Clamp(level,1, 20);

        foreach (var singleDepoly in deployInfo.listBlockHouse)
        {
            var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, level);

            BattleArmyControl battleArmy = BattleData.Instance.DoCreateDefenderBlockHouse(singleDepoly, BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit));
        }
    }

    private void LoadZoneMinePlayerUnitDeployInfo()
    {
        if (ResourceMineData.Instance.zoneDefenseInfo.battleUnitInfo == null || ResourceMineData.Instance.zoneDefenseInfo.battleUnitInfo.Count < 1)
        {
            return;
        } 
        var deployInfo = BattleHelpUtil.DecryptBattleUnitPositionInfo(ResourceMineData.Instance.zoneDefenseInfo.battleUnitInfo);
         
        foreach (var singleDepoly in deployInfo.listUnitInfo)
        {
            var dicBattleUnit = LocalConfigManager.Instance.GetDicBattleUnitByID(singleDepoly.unitID,singleDepoly.level);

            var control = BattleData.Instance.DoCreateDefenderPlayerBattleArmyControl(BattleUnitData.ConvertDicBattleUnit(dicBattleUnit), singleDepoly.position, false);
        }
    }

    /// <summary>
    /// 此阶段的战术地雷比较特殊。
    /// </summary>
    private void LoadZoneMineLandmineDeploy()
    {
        string info = ResourceMineData.Instance.zoneDefenseInfo.landMineInfo;

        if (string.IsNullOrEmpty(info))
        {
            return;
        }

        var landmines = BattleHelpUtil.DecryptLandminePositionInfo(info);
        foreach (var temp in landmines)
        {
            BattleTacticsManager.Instance.SetResourceMineTacticsLandmine(temp);
        }
    }

    private void SetMineDefenderBattleFormation()
    {
        // Builds the defending mine for a resource mine battle. The building and block houses are
        // always placed. Then, by isPlayer, either a player's units and landmines or NPC units
        // with auto-placed NPC landmines are added.
        LoadResourceMineBuilding();

        LoadResourceMineBlockHouseBattleInfo();

        if (BattleData.Instance.battleStartResourceMineData.isPlayer)
        {
            LoadResourceMinePlayerUnit();
            LoadTacticsLandmineResourceMinePlayer();
        }
        else
        {
            LoadResourceMineNPCUnit();
            LoadTacticsLandMineNPCAuto();
        }
    }

    /// <summary>
    /// 采矿战 只有防守阵型，而且无法 玩家上阵
    /// </summary>
    public void DeployResourceMineDefenderFormation()
    {
        // Builds the player's own resource mine defense from the cached mineDefenseInfo so it can
        // be edited.
        LoadResourceMineBlockHouseDeployInfo();
        
        LoadResourceMineBuilding();
        
        LoadResourceMinePlayerUnitDeployInfo();
        
        LoadResourceMineLandmineDeploy();
    }

    private void LoadResourceMineLandmineDeploy()
    {
        string info = ResourceMineData.Instance.mineDefenseInfo.landMineInfo;

        if(string.IsNullOrEmpty(info))
        {
            return;
        }

        var landmines = BattleHelpUtil.DecryptLandminePositionInfo(info);
        foreach (var temp in landmines)
        {
            BattleTacticsManager.Instance.SetResourceMineTacticsLandmine(temp);
        }
    }

    private void LoadTacticsLandmineResourceMinePlayer()
    {
        string info = BattleData.Instance.battleStartResourceMineData.landMineInfo;

        if(string.IsNullOrEmpty(info))
        {
            return;
        }

        var landmines = BattleHelpUtil.DecryptLandminePositionInfo(info);
        foreach (var temp in landmines)
        {
            BattleTacticsManager.Instance.SetResourceMineTacticsLandmine(temp);
        }
    }

    /// <summary>
    /// 加载矿井建筑
    /// </summary>
    private void LoadResourceMineBuilding()
    {
        BattleData.ResourceMineBuildingDeployInfo deployInfo = null;

        // The mine formation reads the cached building layout, and the battle reads the layout
        // from the battle start data.
        if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation)
        {
            //采集方使用缓存区域
            string info = ResourceMineData.Instance.mineDefenseInfo.mineInfo;
            deployInfo = BattleHelpUtil.DecryptMineBuildingInfo(info);
        }
        else
        {
            //防守方使用服务器返回
            deployInfo = BattleHelpUtil.DecryptMineBuildingInfo(BattleData.Instance.battleStartResourceMineData.mineInfo);
        }

        var control = BattleData.Instance.DoCreateMineBuilding(deployInfo);
    }
    /// <summary>
    /// 加载矿井防守部队碉堡信息
    /// </summary>
    private void LoadResourceMineBlockHouseBattleInfo()
    {
        var deployInfo = BattleHelpUtil.DecryptBlockHouseNPCInfo(BattleData.Instance.battleStartResourceMineData.blockHouseNPCInfo);

        if (deployInfo == null)
        {
            return;
        }
        // Block house level is the mine building level divided by 5 and rounded up, with no clamp.
        // Example: level 12 gives 3, and level 5 gives 1.
        int level = ResourceMineData.Instance.selectMineData.dicMineBuilding.mineBuildingLevel;
        
        level = Mathf.CeilToInt(level / 5.0f);

        foreach (var singleDepoly in deployInfo.listBlockHouse)
        {
            var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, level);

            BattleData.Instance.DoCreateDefenderBlockHouse(singleDepoly, BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit));
        }
    }

    /// <summary>
    /// 加载矿井防守部队碉堡 我的本地布置信息
    /// </summary>
    private void LoadResourceMineBlockHouseDeployInfo()
    {
        // Returns before decoding when no block house layout is cached; unlike the zone mine
        // version, there is no config fallback.
        string info = ResourceMineData.Instance.mineDefenseInfo.blockHouseNPCInfo;

        if (string.IsNullOrEmpty(info))
        {
            return;
        }

        var deployInfo = BattleHelpUtil.DecryptBlockHouseNPCInfo(info);
        int level = ResourceMineData.Instance.selectMineData.dicMineBuilding.mineBuildingLevel;

        level = Mathf.CeilToInt(level / 5.0f);

        foreach (var singleDepoly in deployInfo.listBlockHouse)
        {
            var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, level);

            BattleArmyControl battleArmy = BattleData.Instance.DoCreateDefenderBlockHouse(singleDepoly, BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit));

        }
    }

    private void LoadResourceMinePlayerUnitDeployInfo()
    {
        // Each saved position uses the player battle unit config at that entry's level.
        if (ResourceMineData.Instance.mineDefenseInfo.battleUnitInfo == null || ResourceMineData.Instance.mineDefenseInfo.battleUnitInfo.Count < 1)
        {
            return;
        }
        var deployInfo = BattleHelpUtil.DecryptBattleUnitPositionInfo(ResourceMineData.Instance.mineDefenseInfo.battleUnitInfo);
        foreach (var singleDepoly in deployInfo.listUnitInfo)
        {
           var  dicBattleUnit = LocalConfigManager.Instance.GetDicBattleUnitByID(singleDepoly.unitID, singleDepoly.level);

            var control = BattleData.Instance.DoCreateDefenderPlayerBattleArmyControl(BattleUnitData.ConvertDicBattleUnit(dicBattleUnit), singleDepoly.position, false);
        }
    }

    private void LoadResourceMinePlayerUnit()
    {
        // The opposing player's mine defenders need both the position map and the unit list, and
        // units are matched by battle unit ID.
        if(BattleData.Instance.battleStartResourceMineData.battleUnitMapInfo == null || BattleData.Instance.battleStartResourceMineData.battleUnitMapInfo.Count < 1)
        {
            return;
        }

        if (BattleData.Instance.battleStartResourceMineData.playerBattleUnitInfo == null || BattleData.Instance.battleStartResourceMineData.playerBattleUnitInfo.Count < 1)
        {
            return;
        }

        var playerUnitPosition = BattleHelpUtil.DecryptBattleUnitPositionInfo(BattleData.Instance.battleStartResourceMineData.battleUnitMapInfo);

        foreach (var unitPosition in playerUnitPosition.listUnitInfo)
        {
            Battle_Unit player = null;
            foreach (var unit in BattleData.Instance.battleStartResourceMineData.playerBattleUnitInfo)
            {
                if (unitPosition.unitID == unit.battleUnitID)
                {
                    player = unit;
                    break;
                }
            }

            var control = BattleData.Instance.DoCreateDefenderPlayerBattleArmyControl(BattleUnitData.ConvertSGBattleUnit(player), unitPosition.position, false);
        }
    }

    private void LoadResourceMineNPCUnit()
    {
        // NPC mine defenders take NPC stats at each entry's level and their own isStartMove.
        if (string.IsNullOrEmpty(BattleData.Instance.battleStartResourceMineData.mineNPCInfo))
        {
            return;
        }

        var deployInfo = BattleHelpUtil.DecryptUnitFormationDeployInfo(BattleData.Instance.battleStartResourceMineData.mineNPCInfo);
        foreach (var singleDepoly in deployInfo.listSingleUnitDeploy)
        {
            var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, singleDepoly.unitLevel);
            BattleData.Instance.DoCreateDefenderBattleArmyControl(BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit), singleDepoly.position, singleDepoly.isStartMove);
        }
    }
    #endregion


    #region pvp runtime

    private void SetPVPRuntimeNPCDefenderFormation()
    {
        // Spreads the runtime NPC defenders in the same three-pass way as
        // SetPVPSemiDefenderFormation, reading the runtime NPC battle start data.
        List<Battle_Unit> src = BattleData.Instance.battleStartPVPRuntimeNPCData.enemyUnitList;

        List<BattleUnitData> copyListBoat = new List<BattleUnitData>();
        List<BattleUnitData> copyListArmy = new List<BattleUnitData>();

        // convert NPC to unit
        foreach (Battle_Unit temp in src)
        {
            // Types 1 and 2 go to the boat list and type 3 to the army list, each repeated
            // storageNum times. Units of any other type are not placed.
            if (temp.type == 1 || temp.type == 2)
            {
                for (int i = 0; i < temp.storageNum; ++i)
                {
                    copyListBoat.Add(BattleUnitData.ConvertSGBattleUnit(temp));
                }
            }
            else if (temp.type == 3)
            {
                for (int i = 0; i < temp.storageNum; ++i)
                {
                    copyListArmy.Add(BattleUnitData.ConvertSGBattleUnit(temp));
                }
            }
        }

        // copy boats to free Positions
        List<Vector3> listPoints = new List<Vector3>();
        // Boats fill cells 35 to 44. Boats left over move to the front of the army list so they
        // are placed first in the following passes.
        for (int i = 35; i < 45; ++i)
        {
            listPoints.AddRange(FormationCellManager.Instance.dicFormationSmallCellPoints[i]);
        }

        int index = 0;
        DoCreateBattleArmyRandom(listPoints, copyListBoat, ref index, true);

        if (index < copyListBoat.Count)
        {
            copyListBoat.RemoveRange(0, index);
            copyListArmy.InsertRange(0, copyListBoat);
        }


        // army 
        listPoints.Clear();
        // The army pass tries cells 45 to 49 first.
        for (int i = 45; i < 50; ++i)
        {
            listPoints.AddRange(FormationCellManager.Instance.dicFormationSmallCellPoints[i]);
        }

        index = 0;
        DoCreateBattleArmyRandom(listPoints, copyListArmy, ref index, true);

        // The listPoints left over from cells 45 to 49 are kept, and cells 50 to 59 are added to
        // them. The units already placed are removed from copyListArmy before index is reset, so
        // this second pass places only the remaining units.
        if (copyListArmy.Count > index)
        {
            for (int i = 50; i < 60; ++i)
            {
                listPoints.AddRange(FormationCellManager.Instance.dicFormationSmallCellPoints[i]);
            }

            copyListArmy.RemoveRange(0, index);
            index = 0;
            DoCreateBattleArmyRandom(listPoints, copyListArmy, ref index, true);
        }
    }

    private void SetPVPRuntimePlayerDefenderFormation()
    {
        LoadPVPRuntimeDefenderBattleUnit();
        LoadPVPRuntimeDefenderLandmine();
    }

    private void LoadPVPRuntimeDefenderBattleUnit()
    {
        // Creates the opposing player's defenders from the runtime battle start data. In corps and
        // faction battles, units with health below 1 are skipped, and the remaining health is
        // applied and capped at full health. Example: a saved 150 against a full 120 becomes 120.
        if (BattleData.Instance.pvpruntimeBattleStartRes.otherBattleUnitPosition == null || BattleData.Instance.pvpruntimeBattleStartRes.otherBattleUnitPosition.Count < 1)
        {
            return;
        }

        if (BattleData.Instance.pvpruntimeBattleStartRes.otherBattleUnitList == null || BattleData.Instance.pvpruntimeBattleStartRes.otherBattleUnitList.Count < 1)
        {
            return;
        }
        Debug.Log(BattleData.Instance.pvpruntimeBattleStartRes.otherBattleUnitPosition.Count + "   -----defender count");
        var deployInfo = BattleHelpUtil.DecryptBattleUnitPositionInfo(BattleData.Instance.pvpruntimeBattleStartRes.otherBattleUnitPosition);


        foreach (var singleDepoly in deployInfo.listUnitInfo)
        {

            if ((BattleData.Instance.battleType == BattleData.EBattleType.CorpsBattle || BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle) && singleDepoly.health < 1)
            {
                continue;
            }
            Battle_Unit player = null;
            foreach (var unit in BattleData.Instance.pvpruntimeBattleStartRes.otherBattleUnitList)
            {
                if (singleDepoly.unitID == unit.battleUnitID)
                {
                    player = unit;
                    break;
                }
            }
            BattleData.BattleArmyData armyData = new BattleData.BattleArmyData();
            armyData.unitData = BattleUnitData.ConvertSGBattleUnit(player);
            armyData.isDefender = true;
            armyData.health = armyData.unitData.health;
            // Defenders start moving unless the local player is the first launcher.
            bool isStartMove = true;
            if (PVPRuntimeData.Instance.IsFirstLauncher) {
                isStartMove = false;
            }

            var control = BattleData.Instance.DoCreateDefenderPlayerBattleArmyControl(armyData, singleDepoly.position, isStartMove);

            // The instance ID is assigned after creation and before SetName.
            armyData.instanceID = singleDepoly.instanceID;
            Debug.Log(armyData.instanceID);
            control.SetName();
            if((BattleData.Instance.battleType == BattleData.EBattleType.CorpsBattle || BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle))
            {
                //设置 单位血量
                control.armyData.health = (ObscuredInt)singleDepoly.health;

                if (control.armyData.health > control.armyData.unitData.health)
                {
                    control.armyData.health = control.armyData.unitData.health;
                }
            }
        }
    }

    private void LoadPVPRuntimeDefenderLandmine()
    {
        // The opponent's landmines are decoded and set through the runtime defender setter.
        string info = BattleData.Instance.pvpruntimeBattleStartRes.otherLandMineInfo;

        if (string.IsNullOrEmpty(info))
        {
            return;
        }

        var landmines = BattleHelpUtil.DecryptLandminePositionInfo(info);
        foreach (var temp in landmines)
        {
            BattleTacticsManager.Instance.SetPVPRuntimeDefenderLandmine(temp);
        }
    }
    #endregion

    #region pve

    /// <summary>
    /// Spreads the PVE defender load over frames, waiting for the end of the frame after each of
    /// NPC landmines, NPC units, trenches and block houses.
    /// </summary>
    public IEnumerator SetPVEDefenderFormation()
    {
        // load tactics for npc
        LoadTacticsLandMineNPCAuto();

        yield return new WaitForEndOfFrame();

        // copy battle sys
        LoadPVENPCArmyUnit();

        yield return new WaitForEndOfFrame();

        // load trench data
        LoadPVENPCTrench();

        yield return new WaitForEndOfFrame();

        // block house
        LoadPVEBlockHouse();

        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// 自动摆放 防守方的战术地雷
    /// </summary>
    /// <returns></returns>
    public void LoadTacticsLandMineNPCAuto()
    {
        // Scatters the defender's tactics landmines. The count comes from the NPC tactics deploy
        // info, and the cells come from the copy's mineArea in PVE, or cells 30 to 34 when none
        // are listed.
        if (BattleData.Instance.defenderNPCTacticsDeployInfo == null)
        {
            return;
        }

        BattleData.TacticsDeployInfo.SingleTacticsInfo data = BattleData.Instance.defenderNPCTacticsDeployInfo.GetTacticsLandMine();

        if (data == null)
        {
            return;
        }
        int count = data.count;
        if (count < 0)
        {
            return;
        }

        List<Vector3> pointsRandom = new List<Vector3>();

        List<int> vaild = new List<int>();
        if (BattleData.Instance.battleType == BattleData.EBattleType.PVE)
        {
            var copy = LocalConfigManager.Instance.getDicCopy(CopyData.Instance.selectCopyData.copyID);

            string availableArea = copy.mineArea.Trim();
            if (!string.IsNullOrEmpty(availableArea))
            {
                // mineArea is a list of cell IDs separated by |, and each entry must be a number
                // for Convert.ToInt32. Example: "31|33" limits the mines to cells 31 and 33.
                string[] list = availableArea.Split(new string[] { "|" }, System.StringSplitOptions.RemoveEmptyEntries);
                foreach (string temp in list)
                {
                    vaild.Add(System.Convert.ToInt32(temp));
                }
            }
        }

        if (vaild.Count < 1)
        {
            for (int i = 30; i < 35; ++i)
            {
                vaild.Add(i);
            }
        }

        foreach (int tempIndex in vaild)
        {
            pointsRandom.AddRange(FormationCellManager.Instance.dicFormationSmallCellPoints[tempIndex]);
        }

        // Each mine takes a distinct random point. When the points run out, fewer than count mines
        // are placed, and a count of 0 places none.
        while (count > 0)
        {
            if (pointsRandom.Count > 0)
            {
                int randIndex = Random.Range(0, pointsRandom.Count);
                Vector3 position = pointsRandom[randIndex];
                pointsRandom.RemoveAt(randIndex);
                BattleTacticsManager.Instance.SetTacticsLandmine(data, position, true);
                count--;
            }
            else
            {
                break;
            }
        }
    }

    /// <summary>
    /// 自动摆放 攻击方的战术地雷
    /// </summary>
    /// <returns></returns>
    public void LoadTacticsLandMineAttackerAuto()
    {
        // Attacker auto-landmines exist only in PVE and need both WeavailableTactics and
        // availableArea on the copy. availableArea is read as | separated cell IDs with no
        // fallback range.
        if (BattleData.Instance.battleType == BattleData.EBattleType.PVE)
        {
            var copy = LocalConfigManager.Instance.getDicCopy(CopyData.Instance.selectCopyData.copyID);

            if (string.IsNullOrEmpty(copy.WeavailableTactics) || string.IsNullOrEmpty(copy.availableArea))
            {
                return;
            }

            var tempInfo = BattleHelpUtil.DecryptCopyTacticsInfo(copy.WeavailableTactics);

            if (tempInfo == null)
            {
                return;
            }

            var data = tempInfo.GetTacticsLandMine();

            if (data == null)
            {
                return;
            }
            int count = data.count;
            if (count < 0)
            {
                return;
            }

            List<Vector3> tempPositions = new List<Vector3>();

            List<int> cellList = new List<int>();
            string[] arr = copy.availableArea.Split(new string[] { "|" }, System.StringSplitOptions.RemoveEmptyEntries);
            foreach (string temp in arr)
            {
                cellList.Add(System.Convert.ToInt32(temp));
            }

            foreach (int tempIndex in cellList)
            {
                tempPositions.AddRange(FormationCellManager.Instance.dicFormationSmallCellPoints[tempIndex]);
            }

            while (count > 0)
            {
                if (tempPositions.Count > 0)
                {
                    int randIndex = Random.Range(0, tempPositions.Count);
                    Vector3 position = tempPositions[randIndex];

                    tempPositions.RemoveAt(randIndex);
                    BattleTacticsManager.Instance.SetTacticsLandmine(data, position, false);
                    count--;
                }
                else
                {
                    break;
                }
            }
        }
    }


    private void LoadPVENPCArmyUnit()
    {
        // NPC units come from the decoded copyNPCInfo, each with NPC stats at its level and its
        // own isStartMove.
        if (string.IsNullOrEmpty(BattleData.Instance.battleStartPVEData.copyNPCInfo))
        {
            return;
        }
        var deployInfo = BattleHelpUtil.DecryptUnitFormationDeployInfo(BattleData.Instance.battleStartPVEData.copyNPCInfo);
        foreach (var singleDepoly in deployInfo.listSingleUnitDeploy)
        {
            var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, singleDepoly.unitLevel);
            BattleUnitData battleUnitData = BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit);
            BattleData.Instance.DoCreateDefenderBattleArmyControl(battleUnitData, singleDepoly.position, singleDepoly.isStartMove);
        }
    }

    public void LoadTriggerReinforceArmyUnit(bool isDefender, string info)
    {
        // Spawns reinforcement units during the battle: defenders from the NPC config, attackers
        // from the player config on the left formation with each entry's isStartMove. Each unit is
        // marked as a reinforce trigger, gets its view name and has its tasks prepared at once.
        if (string.IsNullOrEmpty(info))
        {
            return;
        }
        var deployInfo = BattleHelpUtil.DecryptUnitFormationDeployInfo(info);
        foreach (var singleDepoly in deployInfo.listSingleUnitDeploy)
        {
            BattleArmyControl armyControl = null;
            if(isDefender)
            {
                var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, singleDepoly.unitLevel);
                BattleUnitData battleUnitData = BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit);
                armyControl = BattleData.Instance.DoCreateDefenderBattleArmyControl(battleUnitData, singleDepoly.position, singleDepoly.isStartMove);
            }
            else
            {
                var dicBattleUnit = LocalConfigManager.Instance.GetDicBattleUnitByID(singleDepoly.unitID, singleDepoly.unitLevel);
                BattleUnitData battleUnitData = BattleUnitData.ConvertDicBattleUnit(dicBattleUnit);
                armyControl = BattleData.Instance.DoCreateAttackerBattleArmyControl(battleUnitData, singleDepoly.position, true, singleDepoly.isStartMove);
            }

            armyControl.armyData.isReinforceTrigger = true;
            armyControl.SetViewName();
            armyControl.taskControl.PrePareTask();
        }
    }

    private void LoadPVENPCTrench()
    {
        // Creates each trench from its configured model and skips entries with an empty model
        // name. It then spawns the trench's NPC garrison at positions the trench resolves by birth
        // ID; the data and side are set before Initialize, and positions are requested only after
        // it.
        if (string.IsNullOrEmpty(BattleData.Instance.battleStartPVEData.trenchNPCInfo))
        {
            return;
        }

        var data = BattleHelpUtil.DecryptTrenchNPCInfo(BattleData.Instance.battleStartPVEData.trenchNPCInfo);
         
        foreach (var singleDepoly in data.listTrench)
        {
            var model = LocalConfigManager.Instance.GetDicTrenchItem(singleDepoly.trenchID).trenchModel;
            if (model == string.Empty)
            {
                Debug.LogError("Error: trench model is null");
                continue;
            }
            var trench = Trench.FactoryCreator(model);
            trench.data = singleDepoly;
            trench.isDefender = true;
            trench.Initialize();
            foreach (var singleBirth in singleDepoly.listBirth)
            {
                var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleBirth.unitID, singleBirth.unitLevel);
                BattleUnitData battleUnitData = BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit);
                
                BattleData.Instance.DoCreateTrenchArmy(battleUnitData, trench.GetPositionByBirthID(singleBirth.birthID));
            }
        }
    }

    private void LoadPVEBlockHouse()
    {
        BattleData.BlockHouseDeployInfo deployInfo = null;

        // Block houses are skipped entirely when the PVE start data has no block house string.
        if (string.IsNullOrEmpty(BattleData.Instance.battleStartPVEData.blockHouseNPCInfo))
        {
            return;
        }
        else
        {
            deployInfo = BattleHelpUtil.DecryptBlockHouseNPCInfo(BattleData.Instance.battleStartPVEData.blockHouseNPCInfo);
        }


        foreach (var singleDepoly in deployInfo.listBlockHouse)
        {
            BattleUnitData battleUnitData =
                BattleUnitData.ConvertDicNPCBattleUnit(
                    LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, singleDepoly.unitLevel));
            BattleData.Instance.DoCreateDefenderBlockHouse(singleDepoly, battleUnitData);

        }
    }
    #endregion

    #region pvp semi

    /// <summary>
    /// 设置pvp 局外阵型，还是比较简单的
    /// </summary>
    public void SetPVPSemiDefenderFormation()
    {
        // Builds the semi-auto PVP enemy from the fighting start data: boats over cells 35 to 44,
        // then army units over 45 to 49 and, when needed, 50 to 59. Example: if 30 boat units meet
        // 25 boat points, 5 boats join the army list ahead of the army units.
        List<Battle_Unit> src = PVPData.Instance.fightingStartData.enemyUnitList;

        List<BattleUnitData> copyListBoat = new List<BattleUnitData>();
        List<BattleUnitData> copyListArmy = new List<BattleUnitData>();

        // convert npc to unit
        foreach (Battle_Unit temp in src)
        {
            if (temp.type == 1 || temp.type == 2)
            {
                for (int i = 0; i < temp.storageNum; ++i)
                {
                    copyListBoat.Add(BattleUnitData.ConvertSGBattleUnit(temp));
                }
            }
            else if (temp.type == 3)
            {
                for (int i = 0; i < temp.storageNum; ++i)
                {
                    copyListArmy.Add(BattleUnitData.ConvertSGBattleUnit(temp));
                }
            }
        }

        // copy boats to 35 - 45
        List<Vector3> listPoints = new List<Vector3>();
        for (int i = 35; i < 45; ++i)
        {
            listPoints.AddRange(FormationCellManager.Instance.dicFormationSmallCellPoints[i]);
        }

        int index = 0;
        DoCreateBattleArmyRandom(listPoints, copyListBoat, ref index, true);

        if (index < copyListBoat.Count)
        {
            copyListBoat.RemoveRange(0, index);
            copyListArmy.InsertRange(0, copyListBoat);
        }


        // army 
        listPoints.Clear();
        for (int i = 45; i < 50; ++i)
        {
            listPoints.AddRange(FormationCellManager.Instance.dicFormationSmallCellPoints[i]);
        }

        index = 0;
        DoCreateBattleArmyRandom(listPoints, copyListArmy, ref index, true);

        // As in the runtime NPC layout, the placed units are removed and index restarts at 0 for
        // the second pass.
        if (copyListArmy.Count > index)
        {
            for (int i = 50; i < 60; ++i)
            {
                listPoints.AddRange(FormationCellManager.Instance.dicFormationSmallCellPoints[i]);
            }

            copyListArmy.RemoveRange(0, index);
            index = 0;
            DoCreateBattleArmyRandom(listPoints, copyListArmy, ref index, true);
        }
    }

    #endregion

    #region first

    private void DecryptEliteCopyInitialPositionData()
    {
        // Rebuilds the valid-cell list from the box collider under ElitBirthPoint named by the
        // next area's BirthPoint number. A cell counts when its center lies inside the box bounds,
        // and the list is cleared first so repeated calls do not add duplicates.
        listEliteCopyAttackerFormationValidCell.Clear();

        var copy = SuperCopyData.Instance.selectSuperCopyData.NextBattleAreaData;

        if (copy == null)
        {
            Debug.LogError("LoadAttackerEliteCopy error");
            return;
        }

        int childindex = System.Convert.ToInt32(copy.dicEliteAttack.BirthPoint);
        var boxCollider = GameObject.Find("ElitBirthPoint/" + childindex).GetComponent<Collider>() as BoxCollider;

        for (int i = 0; i < FormationCellManager.Instance.CellCount; ++i)
        {
            Vector3 point = FormationCellManager.Instance.CellID2Position(i);
            if (boxCollider.bounds.Contains(point))
            {
                listEliteCopyAttackerFormationValidCell.Add(i);
            }
        }
    }

    public bool LoadEliteCopyDefenderBattleAreaNextWave()
    {
        // Loads the current area's next NPC wave in up to four parts: NPC units, block houses,
        // trenches and black-tech units, each skipped when its string is empty. Returns false only
        // when there is no next wave.
        var battleAreaData = SuperCopyData.Instance.selectSuperCopyData.CurrBattleAreaData;
        var botData = battleAreaData.NextWaveNPCData;

        if (botData == null)
        {
            return false;
        }

        // 精英副本。据点Npc
        if (!string.IsNullOrEmpty(botData.copyNPC))
        {
            var deployInfo = BattleHelpUtil.DecryptUnitFormationDeployInfo(botData.copyNPC);

            foreach (var singleDepoly in deployInfo.listSingleUnitDeploy)
            {
                var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, singleDepoly.unitLevel);
                BattleUnitData battleUnitData = BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit);
                BattleData.Instance.DoCreateDefenderBattleArmyControl(battleUnitData, singleDepoly.position, singleDepoly.isStartMove);
            }
        }

        // 精英副本。据点碉堡
        if (!string.IsNullOrEmpty(botData.blockHouse))
        {
            var deployInfo = BattleHelpUtil.DecryptBlockHouseNPCInfo(botData.blockHouse);
            foreach (var singleDepoly in deployInfo.listBlockHouse)
            {
                var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleDepoly.unitID, singleDepoly.unitLevel);                
                BattleUnitData battleUnitData = BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit);
                BattleData.Instance.DoCreateDefenderBlockHouse(singleDepoly, battleUnitData);
            }
        }

        // 精英副本。据点壕沟
        if (!string.IsNullOrEmpty(botData.trench))
        {
            var data = BattleHelpUtil.DecryptTrenchNPCInfo(botData.trench);
            foreach (var singleDepoly in data.listTrench)
            {
                // Trenches follow the same build order as LoadPVENPCTrench: data and side are set,
                // then Initialize, then the garrison is placed by birth ID.
                var model = LocalConfigManager.Instance.GetDicTrenchItem(singleDepoly.trenchID).trenchModel;
                if (model == string.Empty)
                {
                    Debug.LogError("Error: trench model is null");
                    continue;
                }
                var trench = Trench.FactoryCreator(model);
                trench.data = singleDepoly;
                trench.isDefender = true;
                trench.Initialize();
                foreach (var singleBirth in singleDepoly.listBirth)
                {
                    var dicBattleUnit = LocalConfigManager.Instance.GetDicNPCBattleUnit(singleBirth.unitID, singleBirth.unitLevel);
                    BattleUnitData battleUnitData = BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnit);
                    BattleData.Instance.DoCreateTrenchArmy(battleUnitData, trench.GetPositionByBirthID(singleBirth.birthID));
                }
            }
        }

        // 精英副本。据点黑科技
        if (!string.IsNullOrEmpty(botData.blackUnit))
        {
            var deployInfo = BattleHelpUtil.DecryptUnitFormationDeployInfo(botData.blackUnit);
            foreach (var singleDepoly in deployInfo.listSingleUnitDeploy)
            {
                // Black-tech units take their stats from two tables, both looked up with the same
                // unit ID.
                var dicBlackNPCBattleUnit = LocalConfigManager.Instance.GetDicBlackNpc(singleDepoly.unitID);
                var dicBattleUnit = LocalConfigManager.Instance.GetdicBlackTechnology(singleDepoly.unitID);
                var battleUnitData = BattleUnitData.ConvertBlackTech(dicBattleUnit, dicBlackNPCBattleUnit);
                BattleData.Instance.DoCreateDefenderBattleArmyControl(battleUnitData, singleDepoly.position, singleDepoly.isStartMove);
            }
        }

        return true;
    }
    #endregion

	#region faction battle
	public void DeployFactionBattleLastFormation()
	{
		// Recreates the last faction formation for editing, with config stats at each saved level.
		// No health filter applies on this path.
		LoadFactionBattlePlayerDeployInfo();
	}

	private void LoadFactionBattlePlayerDeployInfo()
	{
		if (FactionBattleData.Instance.lastFormationDeployInfo == null || FactionBattleData.Instance.lastFormationDeployInfo.position.Count < 1)
		{
			return;
		}
		
		var deployInfo = BattleHelpUtil.DecryptBattleUnitPositionInfo(FactionBattleData.Instance.lastFormationDeployInfo.position);
		
		foreach (var singleDepoly in deployInfo.listUnitInfo)
		{
			var dicBattleUnit = LocalConfigManager.Instance.GetDicBattleUnitByID(singleDepoly.unitID, singleDepoly.level);
			
			BattleData.Instance.DoCreateAttackerBattleArmyControl(BattleUnitData.ConvertDicBattleUnit(dicBattleUnit), singleDepoly.position, PVPRuntimeData.Instance.IsFirstLauncher);
		}
	}

	private void LoadFactionBattlePlayerFormation()
	{
		// Recreates the faction formation for the battle from the saved unit list. Dead entries
		// are skipped, and each living entry takes the first matching unit, its instance ID and
		// its remaining health, capped at full health.
		if (FactionBattleData.Instance.lastFormationDeployInfo == null || FactionBattleData.Instance.lastFormationDeployInfo.position.Count < 1)
		{
			return;
		}

		var formationData = FactionBattleData.Instance.lastFormationDeployInfo.position;
		var deployInfo = BattleHelpUtil.DecryptBattleUnitPositionInfo(formationData);

		foreach (var singleDepoly in deployInfo.listUnitInfo)
		{
			if (singleDepoly.health < 1)
				continue;
			
			foreach (var attackerUnit in FactionBattleData.Instance.lastFormationDeployInfo.unitList)
			{
				if ((int)attackerUnit.battleUnitID == (int)singleDepoly.unitID)
				{
					BattleUnitData unitData = BattleUnitData.ConvertSGBattleUnit(attackerUnit);
					BattleArmyControl control = BattleData.Instance.DoCreateAttackerBattleArmyControl(unitData, singleDepoly.position, PVPRuntimeData.Instance.IsFirstLauncher);
					control.armyData.instanceID = singleDepoly.instanceID;
					control.SetName();
					control.armyData.health = (ObscuredInt)singleDepoly.health;
					
					if (control.armyData.health > control.armyData.unitData.health)
					{
						control.armyData.health = control.armyData.unitData.health;
					}
					
					break;
				}
			}
		}
	}
	#endregion
}
