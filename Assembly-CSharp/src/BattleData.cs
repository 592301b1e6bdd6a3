/*
 * Holds the shared state of one battle and carries it from army selection to the result report.
 * Before a fight, BeforeBattleStart copies the player's units into an attendance list, and the
 * formation screen creates BattleArmyControl objects through the DoCreate methods.
 * PreProcessBattleStartData then folds the deployed attackers into per-type counts, which a
 * Request...BattleStartData method sends to the server. During the fight, DoDie moves controls
 * from the living lists into the dead lists. At the end, PreProcessBattleEndData and
 * PostProcessBattleEndData fold those dead lists into server messages and UI rows before a
 * Request...BattleEndData call reports the result, while defensive layouts go up through the
 * Encrypt...FormationDeployData methods in chunks of at most 30 units and Release destroys the
 * controls and clears most lists for the next battle.
 */
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using System;

/// <summary>
/// Reached through the static Instance, which returns the object GameDataManager holds; methods
/// that read Instance.field instead of this.field agree only when they run on that same object.
/// </summary>
public class BattleData : GameData
{
	/// <summary>
	/// Results start at 1000 and are cast to int for the end requests; Invalid is the default until
	/// a battle sets a result, and the warlord, faction and halfway-exit handlers cast server
	/// replies back into this enum.
	/// </summary>
	public enum EBattleResult : int
	{
		Invalid		= 1000,
		Success		= 1001,
		Failure		= 1002,
		Timeout		= 1003,
	}

	public enum EBattleEndType : int{
		NormalEnd = 0,
		HalfwayEnd = 1,
	}

	/// <summary>
	/// Reallocated by PreProcessBattleEndData only in FuckJapanese battles and read by
	/// RequestFuckJapanBattleEndData, so that end pass has to run before the request.
	/// </summary>
	public BattleFuckJapanDeadData battleFuckJapanDeadData;

	public enum EBattleTeachType : int
	{
		DoTeach = 0,
		NoTeach = 1,
	}

	/// <summary>
	/// battleType picks which start, end and formation paths run; the PVPRuntime properties below
	/// group WarlordWithPlayer, WarlordWithNPC, CorpsBattle and FactionBattle in two different
	/// ways.
	/// </summary>
	public enum EBattleType : int
	{
		Invalid				= 0,
		PVE					= 1,		/// 玩家vs机器
		PVP_Semi_Auto		= 2,			/// 玩家vs玩家 全自动完成,不通知客户端。
		ResourceMine		= 3,		/// 战斗类型 玩家vs玩家 掠夺“矿点”资源
		ZoneMine            = 4,        /// 战斗类型 玩家vs玩家 掠夺“地区”资源

		WarlordWithPlayer		= 5,
		WarlordWithNPC			= 6,

		BloodDefend			= 7,		/// 保卫放血行动
		FuckJapanese		= 8,		/// 干翻日本

		EliteCopy			= 9,		/// 精英副本

		Arena				= 10,		/// 武神争霸

		BossBattle			= 11,		/// BOSS战

		CorpsBattle			= 12,		/// 军团战

		FactionBattle		= 13,		/// 派系之战
	}
	
	/// <summary>
	/// formationType decides which side a formation edit touches: BattleFormation,
	/// CorpsBattleFormation and FactionBattleFormation work on the attacker lists in
	/// ReleaseAllFormationDeployedUnit and ReleaseOneAttackerUnitData, and every other value works
	/// on the defender lists.
	/// </summary>
	public enum EFormationType
	{
		BattleFormation,
		ResourceMineFormation,
		ArenaFormation,
		CorpsBattleFormation,		/// 军团战
		ZoneMineFormation,          /// 资源"地区"掠夺
		FactionBattleFormation,		/// 派系之战
		DataMissionFormation,
	}
	
	/// <summary>
	/// Release sets it false; the simulated-unit creators call PrePareTask on a new unit only while
	/// it is true, so units added mid-battle start acting at once.
	/// </summary>
	public bool						isBattleOn;
	public bool						isBattleBefore;
	public bool						isBattleFinish;
	public bool						isBattleFormation;
	public bool						isBattleCamAnimation;	
	
	public bool						isBattleWaitingParatrooper;
	
	/// <summary>
	/// Next instance IDs handed out by DoAddAttackerControl and DoAddDefenderControl when no ID is
	/// passed; ResetBattleUnitInstanceID sets their starting values.
	/// </summary>
	public int						attackerInstanceIDIndex;
	public int						defenderInstanceIDIndex;
	public int						pvpruntimeParatrooperAttackerIndex; // 阵型传兵的defenderInstanceID;
	/// <summary>
	/// Set alongside the other counters in ResetBattleUnitInstanceID and swapped with the attacker
	/// value in PVP runtime battles.
	/// </summary>
	public int						pvpruntimeParatrooperDefenderIndex;
	
	public EBattleTeachType			battleTeachType = EBattleTeachType.NoTeach;		/// 战斗是否需要教学,0是教学,1是不教学, 以后需求只更改GetScriptWordByID的ID即可
	
	public EBattleType				battleType;
	public EFormationType			formationType;
	public TimeManager.Timer		battleTimer;
	/// <summary>
	/// Filled from the copy config in RequestPVEBattleStartData and from the server reply in
	/// RequestMineBattleStartData; other start paths leave the previous value in place.
	/// </summary>
	public ObscuredInt				battleLimitTime;
	
	/// <summary>
	/// Decrypted from a tactics string in the PVE start and in the mine start when the defender is
	/// an NPC.
	/// </summary>
	public TacticsDeployInfo defenderNPCTacticsDeployInfo;		/// 防守者的战术
	
	#region 战斗请求-响应数据包
	/// <summary>
	/// Reply packets kept for later screens; each handler overwrites its field, so each field holds
	/// the most recent reply its handler stored.
	/// </summary>
	public rennotia.Mine_Battle_Start_Res			battleStartResourceMineData;
	public rennotia.Zone_Battle_Start_Res      battleStartZoneData;
	public rennotia.Battle_Start_Res			battleStartPVEData;
	public rennotia.Battle_End_Res				battleEndPVEData;
	public rennotia.Ladder_Battle_Start_Res			battleStartArenaData;
	
	public rennotia.Pvp_Player_Exit_Res	battleHalfwayWarlordData;		/// 专门针对半路退出战斗
	public rennotia.FactionBattle_Contend_Exit_Res		battleHalfwayCorpsBattleData;
	
	public rennotia.Mine_Battle_End_Res			battleEndMineData;
	public rennotia.Zone_Battle_End_Res        battleEndZoneData;
	public rennotia.Pvp_Battle_End_Res   battleEndPVPRuntimeData;
	public rennotia.FactionBattle_Battle_End_Res		battleEndFactionBattleData;
	public rennotia.Pvp_Npc_Battle_Start_Res	battleStartPVPRuntimeNPCData;
	public rennotia.Pvp_Npc_Battle_End_Res		battleEndPVPRuntimeNPCData;
	public rennotia.Copy_Japan_End_Res		battleEndFuckJapanData;
	public rennotia.Battle_Elite_End_Res		battleEliteCopyEndData;
	public rennotia.Ladder_Battle_End_Res			battleEndArenaData;
	public rennotia.Boss_Battle_End_Res			BossWarDataResult;
	#endregion
	
	
	/// <summary>
	/// Set only by RequestPVEBattleEndData, to a value from 0 to 3.
	/// </summary>
	public int battleEndStarCount;					/// ------------ 战斗结束结星请求时用到
	/// <summary>
	/// Set by RequestPVEBattleEndData to the lost share of troop cost in percent, rounded up.
	/// </summary>
	public int battleDamageCount;					/// ------------ 战斗结束打的总伤害数请求时用到
	
	public EBattleEndType					battleEndType;
	/// <summary>
	/// Starts as Invalid; the battle flow sets it before an end request, and the warlord, faction
	/// and halfway-exit replies overwrite it with the server's value.
	/// </summary>
	public EBattleResult					battleResult = EBattleResult.Invalid;

	/// <summary>
	/// Replaced by a fresh instance in Release; the DoAdd...Control methods and OnBattleStart
	/// refresh its totals.
	/// </summary>
	public BattleUnitHealthData				battleUnitHealthData;

	/// <summary>
	/// The attacker side is recreated in Release from the role's current rolePower.
	/// </summary>
	public BattleActionPowerData			battleAttackerActionPowerData;
	public BattleActionPowerData			battleDefenderActionPowerData;

	public Transform						AttackerParent;
	public Transform						DefenderParent;
	public Transform						AttackerDeadParent;
	public Transform						DefenderDeadParent;
	public Transform                        UnitProxyParent;
	public Transform                        UnitBloodParent;

	/// <summary>
	/// RequestFactionBattleBattleEndData reads otherPlayerRoleId from it, so a faction battle end
	/// needs a start packet stored first.
	/// </summary>
	public rennotia.Pvp_Battle_Start_Res				pvpruntimeBattleStartRes;    // 开战的数据

	/// <summary>
	/// Loaded by InitFirstBattleData for the player's camp.
	/// </summary>
	public rennotia.DicFirstBattle       dicFirstBattle;

	/// <summary>
	/// Handles kept so ReleaseBattleCoroutine can stop them through CoroutineManager; each is set
	/// to null after stopping.
	/// </summary>
	public Coroutine						coroutineBattleCameraAnim;
	public Coroutine						coroutineOnBattleStart;
	public Coroutine						coroutineStartBattleResult;
	public Coroutine						coroutineBeginBattleAbortHalfway;

	/// <summary>
	/// Fire effects created during the battle; ClearAllFireEffect destroys their game objects and
	/// empties the list.
	/// </summary>
	public List<FireEffect> listCachedFireEffect = new List<FireEffect> ();

	/// <summary>
	/// Rebuilt by BeforeBattleStart as one BattleUnitData per unit kind, with storageNum as the
	/// count; GetAttackerAttendBattleUnitByType expands it.
	/// </summary>
	public List<BattleUnitData> listAttackerAllAttendBattleData = new List<BattleUnitData>();
	public Load2FormationData load2FormationData = new Load2FormationData();
	/// <summary>
	/// UI rows built by PostProcessBattleEndData, one per unit ID, level and paratrooper flag.
	/// </summary>
	public List<BattleUnitDeadForUI> listAttackerUnitDeadResultForUI = new List<BattleUnitDeadForUI>();
	public List<BattleUnitDeadForUI> listDefenderUnitDeadResultForUI = new List<BattleUnitDeadForUI>();
	/// <summary>
	/// Per-type dead counts built by PreProcessBattleEndData for the end requests.
	/// </summary>
	public List<rennotia.Battle_Unit_Start_Mes> listAttackerUnitDeadSend2Server = new List<rennotia.Battle_Unit_Start_Mes>();
	public List<rennotia.Battle_Unit_Start_Mes> listDefenderUnitDeadSend2Server = new List<rennotia.Battle_Unit_Start_Mes>();
	/// <summary>
	/// Per-type counts of deployed attackers built by PreProcessBattleStartData and sent with the
	/// start requests; the mine and zone end requests send it again next to the dead list.
	/// </summary>
	public List<rennotia.Battle_Unit_Start_Mes> listAttackerUnitGotoBattleSend2Server = new List<rennotia.Battle_Unit_Start_Mes>();
	/// <summary>
	/// Living controls of each side; DoDie...Control moves a control into the matching Dead list,
	/// and Release destroys the contents of all four lists.
	/// </summary>
	public List<BattleArmyControl> listArmyControlAttacker = new List<BattleArmyControl>();
	public List<BattleArmyControl> listArmyControlDefender = new List<BattleArmyControl>();
	public List<BattleArmyControl> listArmyControlAttackerDead = new List<BattleArmyControl>();
	public List<BattleArmyControl> listArmyControlDefenderDead = new List<BattleArmyControl>();
	/// <summary>
	/// Lists returned by GetViewFieldEnemyUnits; Release clears them.
	/// </summary>
	public List<BattleArmyControl> listArmyInAttackerViewField = new List<BattleArmyControl>();
	public List<BattleArmyControl> listArmyInDefenderViewField = new List<BattleArmyControl>();
	/// <summary>
	/// Landmines per side; entries with isSystemDeployed survive ReleaseAllLandmine and
	/// ReleaseOneAttackerLandmineData.
	/// </summary>
	public List<TacticsLandmine> listLandmineAttacker = new List<TacticsLandmine>();
	public List<TacticsLandmine> listLandmineDefender = new List<TacticsLandmine>();
	
	/// <summary>
	/// True for WarlordWithPlayer and CorpsBattle, and for FactionBattle while the faction scene is
	/// in Battle or Formation; WarlordWithNPC is not included, unlike IsBattleTypePVPRuntimeMap.
	/// </summary>
	public bool IsBattleTypePVPRuntime
	{
		get{
			if(battleType == EBattleType.WarlordWithPlayer){
				return true;
			}
			else if(battleType == EBattleType.CorpsBattle){
				return true;
			}
			else if(battleType == EBattleType.FactionBattle){
				if(FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Battle || FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Formation){
					return true;
				}
			}
			
			return false;
		}
	}
	
	/// <summary>
	/// Adds WarlordWithNPC to the runtime set but accepts FactionBattle only in the Battle state,
	/// not during Formation.
	/// </summary>
	public bool IsBattleTypePVPRuntimeMap
	{
		get{
			return battleType == EBattleType.WarlordWithPlayer || battleType == EBattleType.WarlordWithNPC || battleType == EBattleType.CorpsBattle || (battleType == EBattleType.FactionBattle && FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Battle);
		}
	}
	
	/// <summary>
	/// Looks up the first-battle config keyed by the player's campId.
	/// </summary>
	public void InitFirstBattleData()
	{
		dicFirstBattle = LocalConfigManager.Instance.GetDicFirstBattle((int)PlayerData.Instance.playerRoleBase.campId);
	}
	
	public static BattleData Instance
	{
		get
		{
			
			return GameDataManager.Instance.battleData;
		}
	}
	
	/// <summary>
	/// Rebuilds the attendance list. Normally it clones each owned unit's data; in BloodDefend it
	/// converts the blood defender army instead, taking storageNum from the server count. Black
	/// tech units are appended in every battle type.
	/// </summary>
	public void BeforeBattleStart()
	{       
		listAttackerAllAttendBattleData.Clear();		// 防御者无需关心一毛
		
		if (battleType != EBattleType.BloodDefend)
		{
			foreach (ArmyData.BattleUnitEncapsulationData unit in ArmyData.Instance.listPlayerBattleUnitOwned)
			{
				BattleUnitData battleUnitData = BattleUnitData.Clone(unit.UnitData);
				listAttackerAllAttendBattleData.Add(battleUnitData);
			}
		}
		else
		{
			foreach (BloodDefenderData.DicUnitData unit in BloodDefenderData.Instance.GetArmyList())
			{
				BattleUnitData battleUnitData = BattleUnitData.ConvertDicBattleUnit(unit.dicData);
				
				battleUnitData.storageNum = unit.resData.num;
				listAttackerAllAttendBattleData.Add(battleUnitData);
			}
		}
		
		// Black tech entries without an NPC record are skipped; the rest are converted and given
		// storageNum 5, so GetAttackerAttendBattleUnitByType lists each of them five times.
		foreach (BlackTechData.SingleBlackTech bt in BlackTechData.Instance.UnitBlackTech)
		{
			if(bt.dicBlackNpc == null){
				continue;
			}
			BattleUnitData battleUnitData = BattleUnitData.ConvertBlackTech(bt.dicBlackTech,bt.dicBlackNpc);
			
			battleUnitData.storageNum = 5;
			listAttackerAllAttendBattleData.Add(battleUnitData);
		}
	}
	
	/// <summary>
	/// Recomputes the full health totals once the starting armies are placed, so the health ratios
	/// start from the deployed force.
	/// </summary>
	public void OnBattleStart()
	{
		battleUnitHealthData.UpdateAllHealthData();
	}

	#region 和战斗单位相关的方法
	/// <summary>
	/// Expands the attendance list into one entry per unit: an item whose type matches any
	/// requested type appears storageNum times, each time as the same object. For example,
	/// storageNum 3 gives three references to one BattleUnitData, and storageNum 0 gives none. The
	/// break stops a second match when a type is passed twice.
	/// </summary>
	public List<BattleUnitData> GetAttackerAttendBattleUnitByType(params ArmyData.EType[] types)
	{
		List<BattleUnitData> listData = new List<BattleUnitData>();
		foreach (BattleUnitData data in listAttackerAllAttendBattleData)
		{
			foreach (ArmyData.EType type in types)
			{
				if ((int)data.type == (int)type)
				{
					for (int i = 0; i < data.storageNum; i++)
					{
						listData.Add(data);
						// 处理同一兵种里的多个兵的情况
					}
					break;
				}
			}
		}
		return listData;
	}

