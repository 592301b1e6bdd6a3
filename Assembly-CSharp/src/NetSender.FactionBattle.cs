/*
 * Senders for the faction battle, each building one request, copying any arguments, wrapping it
 * with its opcode and passing it to GSNetManager with the optional callback. Only Board, Lineup
 * and Battle_End carry fields; the other requests are empty, so their opcode alone says what is
 * asked. The response reaches the caller only through del, typed as named in each PacketHandler
 * attribute.
 */
using System.Collections.Generic;
using rennotia;

public partial class NetSender
{ 
	/// <summary>
	/// The city is identified by cityId alone, copied into cityID unchecked.
	/// </summary>
	[PacketHandler(PacketOpcode.FACTIONBATTLE_BOARD_REQ, typeof(rennotia.FactionBattle_Board_Res))]
	public void FactionBattle_Board(int cityId, NetManager.RevCallBackWithPacket del = null)
	{
		var proto = new rennotia.FactionBattle_Board_Req();
		proto.cityID = cityId;
		var packet = new Packet();
		packet.opcode = PacketOpcode.FACTIONBATTLE_BOARD_REQ;
		packet.data = proto;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.FACTIONBATTLE_START_MATCH_REQ, typeof(rennotia.FactionBattle_Start_Match_Res))]
	public void FactionBattle_Start_Match(NetManager.RevCallBackWithPacket del = null)
	{
		var proto = new rennotia.FactionBattle_Start_Match_Req();
		var packet = new Packet();
		packet.opcode = PacketOpcode.FACTIONBATTLE_START_MATCH_REQ;
		packet.data = proto;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.FACTIONBATTLE_STOP_MATCH_REQ, typeof(rennotia.FactionBattle_Stop_Match_Res))]
	public void FactionBattle_Stop_Match(NetManager.RevCallBackWithPacket del = null)
	{
		var proto = new rennotia.FactionBattle_Stop_Match_Req();
		var packet = new Packet();
		packet.opcode = PacketOpcode.FACTIONBATTLE_STOP_MATCH_REQ;
		packet.data = proto;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.FACTIONBATTLE_EXIT_REQ, typeof(rennotia.FactionBattle_Exit_Res))]
	public void FactionBattle_Exit(NetManager.RevCallBackWithPacket del = null)
	{
		var proto = new rennotia.FactionBattle_Exit_Req();
		var packet = new Packet();
		packet.opcode = PacketOpcode.FACTIONBATTLE_EXIT_REQ;
		packet.data = proto;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.FACTIONBATTLE_LINEUP_REQ, typeof(rennotia.FactionBattle_Lineup_Res))]
	public void FactionBattle_Lineup(int index, string mineInfo, List<rennotia.Battle_Unit_Position> positionList, bool isCaculateBlood, NetManager.RevCallBackWithPacket del = null)
	{
		var proto = new rennotia.FactionBattle_Lineup_Req();
		proto.index = index;
		proto.isCaculateBlood = isCaculateBlood;
		proto.mineInfo = mineInfo;
		// A null positionList leaves position empty, while the other three fields are still sent.
		if (positionList != null)
		{
			proto.position.AddRange(positionList);
		}
		
		var packet = new Packet();
		// Lineup is the only sender in this file that sets repeated.
		packet.repeated = true;
		packet.opcode = PacketOpcode.FACTIONBATTLE_LINEUP_REQ;
		packet.data = proto;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.FACTIONBATTLE_LINEUP_INFO_REQ, typeof(rennotia.FactionBattle_Lineup_Info_Res))]
	public void FactionBattle_Lineup_Info(NetManager.RevCallBackWithPacket del = null)
	{
		var proto = new rennotia.FactionBattle_Lineup_Info_Req();
		var packet = new Packet();
		packet.opcode = PacketOpcode.FACTIONBATTLE_LINEUP_INFO_REQ;
		packet.data = proto;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.FACTIONBATTLE_CLEAR_CD_REQ, typeof(rennotia.FactionBattle_Clear_Cd_Res))]
	public void FactionBattle_Clear_Cd(NetManager.RevCallBackWithPacket del = null)
	{
		var proto = new rennotia.FactionBattle_Clear_Cd_Req();
		var packet = new Packet();
		packet.opcode = PacketOpcode.FACTIONBATTLE_CLEAR_CD_REQ;
		packet.data = proto;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	[PacketHandler(PacketOpcode.FACTIONBATTLE_BATTLE_END_REQ, typeof(rennotia.FactionBattle_Battle_End_Res))]
	public void FactionBattle_Battle_End(int enemyRoleId, int battleRes, bool battleNormalEnd, NetManager.RevCallBackWithPacket del = null)
	{
		var proto = new rennotia.FactionBattle_Battle_End_Req();
		proto.battleRes = battleRes;
		proto.otherRoleId = enemyRoleId;
		proto.battleNormalEnd = battleNormalEnd;
		var packet = new Packet();
		packet.opcode = PacketOpcode.FACTIONBATTLE_BATTLE_END_REQ;
		packet.data = proto;
		GSNetManager.Instance.SendPacket(packet, del);
	}

	/// <summary>
	/// An empty request, like Exit above but with its own opcode and response type.
	/// </summary>
	[PacketHandler(PacketOpcode.FACTIONBATTLE_CONTEND_EXIT_REQ, typeof(rennotia.FactionBattle_Contend_Exit_Res))]
	public void FactionBattle_Contend_Exit(NetManager.RevCallBackWithPacket del = null)
	{
		var proto = new rennotia.FactionBattle_Contend_Exit_Req();
		var packet = new Packet();
		packet.opcode = PacketOpcode.FACTIONBATTLE_CONTEND_EXIT_REQ;
		packet.data = proto;
		GSNetManager.Instance.SendPacket(packet, del);
	}
}
