/*
 * Senders for faction donations, tech, help, invites, ranking, tips and shop, for the ladder,
 * renaming, item acceleration, the world boss, skill points, the blacklist and the faction city
 * battle. Every method builds one request, copies its arguments into fields and sends the packet
 * through GSNetManager.SendPacket with the optional callback. None of them waits for or reads a
 * response. No order between calls is enforced here: for example, ladder battle start and end are
 * separate sends that the caller must sequence.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public partial class NetSender
{
    #region 军团

    /// <summary>
    /// Each sender in this class follows one pattern: build the request message, wrap it in a
    /// Packet with the matching opcode, and pass it to GSNetManager with the optional callback. The
    /// PacketHandler attribute pairs the opcode with the response type expected back, so the
    /// opcode, request type and response type must change together.
    /// </summary>
    [PacketHandler(PacketOpcode.Faction_Donate, typeof(rennotia.Faction_Donate_Res))]
    public void faction_Donate(int pid, int rtype, NetManager.RevCallBackWithPacket del = null)
    {
        // partId and resType are passed through unchecked; the server decides whether the part and
        // resource type are valid.
        rennotia.Faction_Donate_Req req = new rennotia.Faction_Donate_Req();
        req.partId = pid;
        req.resType = rtype;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Faction_Donate;
        packet.data = req;
        // repeated is set on some packets and not on others; keep each sender's setting as it is
        // when copying this pattern, since its effect is decided inside the packet layer.
        packet.repeated = true;

        // del may be null; the request is sent either way.
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// This request has no fields; only the opcode tells the server what is asked for.
    /// </summary>
    [PacketHandler(PacketOpcode.Faction_Donate_Info, typeof(rennotia.Faction_Donate_Info_Res))]
    public void faction_Donate_Info(NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Faction_Donate_Info_Req req = new rennotia.Faction_Donate_Info_Req();

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Faction_Donate_Info;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Fetches today's donation ranking; the all-time ranking below uses its own opcode and
    /// response type.
    /// </summary>
    [PacketHandler(PacketOpcode.Faction_Donate_Rank_Today, typeof(rennotia.Faction_Donate_Rank_Today_Res))]
    public void faction_donate_rank_today(NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Faction_Donate_Rank_Today_Req req = new rennotia.Faction_Donate_Rank_Today_Req();

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Faction_Donate_Rank_Today;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.Faction_Donate_Rank_All, typeof(rennotia.Faction_Donate_Rank_All_Res))]
    public void faction_donate_rank_all(NetManager.RevCallBackWithPacket del = null)
    {
        // Like today's ranking, the all-time request has no fields and does not set repeated.
        rennotia.Faction_Donate_Rank_All_Req req = new rennotia.Faction_Donate_Rank_All_Req();

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Faction_Donate_Rank_All;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    //获取军团科研列表
    [PacketHandler(PacketOpcode.Faction_Tech_List, typeof(rennotia.Faction_Tech_List_Res))]
    public void Faction_Tech_List_Res(NetManager.RevCallBackWithPacket del = null)
    {
        // The method's name ends in _Res, but it sends the list request, which has no fields and
        // sets repeated.
        rennotia.Faction_Tech_List_Req req = new rennotia.Faction_Tech_List_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Faction_Tech_List;
        packet.data = req;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //科研捐赠
    [PacketHandler(PacketOpcode.Faction_Tech_Info, typeof(rennotia.Faction_Tech_Info_Res))]
    public void Faction_Tech_Info_Res(int tid, NetManager.RevCallBackWithPacket del = null)
    {
        // tid is the only field, stored as techId; repeated is set, as on the other faction tech
        // senders.
        rennotia.Faction_Tech_Info_Req req = new rennotia.Faction_Tech_Info_Req();
        req.techId = tid;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Faction_Tech_Info;
        packet.data = req;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //科研刷新
    [PacketHandler(PacketOpcode.Faction_Tech_Refresh, typeof(rennotia.Faction_Tech_Refresh_Res))]
    public void Faction_Tech_Refresh(NetManager.RevCallBackWithPacket del = null)
    {
        // The refresh request is empty; only the opcode distinguishes it from the list request
        // above.
        rennotia.Faction_Tech_Refresh_Req req = new rennotia.Faction_Tech_Refresh_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Faction_Tech_Refresh;
        packet.data = req;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }


    [PacketHandler(PacketOpcode.FACTION_HELP, typeof(rennotia.Faction_Help_Res))]
    public void FactionCallHelp(rennotia.Help_Enum helpType, int valueId, NetManager.RevCallBackWithPacket del = null)
    {
        // helpType and valueId are copied as given, the latter into valueid; repeated stays unset
        // here, unlike GetFactionHelpInfos.
        rennotia.Faction_Help_Req req = new rennotia.Faction_Help_Req();
        req.helpType = helpType;
        req.valueid = valueId;


        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_HELP;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }


    /// <summary>
    /// This request has no fields; the list of open help requests arrives in the response.
    /// </summary>
    [PacketHandler(PacketOpcode.FACTION_HELP_INFO, typeof(rennotia.Faction_Help_Info_Res))]
    public void GetFactionHelpInfos(NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Faction_Help_Info_Req req = new rennotia.Faction_Help_Info_Req();

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_HELP_INFO;
        packet.data = req;
        packet.repeated = true;

        GSNetManager.Instance.SendPacket(packet, del);
    }


    [PacketHandler(PacketOpcode.FACTION_HELP_OTHER, typeof(rennotia.Faction_Help_Other_Res))]
    public void FactionHelpOther(long helpId = -1, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Faction_Help_Other_Req req = new rennotia.Faction_Help_Other_Req();
        // A helpId of -1 leaves helpid unset on the request, so the server receives no specific
        // help entry; any other value is narrowed to int before it is stored.
        if (helpId != -1)
            req.helpid = (int)helpId;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_HELP_OTHER;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// stage and techId are sent together so the server can tell which stage of which tech is being
    /// researched.
    /// </summary>
    [PacketHandler(PacketOpcode.Faction_Tech_Research, typeof(rennotia.Faction_Tech_Research_Res))]
    public void Faction_Tech_Research(int stage, int tid, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Faction_Tech_Research_Req req = new rennotia.Faction_Tech_Research_Req();
        req.stage = stage;
        req.techId = tid;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Faction_Tech_Research;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.Mall_Faction_Buy, typeof(rennotia.Mall_Faction_Buy_Res))]
    public void Mall_Faction_Buy_Res(int mid, NetManager.RevCallBackWithPacket del = null)
    {
        // mid goes into the request's id field; this shop purchase does not set repeated.
        rennotia.Mall_Faction_Buy_Req req = new rennotia.Mall_Faction_Buy_Req();
        req.id = mid;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Mall_Faction_Buy;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //获取角色货币类型
    [PacketHandler(PacketOpcode.ROLE_TOKEN_REQ, typeof(rennotia.Role_Token_Info_Res))]
    public void role_token_req(int ttype, NetManager.RevCallBackWithPacket del = null)
    {
        // ttype is stored in type; the response type is Role_Token_Info_Res, although the opcode
        // is ROLE_TOKEN_REQ.
        rennotia.Role_Token_Info_Req req = new rennotia.Role_Token_Info_Req();
        req.type = ttype;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.ROLE_TOKEN_REQ;
        packet.data = req;
        packet.repeated = true;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    //军团邀请角色列表
    [PacketHandler(PacketOpcode.Faction_Invite_List, typeof(rennotia.Faction_Invite_List_Res))]
    public void Faction_Invite_List(NetManager.RevCallBackWithPacket del = null)
    {
        // The invite list request is empty and marked repeated, like the other invite senders.
        rennotia.Faction_Invite_List_Req req = new rennotia.Faction_Invite_List_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Faction_Invite_List;
        packet.data = req;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //军团邀请成员
    [PacketHandler(PacketOpcode.Faction_Invite, typeof(rennotia.Faction_Invite_Res))]
    public void Faction_Invite(int roleId, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Faction_Invite_Req req = new rennotia.Faction_Invite_Req();
        // The invited role is given by roleId only.
        req.roleId = roleId;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Faction_Invite;
        packet.data = req;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //同意、拒绝军团邀请
    [PacketHandler(PacketOpcode.Faction_Invite_Result, typeof(rennotia.Faction_Invite_Result_Res))]
    public void Faction_Invite_Result(int factionId, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Faction_Invite_Result_Req req = new rennotia.Faction_Invite_Result_Req();
        // The request carries only factionId; this method sets no field for accepting or refusing.
        req.factionId = factionId;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Faction_Invite_Result;
        packet.data = req;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //查询军团排名
    [PacketHandler(PacketOpcode.Ranking_Faction_Score, typeof(rennotia.Ranking_Faction_Score_Res))]
    public void Ranking_Faction_Score(int factionId, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Ranking_Faction_Score_Req req = new rennotia.Ranking_Faction_Score_Req();
        // factionId names the faction whose score ranking is asked for.
        req.factionId = factionId;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ranking_Faction_Score;
        packet.data = req;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet,del);
    }

    [PacketHandler(PacketOpcode.Faction_Tips, typeof(rennotia.Faction_Tips_Res))]
    public void Faction_Tips(NetManager.RevCallBackWithPacket del = null)
    {
        // An empty request marked repeated.
        rennotia.Faction_Tips_Req req = new rennotia.Faction_Tips_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Faction_Tips;
        packet.data = req;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    #endregion 军团


    #region 天梯
    //侧边栏信息
    [PacketHandler(PacketOpcode.Ladder_Player_Formation_Deployed, typeof(rennotia.Ladder_Lineup_Info_Res))]
    public void Ladder_Player_Formation_Deployed(NetManager.RevCallBackWithPacket del = null)
    {
        // The opcode Ladder_Player_Formation_Deployed is paired with the Ladder_Lineup_Info
        // request and response types, so the opcode name differs from the message names.
        rennotia.Ladder_Lineup_Info_Req req = new rennotia.Ladder_Lineup_Info_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ladder_Player_Formation_Deployed;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //进入天梯
    [PacketHandler(PacketOpcode.Ladder_Index_Info, typeof(rennotia.Ladder_Index_Info_Res))]
    public void Ladder_Challenger_Infores(int rankNum, NetManager.RevCallBackWithPacket del = null)
    {
        // rankNum is the only field of the index info request.
        rennotia.Ladder_Index_Info_Req req = new rennotia.Ladder_Index_Info_Req();
        req.rankNum = rankNum;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ladder_Index_Info;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    //玩家数据
    [PacketHandler(PacketOpcode.Ladder_Info, typeof(rennotia.Ladder_Info_Res))]
    public void Ladder_player_Infores(NetManager.RevCallBackWithPacket del = null)
    {
        // An empty request with no repeated flag, as for all ladder senders except Ladder_Lineup.
        rennotia.Ladder_Info_Req req = new rennotia.Ladder_Info_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ladder_Info;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //天梯挑战记录
    [PacketHandler(PacketOpcode.Ladder_Log, typeof(rennotia.Ladder_Log_Res))]
    public void Ladder_Logres(NetManager.RevCallBackWithPacket del = null)
    {
        // The ladder challenge log request is empty.
        rennotia.Ladder_Log_Req req = new rennotia.Ladder_Log_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ladder_Log;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //重置天梯挑战CD
    [PacketHandler(PacketOpcode.Ladder_Reset_CD, typeof(rennotia.Ladder_Reset_CD_Res))]
    public void Ladder_Reset_CDres(NetManager.RevCallBackWithPacket del = null)
    {
        // Reset CD, reset enemy and buy challenge below each send an empty request whose opcode
        // alone picks the action.
        rennotia.Ladder_Reset_CD_Req req = new rennotia.Ladder_Reset_CD_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ladder_Reset_CD;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //重置天梯挑战对手
    [PacketHandler(PacketOpcode.Ladder_Reset_Enemy, typeof(rennotia.Ladder_Reset_Enemy_Res))]
    public void Ladder_Reset_Enemyres(NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Ladder_Reset_Enemy_Req req = new rennotia.Ladder_Reset_Enemy_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ladder_Reset_Enemy;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //购买天梯挑战次数
    [PacketHandler(PacketOpcode.Ladder_Buy_Challenge, typeof(rennotia.Ladder_Buy_Challenge_Res))]
    public void Ladder_Buy_Challengeres(NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Ladder_Buy_Challenge_Req req = new rennotia.Ladder_Buy_Challenge_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ladder_Buy_Challenge;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //天梯挑战开战
    [PacketHandler(PacketOpcode.Ladder_Battle_Start, typeof(rennotia.Ladder_Battle_Start_Res))]
    public void Ladder_Battle_Start(List<rennotia.Battle_Unit_Start_Mes> battleUnitList, int index, int minePower, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Ladder_Battle_Start_Req req = new rennotia.Ladder_Battle_Start_Req();
        // battleUnitList must not be null: AddRange is called on it directly, with no check.
        req.battleUnitList.AddRange(battleUnitList);
        //天梯对手排序
        req.index = index;
        //天梯战斗前玩家阵容战力
        req.minePower = minePower;
        // Sent without repeated, like the ladder battle end below.
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ladder_Battle_Start;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //天梯挑战结之战斗伤害
    [PacketHandler(PacketOpcode.Ladder_Battle_End, typeof(rennotia.Ladder_Battle_End_Res))]
    public void Ladder_Battle_End(int battleres, List<rennotia.Battle_Unit_Start_Mes> battleUnitList, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Ladder_Battle_End_Req req = new rennotia.Ladder_Battle_End_Req();
        req.battleRes = battleres;
        // A null battleUnitList is accepted here and sends an empty damageList; the start request
        // below has no such check and needs a non-null list.
        if (battleUnitList != null)
            req.damageList.AddRange(battleUnitList);
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ladder_Battle_End;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //天梯站位信息
    [PacketHandler(PacketOpcode.Ladder_Lineup, typeof(rennotia.Ladder_Lineup_Res))]
    public void Ladder_Lineup(int index, string mineInfo, List<rennotia.Battle_Unit_Position> positionList, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Ladder_Lineup_Req req = new rennotia.Ladder_Lineup_Req();
        req.index = index;
        req.mineInfo = mineInfo;
        // positionList may be null, which leaves the position list empty; index and mineInfo are
        // still sent as given.
        if (positionList != null)
            req.position.AddRange(positionList);
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ladder_Lineup;
        packet.data = req;
        // Ladder_Lineup is the only ladder sender that sets repeated.
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //天梯排名
    [PacketHandler(PacketOpcode.Raning_Ladder, typeof(rennotia.Ranking_Ladder_Res))]
    public void Raning_Ladderres(NetManager.RevCallBackWithPacket del = null)
    {
        // The opcode is spelled Raning_Ladder while the messages use Ranking_Ladder; both
        // spellings must match their existing members.
        rennotia.Ranking_Ladder_Req req = new rennotia.Ranking_Ladder_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Raning_Ladder;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }


    [PacketHandler(PacketOpcode.Ladder_Integration_Info, typeof(rennotia.Ladder_Integration_Info_Res))]
    public void Ladder_Integration_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // Integration info is an empty request; the reward request below sends the chosen entry.
        rennotia.Ladder_Integration_Info_Req req = new rennotia.Ladder_Integration_Info_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ladder_Integration_Info;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.Ladder_Integration_Reward, typeof(rennotia.Ladder_Integration_Reward_Res))]
    public void Ladder_Integration_Reward(int indexId, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Ladder_Integration_Reward_Req req = new rennotia.Ladder_Integration_Reward_Req();
        // indexId is stored in the request's id field.
        req.id = indexId;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Ladder_Integration_Reward;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    #endregion

    #region  奥丁战双改名

    [PacketHandler(PacketOpcode.Player_Change_Name_Info, typeof(rennotia.Player_Change_Name_Info_Res))]
    public void Player_Change_Name_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // Asks for the rename info with an empty request; the rename itself is sent by
        // Player_Change_Name.
        rennotia.Player_Change_Name_Info_Req req = new rennotia.Player_Change_Name_Info_Req();

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Player_Change_Name_Info;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.Player_Change_Name, typeof(rennotia.Player_Change_Name_Res))]
    public void Player_Change_Name(string newName, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Player_Change_Name_Req req = new rennotia.Player_Change_Name_Req();
        // newName is copied into changeName as given, with no trimming or length check here.
        req.changeName = newName;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Player_Change_Name;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 时间加速

    [PacketHandler(PacketOpcode.ITEM_ACCELERATE_USE, typeof(rennotia.Item_Accelerate_Use_Res))]
    public void Item_Accelerate_Use(int buildingId, int itmeID, int num,rennotia.Item_Accelerate_Use_Req.Accelerate_Type type, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Item_Accelerate_Use_Req req = new rennotia.Item_Accelerate_Use_Req();
        // itmeID goes into itemId; num, buildingId and the Accelerate_Type are copied unchanged.
        req.buildingId = buildingId;
        req.itemId = itmeID;
        req.num = num;
        req.type = type;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.ITEM_ACCELERATE_USE;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion 

    #region 世界BOSS

    [PacketHandler(PacketOpcode.Boss_View_Info, typeof(rennotia.Boss_View_Info_Res))]
    public void Boss_View_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // The boss view request is empty and marked repeated.
        rennotia.Boss_View_Info_Req req = new rennotia.Boss_View_Info_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Boss_View_Info;
        packet.data = req;
        packet.repeated = true;

        GSNetManager.Instance.SendPacket(packet, del);
    }


    [PacketHandler(PacketOpcode.Boss_Inspire, typeof(rennotia.Boss_Inspire_Res))]
    public void Boss_Inspire(rennotia.Boss_Inspire_Req.Type inspireType, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Boss_Inspire_Req req = new rennotia.Boss_Inspire_Req();
        // The inspire kind is chosen only by the Boss_Inspire_Req.Type value.
        req.type = inspireType;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Boss_Inspire;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }


    [PacketHandler(PacketOpcode.Boss_Battle_Start, typeof(rennotia.Boss_Battle_Start_Res))]
    public void Boss_Battle_Start(List<rennotia.Battle_Unit_Start_Mes> battleUnits, bool isPrompt, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Boss_Battle_Start_Req req = new rennotia.Boss_Battle_Start_Req();
        // isPrompt is copied before the units, and it is sent with whatever list the caller gives.
        req.isPrompt = isPrompt;
        // battleUnits must not be null, because it is passed straight to AddRange; an empty list
        // sends no units.
        req.battleUnit.AddRange(battleUnits);

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Boss_Battle_Start;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.Boss_Battle_End, typeof(rennotia.Boss_Battle_End_Res))]
    public void Boss_Battle_End( NetManager.RevCallBackWithPacket del = null)
    {

        // The boss battle end request has no fields, so, unlike the ladder end, no result or
        // damage is carried by it.
        rennotia.Boss_Battle_End_Req req = new rennotia.Boss_Battle_End_Req();

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Boss_Battle_End;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.Boss_Fighter_Info, typeof(rennotia.Boss_Fighter_Info_Res))]
    public void Boss_Fighter_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // The fighter info request is empty and not repeated.
        rennotia.Boss_Fighter_Info_Req req = new rennotia.Boss_Fighter_Info_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Boss_Fighter_Info;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.Boss_Health_Info, typeof(rennotia.Boss_Health_Info_Res))]
    public void Boss_Health_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // The health info request is empty and marked repeated; Boss_Minus_Health sends its mark
        // type back to identify the boss entry.
        rennotia.Boss_Health_Info_Req req = new rennotia.Boss_Health_Info_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Boss_Health_Info;
        packet.data = req;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.Boss_Minus_Health, typeof(rennotia.Boss_Minus_Health_Res))]
    public void Boss_Minus_Health(long damange, rennotia.Boss_Health_Info_Res.Boss_Info.Boss_Mark mark, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Boss_Minus_Health_Req req = new rennotia.Boss_Minus_Health_Req();
        // damange is a long, so damage totals beyond the int range reach the server intact; mark
        // tags which boss entry the damage applies to.
        req.damange = damange;
        req.mark = mark;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Boss_Minus_Health;
        packet.data = req;
        packet.repeated = true;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.Boss_Ranking_Info, typeof(rennotia.Boss_Ranking_Info_Res))]
    public void Boss_Ranking_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // The ranking request is empty and marked repeated.
        rennotia.Boss_Ranking_Info_Req req = new rennotia.Boss_Ranking_Info_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Boss_Ranking_Info;
        packet.data = req;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //boss前端读表使用
    [PacketHandler(PacketOpcode.Boss_Config, typeof(rennotia.Boss_Config_Res))]
    public void Boss_Config(NetManager.RevCallBackWithPacket del = null)
    {
        // The boss config request is empty.
        rennotia.Boss_Config_Req req = new rennotia.Boss_Config_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Boss_Config;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 提高必杀

    [PacketHandler(PacketOpcode.UNIT_SKILL_NUM, typeof(rennotia.Unit_Skill_Num_Res))]
    public void Unit_Skill_Num_Req(NetManager.RevCallBackWithPacket del = null)
    {
        // The skill count request is empty and marked repeated.
        rennotia.Unit_Skill_Num_Req req = new rennotia.Unit_Skill_Num_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.UNIT_SKILL_NUM;
        packet.data = req;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }


    //角色加点
    [PacketHandler(PacketOpcode.UNIT_SKILL_ADD, typeof(rennotia.Unit_Skill_Add_Res))]
    public void Unit_Skill_Add_Req(int unitID,int skillID,NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.Unit_Skill_Add_Req req = new rennotia.Unit_Skill_Add_Req();
        // The parameters come in unitID, skillID order and are stored under skillId and unitId.
        req.skillId = skillID;
        req.unitId = unitID;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.UNIT_SKILL_ADD;
        packet.data = req;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.Unit_Skill_Num_Buy, typeof(rennotia.Unit_Skill_Num_Buy_Res))]
    public void Unit_Skill_Num_Buy(NetManager.RevCallBackWithPacket del = null)
    {

        // The purchase request is empty and does not set repeated.
        rennotia.Unit_Skill_Num_Buy_Req req = new rennotia.Unit_Skill_Num_Buy_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Unit_Skill_Num_Buy;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    } 
    #endregion


    #region 黑名单

    [PacketHandler(PacketOpcode.ADD_BLACKLIST_REQ, typeof(rennotia.Add_Blacklist_Res))]
    public void Add_blacklist_req(string roleName,NetManager.RevCallBackWithPacket del = null)
    {
        // Blacklist entries are added by role name, not by role id.
        rennotia.Add_Blacklist_Req req = new rennotia.Add_Blacklist_Req();
        req.roleName = roleName;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.ADD_BLACKLIST_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// The opcode DEIETE_BLACKLIST_REQ is spelled this way and must match the PacketOpcode member.
    /// </summary>
    [PacketHandler(PacketOpcode.DEIETE_BLACKLIST_REQ, typeof(rennotia.Delete_Blacklist_Res))]
    public void Deiete_blacklist_req(string roleName, NetManager.RevCallBackWithPacket del = null)
    {

        rennotia.Delete_Blacklist_Req req = new rennotia.Delete_Blacklist_Req();
        // Removal also goes by role name, the same key that Add_blacklist_req sends.
        req.roleName = roleName;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.DEIETE_BLACKLIST_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.BLACK_LIST_REQ, typeof(rennotia.Black_List_Res))]
    public void Black_list_req( NetManager.RevCallBackWithPacket del = null)
    {
        // The blacklist request is empty; the entries arrive in the response.
        rennotia.Black_List_Req req = new rennotia.Black_List_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.BLACK_LIST_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 军团战
    // 1.1查询所有城市的数据
    [PacketHandler(PacketOpcode.FACTIONBATTLE_CITY_LIST_REQ, typeof(rennotia.FactionBattle_City_List_Res))]
    public void FactionBattle_City_List(int cityId = -1, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.FactionBattle_City_List_Req req = new rennotia.FactionBattle_City_List_Req();
        // cityId is always written, so the default of -1 goes to the server as a real value,
        // unlike FactionHelpOther, which omits its -1.
        req.cityId = cityId;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTIONBATTLE_CITY_LIST_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    // 2.1 查询可领取的收获
    [PacketHandler(PacketOpcode.FACTIONBATTLE_COLLECT_QUERY_REQ, typeof(rennotia.FactionBattle_Collect_Query_Res))]
    public void FactionBattle_Collect_Query(NetManager.RevCallBackWithPacket del = null)
    {
        // The collect query request is empty.
        rennotia.FactionBattle_Collect_Query_Req req = new rennotia.FactionBattle_Collect_Query_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTIONBATTLE_COLLECT_QUERY_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    // 2.2 领取收获
    [PacketHandler(PacketOpcode.FACTIONBATTLE_COLLECT_GET_REQ, typeof(rennotia.FactionBattle_Collect_Get_Res))]
    public void FactionBattle_Collect_Get(bool isCollectAll, int cityId = 0, NetManager.RevCallBackWithPacket del = null)
    {
        // For example, (false, 7) sends the flag and cityID 7, while (true, 7) sends only the
        // flag.
        rennotia.FactionBattle_Collect_Get_Req req = new rennotia.FactionBattle_Collect_Get_Req();
        req.isCollectAll = isCollectAll;
        // cityID is written only when isCollectAll is false; when it is true the request carries
        // only the flag, and the cityId argument is not sent.
        if(!isCollectAll)
            req.cityID = cityId;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTIONBATTLE_COLLECT_GET_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    // 3.1 查看投资情况
    [PacketHandler(PacketOpcode.FACTIONBATTLE_INVEST_QUERY_REQ, typeof(rennotia.FactionBattle_Invest_Query_Res))]
    public void FactionBattle_Invest_Query(int cityId, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.FactionBattle_Invest_Query_Req req = new rennotia.FactionBattle_Invest_Query_Req();
        // cityId is stored in cityID.
        req.cityID = cityId;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTIONBATTLE_INVEST_QUERY_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    // 3.2 投资疯狂牛二
    [PacketHandler(PacketOpcode.FACTIONBATTLE_INVEST_REQ, typeof(rennotia.FactionBattle_Invest_Res))]
    public void FactionBattle_Invest(int cityId, int investNum, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.FactionBattle_Invest_Req req = new rennotia.FactionBattle_Invest_Req();
        req.cityID = cityId;
        // investNum is copied as given; its range is not checked here.
        req.investNum = investNum;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTIONBATTLE_INVEST_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    // 4.1 查询是不是攻城战期间
    [PacketHandler(PacketOpcode.FACTIONBATTLE_ISBEGIN_REQ, typeof(rennotia.FactionBattle_IsBegin_Res))]
    public void FactionBattle_IsBegin(NetManager.RevCallBackWithPacket del = null)
    {
        // The is-begin request is empty.
        rennotia.FactionBattle_IsBegin_Req req = new rennotia.FactionBattle_IsBegin_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTIONBATTLE_ISBEGIN_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    // 4.2 查询我们要进攻占领的城市
    [PacketHandler(PacketOpcode.FACTIONBATTLE_ENEMY_REQ, typeof(rennotia.FactionBattle_Enemy_Res))]
    public void FactionBattle_Enemy(NetManager.RevCallBackWithPacket del = null)
    {
        // The enemy request is empty; the target cities arrive in the response.
        rennotia.FactionBattle_Enemy_Req req = new rennotia.FactionBattle_Enemy_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTIONBATTLE_ENEMY_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    // 4.3 选择占领城市（等同于发起战斗）
    [PacketHandler(PacketOpcode.FACTIONBATTLE_ENTER_REQ, typeof(rennotia.FactionBattle_Enter_Res))]
    public void FactionBattle_Enter(int cityId, NetManager.RevCallBackWithPacket del = null)
    {
        rennotia.FactionBattle_Enter_Req req = new rennotia.FactionBattle_Enter_Req();
        // Entering takes only the city id, stored in cityID.
        req.cityID = cityId;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTIONBATTLE_ENTER_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion 

}