    /// <summary>
    /// Applies the staff buffer to every attendance entry: each stat grows by its bonus fraction
    /// times itself, rounded up. With shengming 0.1 and health 95, the gain is ceil(9.5) = 10,
    /// giving 105. The list entries are changed directly, so a second call before BeforeBattleStart
    /// rebuilds the list stacks the bonus again.
    /// </summary>
    public void SetPlayerUnitAttributeAddtionWhenPVPSemi()
    {
        foreach (BattleUnitData unitData in Instance.listAttackerAllAttendBattleData)
        {
            unitData.health = unitData.health + Mathf.CeilToInt(PVPData.Instance.staffForBuffer.shengming * (int)unitData.health);
            unitData.frontArmor = unitData.frontArmor + Mathf.CeilToInt(PVPData.Instance.staffForBuffer.zhuangjia * (int)unitData.frontArmor);
            unitData.sideArmor = unitData.sideArmor + Mathf.CeilToInt(PVPData.Instance.staffForBuffer.zhuangjia * (int)unitData.sideArmor);
            unitData.attackDamage = unitData.attackDamage + Mathf.CeilToInt(PVPData.Instance.staffForBuffer.gongji * (int)unitData.attackDamage);
        }
    }
	#endregion 
	
	#region 战斗数据请求相关处理
	
	/// <summary>
	/// Sends the deployed counts from PreProcessBattleStartData. errorCode 10000 is the only reply
	/// treated as success; on it, the method logs the mission start for the selected point through
	/// missionControl before calling back true.
	/// </summary>
	public void RequestPVPSemiAutoBattleStartData(Action<bool> callback)
	{
		NetSender.Instance.PVPSemiAutoBattleStart(listAttackerUnitGotoBattleSend2Server, delegate(Packet p) {
			rennotia.Unit_Check_Res res = p.data as rennotia.Unit_Check_Res;
			if(res.errorCode == 10000){
				rennotia.DicPointPosition pointPos = LocalConfigManager.Instance.getDicPointPosition(PVPData.Instance.selectGuanKa.positionID);
				TalkingDataUtil.Instance.missionControl(PVPData.Instance.selectGuanKa.positionID, "王牌:"+LocalConfigManager.Instance.GetWordByID(pointPos.CityName),1,string.Empty);
				if(callback != null){
					callback(true);
				}
			}else{
				callback(false);
			}
		});
	}
	/// <summary>
	/// On success, both BossWarData flags are cleared, so the next start request sends isClearCD
	/// false unless it is set again.
	/// </summary>
	public void RequestBosswarBattleStartData(Action<bool> callback)
	{
        NetSender.Instance.Boss_Battle_Start(listAttackerUnitGotoBattleSend2Server, BossWarData.Instance.isClearCD, delegate(Packet p) {
			rennotia.Boss_Battle_Start_Res res = p.data as rennotia.Boss_Battle_Start_Res;
			if(res.errorCode == 10000){
				
				BossWarData.Instance.isFastReBattle = false;
				BossWarData.Instance.isClearCD = false;
				callback(true);
			}else{
				callback(false);
			}
		});
	}
	/// <summary>
	/// Stores the reply even on failure. On success, it takes the time limit from the selected
	/// copy's config and decrypts its availableTactics string into defenderNPCTacticsDeployInfo for
	/// the NPC side.
	/// </summary>
	public void RequestPVEBattleStartData(Action<bool> callback)
	{
		NetSender.Instance.Battle_Start_Req(CopyData.Instance.selectCopyData.copyID,0, listAttackerUnitGotoBattleSend2Server, delegate(Packet p){
			battleStartPVEData = p.data as rennotia.Battle_Start_Res;
			if(battleStartPVEData.errorCode == 10000){
				TalkingDataUtil.Instance.missionControl(CopyData.Instance.selectCopyData.copyID,"副本:"+LocalConfigManager.Instance.GetWordByID(CopyData.Instance.selectCopyData.copyName),1,string.Empty);
				battleLimitTime = CopyData.Instance.selectCopyData.limitTime;
				string tacticsEncryptStr = CopyData.Instance.selectCopyData.availableTactics;
				defenderNPCTacticsDeployInfo = BattleHelpUtil.DecryptCopyTacticsInfo(tacticsEncryptStr);
				if(callback != null){
					callback(true);
				}
			}else{
				Debug.Log("RequestPVEBattleStartData -----");
				callback(false);
			}
		});
	}
	
	/// <summary>
	/// Uses the selected battle's copyID for both the request and the mission log; the reply itself
	/// is not stored.
	/// </summary>
	public void RequestFuckJapanBattleStartData(Action<bool> callback)
	{
		NetSender.Instance.Copy_Japan_Start(listAttackerUnitGotoBattleSend2Server, FuckJapanData.Instance.selectBattleData.dic.copyID, delegate(Packet p){
			rennotia.Copy_Japan_Start_Res res = p.data as rennotia.Copy_Japan_Start_Res;
			if(res.errorCode == 10000){
                TalkingDataUtil.Instance.missionControl(FuckJapanData.Instance.selectBattleData.dic.copyID, "远东:"+LocalConfigManager.Instance.GetWordByID(FuckJapanData.Instance.selectBattleData.dic.BattleName), 1, string.Empty);
				if(callback != null){
					callback(true);
				}
			}else{
				callback(false);
			}
		});
	}
	
	/// <summary>
	/// Sends only the current wave, not the deployed unit list; the reply is checked and then
	/// dropped.
	/// </summary>
	public void RequestBloodDefendBattleStartData(Action<bool> callback)
	{
		NetSender.Instance.Copy_Blood_Start(BloodDefenderData.Instance.iCurrentWave, delegate(Packet p) {
			rennotia.Copy_Blood_Start_Res res = p.data as rennotia.Copy_Blood_Start_Res;
			if(res.errorCode == 10000){
				callback(true);
			}else{
				callback(false);
			}
		});
	}
	
	/// <summary>
	/// Sends the selected super copy's battleID with the deployed counts; the reply is checked but
	/// not stored.
	/// </summary>
	public void RequestEliteCopyBattleStartData(Action<bool> callback)
	{
		NetSender.Instance.Battle_Elite_Start(SuperCopyData.Instance.selectSuperCopyData.battleID, listAttackerUnitGotoBattleSend2Server, delegate(Packet p) {
			rennotia.Battle_Elite_Start_Res res = p.data as rennotia.Battle_Elite_Start_Res;
			if(res.errorCode == 10000){
				TalkingDataUtil.Instance.missionControl(CopyData.Instance.selectCopyData.copyID,"精英:"+LocalConfigManager.Instance.GetWordByID(CopyData.Instance.selectCopyData.copyName),1,string.Empty);
                callback(true);
			}else{
				callback(false);
			}
		});
	}
	
	/// <summary>
	/// Stores the ladder reply before checking it, so battleStartArenaData also holds failed
	/// replies; the challenger is picked by its index.
	/// </summary>
	public void RequestArenaBattleStartData(Action<bool> callback)
	{
		NetSender.Instance.Ladder_Battle_Start(listAttackerUnitGotoBattleSend2Server, ArenaData.Instance.selectChallengerData.index,0, delegate(Packet p) {
			battleStartArenaData = p.data as rennotia.Ladder_Battle_Start_Res;

            if (battleStartArenaData.errorCode == 10000)
            {
				callback(true);
			}else{
				callback(false);
			}
		});
	}
	
	/// <summary>
	/// Stores the zone reply before checking it; on success, the mission log names the selected
	/// zone by its mine ID.
	/// </summary>
	public void RequestZoneBattleStartData(Action<bool> callback)
	{
		NetSender.Instance.Zone_Battle_Start(ResourceMineData.Instance.selectZoneData,listAttackerUnitGotoBattleSend2Server, delegate(Packet p) {
			battleStartZoneData = p.data as rennotia.Zone_Battle_Start_Res;
			if(battleStartZoneData.errorCode == 10000){
				TalkingDataUtil.Instance.missionControl(ResourceMineData.Instance.selectZoneData.reszMineID,LocalConfigManager.Instance.GetScriptWordByID(80001318,"掠夺:")+ResourceMineData.Instance.selectZoneData.reszMineID,1,string.Empty);
                callback(true);
			}else{
				callback(false);
			}
		});
	}
	
	/// <summary>
	/// Unlike most start requests, it stores the reply and the time limit only on success. It
	/// decrypts npcTactics only when the defender is not a player, so a player defender leaves
	/// defenderNPCTacticsDeployInfo as it was. Both outcomes check the callback for null.
	/// </summary>
	public void RequestMineBattleStartData(Action<bool> callback)
	{
		NetSender.Instance.Mine_Battle_Start(ResourceMineData.Instance.selectMineData.mMineInfo.resMineInstanceID, listAttackerUnitGotoBattleSend2Server, delegate(Packet p) {
			rennotia.Mine_Battle_Start_Res res = p.data as rennotia.Mine_Battle_Start_Res;
			if(res.errorCode == 10000){
				TalkingDataUtil.Instance.missionControl(ResourceMineData.Instance.selectMineData.mMineInfo.resMineID,LocalConfigManager.Instance.GetScriptWordByID(80001319,"矿点:")+ResourceMineData.Instance.selectMineData.mMineInfo.resMineID,1,string.Empty);
				battleStartResourceMineData = res;
				battleLimitTime = res.limitTime;
				if(res.isPlayer == false){
					string tacticsEncryptStr = res.npcTactics;
					defenderNPCTacticsDeployInfo = BattleHelpUtil.DecryptCopyTacticsInfo(tacticsEncryptStr);				
				}
				if(callback != null){
					callback(true);
				}
			}else{
				if(callback != null){
					callback(false);
				}
			}
		});
	}
	
	/// <summary>
	/// Stores the start packet before the early return, so a repeat notice while
	/// isPVPRuntimeBattleOn still refreshes pvpruntimeBattleStartRes without restarting anything.
	/// Otherwise, it prepares the battle now and schedules BeginBattleStart on a server clock for
	/// battleStartTime, so the start follows the server's timestamp rather than the packet's
	/// arrival.
	/// </summary>
	public void PVPRuntimeBattleStartNotify(rennotia.Pvp_Battle_Start_Res res){
		pvpruntimeBattleStartRes = res;
		Debug.LogError ("PVPRuntimeBattleStart time: "+res.battleStartTime);
		if(PVPRuntimeData.Instance.isPVPRuntimeBattleOn){
			return;
		}
		
		PVPRuntimeData.Instance.RuntimeBattleStartNotify();
		
		BattleStatus.Instance.PrepareOnBattleStart();
		
		TimeManager.Instance.StartClock(new TimeManager.ServerClock(res.battleStartTime, null, delegate() {
			BattleStatus.Instance.BeginBattleStart();
		}));
	}
	
	
	/// <summary>
	/// Closes the radar and the formation window, marks the end as not normal, and then finishes
	/// the battle with the result the server sent, cast into EBattleResult.
	/// </summary>
	public void PVPRuntimeFormationDeployTimeoutNotify(rennotia.Pvp_Deploy_Verify_Notify_Res res){
		
		GUIRadar.Instance.Hide();
		GUIManager.Instance.HideWindow<GUIBattleFormation>();
		
		PVPRuntimeData.Instance.isPVPRuntimeNormalEnd = false;
		BattleStatus.Instance.BeforeBattleFinished((EBattleResult)res.battleRes);
	}
	
	/// <summary>
	/// Sends 0 as the first argument with the deployed counts and stores the reply in
	/// battleStartPVPRuntimeNPCData whatever its code.
	/// </summary>
	public void RequestPVPRuntimeNPCBattleStartData(Action<bool> callback)
	{
		NetSender.Instance.PVPRuntimeNPCBattleStart(0, listAttackerUnitGotoBattleSend2Server, delegate(Packet p){
			battleStartPVPRuntimeNPCData = p.data as rennotia.Pvp_Npc_Battle_Start_Res;
			if(battleStartPVPRuntimeNPCData.errorCode == 10000){
				if(callback != null){
					callback(true);
				}
			}else{
				Debug.Log("RequestPVPRuntimeNPCBattleStartData -----");
				callback(false);
			}
		});
	}
	
	/// <summary>
	/// Pres the process battle start data. Pairs with Button_StartBattle_Click() in GUIFormation 
	/// </summary>
	public void PreProcessBattleStartData()
	{
		// Folds the living attacker controls into one message per battle unit ID and level, with
		// unitNum as the count, skipping black tech units and, in BloodDefend, blockhouses. For
		// example, three level 2 units and one level 1 unit of the same ID give two messages, with
		// unitNum 3 and 1. The list is cleared first because each call rebuilds it from the
		// current controls.
		listAttackerUnitGotoBattleSend2Server.Clear();
		
		foreach (BattleArmyControl singleControl in listArmyControlAttacker)
		{
			if ((int)singleControl.armyData.unitData.type == (int)ArmyData.EType.BlackTech)
			{
				continue;
			}
			if (Instance.battleType == EBattleType.BloodDefend && singleControl.armyData.isBlockHouse)
			{
				continue;
			}
			
			// Linear search through the messages built so far; a match raises its count instead of
			// adding a duplicate row.
			bool isCombined = false;
			foreach (rennotia.Battle_Unit_Start_Mes unitMessage in listAttackerUnitGotoBattleSend2Server)
			{
				if (unitMessage.battleUnitID == (int)singleControl.armyData.unitData.battleUnitID &&
				    unitMessage.unitLevel == (int)singleControl.armyData.unitData.unitLevel)
				{
					unitMessage.unitNum ++;
					isCombined = true;
					break;
				}
				
			}
			
			if (!isCombined)
			{
				rennotia.Battle_Unit_Start_Mes unitMessage = new rennotia.Battle_Unit_Start_Mes();
				unitMessage.battleUnitID = (int)singleControl.armyData.unitData.battleUnitID;
				unitMessage.unitLevel = (int)singleControl.armyData.unitData.unitLevel;
				unitMessage.unitNum = 1;
				listAttackerUnitGotoBattleSend2Server.Add(unitMessage);
			}
		}
		
		/// 为结束战斗时候的断线重连做数据保存
		SaveAttackerUnitWhichAttendBattle();
	}
	
	#endregion
	
	#region 战斗结束战报相关方法
	/// <summary>
	/// Builds the per-type dead messages for both sides, grouped the same way as the start list.
	/// Paratroopers and both kinds of reinforcement are left out, and BloodDefend attacker
	/// blockhouses are dropped after the FuckJapanese counting. The attacker pass runs first
	/// because the delegate reallocates battleFuckJapanDeadData on each call in a FuckJapanese
	/// battle, so only the defender pass's counts remain. It ends by reporting the defender death
	/// count.
	/// </summary>
	public void PreProcessBattleEndData()
	{
		Action<List<BattleArmyControl>, List<rennotia.Battle_Unit_Start_Mes>, bool> singlePreProcessBattleEndData = delegate(List<BattleArmyControl> dead, List<rennotia.Battle_Unit_Start_Mes> list, bool isAttacker) {
			list.Clear();
			
			if(battleType == EBattleType.FuckJapanese){
				battleFuckJapanDeadData = new BattleFuckJapanDeadData();
			}
			
			foreach (BattleArmyControl singleControl in dead)
			{
                if (singleControl.armyData.isParatrooper || singleControl.armyData.isReinforceDiamond || singleControl.armyData.isReinforceTrigger )
				{
					continue;
				}
				// 统计日本阵亡
				if(battleType == EBattleType.FuckJapanese && isAttacker == false)
				{
					if(ArmyData.Instance.IsSubTypeNormalSoldier((int)singleControl.armyData.unitData.subType)){
						battleFuckJapanDeadData.soldier++;
					}else if(ArmyData.Instance.IsSubTypeArmor((int)singleControl.armyData.unitData.subType)){
						battleFuckJapanDeadData.tank++;
					}else if(ArmyData.Instance.IsSubTypeCannon((int)singleControl.armyData.unitData.subType)){
						battleFuckJapanDeadData.cannon++;
					}
				}
				if(Instance.battleType == EBattleType.BloodDefend && isAttacker && singleControl.armyData.isBlockHouse)
				{
					continue;
				}
				bool isCombined = false;
				foreach (rennotia.Battle_Unit_Start_Mes unitMessage in list)
				{
					if (unitMessage.battleUnitID == (int)singleControl.armyData.unitData.battleUnitID &&
					    unitMessage.unitLevel == (int)singleControl.armyData.unitData.unitLevel)
					{
						unitMessage.unitNum += 1;
						isCombined = true;
						break;
					}

				}
				
				if (!isCombined)
				{
					rennotia.Battle_Unit_Start_Mes unitMessage = new rennotia.Battle_Unit_Start_Mes();
					unitMessage.battleUnitID = (int)singleControl.armyData.unitData.battleUnitID;
					unitMessage.unitLevel = (int)singleControl.armyData.unitData.unitLevel;
					unitMessage.unitNum = 1;
					list.Add(unitMessage);
				}
			}
		};
		
		singlePreProcessBattleEndData(listArmyControlAttackerDead, listAttackerUnitDeadSend2Server, true);
		singlePreProcessBattleEndData(listArmyControlDefenderDead, listDefenderUnitDeadSend2Server, false);

        DoRecordBattleEnemyCountDead2Server();
	}
	
