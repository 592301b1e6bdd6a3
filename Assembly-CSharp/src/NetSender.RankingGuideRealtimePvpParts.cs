/*
 * Builds and sends client-to-server requests for zone unlocks, daily exchange, rankings, the
 * new-player guide, realtime PVP matching and battle sync, the parts library, and activities.
 * Every method follows one pattern. It creates a request object, fills it from its arguments and
 * from singletons such as PlayerData, GameDataManager or PVPRuntimeData, wraps it in a Packet with
 * an opcode, and passes it with an optional callback to GSNetManager.Instance.SendPacket. The
 * PacketHandler attribute on each method pairs that opcode with the response type expected back.
 * No state is kept between calls, and shared values like the role ID are read from the singletons
 * at the moment of sending.
 */
using rennotia;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

public partial class NetSender
{
	/// <summary>
	/// Sends only the mine ID given by the caller and carries no role ID, unlike most requests
	/// below; the callback defaults to null, so callers may send without a per-call continuation.
	/// </summary>
	[PacketHandler(PacketOpcode.ZONE_UNLOCK_REFRESH_REQ, typeof(Zone_Unlock_Refresh_Res))]
	public void Zone_unlock_refresh_req(int resMineid, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet = new Packet();
		Zone_Unlock_Refresh_Req request = new Zone_Unlock_Refresh_Req();
		request.resMineID           = resMineid;			// 资源矿ID
		packet.data = request;
		// Marks the packet as repeated. What the flag changes is decided by the send layer; in
		// these methods it is set mostly on sync, guide-finish and info-refresh requests.
		packet.repeated = true;
		packet.opcode = PacketOpcode.ZONE_UNLOCK_REFRESH_REQ;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.Daily_Exchange_Type, typeof(Daily_Exchange_Type_Res))]
	public void Daily_Exchange_Type_Req(NetManager.RevCallBackWithPacket Excute)
	{
		Daily_Exchange_Type_Req request = new Daily_Exchange_Type_Req();
		// The role ID comes from PlayerData.Instance here, while the ranking and room methods read
		// GameDataManager.Instance.playerData; both are read at call time and cast to the
		// request's int field.
		request.roleId = (int)PlayerData.Instance.roleID;
		Packet packet = new Packet();
		packet.opcode = PacketOpcode.Daily_Exchange_Type;
		
		packet.data = request;
		GSNetManager.Instance.SendPacket(packet, Excute);
		
	}

	[PacketHandler(PacketOpcode.Daily_Exchange_Interface, typeof(Daily_Exchange_Interface_Res))]
	public void Daily_Exchange_Interface_Req(NetManager.RevCallBackWithPacket Excute)
	{
		Daily_Exchange_Interface_Req request = new Daily_Exchange_Interface_Req();
		request.roleId = (int)PlayerData.Instance.roleID;
		Packet packet = new Packet();
		packet.opcode = PacketOpcode.Daily_Exchange_Interface;
		packet.data = request;
		GSNetManager.Instance.SendPacket(packet, Excute);
	}

	/// <summary>
	/// sheetId is passed through unchanged beside the role ID; the server response arrives through
	/// the Excute callback.
	/// </summary>
	[PacketHandler(PacketOpcode.Daily_Exchange_Reward, typeof(Daily_Exchange_Reward_Res))]
	public void Daily_Exchange_Reward_Req(int sheetId,NetManager.RevCallBackWithPacket Excute)
	{
		Daily_Exchange_Reward_Req request = new Daily_Exchange_Reward_Req();
		request.roleId = (int)PlayerData.Instance.roleID;
		request.sheetId = sheetId;
		Packet packet = new Packet();
		packet.opcode = PacketOpcode.Daily_Exchange_Reward;
		
		packet.data = request;
		GSNetManager.Instance.SendPacket(packet,Excute);
	}
	
	[PacketHandler(PacketOpcode.PVP_ROOM_REQ, typeof(Pvp_Room_Res))]
	public void Pvp_Room_Req(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                  = new Packet();
		Pvp_Room_Req request           = new Pvp_Room_Req();
	   
		request.roleId                 = (int)GameDataManager.Instance.playerData.roleID;
		
		// Time.realtimeSinceStartup is a float in seconds since the application started and keeps
		// advancing while timeScale is zero. It differs from the sync methods, which take a long
		// time value from the caller.
		request.clientTime             = Time.realtimeSinceStartup;
		packet.data                    = request;                                                             
		packet.opcode                  = PacketOpcode.PVP_ROOM_REQ;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}
	
	/// <summary>
	/// The ranking queries from here on share one shape: a request holding only the role ID,
	/// differing just in request type and opcode.
	/// </summary>
	[PacketHandler(PacketOpcode.Ranking_Honor, typeof(Ranking_Honor_Res))]
	public void RequestRanking_Honnor_Req(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                      = new Packet();
		Ranking_Honnor_Req honnor_Req      = new Ranking_Honnor_Req();
		honnor_Req.roleId                  = (int)GameDataManager.Instance.playerData.roleID;   
		
		packet.data                        = honnor_Req;
		packet.opcode                      = PacketOpcode.Ranking_Honor;
		
		GSNetManager.Instance.SendPacket(packet, del);
		
	}
	
	[PacketHandler(PacketOpcode.RANKING_LEVEL_RES, typeof(Ranking_Level_Res))]
	public void RequestRankLevelReq(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                    = new Packet();
		Ranking_Level_Req levelReq       = new Ranking_Level_Req();
		
		levelReq.roleId                  = (int)GameDataManager.Instance.playerData.roleID;
		
		packet.data                      = levelReq;
		// The same constant is used as the outgoing opcode and in the attribute that pairs it with
		// Ranking_Level_Res.
		packet.opcode                    = PacketOpcode.RANKING_LEVEL_RES;
		GSNetManager.Instance.SendPacket(packet, del);
	}
	
	[PacketHandler(PacketOpcode.RANKING_RANK_RES, typeof(Ranking_Rank_Res))]
	public void RequestRankRank(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                  = new Packet();
		Ranking_Rank_Req rankReq       = new Ranking_Rank_Req();
		rankReq.roleId                 = (int)GameDataManager.Instance.playerData.roleID;
		packet.data                    = rankReq;
		packet.opcode                  = PacketOpcode.RANKING_RANK_RES;
		GSNetManager.Instance.SendPacket(packet, del);
	}
	
	[PacketHandler(PacketOpcode.RANKING_SEMIAUTOMATIC_RES, typeof(Ranking_Semiautomatic_Res))]
	public void RequestRankPVPSemi(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet             = new Packet();
		Ranking_Semiautomatic_Req rankSemi = new Ranking_Semiautomatic_Req();
		rankSemi.roleId      = (int)GameDataManager.Instance.playerData.roleID;
		packet.data          = rankSemi;
		packet.opcode        = PacketOpcode.RANKING_SEMIAUTOMATIC_RES;
		GSNetManager.Instance.SendPacket(packet, del);
	}
	
	[PacketHandler(PacketOpcode.RANKING_COPY_STAR_RES, typeof(Ranking_Copy_Res))]
	public void RequestRankCopyStar(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                = new Packet();
		Ranking_Copy_Req rankCopyReq = new Ranking_Copy_Req();
		rankCopyReq.roleId           = (int)GameDataManager.Instance.playerData.roleID;
		packet.data                  = rankCopyReq;
		packet.opcode                = PacketOpcode.RANKING_COPY_STAR_RES;
		GSNetManager.Instance.SendPacket(packet, del);
	}
	
	/// <summary>
	/// Same shape as RequestRankCopyStar, but built on Ranking_Copy_Japan_Req and the
	/// Ranking_Copy_Japan opcode.
	/// </summary>
	[PacketHandler(PacketOpcode.Ranking_Copy_Japan, typeof(Ranking_Copy_Japan_Res))]
	public void RequestRankFuckJapan(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                = new Packet();
		Ranking_Copy_Japan_Req rankCopyReq = new Ranking_Copy_Japan_Req();
		rankCopyReq.roleId           = (int)GameDataManager.Instance.playerData.roleID;
		packet.data                  = rankCopyReq;
		packet.opcode                = PacketOpcode.Ranking_Copy_Japan;
		GSNetManager.Instance.SendPacket(packet, del);
	}
	
	[PacketHandler(PacketOpcode.RANKING_REWARD, typeof(Ranking_Reward_Res))]
	public void RequestRankReward(Ranking_Reward_Req.RankingType type, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet             = new Packet();
		Ranking_Reward_Req rankReward = new Ranking_Reward_Req();
		rankReward.roleId         = (int)GameDataManager.Instance.playerData.roleID;
		rankReward.type           = type;
		packet.data               = rankReward;
		packet.opcode             = PacketOpcode.RANKING_REWARD;
		GSNetManager.Instance.SendPacket(packet, del);
	}
	
	[PacketHandler(PacketOpcode.Raning_Reward_Type, typeof(Ranking_Reward_Type_Res))]	
	public void Ranking_Reward_TypeRes(Ranking_Reward_Req.RankingType type, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet             = new Packet();
		Ranking_Reward_Type_Req rankReward = new Ranking_Reward_Type_Req();
		rankReward.type           = type;
		packet.data               = rankReward;
		packet.repeated           = true;
		packet.opcode             = PacketOpcode.Raning_Reward_Type;
		GSNetManager.Instance.SendPacket(packet, del);		
	}

	#region  新手引导
	/// <summary>
	/// 查询引导状态
	/// </summary>
	/// <param name="Excute"></param>
	[PacketHandler(PacketOpcode.Guide_Status_REQ, typeof(Guide_Status_Res))]
	public void Guide_Status_Req(NetManager.RevCallBackWithPacket Excute)
	{
		// The status query sends just the role ID; the Excute callback receives the
		// Guide_Status_Res result.
		Guide_Status_Req request        = new Guide_Status_Req();
		request.roleId = (int)PlayerData.Instance.roleID;

		Packet packet = new Packet();
		packet.opcode = PacketOpcode.Guide_Status_REQ;
		packet.data   = request;
		GSNetManager.Instance.SendPacket(packet, Excute);
	}

	/// <summary>
	/// 完成引导
	/// </summary>
	/// <param name="Excute"></param>
	[PacketHandler(PacketOpcode.Guide_Finsh_REQ, typeof(Guide_Finish_Res))]
	public void Guide_Finsh_Req(int pointId, NetManager.RevCallBackWithPacket Excute)
	{
		Guide_Finish_Req request        = new Guide_Finish_Req();
		request.roleId = (int)PlayerData.Instance.roleID;
		// pointId is copied as given; the request is marked repeated like the other completion
		// messages.
		request.pointId = pointId;
		
		Packet packet = new Packet();
		packet.repeated = true;
		packet.opcode = PacketOpcode.Guide_Finsh_REQ;
		packet.data   = request;
		GSNetManager.Instance.SendPacket(packet, Excute);
	}

	/// <summary>
	/// 完成提示引导
	/// </summary>
	/// <param name="type">类型</param>
	/// <param name="step">步骤</param>
	/// <param name="Excute">回调函数</param>
	[PacketHandler(PacketOpcode.Guide_Prompt_Finish, typeof(Guide_Prompt_Finish_Res))]
	public void Guide_Prompt_Finish_Req(int type, int step, NetManager.RevCallBackWithPacket Excute)
	{
		Guide_Prompt_Finish_Req request = new Guide_Prompt_Finish_Req();
		// type and step together identify the prompt guide being completed, and both are sent
		// beside the role ID.
		request.roleId = (int)PlayerData.Instance.roleID;
		request.type = type;
		request.step = step;

		Packet packet = new Packet();
		packet.repeated = true;
		packet.opcode = PacketOpcode.Guide_Prompt_Finish;
		packet.data = request;
        // Logged at error level before the send, so every prompt completion appears in the error
        // log with its type and step.
        Debug.LogError("完成触发引导：类型 = "+ type+" 步骤="+step);
		GSNetManager.Instance.SendPacket(packet, Excute);
	}

	/// <summary>
	/// 查询所有提示引导的状态
	/// </summary>
	[PacketHandler(PacketOpcode.Guide_Prompt_Status, typeof(Guide_Prompt_Status_Res))]
	public void Guide_Prompt_Status_Req()
	{
		// No fields are set on this request and no callback is passed, so the caller gets no
		// per-call continuation for the response.
		Guide_Prompt_Status_Req request = new Guide_Prompt_Status_Req();
		Packet packet = new Packet();
		packet.opcode = PacketOpcode.Guide_Prompt_Status;
		packet.data = request;
		GSNetManager.Instance.SendPacket(packet, null);
	}

	#endregion
	#region  战场系统
	/// <summary>
	/// 请求开始匹配
	/// </summary>
	/// <param name="del"></param>
	[PacketHandler(PacketOpcode.PVP_MATCH_REQ, typeof(Pvp_Match_Res))]
	public void WarlordStartMatch(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet           = new Packet();
		Pvp_Match_Req request   = new Pvp_Match_Req();
		request.roleId          = (int)PlayerData.Instance.roleID;
		
		request.clientTime      = Time.realtimeSinceStartup;
		// matchOpcode is what tells this request apart from PVPRuntimeCancelMatch, which uses the
		// same packet opcode and request type.
		request.matchOpcode     = (int)PvpMatchOpcodeEnum.PVP_MATCH_OPCODE_GO;
		
		// A map scene is generated fresh by PVPRuntimeData on each call and sent with the start
		// request.
		request.pvpMap          = PVPRuntimeData.Instance.GeneratePVPMapScene ();
		
		packet.data             = request;                                                             
		packet.opcode           = PacketOpcode.PVP_MATCH_REQ;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}
	/// <summary>
	/// Shares PVP_MATCH_REQ and Pvp_Match_Res with WarlordStartMatch; only the CANCELMATCH opcode
	/// differs, and no pvpMap is set on a cancel.
	/// </summary>
	[PacketHandler(PacketOpcode.PVP_MATCH_REQ, typeof(Pvp_Match_Res))]
	public void PVPRuntimeCancelMatch(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet           = new Packet();
		Pvp_Match_Req request   = new Pvp_Match_Req();
		request.roleId          = (int)PlayerData.Instance.roleID;
		request.clientTime      = Time.realtimeSinceStartup;
		request.matchOpcode     = (int)PvpMatchOpcodeEnum.PVP_MATCH_OPCODE_CANCELMATCH;
		packet.data             = request;                                                             
		packet.opcode           = PacketOpcode.PVP_MATCH_REQ;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.PVP_BATTLE_UNIT_DEPLOY_REQ, typeof(Pvp_Battle_Unit_Deploy_Res))]
	public void PVPRuntime_Battle_Unit_Deploy_Req(int index, List<Battle_Unit_Position> battleUnitList,string landMineInfo, NetManager.RevCallBackWithPacket del)
	{
		Packet packet = new Packet();
		Pvp_Battle_Unit_Deploy_Req request = new Pvp_Battle_Unit_Deploy_Req();
		request.roleId = (int)PlayerData.Instance.roleID;
		request.clientTime = Time.realtimeSinceStartup;
		request.battleUnitIndex = index;
		// A null list is skipped, leaving the request's unit list empty instead of failing in
		// AddRange.
		if (battleUnitList != null)
		{
			request.battleUnitList.AddRange(battleUnitList);
		}
		request.landMineInfo = landMineInfo;
		
		packet.data                   = request;
		packet.opcode                 = PacketOpcode.PVP_BATTLE_UNIT_DEPLOY_REQ;
		packet.repeated               = true;
		GSNetManager.Instance.SendPacket(packet, del);
		
	}

	[PacketHandler(PacketOpcode.PVP_BATTLE_END, typeof(Pvp_Battle_End_Res))]
	public void RequestWarlordBattleEnd(int battleRes,bool battleNormalEnd,List<Battle_Unit_Start_Mes> ownDamageList, List<Battle_Unit_Start_Mes> otherDamageList, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                  = new Packet();
		Pvp_Battle_End_Req request     = new Pvp_Battle_End_Req();
		request.battleRes              = battleRes;
		// Each damage list is appended only when not null, so passing null for either side sends
		// that list empty.
		if (ownDamageList != null)
		{
			request.ownDamageList.AddRange(ownDamageList);
		}
		request.battleNormalEnd        = battleNormalEnd;
		if (otherDamageList != null)
		{
			request.otherDamageList.AddRange(otherDamageList);
		}

		packet.data                    = request;
		packet.opcode                  = PacketOpcode.PVP_BATTLE_END;

		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.PVP_SYNC_DEAD_REQ, typeof(Pvp_Sync_Dead_Res))]
	public void PVPRuntimeSyncDead(List<int> deadBattleUnitList, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                  = new Packet();
		Pvp_Sync_Dead_Req request      = new Pvp_Sync_Dead_Req();
		request.playerRoleId           = (int)PlayerData.Instance.roleID;
		// The opponent ID is whatever PVPRuntimeData.Instance.OtherRoleID holds when this runs;
		// the same read appears in the tactics, command and common sync methods.
		request.otherPlayerRoleId      = PVPRuntimeData.Instance.OtherRoleID;
		// Unlike the guarded methods, the list goes straight to AddRange, so the caller must pass
		// a non-null list; an empty list sends no dead units.
		request.deadBattleUnitList.AddRange(deadBattleUnitList);
		packet.data                    = request;
		packet.repeated                = true;
		packet.opcode                  = PacketOpcode.PVP_SYNC_DEAD_REQ;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.PVP_SYNC_TACTICS_REQ, typeof(Pvp_Sync_Tactics_Res))]
	public void PVPRuntimeSyncTactics(int tacticsId,int tacticsLevel, int tacticsxPosition, int tacticszPosition, string tacticsCommon, long time, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                  = new Packet();
		Pvp_Sync_Tactics_Req request   = new Pvp_Sync_Tactics_Req();
		request.playerRoleId           = (int)PlayerData.Instance.roleID;
		request.otherPlayerRoleId      = PVPRuntimeData.Instance.OtherRoleID;
		request.tacticsId              = tacticsId;
		request.tacticsLevel           = tacticsLevel;
		request.tacticsxPosition       = tacticsxPosition;
		request.tacticszPosition       = tacticszPosition;
		request.tacticsCommon          = tacticsCommon;
		// The caller's time value is stored in clientTime unchanged.
		request.clientTime             = time;
		
		packet.data                    = request;
		packet.repeated                = true;
		packet.opcode                  = PacketOpcode.PVP_SYNC_TACTICS_REQ;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}

	/// <summary>
	/// The attribute declares Pvp_Sync_Command_Res as the response type for the command sync
	/// opcode.
	/// </summary>
	[PacketHandler(PacketOpcode.PVP_SYNC_COMMAND_RES, typeof(Pvp_Sync_Command_Res))]
	public void PVPRuntimeSyncInstruction(int commandId, long time, NetManager.RevCallBackWithPacket del = null)
	{
		// The opcode used for sending here is the same PVP_SYNC_COMMAND_RES constant named in the
		// attribute.
		Packet packet                  = new Packet();
		Pvp_Sync_Command_Req request   = new Pvp_Sync_Command_Req();
		request.playerRoleId           = (int)PlayerData.Instance.roleID;
		request.otherPlayerRoleId      = PVPRuntimeData.Instance.OtherRoleID;
		// Only the command ID and the caller's time go beside the two role IDs.
		request.commandId              = commandId;
		request.clientTime             = time;
		
		packet.data                    = request;
		packet.repeated                = true;
		packet.opcode                  = PacketOpcode.PVP_SYNC_COMMAND_RES;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}
	[PacketHandler(PacketOpcode.PVP_SYNC_COMMON_REQ, typeof(Pvp_Sync_Common_Res))]
	public void PVPRuntimeSyncCommon(string info, long serverTime, bool isSendAll, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                  = new Packet();
		Pvp_Sync_Common_Req request    = new Pvp_Sync_Common_Req();
		
		request.playerRoleId           = (int)PlayerData.Instance.roleID;
		request.otherPlayerRoleId      = PVPRuntimeData.Instance.OtherRoleID;
		request.commonStr              = info;
		// The serverTime parameter is written into the request's clientTime field as given.
		request.clientTime             = serverTime;
		request.isSendAll              = isSendAll;
		
		packet.data                    = request;
		packet.opcode                  = PacketOpcode.PVP_SYNC_COMMON_REQ;
		packet.repeated                = true;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.PVP_PLAYER_EXIT_RES, typeof(Pvp_Player_Exit_Res))]
	public void WarlordBattlePlayerExit(List<Battle_Unit_Start_Mes> list, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                    = new Packet();
		Pvp_Player_Exit_Req request      = new Pvp_Player_Exit_Req();
		if (list != null)
		{
			request.ownDamageList.AddRange(list);
		}               
		packet.data                      = request;
		packet.opcode                    = PacketOpcode.PVP_PLAYER_EXIT_RES;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.PVP_NPC_BATTLE_START_REQ, typeof(Pvp_Npc_Battle_Start_Res))]
	public void PVPRuntimeNPCBattleStart(int mineCastPower, List<Battle_Unit_Start_Mes> battleUnitList, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                   = new Packet();
		Pvp_Npc_Battle_Start_Req request= new Pvp_Npc_Battle_Start_Req();
		request.mineCastPower           = mineCastPower;
		// No null check here, so battleUnitList must be non-null for AddRange.
		request.battleUnitList.AddRange(battleUnitList);
		packet.data                     = request;
		packet.opcode                   = PacketOpcode.PVP_NPC_BATTLE_START_REQ;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.PVP_NPC_BATTLE_END_REQ, typeof(Pvp_Npc_Battle_End_Res))]
	public void RequestWarlordNPCBattleEnd(int result, List<Battle_Unit_Start_Mes> listDamage, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                                 = new Packet();
		Pvp_Npc_Battle_End_Req request    = new Pvp_Npc_Battle_End_Req();
		// The result integer goes into battleRes; the damage list is optional as in the other
		// end-of-battle requests.
		request.battleRes                            = result;
		if (listDamage != null)
		{
			request.ownDamageList.AddRange(listDamage);
		}

		packet.data                                  = request;
		packet.opcode                                = PacketOpcode.PVP_NPC_BATTLE_END_REQ;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}
	
	
	[PacketHandler(PacketOpcode.PVP_NPC_BATTLE_MATCH_RES, typeof(Pvp_Npc_Battle_Match_Res))]
	public void PVPRuntimeMatchNPC(NetManager.RevCallBackWithPacket del = null)
	{
		// An empty request; the NPC match response arrives through the callback.
		Packet packet                 = new Packet();
		Pvp_Npc_Battle_Match_Req request = new Pvp_Npc_Battle_Match_Req();
		packet.data                   = request;
		packet.opcode                 = PacketOpcode.PVP_NPC_BATTLE_MATCH_RES;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}
	
	[PacketHandler(PacketOpcode.PVP_FRIEND_REQ, typeof(Pvp_Friend_Res))]
	public void PVP_FRIEND_REQ(int friendRoleId, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                  = new Packet();
		// The request type is Pvp_Firend_Req while the response type is Pvp_Friend_Res; only
		// friendRoleId is set.
		Pvp_Firend_Req request         = new Pvp_Firend_Req();
		
		request.friendRoleId           = friendRoleId;
		
		packet.data                    = request;
		packet.opcode                  = PacketOpcode.PVP_FRIEND_REQ;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.PVP_FRIEND_CONFIRM_RES, typeof(Pvp_Friend_Confirm_Res))]
	public void WarlordIfAcceptInvitationOrNot(int friendRoleId, PvpFriendOpcodeEnum opcode,string reasonStr = "", NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet              = new Packet();
		Pvp_Firend_Confirm_Req request   = new Pvp_Firend_Confirm_Req();
		
		request.friendRoleId             = friendRoleId;
		request.pvpOpcode                = opcode;
		// A map scene is generated on every call, whatever the opcode value, in the same way as
		// WarlordStartMatch.
		request.pvpMap                   = PVPRuntimeData.Instance.GeneratePVPMapScene();
		request.reasonStr                = reasonStr;
		
		packet.data                      = request;
		packet.opcode                    = PacketOpcode.PVP_FRIEND_CONFIRM_RES;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}
	[PacketHandler(PacketOpcode.PVP_TOKEN_INFO_REQ, typeof(Pvp_Token_Info_Res))]
	public void Pvp_Token_Info_Req(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                  = new Packet();
		// An empty request asking for PVP token info.
		Pvp_Token_Info_Req request     = new Pvp_Token_Info_Req();
		packet.data                    = request;                                                              
		packet.opcode                  = PacketOpcode.PVP_TOKEN_INFO_REQ;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}
	
	#endregion

	#region  配件库
	/// <summary>
	/// 融合
	/// </summary>
	[PacketHandler(PacketOpcode.Parts_Admix, typeof(Parts_Eat_Res))]
	public void Parts_Admix_Req(long PID, List<long> food, NetManager.RevCallBackWithPacket del = null)
	{
		// The radar indicator is shown before the request is built, whereas the draw methods show
		// it only after SendPacket.
		GUIRadar.Instance.Show();
		Packet packet                  = new Packet();
		Parts_Eat_Req request          = new Parts_Eat_Req();
		request.roleId = (int)PlayerData.Instance.roleID;
		// PID is the part that absorbs the others and food lists the consumed part IDs; food goes
		// to AddRange without a null check, so it must be non-null.
		request.eatId = PID;
		request.foodId.AddRange(food);
		packet.data = request;
		packet.opcode = PacketOpcode.Parts_Admix;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}

	/// <summary>
	/// 装配配件
	/// </summary>
	[PacketHandler(PacketOpcode.Parts_Assem, typeof(Parts_Assem_Res))]
	public void Parts_Assem_Req(long PID, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                  = new Packet();
		Parts_Assem_Req request        = new Parts_Assem_Req();
		request.roleId = (int)PlayerData.Instance.roleID;
		// PID goes into pId; the role ID is assigned on both sides of it with the same value.
		request.pId = PID;
		request.roleId = (int)PlayerData.Instance.roleID;
		packet.data = request;
		packet.opcode = PacketOpcode.Parts_Assem;
		
		GSNetManager.Instance.SendPacket(packet, del);
	}
	/// <summary>
	/// 抽卡
	/// </summary>
	[PacketHandler(PacketOpcode.Parts_Draw, typeof(Parts_Draw_Res))]
	public void Parts_Draw_Req(int typeId, int cost, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                 = new Packet();
		Parts_Draw_Req request        = new Parts_Draw_Req();
		request.roleId = (int)PlayerData.Instance.roleID;
		request.typeId = typeId;
		packet.data = request;
		packet.opcode = PacketOpcode.Parts_Draw;
		GSNetManager.Instance.SendPacket(packet, del);
		// The radar indicator is shown after the request has been handed to the send layer.
		GUIRadar.Instance.Show();

		// Each analytics word is looked up by a script-word ID, with a Chinese default string as
		// the second argument.
		string strHY      = LocalConfigManager.Instance.GetScriptWordByID( 80000276 , "一" );
		string strShi     = LocalConfigManager.Instance.GetScriptWordByID( 80000277 , "十" );
		string strYF      = LocalConfigManager.Instance.GetScriptWordByID( 80000275 , "研发" );
		string strComma   = LocalConfigManager.Instance.GetScriptWordByID( 80000278 , "次" );
		// typeId 1 picks the single-draw word and any other value picks the ten-draw word. For
		// example, typeId 1 gives strYF + strHY + strComma and typeId 2 gives strYF + strShi +
		// strComma.
		string strPurchase = strYF + ( typeId == 1 ? strHY : strShi ) + strComma;
		// The label is reported with a quantity of 1 and the caller's cost, once for each call,
		// whatever the server later answers.
		TalkingDataUtil.Instance.purchaseObject ( strPurchase , 1, cost );// 配件研发
		// The log line is the label with the cost appended directly, with no separator.
		Debug.Log( "" + strPurchase + cost );

	}
	/// <summary>
	/// 免费抽卡
	/// </summary>
	[PacketHandler(PacketOpcode.Parts_Free, typeof(Parts_Free_Res))]
	public void Parts_Free_Req(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                 = new Packet();
		Parts_Free_Req request        = new Parts_Free_Req();
		request.roleId = (int)PlayerData.Instance.roleID;
		packet.data = request;
		packet.opcode = PacketOpcode.Parts_Free;
		GSNetManager.Instance.SendPacket(packet, del);
	}
	
	/// <summary>
	/// 玩家配件列表
	/// </summary>
	[PacketHandler(PacketOpcode.Parts_List, typeof(Parts_List_Res))]
	public void Parts_List_Req(int page = 1, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                 = new Packet();
		Parts_List_Req request        = new Parts_List_Req();
		request.roleId = (int)PlayerData.Instance.roleID;
		// page defaults to 1 when the caller gives none and is copied to pageIndex as given.
		request.pageIndex = page;
		packet.data = request;
		packet.opcode = PacketOpcode.Parts_List;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	/// <summary>
	/// 配件价格
	/// </summary>
	[PacketHandler(PacketOpcode.Parts_Pricing, typeof(Parts_Pricing_Res))]
	public void Parts_Pricing_Req(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                 = new Packet();
		// An empty request; parts prices come back in Parts_Pricing_Res through the callback.
		Parts_Pricing_Req request    = new Parts_Pricing_Req();
		packet.data = request;
		packet.opcode = PacketOpcode.Parts_Pricing;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.Parts_Item_Draw , typeof(Item_Draw_Res))]
	public void Parts_Item_Draw(int typeId, int cost , NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet = new Packet();
		Item_Draw_Req request = new Item_Draw_Req();
		request.typeId = typeId;
		packet.data = request;
		packet.opcode = PacketOpcode.Parts_Item_Draw;
		GSNetManager.Instance.SendPacket(packet , del);
		GUIRadar.Instance.Show();
		
		string strHY           = LocalConfigManager.Instance.GetScriptWordByID( 80000276 , "一" );
		string strShi          = LocalConfigManager.Instance.GetScriptWordByID( 80000277 , "十" );
		string strYi           = LocalConfigManager.Instance.GetScriptWordByID( 80000279 , "研发图纸" );
		string strComma        = LocalConfigManager.Instance.GetScriptWordByID( 80000278 , "次" );
		// The same one-or-ten choice on typeId as in Parts_Draw_Req, built on the blueprint word
		// strYi instead of strYF.
		string strPurchase = strYi + ( typeId == 1 ? strHY : strShi ) + strComma;
	
		// Analytics gets the blueprint label with a quantity of 1 and the caller's cost, as in
		// Parts_Draw_Req.
		TalkingDataUtil.Instance.purchaseObject ( strPurchase , 1, cost );// 使用研发图纸研发
		Debug.Log( "" + strPurchase + cost );
	}
	
	[PacketHandler(PacketOpcode.Parts_Item_Free, typeof(Item_Free_Res))]
	public void Parts_Item_Free(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet = new Packet();
		// An empty request for the free blueprint draw.
		Item_Free_Req request = new Item_Free_Req();
		packet.data = request;
		packet.opcode = PacketOpcode.Parts_Item_Free;
		GSNetManager.Instance.SendPacket(packet , del);
	}
	
	[PacketHandler(PacketOpcode.Parts_Item_Pricing, typeof(Item_Pricing_Res))]
	public void Parts_Item_Pricing(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet = new Packet();
		// An empty request for blueprint draw pricing.
		Item_Pricing_Req request = new Item_Pricing_Req();
		packet.data = request;
		packet.opcode = PacketOpcode.Parts_Item_Pricing;
		GSNetManager.Instance.SendPacket(packet , del);
	}

	#endregion
	
	#region  活动系统
	
	[PacketHandler(PacketOpcode.Activity_Daily_Sign_List, typeof(Daily_Sign_List_Res))]
	public void Daily_Sign_List_Req(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                      = new Packet();
		Daily_Sign_List_Req request        = new Daily_Sign_List_Req();
		// Only the role ID is sent; the sign-in list returns in Daily_Sign_List_Res.
		request.roleId = (int)PlayerData.Instance.roleID;
		packet.data = request;
		packet.opcode = PacketOpcode.Activity_Daily_Sign_List;
		GSNetManager.Instance.SendPacket(packet, del);
	}
	
	[PacketHandler(PacketOpcode.Activity_Daily_Sign_Reward, typeof(Daily_Sign_Reward_Res))]
	public void Daily_Sign_Reward_Req(int option, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                      = new Packet();
		Daily_Sign_Reward_Req request      = new Daily_Sign_Reward_Req();
		request.roleId = (int)PlayerData.Instance.roleID;
		// option is copied as given beside the role ID.
		request.option = option;
		packet.data = request;
		packet.opcode = PacketOpcode.Activity_Daily_Sign_Reward;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.Treasure_Hunt_Info, typeof(Treasure_Hunt_Info_Res))]
	public void	Treasure_Hunt_Infores(NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                      = new Packet();
		Treasure_Hunt_Info_Req request     = new Treasure_Hunt_Info_Req();
		packet.data = request;
		packet.opcode = PacketOpcode.Treasure_Hunt_Info;
		// The info query is marked repeated, while the claim request in Treasure_Hunt_Getres is
		// not.
		packet.repeated = true;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.Treasure_Hunt_Get, typeof(Treasure_Hunt_Get_Res))]
	public void	Treasure_Hunt_Getres(int count, NetManager.RevCallBackWithPacket del = null)
	{
		Packet packet                      = new Packet();
		Treasure_Hunt_Get_Req request      = new Treasure_Hunt_Get_Req();
		// count is copied as given and no role ID is set.
		request.count = count;
		packet.data = request;
		packet.opcode = PacketOpcode.Treasure_Hunt_Get;
		GSNetManager.Instance.SendPacket(packet, del);
	}
	[PacketHandler(PacketOpcode.Carnival_Info, typeof(Carnival_Info_Res))]
		public void Carnival_Infores(NetManager.RevCallBackWithPacket del = null)
		{
			Carnival_Info_Req request = new Carnival_Info_Req();
			Packet packet = new Packet();
			packet.data = request;
			packet.opcode = PacketOpcode.Carnival_Info;
			// Both carnival requests are marked repeated and neither sets a role ID.
			packet.repeated = true;
			GSNetManager.Instance.SendPacket(packet, del);
		}
		[PacketHandler(PacketOpcode.Carnival_Task_Reward, typeof(Carnival_Task_Reward_Res))]
		public void Carnival_Task_Rewardres(int taskID,NetManager.RevCallBackWithPacket del = null)
		{
			Carnival_Task_Reward_Req request = new Carnival_Task_Reward_Req();
			// taskID is copied into taskId as given.
			request.taskId = taskID;
			Packet packet = new Packet();
			packet.data = request;
			packet.opcode = PacketOpcode.Carnival_Task_Reward;
			packet.repeated = true;
			GSNetManager.Instance.SendPacket(packet, del);
		}
	#endregion
}
