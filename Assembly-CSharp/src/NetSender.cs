/*
 * Builds client requests for the login and game servers, one public method per message. Each
 * method creates a fresh Packet and a matching request object, and fills the request from its
 * arguments and, for most game-server calls, the current role id. It then sets the opcode and
 * hands the packet with the caller's reply delegate to LSNetManager (version check, login
 * challenge, verification, proof and server confirmation) or GSNetManager (everything else). The
 * one exception is a construction request with unitOp 3, which goes to GameDataManager instead.
 * The class keeps no per-request state, and a lazily created shared instance is reached through
 * Instance.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public partial class NetSender
{
    /// <summary>
    /// Backing field for Instance; it stays null until the getter first runs.
    /// </summary>
    private static NetSender instance;

    /// <summary>
    /// The constructor is public and empty, so new NetSender() gives a separate object that behaves
    /// the same but is not the one stored in instance.
    /// </summary>
    public NetSender()
    {

    }

    /// <summary>
    /// Creates the shared sender on first read and returns that same object on every later read.
    /// </summary>
    public static NetSender Instance
    {
        get
        {
            // Only the first access takes this branch; after that instance is non-null and is
            // returned as is.
            if (instance == null)
            {
                instance = new NetSender();
            }

            return instance;
        }
    }

    /// <summary>
    /// Sends a heartbeat with the role id and the client clock. The attribute pairs the method with
    /// an opcode and a response type. In this method and every other one here, the opcode written
    /// to packet.opcode is the same one the attribute names, so change both together.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.HEARTBEAT_RES, typeof(Heartbeat_Res))]
    public void RequestHeartbeat(NetManager.RevCallBackWithPacket del)
    {
        Packet packet = new Packet();

        Heartbeat_Req req = new Heartbeat_Req();
        // Reads the role id from PlayerData.Instance, as RequestReConnectGameServer and
        // RequestAvatarChange do, while the later game-server methods read
        // GameDataManager.Instance.playerData instead.
        req.roleId = (int)PlayerData.Instance.roleID;
        // Unity's realtimeSinceStartup is seconds since the app started, as a float, and is not
        // scaled by Time.timeScale; for example it reads 12.5 twelve and a half seconds after
        // launch, even while the game is paused.
        req.clientTime = Time.realtimeSinceStartup;
        packet.data = req;
        packet.opcode = PacketOpcode.HEARTBEAT_RES;
        // Game-server traffic goes through GSNetManager, and del is handed over with the packet to
        // receive the reply.
        GSNetManager.Instance.SendPacket(packet, del);
    }
    /// <summary>
    /// Asks the game server to resume for the current role; the role id is the only field filled.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.RECONNECTION_RES, typeof(rennotia.Reconnection_Res))]
    public void RequestReConnectGameServer(NetManager.RevCallBackWithPacket del)
    {
        Packet packet = new Packet();
        Reconnection_Req req = new Reconnection_Req();
        req.roleId = (int)PlayerData.Instance.roleID;
        packet.data = req;
        packet.opcode = PacketOpcode.RECONNECTION_RES;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    /// <summary>
    /// Sends the channel id and version strings exactly as given, with no checks, through the
    /// login-server manager.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.CHANNEL_AND_VERSION_REQ, typeof(rennotia.LS2C_Channel_And_Version_Res))]  // 检查版本
    public void RequestCheckChannelAndVersion(string channelId ,string versionNum, NetManager.RevCallBackWithPacket del)
    {
        Packet packet = new Packet();
        rennotia.C2LS_Channel_And_Version_Req req = new rennotia.C2LS_Channel_And_Version_Req();
        req.channelId = channelId;
        req.versionNum = versionNum;
        packet.data = req;
        packet.opcode = PacketOpcode.CHANNEL_AND_VERSION_REQ;
        LSNetManager.Instance.SendPacket(packet, del);
    }


    /// <summary>
    /// The channel argument lands in the cooperateID field, not in a field named after channel.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.LOGIN_CHALLENGE_REQ, typeof(rennotia.LS2C_Login_Challenge_Res))]  // 挑战
    public void RequestLoginChallenge(string account,string deviceUniqueId,string channel, NetManager.RevCallBackWithPacket del)
    {
        Packet packet = new Packet();
        rennotia.C2LS_Login_Challenge_Req req = new rennotia.C2LS_Login_Challenge_Req();
        req.accountName = account;
        req.deviceUniqueID = deviceUniqueId;
        req.cooperateID = channel;
        packet.data = req;
        packet.opcode = PacketOpcode.LOGIN_CHALLENGE_REQ;
        LSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Fills the same three identity fields as RequestLoginChallenge, mapped the same way (channel
    /// to cooperateID), and adds the verification code.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.LOGIN_CHALLENGE_VERIFY_REQ, typeof(rennotia.LS2C_Login_Challenge_Verify_Res))]  // 挑战
    public void RequestLoginChallengeVerify(string userAccount,string deviceUniqueId,string channel ,string verifyCode,NetManager.RevCallBackWithPacket del)
    {
        Packet packet = new Packet();
        rennotia.C2LS_Login_Challenge_Verify_Req req = new rennotia.C2LS_Login_Challenge_Verify_Req();
        req.accountName = userAccount;
        req.deviceUniqueID = deviceUniqueId;
        req.cooperateID = channel;
        req.verifyCode = verifyCode;
        packet.data = req;
        packet.opcode = PacketOpcode.LOGIN_CHALLENGE_VERIFY_REQ;
        LSNetManager.Instance.SendPacket(packet, del);
    }
    /// <summary>
    /// The byte arrays a and m1 are placed in the request unchanged, alongside the game version
    /// string.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.LOGIN_PROOF_REQ, typeof(rennotia.LS2C_Login_Proof_Res))]
    public void RequestLoginProof(byte[] a, byte[] m1,string gameVersion, NetManager.RevCallBackWithPacket del)
    {
        Packet packet = new Packet();
        rennotia.C2LS_Login_Proof_Req req = new rennotia.C2LS_Login_Proof_Req();
        req.a = a;
        req.versionNum = gameVersion;
        req.m1 = m1;
        // isAdd is not an argument; it is read from ThirdSDKManager at the moment the request is
        // built.
        req.isAdd = ThirdSDKManager.Instance.IsInstallFromAds();
        packet.data = req;
        packet.opcode = PacketOpcode.LOGIN_PROOF_REQ;
        LSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Sends the account id and the chosen server id to the login server.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.CONFORM_SERVER_REQ, typeof(rennotia.LS2C_Confirm_Server_Res))]
    public void RequestLoginConfirmGameServer(int accountId, int serverId,  NetManager.RevCallBackWithPacket del)
    {
        Packet packet = new Packet();
        rennotia.C2LS_Confirm_Server_Req req = new rennotia.C2LS_Confirm_Server_Req();
        req.accountID = accountId;
        req.serverID = serverId;
		// The distribution channel comes from GameDefines.GameChannel, not from an argument,
		// unlike the channel strings passed to the challenge methods.
		req.distributeChannelID=GameDefines.GameChannel;
        packet.data = req;
        packet.opcode = PacketOpcode.CONFORM_SERVER_REQ;
        LSNetManager.Instance.SendPacket(packet, del);

    }

    /// <summary>
    /// Sends the role id to the game server; of the arguments, only roleID is copied into the
    /// request.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.ENTER_GAME_RES, typeof(rennotia.Enter_Game_Res))]
    public void RequestEnterGameServer(int roleID, string sessionKey, NetManager.RevCallBackWithPacket del)
    {
        Packet packet = new Packet();
        rennotia.Enter_Game_Req req = new rennotia.Enter_Game_Req();
        req.roleId = roleID;
        // deviceModel is fixed at 0 here, while RequestCreatePlayer sends 1; both values go out as
        // literals.
        req.deviceModel = 0;
        packet.data = req;
        packet.opcode = PacketOpcode.ENTER_GAME_RES;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Copies name, avatar, gender and camp straight into the request; del defaults to null, and
    /// that null goes to SendPacket unchanged.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.CREATE_PLAYER_RES, typeof(rennotia.Create_Player_Res))]
    public void RequestCreatePlayer(string roleName, int gender,int campId, string avatarName, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Create_Player_Req req = new Create_Player_Req();
        req.name = roleName;
        req.avatar = avatarName;
        req.gender = gender;
		req.campId = campId;
        req.deviceModel = 1;
        packet.data = req;
        packet.opcode = PacketOpcode.CREATE_PLAYER_RES;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// With the defaults, the request carries roleID 0 and sex 1.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.CREATE_PLAYER_RANDOM_NAME, typeof(rennotia.Random_Name_Res))]
    public void RequestCreatePlayerRandomName(int roleID = 0,int sexId=1, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Random_Name_Req req = new Random_Name_Req();
        req.roleID = roleID;
        req.sex = sexId;
        packet.data = req;
        packet.opcode = PacketOpcode.CREATE_PLAYER_RANDOM_NAME;
        // repeated is set to true only on some requests in this class: this one,
        // BuildingConstruct, Copy_List_Req, both unit-construct methods, Battle_Unit_Info_Req,
        // Task_List_Req, Task_Reward_Req, PVP_Info_Req and PVP_Reward_Req; the others leave it
        // untouched.
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Sets a new avatar for the role read from PlayerData.Instance.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.AVATAR_CHANGE_RES, typeof(rennotia.Avatar_Change_Res))]
    public void RequestAvatarChange(string roleAvatar, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Avatar_Change_Req req = new Avatar_Change_Req ();
        req.roleId = (int)PlayerData.Instance.roleID;
        req.avatar = roleAvatar;
        packet.data = req;
        packet.opcode = PacketOpcode.AVATAR_CHANGE_RES;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Passes buildingOp and buildingLevel through as given, with no range checks here, and marks
    /// the packet repeated.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.BUILDING_CONSTRUCT_REQ, typeof(rennotia.Building_Construct_Res))]
    public void BuildingConstruct(int buildingID, int buildingOp,int buildingLevel, NetManager.RevCallBackWithPacket del= null)
    {
        Packet packet = new Packet();
        rennotia.Building_Construct_Req req = new rennotia.Building_Construct_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.buildingID = buildingID;
        req.buildingOp = buildingOp;
        req.buildingLevel = buildingLevel;
        packet.data = req;
        packet.repeated = true;
        packet.opcode = PacketOpcode.BUILDING_CONSTRUCT_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Same shape as BuildingConstruct for a tech type, but without setting repeated.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.TECH_UPDATE_REQ, typeof(rennotia.Tech_Update_Res))]
    public void TechUpdate(int techTypeID, int techOp, int techLevel, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Tech_Update_Req req = new rennotia.Tech_Update_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.techTypeID = techTypeID;
        req.techOp = techOp;
        req.techLevel = techLevel;

        packet.data = req;
        packet.opcode = PacketOpcode.TECH_UPDATE_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Same shape as TechUpdate for tactics; repeated is not set.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.TACTICS_UPDATE_REQ, typeof(rennotia.Tactics_Update_Res))]
    public void TacticsUpdate(int tacticsID, int tacticsOp, int tacticsLevel, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Tactics_Update_Req req = new rennotia.Tactics_Update_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.tacticsID = tacticsID;
        req.tacticsOp = tacticsOp;
        req.tacticsLevel = tacticsLevel;

        packet.data = req;
        packet.opcode = PacketOpcode.TACTICS_UPDATE_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Identifies the building only by buildingID plus the current role id.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.HARVEST_RESOURCE_REQ, typeof(rennotia.Harvest_Resource_Res))]
    public void HarvestResource(int buildingID, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Harvest_Resource_Req req = new rennotia.Harvest_Resource_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.buildingID = buildingID;
        packet.data = req;
        packet.opcode = PacketOpcode.HARVEST_RESOURCE_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Sends the diamond amount and four resource amounts field for field, with no totals or sign
    /// checks; for example (100, 0, 50, 0, 0) goes out as diamondNum 100, ironNum 50 and zeros
    /// elsewhere.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.DIAMOND_EXC_RESOURCE_REQ, typeof(rennotia.Diamond_Exc_Resource_Res))]
    public void DiamondExcResource(int diamondNum, int goldNum, int ironNum, int oilNum, int stoneNum, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Diamond_Exc_Resource_Req req = new rennotia.Diamond_Exc_Resource_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.diamondNum= diamondNum;
        req.goldNum = goldNum;
        req.ironNum = ironNum;
        req.oilNum = oilNum;
        req.stoneNum = stoneNum;
        packet.data = req;
        packet.opcode = PacketOpcode.DIAMOND_EXC_RESOURCE_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    

    /// <summary>
    /// Requests the role's tech data; the role id is the only field filled.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.PLAYER_TECH_REQ, typeof(rennotia.Player_Tech_Res))]
    public void PlayerTech( NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Player_Tech_Req req = new rennotia.Player_Tech_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        packet.data = req;
        packet.opcode = PacketOpcode.PLAYER_TECH_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// The tactics counterpart of PlayerTech; only the role id is sent.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.PLAYER_TACTICS_REQ, typeof(rennotia.Player_Tactics_Res))]
    public void Player_Tactics_Req(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Player_Tactics_Req req = new rennotia.Player_Tactics_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        packet.data = req;
        packet.opcode = PacketOpcode.PLAYER_TACTICS_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    /// <summary>
    /// Sends one type value for each of the five queue kinds, as given by the caller.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.PLAYER_QUEUE_REQ, typeof(rennotia.Player_Queue_Res))]
    public void PlayerQueue(int battleUnitType, int buildingType, int tacticsType, int techType, int unitUpdateType, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Player_Queue_Req req = new rennotia.Player_Queue_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.battleUnitType=battleUnitType;
        req.buildingType=buildingType;
        req.tacticsType=tacticsType;
        req.techType=techType;
        req.unitUpdateType=unitUpdateType;
        packet.data = req;
        packet.opcode = PacketOpcode.PLAYER_QUEUE_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    /// <summary>
    /// Overload with no type arguments: all five types are 1, so PlayerQueue(del) sends the same
    /// request as PlayerQueue(1, 1, 1, 1, 1, del). Both overloads carry the same attribute.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.PLAYER_QUEUE_REQ, typeof(rennotia.Player_Queue_Res))]
    public void PlayerQueue(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Player_Queue_Req req = new rennotia.Player_Queue_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.battleUnitType=1;
        req.buildingType=1;
        req.tacticsType=1;
        req.techType=1;
        req.unitUpdateType=1;
        packet.data = req;
        packet.opcode = PacketOpcode.PLAYER_QUEUE_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// The request class is Sync_PlayerRole_Req, while the opcode and response type are named
    /// SEND_PLAYER_ROLE and Send_Player_Role; look for these names when tracing this message.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.SEND_PLAYER_ROLE, typeof(rennotia.Send_Player_Role))]
    public void SendPlayerRoleReq(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Sync_PlayerRole_Req req = new rennotia.Sync_PlayerRole_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        packet.data = req;
        packet.opcode = PacketOpcode.SEND_PLAYER_ROLE;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// The request field here is roleID rather than roleId; the battle id is sent as given.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.COPY_LIST_REQ, typeof(rennotia.Copy_List_Res))]
    public void Copy_List_Req(int battleID, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Copy_List_Req req = new rennotia.Copy_List_Req();
        req.roleID = (int)GameDataManager.Instance.playerData.roleID;
        req.battleID = battleID;
        packet.data = req;
        packet.opcode = PacketOpcode.COPY_LIST_REQ;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    /// <summary>
    /// The copy type enum is sent as its underlying int value.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.BATTLE_LIST_REQ, typeof(rennotia.Battle_List_Res))]
    public void Battle_List_Req(CopyData.ECopyType copyType, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Battle_List_Req req = new rennotia.Battle_List_Req();
        req.roleID = (int)GameDataManager.Instance.playerData.roleID;
        req.battleType = (int)copyType;
        packet.data = req;
        packet.opcode = PacketOpcode.BATTLE_LIST_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Puts the copy id, the caller's power value and the unit list into the request. Unlike
    /// Battle_End_Req, there is no null guard on list here, so a list must be passed.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.BATTLE_START_REQ, typeof(rennotia.Battle_Start_Res))]
    public void Battle_Start_Req( int copyID,int mineCastPower,List<Battle_Unit_Start_Mes> list, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Battle_Start_Req req = new rennotia.Battle_Start_Req();
        
        req.copyID = copyID;
        req.mineCastPower = mineCastPower;
        req.battleUnitList.AddRange(list);
        packet.data = req;
        packet.opcode = PacketOpcode.BATTLE_START_REQ;
        Debug.LogWarning("NetSender -----> Battle_Start_Req , difficult = " + req.difficult);
        GSNetManager.Instance.SendPacket(packet, del);
    }
    /// <summary>
    /// Reports the battle result and difficulty for a copy; the damage list is optional.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.BATTLE_END_REQ, typeof(rennotia.Battle_End_Res))]
    public void Battle_End_Req(int copyID, int battleRes,int difficult, List<rennotia.Battle_Unit_Start_Mes> list, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Battle_End_Req req = new rennotia.Battle_End_Req();
        req.copyID = copyID;
        req.battleRes = battleRes;
        req.difficult = difficult;
        // When list is null, the step is skipped and damageList stays as the new request left it,
        // so null can be passed when there are no damage entries.
        if (list != null)
        {
            req.damageList.AddRange(list);
        }

        packet.data = req;
        packet.opcode = PacketOpcode.BATTLE_END_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    /// <summary>
    /// Requests the current role's battle units; only the role id is sent.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.PLAYER_BATTLE_UNIT_REQ, typeof(rennotia.Player_Battle_Unit_Res))]
    public void Player_Battle_Unit_Req(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Player_Battle_Unit_Req req = new rennotia.Player_Battle_Unit_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        packet.data = req;
        packet.opcode = PacketOpcode.PLAYER_BATTLE_UNIT_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Copies the given NPC units into the request; there is no null guard on list.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.NPC_BATTLE_UNIT_REQ, typeof(rennotia.NPC_Battle_Unit_Res))]
    public void NPC_Battle_Unit_Req(List<rennotia.NPC_BattleUnit_Mes> list, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.NPC_Battle_Unit_Req req = new rennotia.NPC_Battle_Unit_Req();
        req.npcBattleUnit.AddRange(list);
        packet.data = req;
        packet.opcode = PacketOpcode.NPC_BATTLE_UNIT_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    /// <summary>
    /// Single-unit construction: num is fixed at 1, and the packet is marked repeated.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ, typeof(rennotia.Battle_Unit_Construct_Res))]
    public void Battle_Unit_Construct_Req( int buildingID, int battleUnitID, int unitLevel, int unitOp, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Battle_Unit_Construct_Req req = new rennotia.Battle_Unit_Construct_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.battleUnitID = battleUnitID;
        req.unitLevel = unitLevel;
        req.buildingID = buildingID;
        req.unitOp = unitOp;
        req.num = 1;
        packet.data = req;
        packet.repeated = true;
        packet.opcode = PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ;

        // When unitOp is 3, nothing is sent from here: the packet, with del attached, is given to
        // GameDataManager.HandleContructEnd, and what happens next is up to that method. Every
        // other unitOp value is sent directly with del.
        if (unitOp == 3)
        {
            // The delegate travels on packet.callback because this branch skips the SendPacket
            // call that would otherwise take del.
            packet.callback = del;
            GameDataManager.Instance.HandleContructEnd(packet);
        }
        else
        {
            GSNetManager.Instance.SendPacket(packet, del);
        }
    }
    /// <summary>
    /// Same request and attribute as Battle_Unit_Construct_Req, but num comes from the caller and
    /// there is no unitOp 3 branch, so every op, including 3, is sent straight through
    /// GSNetManager; for example num 5 sends one request with num 5.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ, typeof(rennotia.Battle_Unit_Construct_Res))]
    public void Battle_Unit_ConstructMulti_Req(int buildingID, int battleUnitID, int unitLevel, int unitOp, int num, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Battle_Unit_Construct_Req req = new rennotia.Battle_Unit_Construct_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.battleUnitID = battleUnitID;
        req.unitLevel = unitLevel;
        req.buildingID = buildingID;
        req.unitOp = unitOp;
        req.num = num;
        packet.data = req;
        packet.repeated = true;
        packet.opcode = PacketOpcode.BATTLE_UNIT_CONSTRUCT_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Sends a unit id, level and operation for the current role, with no checks here.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.BATTLE_UNIT_UPDATE_REQ, typeof(rennotia.Battle_Unit_Update_Res))]
    public void Battle_Unit_Update_Req(int battleUnitID, int unitLevel, int unitOp, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();

        rennotia.Battle_Unit_Update_Req req = new rennotia.Battle_Unit_Update_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.battleUnitID = battleUnitID;
        req.unitLevel = unitLevel;
        req.unitOp = unitOp;
        packet.data = req;
        packet.opcode = PacketOpcode.BATTLE_UNIT_UPDATE_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Asks for one unit's data at a given level; no role id is sent, and the packet is marked
    /// repeated.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.BATTLE_UNIT_INFO, typeof(rennotia.Battle_Unit_Info_Res))]
    public void Battle_Unit_Info_Req(int battleUnitID, int unitLevel, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Battle_Unit_Info_Req req = new rennotia.Battle_Unit_Info_Req();
        req.unitId = battleUnitID;
        req.level = unitLevel;

        packet.data = req;
        packet.repeated = true;
        packet.opcode = PacketOpcode.BATTLE_UNIT_INFO;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Sends only the unit id; the role id is not included.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.Battle_Unit_Unlock, typeof(rennotia.Battle_Unit_Unlock_Res))]
    public void Battle_Unit_Unlock(int battleUnitID, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Battle_Unit_Unlock_Req req = new rennotia.Battle_Unit_Unlock_Req();
        req.unitId = battleUnitID;
        packet.data = req;
        packet.opcode = PacketOpcode.Battle_Unit_Unlock;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    /// <summary>
    /// Requests the current role's task list and marks the packet repeated.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.TASK_LIST_REQ, typeof(rennotia.Task_List_Res))]
    public void Task_List_Req(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Task_List_Req req = new rennotia.Task_List_Req();
            req.roleId = (int)GameDataManager.Instance.playerData.roleID;

        packet.data = req;
        packet.opcode = PacketOpcode.TASK_LIST_REQ;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Identifies the reward by task id, stage and task type together, all sent as given.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.TASK_REWARD_REQ, typeof(rennotia.Task_Reward_Res))]
    public void Task_Reward_Req(int taskID, int stage, int taskType, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Task_Reward_Req req = new rennotia.Task_Reward_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.taskID = taskID;
        req.stage = stage;
        req.taskType = taskType;
        packet.data = req;
        packet.repeated = true;
        packet.opcode = PacketOpcode.TASK_REWARD_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Sends the medal id, the caller's operation code and the diamond cost for the current role.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.MEDAL_CONSTRUCT_REQ, typeof(rennotia.Medal_Construct_Res))]
    public void Medal_Construct_Req(int medalID,int opcode,int costDiamond,NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Medal_Construct_Req req = new rennotia.Medal_Construct_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.medalID = medalID;
        // req.opcode holds the caller's medal operation and is a separate thing from
        // packet.opcode, which is set two lines below.
        req.opcode = opcode;
        req.costDiamond = costDiamond;
        packet.data = req;
        packet.opcode = PacketOpcode.MEDAL_CONSTRUCT_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    
    }

    /// <summary>
    /// Requests the current role's medals; only the role id is sent.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.MEDAL_LIST_REQ, typeof(rennotia.Medal_List_Res))]
    public void Medal_List_Req(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Medal_List_Req req = new rennotia.Medal_List_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        packet.data = req;
        packet.opcode = PacketOpcode.MEDAL_LIST_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Sends the medal, the operation and the id of the battle unit it targets.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.MEDAL_GRANT_REQ, typeof(rennotia.Medal_Grant_Res))]
    public void Medal_Grant_Req(int medalID, int opCode,int affectedBattleUnitID, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Medal_Grant_Req req = new rennotia.Medal_Grant_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.medalID = medalID;
        req.opCode = opCode;
        req.affectedBattleUnitID =affectedBattleUnitID;
        packet.data = req;
        packet.opcode = PacketOpcode.MEDAL_GRANT_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Requests the current role's strategic data; only the role id is sent.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.STRATEGIC_LIST_REQ, typeof(rennotia.Strategic_List_Res))]
    public void Strategic_List_Req(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Strategic_List_Req req = new rennotia.Strategic_List_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        packet.data = req;
        packet.opcode = PacketOpcode.STRATEGIC_LIST_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Copies the given entries into the request in one AddRange; there is no null guard on
    /// strategicAdds.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.STRATEGIC_ADD_REQ, typeof(rennotia.Strategic_Add_Res))]
    public void Strategic_Add_Req(List<rennotia.Strategic_Add_Req.Player_Strategic_Add> strategicAdds, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Strategic_Add_Req req = new rennotia.Strategic_Add_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        req.strategicAdds.AddRange(strategicAdds);
        packet.data = req;
        packet.opcode = PacketOpcode.STRATEGIC_ADD_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Sends only the role id under the STRATEGIC_EMPTY opcode.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.STRATEGIC_EMPTY_REQ, typeof(rennotia.Strategic_Empty_Res))]
    public void Strategic_Empty_Req(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Strategic_Empty_Req req = new rennotia.Strategic_Empty_Req();
        req.roleId = (int)GameDataManager.Instance.playerData.roleID;
        packet.data = req;
        packet.opcode = PacketOpcode.STRATEGIC_EMPTY_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// The PVP_ methods send Semiautomatic_ requests, so the method names and the opcode names
    /// differ; search by opcode when tracing one of these messages.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.SEMIAUTOMATIC_INFO_REQ, typeof(rennotia.Semiautomatic_Info_Res))]
    public void PVP_Info_Req(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Semiautomatic_Info_Req req = new rennotia.Semiautomatic_Info_Req();
        req.roleID = (int)GameDataManager.Instance.playerData.roleID;
        packet.data = req;
        packet.opcode = PacketOpcode.SEMIAUTOMATIC_INFO_REQ;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Sends only the role id under the reset opcode; repeated is not set.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.SEMIAUTOMATIC_RESET_REQ, typeof(rennotia.Semiautomatic_Reset_Res))]
    public void PVP_Reset_Req(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Semiautomatic_Reset_Req req = new rennotia.Semiautomatic_Reset_Req();
        req.roleID = (int)GameDataManager.Instance.playerData.roleID;
        packet.data = req;
        packet.opcode = PacketOpcode.SEMIAUTOMATIC_RESET_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Requests the reward for one position and marks the packet repeated.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.SEMIAUTOMATIC_REWARD_REQ, typeof(rennotia.Semiautomatic_Reward_Res))]
    public void PVP_Reward_Req(int positionId, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Semiautomatic_Reward_Req req = new rennotia.Semiautomatic_Reward_Req();
        req.roleID = (int)GameDataManager.Instance.playerData.roleID;
        req.positionID = positionId;
        packet.data = req;
        packet.opcode = PacketOpcode.SEMIAUTOMATIC_REWARD_REQ;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Sends the caller's supply option code as given.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.SEMIAUTOMATIC_SUPPLEMENT_OPTION_REQ, typeof(rennotia.Semiautomatic_Supplement_Option_Res))]
    public void BattleArmySupplyReq(int opCode, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Semiautomatic_Supplement_Option_Req req = new rennotia.Semiautomatic_Supplement_Option_Req();
        req.roleID = (int)GameDataManager.Instance.playerData.roleID;
        req.opCode = opCode;
        packet.data = req;
        packet.opcode = PacketOpcode.SEMIAUTOMATIC_SUPPLEMENT_OPTION_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Starts a fight at the given position for the current role.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.SEMIAUTOMATIC_FIGHTING_START_REQ, typeof(rennotia.Semiautomatic_Fighting_Start_Res))]
    public void PVP_FIGHTING_START_Req(int positionId, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Semiautomatic_Fighting_Start_Req req = new rennotia.Semiautomatic_Fighting_Start_Req();
        req.roleID = (int)GameDataManager.Instance.playerData.roleID;
        req.positionID = positionId;
        packet.data = req;
        packet.opcode = PacketOpcode.SEMIAUTOMATIC_FIGHTING_START_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Reports a fight result for a position; the damage list is optional.
    /// </summary>
    [PacketHandler(rennotia.PacketOpcode.SEMIAUTOMATIC_FIGHTING_End_REQ, typeof(rennotia.Semiautomatic_Fighting_End_Res))]
    public void Semiautomatic_Fighting_End(int positionId, int battleRes, List<rennotia.Battle_Unit_Start_Mes> damageList, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        rennotia.Semiautomatic_Fighting_End_Req req = new rennotia.Semiautomatic_Fighting_End_Req();
        req.roleID = (int)GameDataManager.Instance.playerData.roleID;
        req.positionID = positionId;
        req.battleRes = battleRes;
        // As in Battle_End_Req, a null damageList skips the copy and leaves the request's list as
        // created.
        if (damageList != null)
        {
            req.damageList.AddRange(damageList);
        }

        packet.data = req;
        packet.opcode = PacketOpcode.SEMIAUTOMATIC_FIGHTING_End_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }
}