	/// <summary>
	/// In BloodDefend, the surviving attackers are appended to the dead list without leaving
	/// listArmyControlAttacker, so for the rest of the teardown they sit in both lists and the end
	/// pass reports the whole attacker army.
	/// </summary>
	public void ProcessBattleAbortData()
	{
		if(battleType == EBattleType.BloodDefend)
		{
			listArmyControlAttackerDead.AddRange(listArmyControlAttacker); 					// 放血行动需要把双方的兵种死亡清单添加好，服务器端才做数据保存		
		}
		
		PreProcessBattleEndData();
	}
	
	/// <summary>
	/// False for PVP_Semi_Auto and the seven types listed after it; PVE, ResourceMine, ZoneMine,
	/// EliteCopy, FactionBattle and Invalid fall through to true. SaveAttackerUnitWhichAttendBattle
	/// caches nothing when this is false.
	/// </summary>
	public bool IsThisBattleTypeHasUnitLoss
	{
		get{
			switch(Instance.battleType)
			{
			/// 很明显是全结界，无兵种损失
			case EBattleType.PVP_Semi_Auto:
				return false;
				
			case EBattleType.WarlordWithPlayer:
			case EBattleType.WarlordWithNPC:
			case EBattleType.BloodDefend:
			case EBattleType.FuckJapanese:
			case EBattleType.Arena:
			case EBattleType.BossBattle:
			case EBattleType.CorpsBattle:
				return false;
			default:
				break;
			}
			return true;
		}
	}
	
	/// <summary>
	/// False in boss battles and in warlord player matches against a friend; every other type
	/// reports enemy deaths.
	/// </summary>
	public bool IsThisBattleNeedRecordEnemyDead
	{
		get{
			if(Instance.battleType == EBattleType.WarlordWithPlayer){
				if(PVPRuntimeData.Instance.IsWarlordMatchTypeWithFriend){
					return false;
				}
			}
			if(Instance.battleType == EBattleType.BossBattle){
				return false;
			}
			
			return true;
		}
	}
	
	/// <summary>
	/// Sends the number of defender controls in the dead list, not the grouped messages, and
	/// ignores the reply.
	/// </summary>
	public void DoRecordBattleEnemyCountDead2Server()
	{
		if(IsThisBattleNeedRecordEnemyDead == false){
			return;
		}
		NetSender.Instance.Kill_Num_Record(listArmyControlDefenderDead.Count, null);
		Debug.Log("#EnemyDead#"+listArmyControlDefenderDead.Count);
	}
	
	/// <summary>
	/// PlayerPrefs key stored per role through the WithRoleID helpers, so each role holds at most
	/// one cached list.
	/// </summary>
	private string cachedAttackerUnitGotoBattleKey = "cachedAttackerUnitGotoBattleKey";
	
	////////// 保存玩家使用的单位和对应数目，为掉线重连做恢复使用
	public void SaveAttackerUnitWhichAttendBattle(){
		// Deletes any older cache before the early returns, so in guide mode, or in a battle type
		// without unit loss, no stale list is left to resend. Otherwise, the whole deployed list
		// is encrypted and stored, and ReSendLastBattleDeadUnits later reports it as dead units.
		PlayerPrefs.DeleteKeyWithRoleID(cachedAttackerUnitGotoBattleKey);
		if(GuideManager.Instance.ableGuide){
			return;
		}
		if(IsThisBattleTypeHasUnitLoss == false){
			return;
		}
		string armyListInfo = BattleHelpUtil.EncryptBattleUnitDeadList(listAttackerUnitGotoBattleSend2Server);
		PlayerPrefs.SetStringWithRoleID(cachedAttackerUnitGotoBattleKey, armyListInfo);
	}
	
	/// <summary>
	/// Call this at MenuMainCity::Awake()
	/// save 2 server means
	/// </summary>
	public void ReSendLastBattleDeadUnits(){
		// An empty or absent value sends nothing. Either way, the key is deleted afterwards, so a
		// cached list is resent at most once. The resend reports every unit that went into that
		// battle, not just those that died.
		string lastArmyListInfo = PlayerPrefs.GetStringWithRoleID(cachedAttackerUnitGotoBattleKey, string.Empty);
		if(string.IsNullOrEmpty(lastArmyListInfo) == false){
			List<rennotia.Battle_Unit_Start_Mes> list = BattleHelpUtil.DecryptBattleUnitDeadList(lastArmyListInfo);

            NetSender.Instance.ForceUnitDead(list, null);
		}
		PlayerPrefs.DeleteKeyWithRoleID(cachedAttackerUnitGotoBattleKey);
	}

    /// <summary>
    /// Builds the UI casualty rows for both sides, grouped by unit ID, level and paratrooper flag,
    /// so paratroopers of a type show separately from deployed units of that type. Mine buildings
    /// are skipped, and so are attacker blockhouses in BloodDefend. Each row points at the first
    /// matching control's unitData.
    /// </summary>
    public void PostProcessBattleEndData()
    {
        Action<List<BattleArmyControl>, List<BattleUnitDeadForUI>, bool> singlePostProcessBattleEndData = delegate(List<BattleArmyControl> dead, List<BattleUnitDeadForUI> list, bool isAttacker)
        {
            list.Clear();

            foreach (BattleArmyControl singleControl in dead)
            {
                if (singleControl.armyData.isMineBuilding)
                {
                    continue;
                }

                if (Instance.battleType == EBattleType.BloodDefend && isAttacker && singleControl.armyData.isBlockHouse)
                {
                    continue;
                }

                bool isCombined = false;
                foreach (BattleUnitDeadForUI unitDead in list)
                {
                    if ((int)unitDead.data.battleUnitID == (int)singleControl.armyData.unitData.battleUnitID &&
                        (int)unitDead.data.unitLevel == (int)singleControl.armyData.unitData.unitLevel &&
                        unitDead.isParatrooper == singleControl.armyData.isParatrooper)
                    {
                        unitDead.count++;
                        isCombined = true;
                        break;
                    }

                }

                if (!isCombined)
                {
                    BattleUnitDeadForUI unitDead = new BattleUnitDeadForUI();
                    unitDead.data = singleControl.armyData.unitData;
                    unitDead.count = 1;
                    unitDead.isParatrooper = singleControl.armyData.isParatrooper;
                    list.Add(unitDead);
                }
            }
        };

        singlePostProcessBattleEndData(listArmyControlAttackerDead, listAttackerUnitDeadResultForUI, true);
        singlePostProcessBattleEndData(listArmyControlDefenderDead, listDefenderUnitDeadResultForUI, false);

        // Semi-auto PVP screens read casualties from PVPData, so the attacker rows are copied
        // there; the cleared list receives the same row objects.
        if (battleType == EBattleType.PVP_Semi_Auto)
        {
            PVPData.Instance.battleUnitDeadListForPvpUI.Clear();	/// 战斗结束后提供伤亡结果
            PVPData.Instance.battleUnitDeadListForPvpUI.AddRange(listAttackerUnitDeadResultForUI);
        }
    }
	
	#region 战斗结束数据请求
	/// <summary>
	/// Stores the reply and calls back without checking errorCode.
	/// </summary>
	public void RequestBosswarBattleEndData(Action callback)
	{
		NetSender.Instance.Boss_Battle_End(delegate(Packet p) {

			rennotia.Boss_Battle_End_Res res = p.data as rennotia.Boss_Battle_End_Res;
			BossWarDataResult = res;
			callback();
		});
	}
	
	/// <summary>
	/// Computes stars from the troop cost lost against the troop cost sent, then sends the result,
	/// the stars and the dead counts. A row for which the config lookup returns null adds nothing
	/// to either total.
	/// </summary>
	public void RequestPVEBattleEndData(NetManager.RevCallBack callback)
	{
		Func<List<rennotia.Battle_Unit_Start_Mes>, int> singleTroopscostFunc = delegate(List<rennotia.Battle_Unit_Start_Mes> list) {
			int totalTroopscost = 0;
			foreach(rennotia.Battle_Unit_Start_Mes unitMessage in list){
				rennotia.DicBattleUnit dicUnit = LocalConfigManager.Instance.GetDicBattleUnitByID((int)unitMessage.battleUnitID, (int)unitMessage.unitLevel);
				if(dicUnit != null)
					totalTroopscost += dicUnit.costTroops * (int)unitMessage.unitNum;
			}
			return totalTroopscost;
		};
		
		// During the guide on the first three normal copies, the result is forced to Success and
		// the dead list is emptied, which makes the lost cost 0, the ratio 0 and the stars 3.
		if(GuideManager.Instance.ableGuide && CopyData.selectCopyType == CopyData.ECopyType.normalCopy){

			if (CopyData.Instance.IsThisNormalCopyIndex1 || CopyData.Instance.IsThisNormalCopyIndex2 || CopyData.Instance.IsThisNormalCopyIndex3)
			{
				battleResult = EBattleResult.Success;
				listAttackerUnitDeadSend2Server.Clear();
			}
		}

		int totalTroopscostOfSent = singleTroopscostFunc(listAttackerUnitGotoBattleSend2Server);
		int totalTroopscostOfLost = singleTroopscostFunc(listAttackerUnitDeadSend2Server);
		
		// Ratio of lost to sent troop cost. With 100 sent and 25 lost it is 0.25, giving 3 stars;
		// 45 lost gives 2 stars, and 70 lost gives 1.
		float damagedProportion = (float)totalTroopscostOfLost/(float)totalTroopscostOfSent;

        int starCount = 0;
        if (damagedProportion < 0.3f)
        {
			starCount = 3;
		}else if(damagedProportion < 0.6f){
			starCount = 2;
		}else{
			starCount = 1;
		}

		// Failure overrides the ratio with 0 stars, and a successful first battle on a normal copy
		// overrides it with 3; the second check runs last, so it wins.
		if (this.battleResult == EBattleResult.Failure) {
			starCount = 0;
		}
		
		// 第一次的副本打最优化
		if(CopyData.selectCopyType == CopyData.ECopyType.normalCopy && CopyData.Instance.IsFirstBattleSelected() && battleResult == EBattleResult.Success){
			starCount = 3;
		}
		
		this.battleEndStarCount = starCount;
		// Percent lost, rounded up: a ratio of 0.254 becomes 26.
		this.battleDamageCount = Mathf.CeilToInt(damagedProportion * 100);
		
		// The callback runs whatever the reply code; the mission log passes 2 for Success and 3
		// for any other result.
		NetSender.Instance.Battle_End_Req(CopyData.Instance.selectCopyData.copyID,(int)battleResult,starCount,listAttackerUnitDeadSend2Server,delegate(Packet p){
			battleEndPVEData = p.data as rennotia.Battle_End_Res;
			TalkingDataUtil.Instance.missionControl(CopyData.Instance.selectCopyData.copyID, "副本:"+LocalConfigManager.Instance.GetWordByID(CopyData.Instance.selectCopyData.copyName),Instance.battleResult == EBattleResult.Success?2:3,string.Empty);
			callback();
		});
	}
	
	/// <summary>
	/// Call this when copy battle fail
	/// </summary>
	public void RequestPVEBattleEndDataForCopyNormalFirst()
	{
		// Acts only for a PVE battle on the first normal copy while the guide is enabled; in any
		// other case it returns without sending.
		if(battleType != EBattleType.PVE){
			return;
		}
		if(CopyData.selectCopyType != CopyData.ECopyType.normalCopy){
			return;		
		}
		if(CopyData.Instance.IsThisNormalCopyIndex1 == false){
			return;
		}
		if(GuideManager.Instance.ableGuide ==false){
			return;
		}
		
		// Sends 1001, the Success value of EBattleResult, with 3 stars and no dead list, and
		// ignores the reply.
		NetSender.Instance.Battle_End_Req(CopyData.Instance.selectCopyData.copyID,1001,3,null,delegate(Packet p){
			
		});
	}
	
	/// <summary>
	/// Reads the cannon, soldier and tank counts from battleFuckJapanDeadData, so
	/// PreProcessBattleEndData has to have run; the callback runs whatever the reply code.
	/// </summary>
	public void RequestFuckJapanBattleEndData(NetManager.RevCallBack callback)
	{
		NetSender.Instance.Copy_Japan_End((int)battleResult, FuckJapanData.Instance.selectBattleData.dic.copyID, null, battleFuckJapanDeadData.cannon, battleFuckJapanDeadData.soldier, battleFuckJapanDeadData.tank, delegate(Packet p){
			battleEndFuckJapanData = p.data as rennotia.Copy_Japan_End_Res;
			TalkingDataUtil.Instance.missionControl(FuckJapanData.Instance.selectBattleData.dic.copyID, "远东:"+LocalConfigManager.Instance.GetWordByID(FuckJapanData.Instance.selectBattleData.dic.BattleName), Instance.battleResult == EBattleResult.Success?2:3,string.Empty);
			callback();
		});
	}
	
	/// <summary>
	/// Converts the grouped attacker dead list into blood unit records with the same ID, level and
	/// count. The callback runs only on errorCode 10000, after BloodDefenderData has taken the
	/// reply.
	/// </summary>
	public void RequestBloodDefendBattleEndData(NetManager.RevCallBack callback)
	{
		List<rennotia.CBlood_Unit_Info> listUnits = new List<rennotia.CBlood_Unit_Info>();
		foreach (rennotia.Battle_Unit_Start_Mes unitMessage in Instance.listAttackerUnitDeadSend2Server)
		{
			rennotia.CBlood_Unit_Info tempBlood = new rennotia.CBlood_Unit_Info();
			tempBlood.id = unitMessage.battleUnitID;
			tempBlood.level = unitMessage.unitLevel;
			tempBlood.num =unitMessage.unitNum;
			listUnits.Add(tempBlood);
		}

		NetSender.Instance.Copy_Blood_End((int)battleResult, BloodDefenderData.Instance.iCurrentWave, listUnits, delegate(Packet p) {
			
			rennotia.Copy_Blood_End_Res res  = p.data as rennotia.Copy_Blood_End_Res;
			
			if (res.errorCode == 10000)
			{
				BloodDefenderData.Instance.OnRequestBattleEnd(res);
				callback();
			}
		});
	}
	
	/// <summary>
	/// Hands the result as an int to PVPData, then logs the mission end for the selected point
	/// before calling back.
	/// </summary>
	public void RequestPVPSemiAutoBattleEnd(NetManager.RevCallBack callback)
	{
		PVPData.Instance.RequestBattlePVPSemiAutoEnd((int)Instance.battleResult, null, delegate () {

			rennotia.DicPointPosition pointPos = LocalConfigManager.Instance.getDicPointPosition(PVPData.Instance.selectGuanKa.positionID);
			TalkingDataUtil.Instance.missionControl(pointPos.positionID,"王牌:"+ LocalConfigManager.Instance.GetWordByID(pointPos.CityName),Instance.battleResult == EBattleResult.Success?2:3,string.Empty);
            
			callback();
		});
	}
	
	/// <summary>
	/// Sends both the dead counts and the deployed counts for the selected mine instance; it stores
	/// the reply and calls back whatever the reply code.
	/// </summary>
	public void RequestMineBattleEndData(NetManager.RevCallBack callback)
	{
		NetSender.Instance.Mine_Battle_End((int)battleResult, ResourceMineData.Instance.selectMineData.mMineInfo.resMineInstanceID,listAttackerUnitDeadSend2Server, listAttackerUnitGotoBattleSend2Server, delegate(Packet p){
			battleEndMineData = p.data as rennotia.Mine_Battle_End_Res;
			TalkingDataUtil.Instance.missionControl(ResourceMineData.Instance.selectMineData.mMineInfo.resMineID,LocalConfigManager.Instance.GetScriptWordByID(80001319,"矿点:")+ResourceMineData.Instance.selectMineData.mMineInfo.resMineID,Instance.battleResult == EBattleResult.Success?2:3,string.Empty);
			callback();
		});
	}
	
	/// <summary>
	/// Same shape as the mine end, but keyed by the selected zone.
	/// </summary>
	public void RequestZoneBattleEndData(NetManager.RevCallBack callback)
	{
        NetSender.Instance.Zone_Battle_End((int)battleResult, listAttackerUnitDeadSend2Server, listAttackerUnitGotoBattleSend2Server, ResourceMineData.Instance.selectZoneData, delegate(Packet p)
        {
			battleEndZoneData = p.data as rennotia.Zone_Battle_End_Res;
			TalkingDataUtil.Instance.missionControl(ResourceMineData.Instance.selectZoneData.reszMineID,LocalConfigManager.Instance.GetScriptWordByID(80001318,"掠夺:")+ResourceMineData.Instance.selectZoneData.reszMineID,Instance.battleResult == EBattleResult.Success?2:3,string.Empty);
            callback();
		});
	}
	
	/// <summary>
	/// On success, the server's battleRes replaces the local battleResult, so screens after the
	/// callback show the server's verdict; the callback also runs on failure, with the local result
	/// kept.
	/// </summary>
	public void RequestWarlordBattleEndData(NetManager.RevCallBack callback)
	{
		NetSender.Instance.RequestWarlordBattleEnd(
			(int)battleResult,
			PVPRuntimeData.Instance.isPVPRuntimeNormalEnd,
			null,
			null,
			delegate(Packet p) {
				rennotia.Pvp_Battle_End_Res res = p.data as rennotia.Pvp_Battle_End_Res;
			
				if(res.errorCode == 10000){
					battleResult = (EBattleResult)res.battleRes;
					battleEndPVPRuntimeData = res;
				}               
				callback();
			}
		);
	}
	
	/// <summary>
	/// Calls back only on errorCode 10000; for any other code, neither is the reply stored nor the
	/// callback run.
	/// </summary>
	public void RequestWarlordNPCBattleEndData(Action callback)
	{
		NetSender.Instance.RequestWarlordNPCBattleEnd(
			(int)battleResult,
			null, delegate(Packet p) {
				rennotia.Pvp_Npc_Battle_End_Res res = p.data as rennotia.Pvp_Npc_Battle_End_Res;
			
				if(res.errorCode == 10000){
				    battleEndPVPRuntimeNPCData = res;
					callback();
				}
			}
		);
	}
	
	/// <summary>
	/// Stores the reply, logs the mission end and calls back only on errorCode 10000.
	/// </summary>
	public void RequestEliteCopyBattleEndData(Action callback)
	{
		NetSender.Instance.Battle_Elite_End(SuperCopyData.Instance.selectSuperCopyData.battleID, (int)battleResult, listAttackerUnitDeadSend2Server, delegate(Packet p) {
			rennotia.Battle_Elite_End_Res res = p.data as rennotia.Battle_Elite_End_Res;
			
			if(res.errorCode == 10000){
				battleEliteCopyEndData = res;
				TalkingDataUtil.Instance.missionControl(CopyData.Instance.selectCopyData.copyID, "副本:"+LocalConfigManager.Instance.GetWordByID(CopyData.Instance.selectCopyData.copyName),Instance.battleResult == EBattleResult.Success?2:3,string.Empty);
				callback();
			}
		});
	}
	
	/// <summary>
	/// Stores the ladder reply even on failure, but calls back only on errorCode 10000.
	/// </summary>
	public void RequestArenaBattleEndData(Action callback)
	{
		NetSender.Instance.Ladder_Battle_End((int)battleResult, null, delegate(Packet p) {
			battleEndArenaData = p.data as rennotia.Ladder_Battle_End_Res;

            if (battleEndArenaData.errorCode == 10000)
            {
				callback();
			}
		});
	}
	
	/// <summary>
	///  退出PVPRuntime的战斗
	/// </summary>
	/// <param name="callback">Callback.</param>
	public void RequestWarlordBattleHalfwayExit(NetManager.RevCallBack callback)
	{
		// Takes battleRes from the exit reply without checking errorCode and keeps the reply in
		// battleHalfwayWarlordData before calling back.
		NetSender.Instance.WarlordBattlePlayerExit(null,delegate(Packet p) {
			rennotia.Pvp_Player_Exit_Res res = p.data as rennotia.Pvp_Player_Exit_Res;

			battleResult = (EBattleResult)res.battleRes;
			battleHalfwayWarlordData = res;
			
			callback();
		});
	}
	
	/// <summary>
	/// Names the opponent through otherPlayerRoleId from the stored start packet. On success, the
	/// server result replaces battleResult, and the callback runs in every case.
	/// </summary>
	public void RequestFactionBattleBattleEndData(NetManager.RevCallBack callback)
	{
		NetSender.Instance.FactionBattle_Battle_End(pvpruntimeBattleStartRes.otherPlayerRoleId, (int)battleResult,PVPRuntimeData.Instance.isPVPRuntimeNormalEnd, delegate(Packet p) {
			rennotia.FactionBattle_Battle_End_Res res = p.data as rennotia.FactionBattle_Battle_End_Res;
			if(res.errorCode == 10000){
				battleResult = (EBattleResult)res.battleRes;
				battleEndFactionBattleData = res;
			}               
			callback();
		});
	}
	#endregion
	#endregion
	
	#region 和战斗兵种控制相关的方法
	/// <summary>
	/// 返回敌方列表
	/// </summary>
	/// <param name="self"></param>
	public List<BattleArmyControl> GetEnemyControlList(BattleArmyControl self)
	{
		return GetEnemyControlList(self.armyData.isDefender);
	}
	
	/// <summary>
	/// A defender's enemies are the attacker list and the other way round; the live list is
	/// returned, so changes made by the caller change the battle state.
	/// </summary>
	public List<BattleArmyControl> GetEnemyControlList(bool isDefender)
	{
		List<BattleArmyControl> listEnemy = null;
		if (isDefender)
		{
			listEnemy = Instance.listArmyControlAttacker;
		}
		else
		{
			listEnemy = Instance.listArmyControlDefender;
		}
		return listEnemy;
	}
	
	/// <summary>
	/// 返回友方列表
	/// </summary>
	/// <param name="self"></param>
	public List<BattleArmyControl> GetPartnerControlList(BattleArmyControl self)
	{
		return GetPartnerControlList(self.armyData.isDefender);
	}
	
	/// <summary>
	/// Mirror of GetEnemyControlList: returns the same-side list for the given flag.
	/// </summary>
	public List<BattleArmyControl> GetPartnerControlList(bool isDefender)
	{
		List<BattleArmyControl> listPartner = null;
		if (!isDefender)
		{
			listPartner = Instance.listArmyControlAttacker;
		}
		else
		{
			listPartner = Instance.listArmyControlDefender;
		}
		return listPartner;
	}
	
	/// <summary>
	/// 返回进攻方在场战斗单位个数
	/// </summary>
	/// <param name="battleUnitID"></param>
	/// <returns></returns>
	public int GetAttackerBattleArmyControlCount(int battleUnitID)
	{
		// Counts living attackers of that ID across all levels; dead controls are not counted.
		int count = 0;
		foreach(BattleArmyControl control in Instance.listArmyControlAttacker){
			if((int)control.armyData.unitData.battleUnitID == battleUnitID){
				count ++;
			}
		}
		return count;
	}
	
	/// <summary>
	/// 返回防守方在场战斗单位个数
	/// </summary>
	/// <param name="battleUnitID"></param>
	/// <returns></returns>
	public int GetDefenderBattleArmyControlCount(int battleUnitID)
	{
		// Same count, over living defenders.
		int count = 0;
		foreach(BattleArmyControl control in Instance.listArmyControlDefender){
			if((int)control.armyData.unitData.battleUnitID == battleUnitID){
				count ++;
			}
		}
		return count;
	}

	/// <summary>
	/// Filters the caller's own side by IsInjured into a new list, so the result can be changed
	/// without touching the battle lists.
	/// </summary>
	public List<BattleArmyControl> GetInjuredBattleArmyUnits(bool isDefender)
	{
		List<BattleArmyControl> listResult = new List<BattleArmyControl>();
		
		List<BattleArmyControl> list = GetPartnerControlList(isDefender);
		foreach (BattleArmyControl control in list)
		{
			if (control.IsInjured)
			{
				listResult.Add(control);
			}
		}
		return listResult;
	}
	
	/// <summary>
	/// A defender gets listArmyInDefenderViewField and an attacker gets
	/// listArmyInAttackerViewField; both are the live lists.
	/// </summary>
	public List<BattleArmyControl> GetViewFieldEnemyUnits(bool isDefender)
	{
		if (isDefender)
		{
			return Instance.listArmyInDefenderViewField;
		}
		else
		{
			return Instance.listArmyInAttackerViewField;
		}
	}
	
	/// <summary>
	/// Sets the counters that the DoAdd...Control methods draw from: attackers from 1000, defenders
	/// from 2000, and paratroopers from 5000 and 6000. In PVP runtime battles the blocks move to
	/// 3000 through 8000, and IsFirstLauncher, not the attacker or defender role, decides which
	/// side counts from 3000.
	/// </summary>
	private void ResetBattleUnitInstanceID()
	{
		attackerInstanceIDIndex = 1000;
		defenderInstanceIDIndex = 2000;
		pvpruntimeParatrooperAttackerIndex = 5000;
		pvpruntimeParatrooperDefenderIndex = 6000;
		if (IsBattleTypePVPRuntime)       // 必须先根据实例化ID 分玩家 
		{
			if (PVPRuntimeData.Instance.IsFirstLauncher)
			{
				attackerInstanceIDIndex = 3000; 	// 按sdk的Uid判断,实际处理中是由initiatePlayerId和targetPlayerId判定是否第一开启者
				defenderInstanceIDIndex = 4000;
				pvpruntimeParatrooperAttackerIndex = 7000;
				pvpruntimeParatrooperDefenderIndex = 8000;
				
			}
			else
			{
				attackerInstanceIDIndex = 4000; 	// 按sdk的Uid判断,实际处理中是由initiatePlayerId和targetPlayerId判定是否第一开启者
				defenderInstanceIDIndex = 3000; 	// 按sdk的Uid判断,实际处理中是由initiatePlayerId和targetPlayerId判定是否第一开启者
				pvpruntimeParatrooperAttackerIndex = 8000;
				pvpruntimeParatrooperDefenderIndex = 7000;
				
			}
		}
	}
	
	/// <summary>
	/// Searches living attackers, living defenders and then both dead lists, returning the first
	/// match or null; because DoDie moves a control between lists, it still finds units that have
	/// died.
	/// </summary>
	public BattleArmyControl GetBattleArmyByInstanceID(int instanceID){
		foreach (BattleArmyControl control in listArmyControlAttacker){
			if(instanceID == control.armyData.instanceID) return control;
		}
		foreach (BattleArmyControl control in listArmyControlDefender){
			if(instanceID == control.armyData.instanceID) return control;
		}
		
		foreach (BattleArmyControl control in listArmyControlAttackerDead)
		{
			if(instanceID == control.armyData.instanceID) return control;
		}
		foreach (BattleArmyControl control in listArmyControlDefenderDead)
		{
			if(instanceID == control.armyData.instanceID) return control;
		}
		return null;
	}
	
	/// <summary>
	/// Looks only in the dead list of the given side, so an ID from the other side returns false.
	/// </summary>
	public bool IsThisBattleArmyDiedByInstanceID(int instanceID, bool isDefender){
		List<BattleArmyControl> listControlDead = listArmyControlAttackerDead;
		if(isDefender){
			listControlDead = listArmyControlDefenderDead;
		}
		foreach (BattleArmyControl control in listControlDead){
			if(instanceID == control.armyData.instanceID) return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Resets a battle: fresh health data, cleared flags and reset ID counters, then every control
	/// in the four lists is destroyed before the lists are cleared. ReleaseAllLandmine runs before
	/// the landmine lists are cleared, so the non-system mines of the side picked by formationType
	/// are destroyed first. After that, the tactics manager is released, the resend cache is
	/// deleted, and the coroutines and fire effects are stopped.
	/// </summary>
	public void Release()
	{
		battleUnitHealthData = new BattleUnitHealthData();
		isBattleWaitingParatrooper = false;
		isBattleOn = false;
		// Reset before controls are created again, so new units restart at the base of their ID
		// block.
		ResetBattleUnitInstanceID();

		foreach (BattleArmyControl singleControl in listArmyControlAttacker)
		{
			singleControl.Destroy();
		}
		foreach (BattleArmyControl singleControl in listArmyControlDefender)
		{
			singleControl.Destroy();
		}
		foreach (BattleArmyControl singleControl in listArmyControlAttackerDead)
		{
			singleControl.Destroy();
		}
		foreach (BattleArmyControl singleControl in listArmyControlDefenderDead)
		{
			singleControl.Destroy();
		}
		ReleaseAllLandmine();
		
		listArmyControlAttacker.Clear();
		listArmyControlDefender.Clear();
		listArmyControlAttackerDead.Clear();
		listArmyControlDefenderDead.Clear();
		listArmyInAttackerViewField.Clear();
		listArmyInDefenderViewField.Clear();		

		listAttackerUnitGotoBattleSend2Server.Clear();
		listAttackerUnitDeadSend2Server.Clear();
		listAttackerUnitDeadResultForUI.Clear();
		listLandmineAttacker.Clear();
		listLandmineDefender.Clear();
		load2FormationData.type = Load2FormationData.EType.Invalid;
		// Built from the role's current rolePower, so each battle starts with the player's present
		// power.
		battleAttackerActionPowerData = new BattleActionPowerData(false,(int)PlayerData.Instance.playerRoleWealth.rolePower);
		battleTeachType = EBattleTeachType.NoTeach;
		
		BattleTacticsManager.Instance.Release();
		
		ClearCachedBattleUnit();
		
		ReleaseBattleCoroutine();
		
		ClearAllFireEffect();
	}
	
	/// <summary>
	/// Stops each stored coroutine through CoroutineManager and sets the field to null, so a second
	/// call finds nothing to stop.
	/// </summary>
	public void ReleaseBattleCoroutine()
	{
		if(coroutineBattleCameraAnim != null){
			CoroutineManager.Instance.StopCoroutine(coroutineBattleCameraAnim);
		}
		coroutineBattleCameraAnim = null;
		
		if(coroutineOnBattleStart != null){
			CoroutineManager.Instance.StopCoroutine(coroutineOnBattleStart);
		}
		coroutineOnBattleStart = null;
		
		if(coroutineStartBattleResult != null){
			CoroutineManager.Instance.StopCoroutine(coroutineStartBattleResult);
		}
		coroutineStartBattleResult = null;

		if(coroutineBeginBattleAbortHalfway != null){
			CoroutineManager.Instance.StopCoroutine(coroutineBeginBattleAbortHalfway);
		}
		coroutineBeginBattleAbortHalfway = null;
	}
	
	/// <summary>
	/// Called by Release, so a normal teardown leaves no list for ReSendLastBattleDeadUnits to
	/// report.
	/// </summary>
	public void ClearCachedBattleUnit(){
		PlayerPrefs.DeleteKeyWithRoleID(cachedAttackerUnitGotoBattleKey);
	}
	
	/// <summary>
	/// The null check also skips effects whose objects Unity has already destroyed, since destroyed
	/// objects compare equal to null.
	/// </summary>
	public void ClearAllFireEffect(){
		foreach(FireEffect fire in listCachedFireEffect){
			if(fire != null) UnityEngine.GameObject.Destroy(fire.gameObject);
		}
		listCachedFireEffect.Clear();
	}

	/// <summary>
	/// pvp 闭环战斗，对战双方自行部署
	/// </summary>
	/// <returns><c>true</c>, if pvp runtime has formation paired with RequestPVPRuntimeDeployInfo <c>false</c> otherwise.</returns>
	public bool IsPVPRuntimeHasFormation(){
		// True when the encoded deploy list has at least one unit; the whole deployment is encoded
		// again each time this is asked.
		List<rennotia.Battle_Unit_Position>  list = BattleHelpUtil.EncryptPVPRuntimeBattleUnitDeployInfo();
		if (list.Count > 0) {
			return true;
		}
		return false;
	}

    /// <summary>
    /// Sends the deployment in chunks: unit chunks go out as indices 1 to 4, and a final request
    /// with index 5 carries only the landmine string. Only the index 5 reply calls back; chunk
    /// replies are just logged. With no units, the player gets a message and the callback gets
    /// false without any request.
    /// </summary>
    public void RequestWarlordDeployInfo(Action<bool> callback)
    {
        List<rennotia.Battle_Unit_Position> listAllMessage = BattleHelpUtil.EncryptPVPRuntimeBattleUnitDeployInfo();
        string landMineInfo = BattleHelpUtil.EncryptPVPRuntimePlayerLandmineDeployInfo();

        Debug.Log("RequestPVPRuntimeDeployInfo landmineinfo:" + landMineInfo);

        Action<int, List<rennotia.Battle_Unit_Position>, NetManager.RevCallBackWithPacket> singleRequest = delegate(int index, List<rennotia.Battle_Unit_Position> list, NetManager.RevCallBackWithPacket del)
        {
            if (index == 5)
            {
                NetSender.Instance.PVPRuntime_Battle_Unit_Deploy_Req(index, null, landMineInfo, del);
            }
            else
            {
                NetSender.Instance.PVPRuntime_Battle_Unit_Deploy_Req(index, list, null, del);
            }
        };

        if (listAllMessage.Count < 1)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000022, "上阵兵力不足"), UIUtil.Color32Define.Green);
            callback(false);
        }
        else
        {
            GUIRadar.Instance.Show();
            int maximumCountPerRequest = 30;
            // The chunk count is Count / 30 + 1, capped at 4. For 75 units that gives 3 chunks of
            // 30, 30 and 15. For 60 units it gives 3, with an empty third chunk that the length
            // check skips. For 150 units it gives 6, cut to 4, so 120 go out and the loss warning
            // shows.
            int requestCount = listAllMessage.Count / maximumCountPerRequest + 1;
            int validRequestCount = Mathf.Min(requestCount, 4);
            if (validRequestCount < requestCount)
            {
                GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000230, "部署单位过多,有所丢失"));
            }
            for (int i = 0; i < validRequestCount; i++)
            {
                int index_end = Mathf.Min(listAllMessage.Count, (i + 1) * maximumCountPerRequest);
                int index_start = i * maximumCountPerRequest;
                int length = index_end - index_start;
                if (length < 1)
                {
                    continue;
                }
                List<rennotia.Battle_Unit_Position> list = listAllMessage.GetRange(index_start, length);
                singleRequest(i + 1, list, delegate(Packet p)
                {
                    rennotia.Pvp_Battle_Unit_Deploy_Res res = p.data as rennotia.Pvp_Battle_Unit_Deploy_Res;
                    if (res.errorCode == 10000)
                    {
                        Debug.Log("发送战斗单位成功");
                    }
                });
            }

            singleRequest.Invoke(5, null, delegate(Packet p)
            {
                rennotia.Pvp_Battle_Unit_Deploy_Res res = p.data as rennotia.Pvp_Battle_Unit_Deploy_Res;
                if (res.errorCode == 10000)
                {
                    Debug.Log("部署成功");
                    callback(true);
                }
                else
                {
                    callback(false);
                }
            });
        }
    }

	/// <summary>
	/// Without isLogic, it encodes the units and landmines the player placed. With isLogic, it
	/// builds a generated defender plan from freshly initialized formation cells and sends no
	/// landmines. The rest is the same chunked send as RequestWarlordDeployInfo, ending with index
	/// 5, whose success reply shows the message for the kind of deploy that was saved.
	/// </summary>
	public void EncryptArenaFormationDeployData(bool isLogic = false){
		string landmine = string.Empty;
		List<rennotia.Battle_Unit_Position> listAllMessage = null;
		if (isLogic == false) {
			landmine = BattleHelpUtil.EncryptDefenderPlayerLandmineDeployInfo ();
			listAllMessage = BattleHelpUtil.EncryptDefenderBattleUnitDeployInfo ();
		} else {
			FormationCellManager.Instance.Initialize();
			listAllMessage = FormationPlan.SetFormationArenaLogicDefenderPlan(FormationCellManager.Instance.dicFormationSmallCellPoints);
		}
		int battleInstruction = (int)BattleInstructionManager.Instance.DefenderInstructionType;
		
		Action<int, List<rennotia.Battle_Unit_Position>, NetManager.RevCallBackWithPacket> singleRequest = delegate(int index, List<rennotia.Battle_Unit_Position> list, NetManager.RevCallBackWithPacket del) {
			if(index == 5){
				NetSender.Instance.Ladder_Lineup(index, landmine, null,del);
			}else{
				NetSender.Instance.Ladder_Lineup(index, null, list,del);
			}
		};
		
		string info = LocalConfigManager.Instance.GetScriptWordByID(80000023, "部署成功");
		if (isLogic) {
			info = LocalConfigManager.Instance.GetScriptWordByID(80000231, "首次防御阵型部署成功");
		}
		// An empty plan shows a message and returns before anything is sent or the radar is shown.
		if(listAllMessage.Count < 1){
			GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001320,"没有部署任何作战单位"),UIUtil.Color32Define.Green);
			return;
		}else{
			GUIRadar.Instance.Show();
			int maximumCountPerRequest = 30;
			int requestCount = listAllMessage.Count/maximumCountPerRequest + 1;
			int validRequestCount = Mathf.Min(requestCount, 4);
			if(validRequestCount < requestCount){
				GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000230, "部署单位过多,有所丢失"));
			}
			for(int i = 0; i < validRequestCount; i ++){
				int index_end = Mathf.Min(listAllMessage.Count, (i+1) * maximumCountPerRequest);
				int index_start = i * maximumCountPerRequest;
				int length = index_end - index_start;
				if(length < 1){
					continue;
				}
				List<rennotia.Battle_Unit_Position> list = listAllMessage.GetRange(index_start,length);
				singleRequest(i + 1, list,delegate(Packet p) {
					rennotia.Ladder_Lineup_Res res = p.data as rennotia.Ladder_Lineup_Res;
					if(res.errorCode == 10000){
						Debug.Log("发送战斗单位成功:");
					}
				});
			}
			singleRequest.Invoke(5, null, delegate(Packet p) {
				rennotia.Ladder_Lineup_Res res = p.data as rennotia.Ladder_Lineup_Res;
				if(res.errorCode == 10000){
					GUITips.ShowMessage(info,UIUtil.Color32Define.Green);
				}
				GUIRadar.Instance.Hide();
			});
		}
	}

	/// <summary>
	/// Encodes units, landmines, blockhouse NPCs and mine buildings for the selected mine. Unit
	/// chunks carry only positions; the index 5 request carries the blockhouses, buildings,
	/// defender instruction and landmines, so everything except the units travels in that last
	/// request.
	/// </summary>
	public void EncryptResourceMineFormationDeployData()
	{
		string landmine = BattleHelpUtil.EncryptDefenderPlayerLandmineDeployInfo();
		List<rennotia.Battle_Unit_Position> listAllMessage = BattleHelpUtil.EncryptDefenderBattleUnitDeployInfo();
		string blockHouseInfo = BattleHelpUtil.EncryptResourceMineBlockHouseNPCInfo();
		string mineBuilding = BattleHelpUtil.EncryptMineBuildingInfo();
		int battleInstruction = (int)BattleInstructionManager.Instance.DefenderInstructionType;
		
		Action<int, List<rennotia.Battle_Unit_Position>, NetManager.RevCallBackWithPacket> singleRequest = delegate(int index, List<rennotia.Battle_Unit_Position> list, NetManager.RevCallBackWithPacket del) {
			if(index == 5){
				NetSender.Instance.Mine_Defense_Deploy(ResourceMineData.Instance.selectMineData.mMineInfo.resMineInstanceID,
				                                  index, 
				                                  null, 
				                                  blockHouseInfo,
				                                  mineBuilding,
				                                  battleInstruction,
				                                  landmine,
				                                  del);
			}else{
				NetSender.Instance.Mine_Defense_Deploy(ResourceMineData.Instance.selectMineData.mMineInfo.resMineInstanceID,
				                                  index, 
				                                  list, 
				                                  null, 
				                                  null,
				                                  0,
				                                  null,
				                                  del);
			}
		};
		
		// With no units, an empty index 1 request and the index 5 request still go out, so a
		// defense made only of blockhouses, buildings or mines is saved; the list passed with
		// index 5 is ignored by the delegate.
		if (listAllMessage.Count < 1) {
			singleRequest(1, null, delegate(Packet p) {				/// 一个包空包也可以, single byte 位的作用。
			});
			singleRequest(5, listAllMessage, delegate(Packet p) {
				rennotia.Mine_Defense_Deploy_Res res  = p.data as rennotia.Mine_Defense_Deploy_Res;

                if (res.errorCode == 10000)
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000023, "部署成功"), UIUtil.Color32Define.Green);
                }
			});
		}
		else {
			GUIRadar.Instance.Show();
			int maximumCountPerRequest = 30;
			int requestCount = listAllMessage.Count/maximumCountPerRequest + 1;
			int validRequestCount = Mathf.Min(requestCount, 4);
			if(validRequestCount < requestCount){
				GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000230, "部署单位过多,有所丢失"));
			}
			for(int i = 0; i < validRequestCount; i ++){
				int index_end = Mathf.Min(listAllMessage.Count, (i+1) * maximumCountPerRequest);
				int index_start = i * maximumCountPerRequest;
				int length = index_end - index_start;
				if(length < 1){
					continue;
				}
				List<rennotia.Battle_Unit_Position> list = listAllMessage.GetRange(index_start,length);
				singleRequest(i + 1, list, delegate(Packet p) {
					rennotia.Mine_Defense_Deploy_Res res  = p.data as rennotia.Mine_Defense_Deploy_Res;
					
					if (res.errorCode == 10000)
					{
						Debug.Log("发送战斗单位成功:"+res.battleUnitIndex);
					}
				});
			}
			singleRequest.Invoke(5, null, delegate(Packet p) {
				rennotia.Mine_Defense_Deploy_Res res  = p.data as rennotia.Mine_Defense_Deploy_Res;
				
				// The success message also needs the reply to echo battleUnitIndex 5.
				if (res.errorCode == 10000 && res.battleUnitIndex == 5)
				{
					GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000023, "部署成功"), UIUtil.Color32Define.Green);
				}
				GUIRadar.Instance.Hide();
			});
		}
	}
	
	/// <summary>
	/// Same flow as the resource mine deploy, but without mine buildings or a mine ID. It refuses
	/// only when there are neither units nor blockhouses, so a layout with only landmines is
	/// refused.
	/// </summary>
	public void EncryptZoneFormationDeployData()
	{
		string landmine = BattleHelpUtil.EncryptDefenderPlayerLandmineDeployInfo();
		List<rennotia.Battle_Unit_Position> listAllMessage = BattleHelpUtil.EncryptDefenderBattleUnitDeployInfo();
		string blockHouseInfo = BattleHelpUtil.EncryptResourceMineBlockHouseNPCInfo();
		string mineBuilding = BattleHelpUtil.EncryptMineBuildingInfo();
		int battleInstruction = (int)BattleInstructionManager.Instance.DefenderInstructionType;
		
		bool isBlockHouseDeploy = !string.IsNullOrEmpty(blockHouseInfo);
		bool isBattleUnitDeploy = listAllMessage.Count > 0;

		if(isBlockHouseDeploy == false && isBattleUnitDeploy == false){
			GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001182,"部署不可为空！"), UIUtil.Color32Define.Green);
			return;
		}
		
		Action<int, List<rennotia.Battle_Unit_Position>, NetManager.RevCallBackWithPacket> singleRequest = delegate(int index, List<rennotia.Battle_Unit_Position> list, NetManager.RevCallBackWithPacket del) {
			if(index == 5){
				NetSender.Instance.Zone_Defense_Deploy(index, 
				                                  null, 
				                                  blockHouseInfo,
				                                  battleInstruction,
				                                  landmine,
				                                  del);
			}else{
				NetSender.Instance.Zone_Defense_Deploy(index, 
				                                  list, 
				                                  null, 
				                                  0,
				                                  null,
				                                  del);
			}
		};
		
		if (listAllMessage.Count < 1) {
			singleRequest(1, null, delegate(Packet p) {				/// 一个包空包也可以, single byte 位的作用。
				
			});
			singleRequest(5, listAllMessage, delegate(Packet p) {
				rennotia.Zone_Defense_Deploy_Res res  = p.data as rennotia.Zone_Defense_Deploy_Res;

                if (res.errorCode == 10000)
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000023, "部署成功"), UIUtil.Color32Define.Green);
                }
			});
		}
		else {
			GUIRadar.Instance.Show();
			int maximumCountPerRequest = 30;
			int requestCount = listAllMessage.Count/maximumCountPerRequest + 1;
			int validRequestCount = Mathf.Min(requestCount, 4);
			if(validRequestCount < requestCount){
				GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000230, "部署单位过多,有所丢失"));
			}
			for(int i = 0; i < validRequestCount; i ++){
				int index_end = Mathf.Min(listAllMessage.Count, (i+1) * maximumCountPerRequest);
				int index_start = i * maximumCountPerRequest;
				int length = index_end - index_start;
				if(length < 1){
					continue;
				}
				List<rennotia.Battle_Unit_Position> list = listAllMessage.GetRange(index_start,length);
				singleRequest(i + 1, list, delegate(Packet p) {
					rennotia.Zone_Defense_Deploy_Res res  = p.data as rennotia.Zone_Defense_Deploy_Res;
					
					if (res.errorCode == 10000)
					{
						Debug.Log("发送战斗单位成功:"+res.battleUnitIndex);
					}
				});
			}
			singleRequest.Invoke(5, null, delegate(Packet p) {
				rennotia.Zone_Defense_Deploy_Res res  = p.data as rennotia.Zone_Defense_Deploy_Res;
				
				if (res.errorCode == 10000 && res.battleUnitIndex == 5)
				{
					GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000023, "部署成功"), UIUtil.Color32Define.Green);
				}
				GUIRadar.Instance.Hide();
			});
		}
	}
	/// <summary>
	/// With isDeployFormationNotAfterBattle true, it encodes the current runtime deployment. After
	/// a battle, it resends the last saved formation instead, with each unit's health taken from
	/// its control: at or above maximum becomes Int32.MaxValue, a wounded unit sends its current
	/// health, and a unit with no matching control sends 0. If every unit ends at 0, the flag is
	/// set back to true, so the layout goes out as a fresh deploy.
	/// </summary>
	public void EncryptFactionBattleFormationDeployData(bool isDeployFormationNotAfterBattle = true)
	{
		string landmine = string.Empty;
		List<rennotia.Battle_Unit_Position> listAllMessage = null;
		
		if(isDeployFormationNotAfterBattle){
			listAllMessage = BattleHelpUtil.EncryptPVPRuntimeBattleUnitDeployInfo();
		}else{
			// The entries are changed where they are, so the health values written below also stay
			// in FactionBattleData's stored formation.
			listAllMessage = FactionBattleData.Instance.lastFormationDeployInfo.position;
			
			// Dead attackers are merged in, so that dead units are matched by instance ID too,
			// rather than falling into the not-found case.
			List<BattleArmyControl> mergeList = new List<BattleArmyControl>();
			mergeList.AddRange(listArmyControlAttacker);
			mergeList.AddRange(listArmyControlAttackerDead);

			// 比对兵力
			bool allDeadedWhenDefending = true;
			foreach(rennotia.Battle_Unit_Position unitInfo in listAllMessage){
				bool has_unit = false;
				foreach(BattleArmyControl control in mergeList){
					if(unitInfo.battleUnitInstanceID == control.armyData.instanceID){
						// Example: a unit with 500 maximum health and 500 left sends
						// Int32.MaxValue, and with 320 left it sends 320.
						if((int)control.armyData.health >= (int)control.armyData.unitData.health){
							unitInfo.health = Int32.MaxValue;
						}else{
							unitInfo.health = control.armyData.health;
						}
						has_unit = true;
						break;
					}
				}
				if(has_unit == false){
					unitInfo.health = 0;
				}
				if(unitInfo.health > 0){
					allDeadedWhenDefending = false;
				}
			}
			if(allDeadedWhenDefending){
				isDeployFormationNotAfterBattle = true;
			}
		}
		int battleInstruction = (int)BattleInstructionManager.Instance.DefenderInstructionType;
	
		// The delegate reads the flag when each request is made, after the all-dead check above
		// may have changed it.
		Action<int, List<rennotia.Battle_Unit_Position>, NetManager.RevCallBackWithPacket> singleRequest = delegate(int index, List<rennotia.Battle_Unit_Position> list, NetManager.RevCallBackWithPacket del) {
			if(index == 5){
				NetSender.Instance.FactionBattle_Lineup(index, landmine, null, isDeployFormationNotAfterBattle,del);
			}else{
				NetSender.Instance.FactionBattle_Lineup(index, null, list, isDeployFormationNotAfterBattle,del);
			}
		};
		
		string info = LocalConfigManager.Instance.GetScriptWordByID(80000023, "部署成功");
		
		if(listAllMessage.Count < 1){
			GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80001032,"未部署战斗单位,部署失败"));
			return;
		}
		
		GUIRadar.Instance.Show();
		int maximumCountPerRequest = 30;
		int requestCount = listAllMessage.Count/maximumCountPerRequest + 1;
		int validRequestCount = Mathf.Min(requestCount, 4);
		if(validRequestCount < requestCount){
			GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000230, "部署单位过多,有所丢失"));
		}
		for(int i = 0; i < validRequestCount; i ++){
			int index_end = Mathf.Min(listAllMessage.Count, (i+1) * maximumCountPerRequest);
			int index_start = i * maximumCountPerRequest;
			int length = index_end - index_start;
			if(length < 1){
				continue;
			}
			List<rennotia.Battle_Unit_Position> list = listAllMessage.GetRange(index_start,length);
			singleRequest(i + 1, list,delegate(Packet p) {
				rennotia.FactionBattle_Lineup_Res res = p.data as rennotia.FactionBattle_Lineup_Res;
				if(res.errorCode == 10000){
					Debug.Log("发送战斗单位成功:");
				}
			});
		}
		singleRequest.Invoke(5, null, delegate(Packet p) {
			rennotia.FactionBattle_Lineup_Res res = p.data as rennotia.FactionBattle_Lineup_Res;
			// The success message shows only for a fresh deploy; a post-battle resend just hides
			// the radar.
			if(res.errorCode == 10000 && isDeployFormationNotAfterBattle){
				GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000023, info),UIUtil.Color32Define.Green);
			}
			GUIRadar.Instance.Hide();
		});
	}
	
	#region 单个控制添加删除相关的方法
	/// <summary>
	/// Release all formation deployed unit. This function should be called  paired with
	/// EncryptArenaFormationDeployData, EncryptFormationDeployData, EncryptResourceMineFormationDeployData 
	/// </summary>
	public void ReleaseAllFormationDeployedUnit()
	{
		
		// Attacker formation types strip the attacker side: in BloodDefend everything but
		// blockhouses, otherwise every control. Other formation types strip the defender side but
		// keep blockhouses and mine buildings. Both branches reset load2FormationData.
		if (formationType == EFormationType.BattleFormation || formationType == EFormationType.CorpsBattleFormation || formationType == EFormationType.FactionBattleFormation)
		{
			if (Instance.battleType == EBattleType.BloodDefend)
			{
				for (int i = 0; i < listArmyControlAttacker.Count; i++)
				{
					BattleArmyControl armyControl = listArmyControlAttacker[i];
					if (armyControl.armyData.isBlockHouse)
					{
						continue;
					}
					armyControl.Destroy();
					listArmyControlAttacker.RemoveAt(i);
					// Stepping i back after RemoveAt makes the loop read the element that moved
					// into slot i.
					i--;
				}
			}
			else
			{
				foreach (BattleArmyControl singleControl in listArmyControlAttacker)
				{
					singleControl.Destroy();
				}
				listArmyControlAttacker.Clear();
			}
			load2FormationData.type = Load2FormationData.EType.Invalid;
		}
		else
		{
			List<BattleArmyControl> list = listArmyControlDefender;
			for (int i = 0; i < list.Count; i++)
			{
				BattleArmyControl armyControl = list[i];
				if ((int)armyControl.armyData.unitData.type == (int)ArmyData.EType.BlockHouse)
				{
					continue;		
				}
				if (armyControl.armyData.isMineBuilding)
				{
					continue;
				}
				
				list.RemoveAt(i);
				armyControl.Destroy();
				i--;
			}
			load2FormationData.type = Load2FormationData.EType.Invalid;
		}
	}
	
	/// <summary>
	/// Returns false for protected units and for a unit not found in the list. On attacker
	/// formations, BloodDefend blockhouses are protected; on the others, blockhouses and mine
	/// buildings are. Returning right after Remove keeps the foreach from moving on over the
	/// changed list.
	/// </summary>
	public bool ReleaseOneAttackerUnitData(BattleArmyControl unit)
	{
		if (formationType == EFormationType.BattleFormation || formationType == EFormationType.CorpsBattleFormation || formationType == EFormationType.FactionBattleFormation)
		{
			if (Instance.battleType == EBattleType.BloodDefend && unit.armyData.isBlockHouse)
			{
				GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000024, "碉堡不能删除"), UIUtil.Color32Define.Green);
				return false;
			}
			
			foreach (BattleArmyControl armyControl in listArmyControlAttacker)
			{
				if (armyControl == unit)
				{
					listArmyControlAttacker.Remove(armyControl);
					armyControl.Destroy();
					return true;
				}
			}
		}
		else
		{
			if ((int)unit.armyData.unitData.type == (int)ArmyData.EType.BlockHouse)
			{
				GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000024, "碉堡不能删除"), UIUtil.Color32Define.Green);
				return false;
			}
			else if (unit.armyData.isMineBuilding)
			{
				GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000025, "资源建筑不能删除"), UIUtil.Color32Define.Green);
				return false;
			}
			
			foreach (BattleArmyControl unit2 in listArmyControlDefender)
			{
				if (unit2 == unit)
				{
					listArmyControlDefender.Remove(unit2);
					unit2.Destroy();
					return true;
				}
			}
		}
		return false;
	}
	
	/// <summary>
	/// The attacker branch covers only BattleFormation and CorpsBattleFormation, so
	/// FactionBattleFormation uses the defender list here, unlike ReleaseOneAttackerUnitData. Only
	/// the attacker branch skips system-deployed mines and refunds the tactics action power.
	/// </summary>
	public bool ReleaseOneAttackerLandmineData(TacticsLandmine landmine)
	{
		if (formationType == EFormationType.BattleFormation || formationType == EFormationType.CorpsBattleFormation)
		{
			foreach (TacticsLandmine l in listLandmineAttacker)
			{
				if (l.isSystemDeployed)
				{
					continue;
				}
				else if (l == landmine)
				{
					listLandmineAttacker.Remove(l);
					l.Destroy();
					BattleTacticsManager.Instance.RevertConsumeAttackerTacticsActionPower(landmine.tacticsData);
					return true;
				}
			}
		}
		else
		{
			foreach (TacticsLandmine l in listLandmineDefender)
			{
				if (l == landmine)
				{
					listLandmineDefender.Remove(l);
					l.Destroy();
					return true;
				}
			}
		}
		return false;
	}
	
	/// <summary>
	/// Walks backwards so that RemoveAt never shifts a mine not yet visited, and leaves
	/// system-deployed mines in place. It then resets all of the attacker's action power
	/// bookkeeping, not just the mine costs.
	/// </summary>
	public void ReleaseAllLandmine(){
		List<TacticsLandmine> list = null;
		if (formationType == EFormationType.BattleFormation || formationType == EFormationType.CorpsBattleFormation)
		{
			list = listLandmineAttacker;
		}
		else
		{
			list = listLandmineDefender;
		}
		for (int i = list.Count - 1; i >= 0; i--)
		{
			TacticsLandmine l = list[i];
			if(l.isSystemDeployed){
				continue;
			}
			l.Destroy();
			list.RemoveAt(i);
		}
		if (battleAttackerActionPowerData != null)
		{
			battleAttackerActionPowerData.Release();
		}
	}
	
	/// <summary>
	/// Adding a control that is already in the list does nothing. A positive instanceID is used as
	/// given; otherwise the counter is used and then incremented, so with the counter at 1000 the
	/// unit gets 1000 and the next one 1001. SetName runs after the ID is set, and then the
	/// attacker full health is recomputed.
	/// </summary>
	public void DoAddAttackerControl(BattleArmyControl army, int instanceID = -1)
	{
		if (!listArmyControlAttacker.Contains(army))
		{
			if (instanceID > 0)
			{
				army.armyData.instanceID = instanceID;                
			}
			else
			{
				army.armyData.instanceID = attackerInstanceIDIndex++;
			}
			army.SetName();
			listArmyControlAttacker.Add(army);
			
			Instance.battleUnitHealthData.UpdateAllAttackerHealth();
		}
	}
	
	/// <summary>
	/// Defender counterpart; a passed ID of 0 or below also falls back to the counter.
	/// </summary>
	public void DoAddDefenderControl(BattleArmyControl army, int instanceID = -1)
	{
		if (!listArmyControlDefender.Contains(army))
		{
			if (instanceID > 0)
			{
				army.armyData.instanceID = instanceID;
			}
			else
			{
				army.armyData.instanceID = defenderInstanceIDIndex++;
			}
			army.SetName();
			listArmyControlDefender.Add(army);
			
			Instance.battleUnitHealthData.UpdateAllDefenderHealth();
		}
	}
	
	/// <summary>
	/// A second call changes nothing: the control leaves the living list if it is there and enters
	/// the dead list only once.
	/// </summary>
	public void DoDieAttackerControl(BattleArmyControl army)
	{
		if (listArmyControlAttacker.Contains(army))
		{
			listArmyControlAttacker.Remove(army);
		}
		if (!listArmyControlAttackerDead.Contains(army))
		{
			listArmyControlAttackerDead.Add(army);
		}
	}
	
	public void DoDieDefenderControl(BattleArmyControl army)
	{
		if (listArmyControlDefender.Contains(army))
		{
			listArmyControlDefender.Remove(army);
		}
		if (!listArmyControlDefenderDead.Contains(army))
		{
			listArmyControlDefenderDead.Add(army);
		}
	}
	
	#region 单个控制个随 服务端数据 创建方法, 官卡用路点绑定方法
	/// <summary>
	/// Creates an NPC defender at ground level, facing -90 degrees, with full health; isStartMove
	/// picks ForceAttack over ForceDefend. Initialize runs before DoAddDefenderControl, so the
	/// instance ID is assigned after initialization.
	/// </summary>
	public BattleArmyControl DoCreateDefenderBattleArmyControl(BattleUnitData data, Vector3 position, bool isStartMove)
	{
		BattleArmyData armydata = new BattleArmyData();
		armydata.unitData = data;
		armydata.isDefender = true;
		armydata.health = armydata.unitData.health;

		BattleArmyControl control = BattleArmyControl.FactoryCreator(armydata.unitData.model);
		position.y = 0;
		control.initialPosition = position;
		control.initialRotation = new Vector3(0,-90,0);		// 进攻部队除了右击之外也可以起作用
		if (isStartMove)
		{
			control.battleInstructionType = EBattleInstructionType.ForceAttack;
		}
		else
		{
			control.battleInstructionType = EBattleInstructionType.ForceDefend;
		}
		control.armyData = armydata;
		control.Initialize();
		DoAddDefenderControl(control); 
		return control;
	}
	
	/// <summary>
	/// Builds an immobile defender blockhouse from a stored deploy entry, keeping the entry's
	/// position and rotation.
	/// </summary>
	public BattleArmyControl DoCreateDefenderBlockHouse(BlockHouseDeployInfo.SingleBlockHouseDeploy blockHouseData, BattleUnitData unitData)
	{
		BattleArmyData armydata = new BattleArmyData();
		armydata.isDefender = true;
		armydata.unitData = unitData;
		armydata.health = unitData.health;
		armydata.hasMoveAbility = false;
		armydata.isBlockHouse = true;

		BattleArmyControl control = BattleArmyControl.FactoryCreator(armydata.unitData.model);
		control.initialPosition = blockHouseData.position;
		control.initialRotation = blockHouseData.rotation;
		control.armyData = armydata;
		control.battleInstructionType = EBattleInstructionType.ForceDefend;
		control.Initialize();
		Instance.DoAddDefenderControl(control);
		return control;
	}
	
	/// <summary>
	/// Faces 90 degrees on the left formation and -90 on the right, then creates the blockhouse at
	/// scale 1.
	/// </summary>
	public BattleArmyControl DoCreateBlockHouse(Vector3 position, BattleUnitData unitData, bool isDefender, bool isLeftFormation=true)
	{
		Vector3 rotation = Vector3.zero;
		if (isLeftFormation)
		{
			rotation = new Vector3(0, 90, 0);
		}
		else
		{
			rotation = new Vector3(0, -90, 0);
		}
		return DoCreateBlockHouse(position, rotation, 1f, unitData, isDefender);
	}
	
	/// <summary>
	/// Creates an immobile blockhouse on either side; isDefender sets both the flag and the list
	/// the blockhouse joins.
	/// </summary>
	public BattleArmyControl DoCreateBlockHouse(Vector3 position, Vector3 rotation, float scale, BattleUnitData unitData, bool isDefender)
	{
		BattleArmyData armydata = new BattleArmyData();
		armydata.isDefender = isDefender;
		armydata.unitData = unitData;
		armydata.health = unitData.health;
		armydata.hasMoveAbility = false;
		armydata.isBlockHouse = true;

		BattleArmyControl control = BattleArmyControl.FactoryCreator(armydata.unitData.model);
		control.initialPosition = position;
		control.initialRotation = rotation;
		control.armyData = armydata;
		control.battleInstructionType = EBattleInstructionType.ForceDefend;
		control.Initialize();
		
		if (isDefender)
		{
			Instance.DoAddDefenderControl(control);
		}
		else
		{
			Instance.DoAddAttackerControl(control);
		}
		return control;
	}
	
	/// <summary>
	/// Wraps the unit data in full-health defender army data and passes it to the overload below.
	/// </summary>
	public BattleArmyControl DoCreateDefenderPlayerBattleArmyControl(BattleUnitData data, Vector3 position, bool isLeftFormation = false) 
	{
		BattleArmyData armydata = new BattleArmyData();
		armydata.unitData = data;
		armydata.isDefender = true;
		armydata.health = armydata.unitData.health;

		return DoCreateDefenderPlayerBattleArmyControl(armydata, position, false);
	}
	
	/// <summary>
	/// Player-owned defenders start with ForceAttack, unlike NPC defenders from
	/// DoCreateDefenderBattleArmyControl, which can be told to hold.
	/// </summary>
	public BattleArmyControl DoCreateDefenderPlayerBattleArmyControl(BattleArmyData armyData, Vector3 position, bool isLeftFormation=false)
	{
		BattleArmyControl control = BattleArmyControl.FactoryCreator(armyData.unitData.model);
		position.y = 0;
		control.initialPosition = position;
		if(isLeftFormation){
			control.initialRotation = new Vector3(0,90,0);	// 防守部队方位和进攻部队相反，让面对攻击方,注意是初始朝向，且右击进攻部队可以起作用
		}else{
			control.initialRotation = new Vector3(0,-90,0);	// 防守部队方位和进攻部队相反，让面对攻击方,注意是初始朝向
		}
		control.battleInstructionType = EBattleInstructionType.ForceAttack;
		control.armyData = armyData;
		control.Initialize();
		DoAddDefenderControl(control); 
		return control;
	}
	
	/// <summary>
	/// Attackers created through this overload hold position with ForceDefend.
	/// </summary>
	public BattleArmyControl DoCreateAttackerBattleArmyControl(BattleUnitData data, Vector3 position, bool isLeftFormation=true) 
	{
		return DoCreateAttackerBattleArmyControl(data, position, EBattleInstructionType.ForceDefend, isLeftFormation);
	}
	
	public BattleArmyControl DoCreateAttackerBattleArmyControl(BattleUnitData data, Vector3 position, bool isLeftFormation, bool isStartMove) 
	{
		EBattleInstructionType instructionType = EBattleInstructionType.Invalid;
		if (isStartMove)
		{
			instructionType = EBattleInstructionType.ForceAttack;
		}
		else
		{
			instructionType = EBattleInstructionType.ForceDefend;
		}
		
		return DoCreateAttackerBattleArmyControl(data, position, instructionType, isLeftFormation);
	}
	
	/// <summary>
	/// A unit whose speedOnRoad is below 0.01 is marked unable to move; the rest of the setup
	/// mirrors the defender creators, with the attacker facing 90 degrees on the left formation.
	/// </summary>
	public BattleArmyControl DoCreateAttackerBattleArmyControl(BattleUnitData data, Vector3 position, EBattleInstructionType instructionType, bool isLeftFormation=true) 
	{
		BattleArmyData armydata = new BattleArmyData();
		armydata.health = data.health;
		if ((float)data.speedOnRoad < 0.01f){
			armydata.hasMoveAbility = false;
		}else{
			armydata.hasMoveAbility = true;
		}
		armydata.isDefender = false;
		armydata.unitData = data;
		
		BattleArmyControl control = BattleArmyControl.FactoryCreator(armydata.unitData.model);
		control.armyData = armydata;
		control.battleInstructionType = instructionType;
		control.initialPosition = position;
		if(isLeftFormation){
			control.initialRotation = new Vector3(0,90,0);
		}else{
			control.initialRotation = new Vector3(0,-90,0);
		}
		control.Initialize();
		DoAddAttackerControl(control);
		return control;
	}
	
	/// <summary>
	/// Unlike most creators, this one neither calls Initialize nor adds the control to a list, so
	/// the caller has to place and register it; the isReinforceDiamond flag keeps it out of the
	/// server dead list in PreProcessBattleEndData.
	/// </summary>
	public BattleArmyControl DoCreateAttackerReinforceParatrooper(BattleUnitData data, Vector3 position)
	{
		BattleArmyData armydata = new BattleArmyData();
		armydata.isDefender = false;
		if ((float)data.speedOnRoad < 0.01f){
			armydata.hasMoveAbility = false;
		}else{
			armydata.hasMoveAbility = true;
		}
		armydata.unitData = data;
		armydata.isReinforceDiamond = true;
		armydata.health = armydata.unitData.health;

		BattleArmyControl control = BattleArmyControl.FactoryCreator(armydata.unitData.model);
		control.armyData = armydata;
		control.battleInstructionType = EBattleInstructionType.ForceAttack;
		return control;
	}
	
	/// <summary>
	/// Same partial setup as the reinforcement creator, with no position, no Initialize and no
	/// registration; isParatrooper keeps the unit out of the server dead list and gives it its own
	/// UI casualty row.
	/// </summary>
	public BattleArmyControl DoCreateParatrooper(BattleUnitData data, bool isDefender)
	{
		BattleArmyData armydata = new BattleArmyData();
		armydata.isDefender = isDefender;
		armydata.hasMoveAbility = true;
		armydata.unitData = data;
		armydata.health = armydata.unitData.health;
		armydata.isParatrooper = true;

		BattleArmyControl control = BattleArmyControl.FactoryCreator(armydata.unitData.model);
		control.armyData = armydata;
		control.battleInstructionType = EBattleInstructionType.ForceAttack;
		return control;
	}
	
	/// <summary>
	/// Turns a mine building into a defender control, with unitData filled from the building's
	/// config: ID, level, health, model and type MineBuilding. isMineBuilding makes formation
	/// removal skip it and PostProcessBattleEndData leave it out.
	/// </summary>
	public BattleArmyControl DoCreateMineBuilding(ResourceMineBuildingDeployInfo data){
		BattleArmyData armydata = new BattleArmyData();
		armydata.isDefender = true;
		armydata.hasMoveAbility = false;
		armydata.isMineBuilding = true;
		armydata.mineBuildingData = data.data;
		armydata.unitData = new BattleUnitData();
		armydata.unitData.battleUnitID = (ObscuredInt)data.data.dicMineBuilding.mineBuildingID;
		armydata.unitData.unitLevel = (ObscuredInt)data.data.dicMineBuilding.mineBuildingLevel;
		armydata.unitData.type = (int)ArmyData.EType.MineBuilding;
		armydata.unitData.health = (ObscuredInt)data.data.dicMineBuilding.health;
		armydata.unitData.model = data.data.dicMineBuilding.buildingModel;
		armydata.unitData.sightRange = 20f;	// 军队视野范围
		
		armydata.health = armydata.unitData.health;
		BattleArmyControl control = BattleArmyControl.FactoryCreator(armydata.unitData.model);
		control.armyData = armydata;
		control.battleInstructionType = EBattleInstructionType.Invalid;
		control.initialPosition = data.position;
		control.initialRotation = data.rotation;
		
		control.Initialize();
		DoAddDefenderControl(control);
		return control;
	}
	
	/// <summary>
	/// Trench units are immobile ForceDefend defenders facing -90 degrees.
	/// </summary>
	public BattleArmyControl DoCreateTrenchArmy(BattleUnitData unitData, Vector3 position)
	{
		BattleArmyData armydata = new BattleArmyData();
		armydata.isDefender = true;
		armydata.unitData = unitData;
		armydata.health = unitData.health;
		armydata.hasMoveAbility = false;

		BattleArmyControl control = BattleArmyControl.FactoryCreator(armydata.unitData.model);
		control.armyData = armydata;
		control.battleInstructionType = EBattleInstructionType.ForceDefend;
		control.initialPosition = position;
		control.initialRotation = new Vector3(0,-90,0);	
		control.Initialize();
		Instance.DoAddDefenderControl(control);
		return control;
	}

	/// <summary>
	/// Syncs the simulated attackers with the server's fighter list, matching the name against
	/// armyData.identifier: fighters without a control get one, and controls without a fighter are
	/// set dead. Creation happens after the inner search ends, so no foreach over
	/// listArmyControlAttacker is running when a control is added.
	/// </summary>
	public void UpdateBosswarSimulatePlayerData(rennotia.Boss_Fighter_Info_Res res)
	{
		List<BattleArmyControl> allExistList = new List<BattleArmyControl>();
		foreach (rennotia.Boss_Fighter_Info_Res.Fighter_Info fighter in res.fighter){
			bool has_control = false;
			foreach(BattleArmyControl control in Instance.listArmyControlAttacker){
				if(fighter.name == control.armyData.identifier){
					has_control = true;
					break;
				}
			}
			if(has_control == false){
				Instance.DoCreateAttackerBosswarSimuteUnit(fighter.unitId, fighter.name);
			}
		}
		
		for(int i = 0; i < Instance.listArmyControlAttacker.Count; i ++){
			BattleArmyControl control = Instance.listArmyControlAttacker[i];
			bool has_control = false;
			foreach (rennotia.Boss_Fighter_Info_Res.Fighter_Info fighter in res.fighter){
				if(fighter.name == control.armyData.identifier){
					has_control = true;
					break;
				}
			}
			if(has_control == false){
				// 服务器保存BOSS血量是假的，客户端不必理会此条信息去死亡ATTACKER,从而为下次模拟开辟空间
				control.SetToDead(null);    // 敌方死亡不检查
				// Steps back so the same slot is read again; this advances correctly only if
				// SetToDead removes the control from listArmyControlAttacker.
				i --;
			}
		}
	}

	/// <summary>
	/// Builds a level 1 attacker from the unit config at a random birth point, tagged with the
	/// fighter name so UpdateBosswarSimulatePlayerData can match it later; if the battle is already
	/// on, PrePareTask starts it at once.
	/// </summary>
	public BattleArmyControl DoCreateAttackerBosswarSimuteUnit(int unidID, string unitName)
	{
		rennotia.DicBattleUnit dicBattleUnitData = LocalConfigManager.Instance.GetDicBattleUnitByID(unidID, 1);
		BattleUnitData unitData = BattleUnitData.ConvertDicBattleUnit(dicBattleUnitData);

		Vector3 position = BattleHelpUtil.GetBosswarSimulatePlayerRandomBirthPosition();
		bool isLeftFormation = true;
		
		BattleArmyData armydata = new BattleArmyData();
		armydata.health = unitData.health;
		armydata.identifier = unitName;
		if ((float)unitData.speedOnRoad < 0.01f){
			armydata.hasMoveAbility = false;
		}else{
			armydata.hasMoveAbility = true;
		}
		armydata.isDefender = false;
		armydata.unitData = unitData;
		
		BattleArmyControl control = BattleArmyControl.FactoryCreator(armydata.unitData.model);
		control.armyData = armydata;
		control.battleInstructionType = EBattleInstructionType.ForceAttack;
		control.initialPosition = position;
		if(isLeftFormation){
			control.initialRotation = new Vector3(0,90,0);
		}else{
			control.initialRotation = new Vector3(0,-90,0);
		}
		control.Initialize();
		DoAddAttackerControl(control);
		if(isBattleOn){
			control.taskControl.PrePareTask();
		}
		
		return control;
	}
	
	/// <summary>
	/// Matches each boss by its mark name against the defender identifiers: positive health sets
	/// the blood directly, and zero or below kills the control. The search for each boss stops at
	/// its first match.
	/// </summary>
	public void UpdateBosswarDefenderBossData(List<rennotia.Boss_Health_Info_Res.Boss_Info> listBossData)
	{
		foreach(rennotia.Boss_Health_Info_Res.Boss_Info bossInfo in listBossData){
			foreach(BattleArmyControl control in listArmyControlDefender){
				if(bossInfo.mark.ToString() == control.armyData.identifier){
					int health = (int)bossInfo.health;
					Debug.LogWarning(bossInfo.mark.ToString()+"----"+bossInfo.health);
					if(health > 0){
						control.DirectlyUpdateBloodForBossBattle(health);
					}else{
						control.SetToDead(null);
					}
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Creates a boss defender from NPC config: unitData.health is set to healthLimit as the
	/// maximum, while armyData.health takes the current health. A boss created with limit 10000 and
	/// health 4000 therefore starts wounded, and alone it gives a defender ratio of 0.4.
	/// </summary>
	public BattleArmyControl DoCreateBosswarDefenderBossData(rennotia.Boss_Health_Info_Res.Boss_Info info){
		int bossType = -1;
		Vector3 pos = Vector3.zero;
		// The marks map to the unit IDs that IsBossMain and IsBossAssistant check: MAIN is the main
		// boss, and LEFT and RIGHT are the assistants. If a mark is not listed here, bossType stays
		// -1.
		switch(info.mark){
		case rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.LEFT:
			bossType = 111100002;
			pos = new Vector3(32.6f,0,26f);
			break;
		case rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.MAIN:
			bossType = 111100001;
			pos = new Vector3(61.3f,0,7.5f);
			break;
		case rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark.RIGHT:
			bossType = 111100003;
			pos = new Vector3(37.4f,0,-14.1f);
			break;
		}
		
		rennotia.DicNPCBattleUnit dicBattleUnitData = LocalConfigManager.Instance.GetDicNPCBattleUnit(bossType);
		BattleUnitData unitData = BattleUnitData.ConvertDicNPCBattleUnit(dicBattleUnitData);
		unitData.health = (int)info.healthLimit;
		
		bool isLeftFormation = false;
		
		BattleArmyData armydata = new BattleArmyData();
		armydata.health = (int)info.health;
		armydata.identifier = info.mark.ToString();
		if ((float)unitData.speedOnRoad < 0.01f){
			armydata.hasMoveAbility = false;
		}else{
			armydata.hasMoveAbility = true;
		}
		armydata.isDefender = true;
		armydata.unitData = unitData;
		
		BattleArmyControl control = BattleArmyControl.FactoryCreator(armydata.unitData.model);
		control.armyData = armydata;
		control.battleInstructionType = EBattleInstructionType.ForceAttack;
		control.initialPosition = pos;
		if(isLeftFormation){
			control.initialRotation = new Vector3(0,90,0);
		}else{
			control.initialRotation = new Vector3(0,-90,0);
		}
		control.Initialize();
		DoAddDefenderControl(control);
		return control;
	}
	
	/// <summary>
	/// Simulated faction attacker at x -50, facing 90 degrees and tagged with the name for later
	/// matching; it starts at once if the battle is on.
	/// </summary>
	public BattleArmyControl DoCreateAttackerFactionBattleSimuteUnit(int unidID, string unitName)
	{
		rennotia.DicBattleUnit dicBattleUnitData = LocalConfigManager.Instance.GetDicBattleUnitByID(unidID, 1);
		BattleUnitData unitData = BattleUnitData.ConvertDicBattleUnit(dicBattleUnitData);
		
		Vector3 position = new Vector3(-50,0,0);
		bool isLeftFormation = true;
		
		BattleArmyData armydata = new BattleArmyData();
		armydata.health = unitData.health;
		armydata.identifier = unitName;
		if ((float)unitData.speedOnRoad < 0.01f){
			armydata.hasMoveAbility = false;
		}else{
			armydata.hasMoveAbility = true;
		}
		armydata.isDefender = false;
		armydata.unitData = unitData;
		
		BattleArmyControl control = BattleArmyControl.FactoryCreator(armydata.unitData.model);
		control.armyData = armydata;
		control.battleInstructionType = EBattleInstructionType.ForceAttack;
		control.initialPosition = position;
		if(isLeftFormation){
			control.initialRotation = new Vector3(0,90,0);
		}else{
			control.initialRotation = new Vector3(0,-90,0);
		}
		control.Initialize();
		DoAddAttackerControl(control);
		if(isBattleOn){
			control.taskControl.PrePareTask();
		}
		
		return control;
	}
	/// <summary>
	/// Mirror of the attacker version, placed at x 50.
	/// </summary>
	public BattleArmyControl DoCreateDefenderFactionBattleSimuteUnit(int unidID, string unitName)
	{
		rennotia.DicBattleUnit dicBattleUnitData = LocalConfigManager.Instance.GetDicBattleUnitByID(unidID, 1);
		BattleUnitData unitData = BattleUnitData.ConvertDicBattleUnit(dicBattleUnitData);
		
		Vector3 position = new Vector3(50,0,0);
		bool isLeftFormation = true;
		
		BattleArmyData armydata = new BattleArmyData();
		armydata.health = unitData.health;
		armydata.identifier = unitName;
		if ((float)unitData.speedOnRoad < 0.01f){
			armydata.hasMoveAbility = false;
		}else{
			armydata.hasMoveAbility = true;
		}
		armydata.isDefender = true;
		armydata.unitData = unitData;
		
		BattleArmyControl control = BattleArmyControl.FactoryCreator(armydata.unitData.model);
		control.armyData = armydata;
		control.battleInstructionType = EBattleInstructionType.ForceAttack;
		control.initialPosition = position;
		if(isLeftFormation){
			control.initialRotation = new Vector3(0,90,0);
		}else{
			control.initialRotation = new Vector3(0,-90,0);
		}
		control.Initialize();
		// This defender-flagged unit is added through DoAddDefenderControl, so it joins the
		// defender list and takes a defender instance ID.
		DoAddDefenderControl(control);
		if(isBattleOn){
			control.taskControl.PrePareTask();
		}
		
		return control;
	}
	#endregion 单个控制个随 服务端数据 创建方法, 官卡用路点绑定方法
	#endregion 单个控制添加删除相关的方法
	#endregion 和战斗兵种控制相关的方法

	#region 战斗数据结构方法
	/// <summary>
	/// What the formation screen is about to place, either a battle unit or a tactics item; Release
	/// and the formation clears set type back to Invalid.
	/// </summary>
	public class Load2FormationData
	{
		public enum EType
		{
			Invalid 	= 0,
			BattleUnit 	= 1,
			Mine 		= 2,
		}
		
		public EType type;
		public BattleUnitData unitData;
		public rennotia.DicTactics tacticsData;
	}
	
	/// <summary>
	/// One UI casualty row: the unit data of the first matching control, whether it was a
	/// paratrooper, and how many died.
	/// </summary>
	public class BattleUnitDeadForUI
	{
		public BattleUnitData data;
		public bool isParatrooper;
		public int count;
	}
	
	/// <summary>
	/// 战斗中单位受到伤害的数据结构，用于对不同的死亡方式显示不同的动画
	/// </summary>
	public class UnitBeHitData
	{
		public enum EBeHitType
		{
			Unknown = 0,
			HitByUnitEnemy,
			HitByTacticsLandmine,
			HitByTacticsAircraftBomb,
			HitByTacticsAircraftBombThree,
			HitByTacticsPetrolBomb,
			HitByTacticsAttackAircraft,
			HitByTacticsArtilleryCovered,
			HitByTacticsNukeBomb,
			HitByTacticsKirovAirship,
			HitByTacticsV2Bomb,
			HitByTacticsBioBomb,
		}
		public EBeHitType beHitType;
		public BattleArmyControl enemy;
		public TacticsAircraftBomb tacticsAircraftBomb;
		public TacticsAircraftBombThree tacticsAircraftBombThree;
		public TacticsPetrolBomb tacticsPetrolBomb;
		public TacticsLandmine tacticsLandmine;
		public TacticsAttackAircraft tacticsAttackAircraft;
		public TacticsArtilleryCovered tacticsArtilleryCovered;
		public TacticsNukeBomb tacticsNukeBomb;
		public TacticsKirovAirship tacticsKirovAirship;
		public TacticsV2Bomb tacticsV2Bomb;
		public TacticsAircraftBioBomb tacticsBioBomb;
		public int damage;
		/// <summary>
		/// Cleared by BattleArmyData.ClearBeHitData once GetNowBeHitDamage has counted the hit; the
		/// record itself stays in the list.
		/// </summary>
		public bool valid = true;
	}
	
	/// <summary>
	/// 在战斗过程中单个兵种的数据,在计算过程中使用
	/// </summary>
	public class BattleArmyData
	{
		public int instanceID;
		public BattleUnitData unitData;
		public ResourceMineData.MineBuildingData mineBuildingData;
		public bool isDefender;
		/// <summary>
		/// Creators set this false for blockhouses, trenches, mine buildings and units whose
		/// speedOnRoad is below 0.01.
		/// </summary>
		public bool hasMoveAbility = true;
		public bool isParatrooper;
		public bool isReinforceDiamond;
		/// <summary>
		/// Current health as an ObscuredInt; the maximum stays in unitData.health.
		/// </summary>
		public ObscuredInt health;
		public bool isMineBuilding;
		public bool isBlockHouse;
		public bool isReinforceTrigger;
		/// <summary>
		/// Name used to match controls to server records in boss battles: fighter names for
		/// simulated attackers and mark names for bosses.
		/// </summary>
		public string identifier;

		public bool IsFlightUnit
		{
			get{
				if ((int)unitData.type == (int)ArmyData.EType.Flight)
				{
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Boss战获取自身是否是boss战的Boss
		/// </summary>
		public bool IsBossMain{
			get{
				if(unitData.battleUnitID == 111100001){
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Boss战获取自身是否是boss战的小Boss
		/// </summary>
		public bool IsBossAssistant{
			get{
				if(unitData.battleUnitID == 111100002){
					return true;
				}
				if(unitData.battleUnitID == 111100003){
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Boss战获取自身是否是boss战专有兵种
		/// </summary>
		public bool IsBossUnit{
			get{
				if(IsBossMain){
					return true;
				}
				if(IsBossAssistant){
					return true;
				}
				return false;
			}
		}
		
		/// <summary>
		/// Hit records only ever grow; ClearBeHitData marks them invalid instead of removing them.
		/// </summary>
		private List<UnitBeHitData> listBeHitData = new List<UnitBeHitData>();

		public void AddBeHitData(UnitBeHitData hit)
		{
			listBeHitData.Add(hit);
		}

		public void ClearBeHitData()
		{
			foreach (UnitBeHitData hit in listBeHitData)
			{
				hit.valid = false;
			}
		}
		
		/// <summary>
		/// Sums every hit ever recorded, valid or not.
		/// </summary>
		public int GetAllBeHitDamage()
		{
			int allDamage = 0;
			foreach (UnitBeHitData hit in listBeHitData)
			{
				allDamage += hit.damage;
			}
			return allDamage;
		}
		
		/// <summary>
		/// Sums the hits not yet counted, then marks all of them as counted. With hits of 30 and 20
		/// it returns 50; after a further hit of 10 it returns 10, while GetAllBeHitDamage returns
		/// 60.
		/// </summary>
		public int GetNowBeHitDamage()
		{
			int nowDamage = 0;
			foreach (UnitBeHitData hit in listBeHitData)
			{
				if (!hit.valid)
				{
					continue;
				}
				nowDamage += hit.damage;
			}
			ClearBeHitData();
			return nowDamage;
		}
	}
	
	
	/// <summary>
	/// Deploy list for one formation; CombineSameUnits groups it into counts per unit ID and level.
	/// </summary>
	public class UnitFormationDeployInfo
	{
		public class SingleUnitDeploy
		{
			public int unitID;
			public int unitLevel;
			public Vector3 position;
			public bool isStartMove;
		}
		
		public class SingleUnitDeployCombine
		{
			public SingleUnitDeploy singleUnitDeployInfo;
			public int count;
		}
		
		public List<SingleUnitDeploy> listSingleUnitDeploy = new List<SingleUnitDeploy>();
		
		/// <summary>
		/// 同一类型的单位组成一个数据包
		/// </summary>
		/// <returns>The same units.</returns>
		public List<SingleUnitDeployCombine> CombineSameUnits()
		{
			// Each group keeps the first deploy entry it saw, so that entry's position and
			// isStartMove stand for the whole group. Two level 1 entries and one level 2 entry of
			// the same unit ID give groups with counts 2 and 1. The search is linear in the groups
			// built so far.
			List<SingleUnitDeployCombine> list = new List<SingleUnitDeployCombine>();
			foreach (SingleUnitDeploy deploy in listSingleUnitDeploy)
			{
				bool shouldAdd = true;
				foreach (SingleUnitDeployCombine combine in list)
				{
					if (combine.singleUnitDeployInfo.unitID == deploy.unitID && combine.singleUnitDeployInfo.unitLevel == deploy.unitLevel)
					{
						combine.count++;
						shouldAdd = false;
						break;
					}
				}
				if (shouldAdd)
				{
					SingleUnitDeployCombine newCombine = new SingleUnitDeployCombine();
					newCombine.singleUnitDeployInfo = deploy;
					newCombine.count = 1;
					list.Add(newCombine);
				}
			}
			return list;
		}
		
	}

	/// <summary>
	/// Trenches with the units born in each; CombineSameUnit counts the units across all trenches.
	/// </summary>
	public class DefenderTrenchDeployInfo
	{
		public class SingleTrenchDeployInfo
		{
			// SM.DicTrench 中的 trenchID
			public int trenchID;
			public Vector3 position;
			public Vector3 rotation;
			
			public class SingleBirth
			{
				public int birthID;
				public int unitID;
				public int unitLevel;
			}
			
			public List<SingleBirth> listBirth = new List<SingleBirth>();
		}
		
		public class SingleTrenchUnitCombine
		{
			public SingleTrenchDeployInfo.SingleBirth data;
			public int count;
		}
		
		public List<SingleTrenchDeployInfo> listTrench = new List<SingleTrenchDeployInfo>();
		
		/// <summary>
		/// 同一类型的单位组成一个数据包
		/// </summary>
		/// <returns>The same units.</returns>
		public List<SingleTrenchUnitCombine> CombineSameUnit()
		{
			// Groups birth entries from every trench by unit ID and level, so the same unit in two
			// trenches is counted in one group.
			List<SingleTrenchUnitCombine> list = new List<SingleTrenchUnitCombine>();
			
			foreach (SingleTrenchDeployInfo trench in listTrench)
			{
				foreach (SingleTrenchDeployInfo.SingleBirth unit in trench.listBirth)
				{
					bool shouldAdd = true;
					foreach (SingleTrenchUnitCombine combine in list)
					{
						if (combine.data.unitID == unit.unitID && combine.data.unitLevel == unit.unitLevel)
						{
							combine.count++;
							shouldAdd = false;
							break;
						}
					}
					if (shouldAdd)
					{
						SingleTrenchUnitCombine newCombine = new SingleTrenchUnitCombine();
						newCombine.data = unit;
						newCombine.count = 1;
						list.Add(newCombine);
					}
				}
			}
			
			return list;
		}
	}
	
	public class BlockHouseDeployInfo
	{
		public class SingleBlockHouseDeploy
		{
			// SM.DicBlockHouse 中的 ID
			public int unitID;
			public int unitLevel;
			
			public Vector3 position;
			public Vector3 rotation;
			public float scale;
		}
		
		public class SingleBlockHouseDeployCombine
		{
			public SingleBlockHouseDeploy data;
			public int count;
		}
		
		public List<SingleBlockHouseDeploy> listBlockHouse = new List<SingleBlockHouseDeploy>();
		
		/// <summary>
		/// 同一类型的单位组成一个数据包
		/// </summary>
		/// <returns>The same unit.</returns>
		public List<SingleBlockHouseDeployCombine> CombineSameUnit()
		{
			// Groups blockhouses by unit ID and level, keeping the first entry's position,
			// rotation and scale as the group's data.
			List<SingleBlockHouseDeployCombine> list = new List<SingleBlockHouseDeployCombine>();
			
			foreach (SingleBlockHouseDeploy unit in listBlockHouse)
			{
				bool shouldAdd = true;
				foreach (SingleBlockHouseDeployCombine combine in list)
				{
					if (combine.data.unitID == unit.unitID && combine.data.unitLevel == unit.unitLevel)
					{
						combine.count++;
						shouldAdd = false;
						break;
					}
				}
				if (shouldAdd)
				{
					SingleBlockHouseDeployCombine newCombine = new SingleBlockHouseDeployCombine();
					newCombine.data = unit;
					newCombine.count = 1;
					list.Add(newCombine);
				}
			}
			
			return list;
		}
	}
	
	public class BattleUnitPositionInfo
	{
		public class SingleUnitPositionInfo
		{
			public int unitID;
			public int level;
			public Vector3 position;
			public int instanceID;
			public int health;
		}
		public List<SingleUnitPositionInfo> listUnitInfo = new List<SingleUnitPositionInfo>();
	}

	public class ResourceMineBuildingDeployInfo
	{
		public ResourceMineData.MineBuildingData data;
		public Vector3 position;
		public Vector3 rotation;
	}										/// 在防御方队伍部署
	
	public class LandminePositionInfo
	{
		public int tacticsID;
		public int level;
		public Vector3 position;
	}											/// 在防御方部署


	public class TacticsDeployInfo
	{
		public class SingleTacticsInfo
		{
			public int tacticsID;
			public int level;
			public int count;
			public rennotia.DicTactics tacticsData;
			public void UpdateData()
			{
				tacticsData = LocalConfigManager.Instance.getDicTactics(tacticsID, level);
			}
		}
		public List<SingleTacticsInfo> listTactics = new List<SingleTacticsInfo>();
		/// <summary>
		/// Returns the first entry whose ID converts to the LandMine type, or null when none does.
		/// </summary>
		public SingleTacticsInfo GetTacticsLandMine(){
			foreach(SingleTacticsInfo tactics in listTactics){
				if(TacticsData.Instance.ConvertTacticsID2Type(tactics.tacticsID) == TacticsData.ETacticsType.LandMine){
					return tactics;
				}
			}
			return null;
		}
	}											/// 战斗中给NPC 使用的战术数据

	/// <summary>
	/// Tracks tactics action power for one side as initial minus consumed plus obtained, with each
	/// reuse of a tactics type costing more than the last.
	/// </summary>
	public class BattleActionPowerData
	{
		private ObscuredInt initialActionPower = 0;
		private bool isDefender;
		private ObscuredInt obtainActionPowerPerBattle = 0;
		private ObscuredInt consumedActionPowerPerBattle = 0;
		/// <summary>
		/// Uses so far per tactics type; this count drives the rising recast cost.
		/// </summary>
		private Dictionary<TacticsData.ETacticsType, int> dicTacticsComsumeCount = new Dictionary<TacticsData.ETacticsType, int>();
		
		public BattleActionPowerData(bool isDefender, int initialActionPower)
		{
			this.isDefender = isDefender;
			this.initialActionPower = initialActionPower;
		}
		
		/// <summary>
		/// Spends the current cost only when enough power is left, then counts the use and notifies
		/// observers. With castCostPower 10 and recastCostPowerPlusValue 5, the first use costs 10,
		/// the second 15 and the third 20.
		/// </summary>
		public bool ConsumeThisActionPower(rennotia.DicTactics data)
		{
			int value = CastCostPowerValue(data);
			if (BattleActionPowerNow >= value)
			{
				TacticsData.ETacticsType type = TacticsData.Instance.ConvertTacticsID2Type((int)data.tacticsID);
				if (dicTacticsComsumeCount.ContainsKey(type))
				{
					dicTacticsComsumeCount[type]++;
				}
				else
				{
					dicTacticsComsumeCount[type] = 1;
				}

				consumedActionPowerPerBattle += value;
				ObserverManager.Instance.Notify(ObserverManager.EType.BattleActionPowerChange, data);
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Undoes the latest use of the type: the count drops first, and the cost at the new count
		/// is the cost that use paid. After two uses (25 consumed), it refunds 15, leaving 10. It
		/// returns false when there is no use to undo, and consumed never goes below 0.
		/// </summary>
		public bool RevertConsumeThisActionPower(rennotia.DicTactics data)
		{
			TacticsData.ETacticsType type = TacticsData.Instance.ConvertTacticsID2Type((int)data.tacticsID);
			int count = 0;
			if (dicTacticsComsumeCount.ContainsKey(type))
			{
				count = dicTacticsComsumeCount[type];
			}
			if (count < 1)
			{
				return false;
			}
			dicTacticsComsumeCount[type]--;
			int value = (int)data.castCostPower + dicTacticsComsumeCount[type] * (int)data.recastCostPowerPlusValue;
			consumedActionPowerPerBattle -= value;
			if (consumedActionPowerPerBattle < 0)
			{
				consumedActionPowerPerBattle = 0;
			}
			ObserverManager.Instance.Notify(ObserverManager.EType.BattleActionPowerChange, data);
			return true;
		}
		
		/// <summary>
		/// Same test as ConsumeThisActionPower, without spending.
		/// </summary>
		public bool IsActionPowerAvailable(rennotia.DicTactics data)
		{
			int value = CastCostPowerValue(data);
			if (BattleActionPowerNow >= value)
			{
				return true;
			}
			return false;
		}
		
		public void ObtainActionPower(int value)
		{
			obtainActionPowerPerBattle += value;
			ObserverManager.Instance.Notify(ObserverManager.EType.BattleActionPowerChange);
		}
		
		/// <summary>
		/// Example: 100 initial, 25 consumed and 10 obtained give 85.
		/// </summary>
		public int BattleActionPowerNow
		{
			get
			{
				return (int)initialActionPower - (int)consumedActionPowerPerBattle + (int)obtainActionPowerPerBattle;
			}
		}
		
		public int CastCostPowerValue(rennotia.DicTactics data)
		{
			TacticsData.ETacticsType type = TacticsData.Instance.ConvertTacticsID2Type((int)data.tacticsID);
			int value = 0;
			if (dicTacticsComsumeCount.ContainsKey(type))
			{
				value = dicTacticsComsumeCount[type];
			}
			return (int)data.castCostPower + value * (int)data.recastCostPowerPlusValue;
		}
		
		/// <summary>
		/// Clears consumed and obtained power and the use counts, but keeps the initial power.
		/// </summary>
		public void Release()
		{
			obtainActionPowerPerBattle = 0;
			consumedActionPowerPerBattle = 0;
			dicTacticsComsumeCount.Clear();
			
			ObserverManager.Instance.Notify(ObserverManager.EType.BattleActionPowerChange);
		}
	}

	/// <summary>
	/// Full health sums unitData.health over living and dead controls, while current health sums
	/// armyData.health over living controls only, so deaths lower the ratio.
	/// </summary>
	public class BattleUnitHealthData
	{
		private int attackerFullHealth;
		private int defenderFullHealth;
		public int AttackerFullHealth{
			get{
				return attackerFullHealth;
			}
		}
		public int DefenderFullHealth{
			get{
				return defenderFullHealth;
			}
		}
		public void UpdateAllAttackerHealth(){
			attackerFullHealth = 0;
			foreach (BattleArmyControl control in BattleData.Instance.listArmyControlAttacker)
			{
				attackerFullHealth += (int)control.armyData.unitData.health;
			}
			foreach (BattleArmyControl control in BattleData.Instance.listArmyControlAttackerDead)
			{
				attackerFullHealth += (int)control.armyData.unitData.health;
			}
		}
		public void UpdateAllDefenderHealth(){
			defenderFullHealth = 0;
			foreach (BattleArmyControl control in BattleData.Instance.listArmyControlDefender)
			{
				defenderFullHealth += (int)control.armyData.unitData.health;
			}
			foreach (BattleArmyControl control in BattleData.Instance.listArmyControlDefenderDead)
			{
				defenderFullHealth += (int)control.armyData.unitData.health;
			}
		}
		
		/// <summary>
		/// Leaves dead defenders out of the full total, so the defender ratio is measured against
		/// the survivors.
		/// </summary>
		public void UpdateAllActiveDefenderHealth()
		{
			defenderFullHealth = 0;
			foreach (BattleArmyControl control in BattleData.Instance.listArmyControlDefender)
			{
				defenderFullHealth += (int)control.armyData.unitData.health;
			}
		}
		
		public int AttackerCurrHealth{
			get{
				int a = 0;
				foreach (BattleArmyControl control in BattleData.Instance.listArmyControlAttacker)
				{
					a += (int)control.armyData.health;
				}
				return a;
			}
		}
		public int DefenderCurrHealth{
			get{
				int a = 0;
				foreach (BattleArmyControl control in BattleData.Instance.listArmyControlDefender)
				{
					a += (int)control.armyData.health;
				}
				return a;
			}
		}
		public void UpdateAllHealthData(){
			UpdateAllAttackerHealth();
			UpdateAllDefenderHealth();
		}
		/// <summary>
		/// With 2000 full health and 1500 current health, the ratio is 0.75.
		/// </summary>
		public float AttackerHealthRatio{
			get{
				return (float)AttackerCurrHealth/AttackerFullHealth;
			}
		}
		public float DefenderHealthRatio{
			get{
				return (float)DefenderCurrHealth/DefenderFullHealth;
			}
		}
	}
	
	#endregion 战斗数据结构方法
	
	/// <summary>
	/// Defender death tallies filled by PreProcessBattleEndData in FuckJapanese battles.
	/// </summary>
	public class BattleFuckJapanDeadData
	{
		public int soldier;
		public int tank;
		public int cannon;
	}
}
