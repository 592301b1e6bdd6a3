/*
 * Builds client requests to the game server for PVP unit checks, chat, mail, friends, daily
 * awards, the mall, medals, battle support, resource mines and resource zones. Every method
 * follows one path: create a Packet, fill a request object from its arguments and sometimes from a
 * player singleton or ThirdSDKManager, attach it as packet.data, set the opcode, and pass the
 * packet and the optional callback to GSNetManager.Instance.SendPacket. Each method carries a
 * PacketHandler attribute that names an opcode and a response type. Nothing is stored on the class
 * between calls, so the methods do not depend on being called in any order. Battle start and end
 * calls for mines and zones carry lists of Battle_Unit_Start_Mes, and the deploy calls carry
 * Battle_Unit_Position lists plus layout strings.
 */
#region

using System.Collections.Generic;



using rennotia;

using UnityEngine;

#endregion



public partial class NetSender

{
    /// <summary>
    /// Sends the player's chosen battle units for a check under PLAYER_UNITS_CHECK. del defaults to
    /// null and is handed to SendPacket unchanged, as in every method here.
    /// </summary>
    [PacketHandler(PacketOpcode.PLAYER_UNITS_CHECK, typeof(Unit_Check_Res))]

    public void PVPSemiAutoBattleStart(List<Battle_Unit_Start_Mes> listUnits, NetManager.RevCallBackWithPacket del = null)

    {
        var packet = new Packet();

        var req = new Unit_Check_Req();

        // The role id here comes from GameDataManager's playerData, while most later methods read
        // PlayerData.Instance.roleID. The explicit cast narrows it to the int field of the
        // request.
        req.roleID = (int)GameDataManager.Instance.playerData.roleID;

        // listUnits is copied with AddRange and has no null guard, unlike the deploy methods
        // below, so callers must pass a list, even an empty one.
        req.battleUnitList.AddRange(listUnits);

        packet.data = req;

        packet.opcode = PacketOpcode.PLAYER_UNITS_CHECK;

        GSNetManager.Instance.SendPacket(packet, del);
    }



    /// <summary>
    /// Pvps the time res.  玩家请求pvp 开始时间
    /// </summary>
    [PacketHandler(PacketOpcode.Pvp_Time_Res, typeof(rennotia.Pvp_Time_Res))]

    public void Pvp_Time_Res(NetManager.RevCallBackWithPacket del = null)

    {
        // The request carries no fields of its own, so only the opcode tells this request apart.
        // The method sends under the Pvp_Time_Res opcode, the same value named in its attribute.
        var packet = new Packet();

        var req = new Pvp_Time_Req();

        packet.data = req;

        packet.opcode = PacketOpcode.Pvp_Time_Res;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Posts message to world chat, tagged with the sender's role name and with identifiers taken
    /// from ThirdSDKManager.
    /// </summary>
    [PacketHandler(PacketOpcode.WORLD_CHAT_REQ, typeof(World_Chat_Res))]
    public void RequestWorldChat(string message, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();

        World_Chat_Req req = new World_Chat_Req();

        // The role name is read through PlayerData.Instance.playerRoleBase. A null playerRoleBase
        // would throw here, before anything is sent.
        req.roleName = PlayerData.Instance.playerRoleBase.name;

        req.message = message;

        // zqId is the UID from ThirdSDKManager. All three chat requests fill it the same way.
        req.zqId = ThirdSDKManager.Instance.GetUID();

        // The three device fields are first set to empty strings. idfa and deviceUniqueId stay
        // empty, and mac is assigned again a few lines below.
        req.mac = string.Empty;

        req.idfa = string.Empty;

        req.deviceUniqueId = string.Empty;

        // mac ends up holding whatever GetMacAddress returns, replacing the empty value set above.
        req.mac = ThirdSDKManager.Instance.GetMacAddress();

        packet.data = req;

        packet.opcode = PacketOpcode.WORLD_CHAT_REQ;

        GSNetManager.Instance.SendPacket(packet, del);

        // Logs the message and the three device fields to the Unity console after the send has
        // been handed off. It runs whether or not a callback was given.
        Debug.Log("Chat ------------> msg :" + message + "  mac :" + req.mac + "  idfa:" + req.idfa + "  req.deviceUniqueId:" + req.deviceUniqueId);
    }

    /// <summary>
    /// Private chat to one friend, addressed by role name rather than by id. Unlike world chat, the
    /// sender's own role name is not set in the request.
    /// </summary>
    [PacketHandler(PacketOpcode.FRIEND_CHAT_REQ, typeof(Friend_Chat_Res))]
    public void RequestFriendChat(string friendRoleName, string message, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();

        Friend_Chat_Req req = new Friend_Chat_Req();

        req.friendRoleName = friendRoleName;

        req.message = message;

        // Identifiers are filled exactly as in RequestWorldChat: the UID, then the emptied device
        // fields, then the MAC address.
        req.zqId = ThirdSDKManager.Instance.GetUID();

        req.mac = string.Empty;

        req.idfa = string.Empty;

        req.deviceUniqueId = string.Empty;

        req.mac = ThirdSDKManager.Instance.GetMacAddress();

        packet.data = req;

        packet.opcode = PacketOpcode.FRIEND_CHAT_REQ;

        GSNetManager.Instance.SendPacket(packet, del);

        // Uses the same log format as world chat, so lines from the different channels look alike
        // in the console.
        Debug.Log("Chat ------------> msg :" + message + "  mac :" + req.mac + "  idfa:" + req.idfa + "  req.deviceUniqueId:" + req.deviceUniqueId);

    }

    /// <summary>
    /// Sends to the corps channel through the Faction_Chat request type. Only the message and the
    /// identifiers are set, and no corps or faction id is passed.
    /// </summary>
    [PacketHandler(PacketOpcode.CORPS_CHAT_REQ, typeof(Faction_Chat_Res))]
    public void RequestCorpsChat(string message, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();

        Faction_Chat_Req req = new Faction_Chat_Req();

        req.message = message;

        // Same UID, device-field and MAC filling as the other two chat requests.
        req.zqId = ThirdSDKManager.Instance.GetUID();

        req.mac = string.Empty;

        req.idfa = string.Empty;

        req.deviceUniqueId = string.Empty;

        req.mac = ThirdSDKManager.Instance.GetMacAddress();

        packet.data = req;

        packet.opcode = PacketOpcode.CORPS_CHAT_REQ;

        GSNetManager.Instance.SendPacket(packet, del);

        Debug.Log("Chat ------------> msg :" + message + "  mac :" + req.mac + "  idfa:" + req.idfa + "  req.deviceUniqueId:" + req.deviceUniqueId);

    }

    /// <summary>
    /// Fetches chat history for the one channel chosen by chatType.
    /// </summary>
    [PacketHandler(PacketOpcode.CHAT_LIST_REQ, typeof(Chat_List_Res))]

    public void CHAT_LIST_REQ(ChatTypeEnum chatType, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();

        Chat_List_Req req = new Chat_List_Req();

        req.chatTypeEnum = chatType;

        packet.data = req;

        // repeated is set here and on several other list, info and deploy requests in this file.
        // The chat sends, purchases, and battle start and end requests leave it unset.
        packet.repeated = true;

        packet.opcode = PacketOpcode.CHAT_LIST_REQ;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Asks for faction dynamic info with an empty request and, like the list queries, marks the
    /// packet repeated.
    /// </summary>
    [PacketHandler(PacketOpcode.Faction_Dynamic_Info, typeof(Faction_Dynamic_Info_Res))]

    public void Faction_Dynamic_Info(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();

        Faction_Dynamic_Info_Req req = new Faction_Dynamic_Info_Req();

        packet.data = req;

        packet.repeated = true;

        packet.opcode = PacketOpcode.Faction_Dynamic_Info;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Loads the mail list for one mail type, SYSTEM when none is given. It sends under the
    /// MAIL_GET_LIST_RES opcode, the value named in the attribute.
    /// </summary>
    [PacketHandler(PacketOpcode.MAIL_GET_LIST_RES, typeof(Mail_Get_List_Res))]

    public void Mail_Get_List_Req(
        MailTypeEnum mType = MailTypeEnum.SYSTEM, NetManager.RevCallBackWithPacket del = null)

    {
        var packet = new Packet();

        var req = new rennotia.Mail_Get_List_Req();

        req.mailTypeEnum = mType;

        packet.data = req;

        packet.opcode = PacketOpcode.MAIL_GET_LIST_RES;

        packet.repeated = true;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Opens one mail. Both the id and its mail type are sent, so the id is paired with the type
    /// the mail belongs to.
    /// </summary>
    [PacketHandler(PacketOpcode.MAIL_GET_CONTENT_RES, typeof(Mail_Get_Content_Res))]

    public void Mail_Get_Content_Req(MailTypeEnum mt, int mailId, NetManager.RevCallBackWithPacket del = null)

    {
        var packet = new Packet();

        var req = new rennotia.Mail_Get_Content_Req();

        req.mailId = mailId;

        req.mailTypeEnum = mt;

        packet.data = req;

        packet.opcode = PacketOpcode.MAIL_GET_CONTENT_RES;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Requests the gift of one mail by id alone. Unlike Mail_Get_Content_Req, no mail type is
    /// sent.
    /// </summary>
    [PacketHandler(PacketOpcode.MAIL_RECEIVE_GIFT_RES, typeof(Mail_Receive_Gift_Res))]

    public void Mail_Receive_Gift_Req(int mailId, NetManager.RevCallBackWithPacket del = null)

    {
        var packet = new Packet();

        var req = new rennotia.Mail_Receive_Gift_Req();

        req.mailId = mailId;

        packet.data = req;

        packet.opcode = PacketOpcode.MAIL_RECEIVE_GIFT_RES;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Writes a mail to another player. The receiver is sent both by id and by name. Subject and
    /// content pass through unchanged, with no length or empty check here.
    /// </summary>
    [PacketHandler(PacketOpcode.MAIL_WRITE_CONTENT_RES, typeof(Mail_Write_Content_Res))]

    public void Mail_write_content_res(
        int receiverId, string receName, string subject, string content, NetManager.RevCallBackWithPacket del = null)

    {
        var packet = new Packet();

        var req = new Mail_Write_Content_Req();

        req.receiverId = receiverId;

        req.receiverName = receName;

        req.subject = subject;

        req.content = content;

        packet.data = req;

        packet.opcode = PacketOpcode.MAIL_WRITE_CONTENT_RES;

        GSNetManager.Instance.SendPacket(packet, del);
    }


    #region Friend数据接口

    //Friend数据接口
    [PacketHandler(PacketOpcode.FRIEND_LIST_REQ, typeof(Friend_List_Res))]
    public void SocialQueryFriendList(NetManager.RevCallBackWithPacket del = null)
    {
        // Requests the friend list with an empty request. The callback is optional here but
        // required on the find, add and delete methods below.
        Friend_List_Req msg = new Friend_List_Req();
        Packet t = new Packet();
        t.opcode = PacketOpcode.FRIEND_LIST_REQ;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, del);
    }

    [PacketHandler(PacketOpcode.FIND_LIST_REQ, typeof(Find_Friend_Res))]
    public void SocialFindPlayer(string nickName, NetManager.RevCallBackWithPacket Excute)
    {
        Find_Friend_Req msg = new Find_Friend_Req();
        // Players are looked up by role name. The same roleName field carries the target player
        // for the add and delete requests too.
        msg.roleName = nickName;
        Packet t = new Packet();
        t.opcode = PacketOpcode.FIND_LIST_REQ;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, Excute);
    }

    [PacketHandler(PacketOpcode.ADD_FRIEND_REQ, typeof(Add_Friend_Res))]
    public void SocialAddFriend(string nickName, NetManager.RevCallBackWithPacket Excute)
    {
        Add_Friend_Req msg = new Add_Friend_Req();
        msg.roleName = nickName;
        Packet t = new Packet();
        t.opcode = PacketOpcode.ADD_FRIEND_REQ;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, Excute);
    }

    [PacketHandler(PacketOpcode.DELETE_FRIEND_REQ, typeof(Delete_Friend_Res))]
    public void SocialDeleteFriend(string nickName, NetManager.RevCallBackWithPacket Excute)
    {
        // Deletion is also keyed by role name, not by id, matching SocialAddFriend.
        Delete_Friend_Req msg = new Delete_Friend_Req();
        msg.roleName = nickName;
        Packet t = new Packet();
        t.opcode = PacketOpcode.DELETE_FRIEND_REQ;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, Excute);
    }

    #endregion

    #region 每日珍藏数据接口
    /// <summary>
    /// The three daily award requests all carry the player's role id, read from PlayerData.Instance
    /// and cast to int. Their callbacks have no default, so callers must pass one, even if null.
    /// </summary>
    [PacketHandler(PacketOpcode.Daily_Award_Interface, typeof(Daily_Award_Interface_Res))]
    public void Daily_Award_Interface_Req(NetManager.RevCallBackWithPacket Excute)
    {
        rennotia.Daily_Award_Interface_Req msg = new rennotia.Daily_Award_Interface_Req();
        msg.roleId = (int)PlayerData.Instance.roleID;
        Packet t = new Packet();
        t.opcode = PacketOpcode.Daily_Award_Interface;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, Excute);
    }

    [PacketHandler(PacketOpcode.Daily_Award_Reward, typeof(Daily_Award_Reward_Res))]
    public void Daily_Award_Reward_Req(int typeId, NetManager.RevCallBackWithPacket Excute)
    {
        rennotia.Daily_Award_Reward_Req msg = new rennotia.Daily_Award_Reward_Req();
        msg.roleId = (int)PlayerData.Instance.roleID;
        // typeId selects the award type and is sent as given, with no range check here.
        msg.typeId = typeId;
        Packet t = new Packet();
        t.opcode = PacketOpcode.Daily_Award_Reward;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, Excute);
    }

    [PacketHandler(PacketOpcode.Daily_Award_Type, typeof(Daily_Award_Type_Res))]
    public void Daily_Award_Type_Req(NetManager.RevCallBackWithPacket Excute)
    {
        rennotia.Daily_Award_Type_Req msg = new rennotia.Daily_Award_Type_Req();
        msg.roleId = (int)PlayerData.Instance.roleID;
        Packet t = new Packet();
        t.opcode = PacketOpcode.Daily_Award_Type;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, Excute);
    }

    #endregion

    #region 商城数据接口
    /// <summary>
    /// Lists mall items for one sheet. Among the Mall_ methods in this file, only this one marks
    /// its packet repeated.
    /// </summary>
    [PacketHandler(PacketOpcode.Mall_Insource_Item_list, typeof(Insource_Item_list_Res))]
    public void Mall_Insource_Item_list_Req(int sheet, NetManager.RevCallBackWithPacket Excute)
    {
        Insource_Item_list_Req msg = new Insource_Item_list_Req();
        msg.roleId = (int)PlayerData.Instance.roleID;
        msg.sheetId = sheet;
        Packet t = new Packet();
        t.opcode = PacketOpcode.Mall_Insource_Item_list;
        t.data = msg;
        t.repeated = true;
        GSNetManager.Instance.SendPacket(t, Excute);
    }

    /// <summary>
    /// num defaults to 1 and sits after the callback because optional parameters must come last in
    /// C#. A call with only itemId and a callback therefore buys a single item.
    /// </summary>
    [PacketHandler(PacketOpcode.Mall_Insource_Buy_Item, typeof(Insource_Buy_Item_Res))]
    public void Mall_Insource_Buy_Item_Req(int itemId, NetManager.RevCallBackWithPacket Excute, int num = 1)
    {
        Insource_Buy_Item_Req msg = new Insource_Buy_Item_Req();
        msg.roleId = (int)PlayerData.Instance.roleID;
        msg.itemId = itemId;
        // num is forwarded as given, so zero or negative counts are not rejected on this side.
        msg.num = num;
        Packet t = new Packet();
        t.opcode = PacketOpcode.Mall_Insource_Buy_Item;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, Excute);
    }

    /// <summary>
    /// Queries the mall buffs for the role. Mall_Insource_Buff_Expired below sends a buff type with
    /// the same role id.
    /// </summary>
    [PacketHandler(PacketOpcode.Mall_Insource_Mall_Buff, typeof(Insource_Mall_Buff_Res))]
    public void Mall_Insource_Mall_Buff_Req(NetManager.RevCallBackWithPacket Excute)
    {
        Insource_Mall_Buff_Req msg = new Insource_Mall_Buff_Req();
        msg.roleId = (int)PlayerData.Instance.roleID;
        Packet t = new Packet();
        t.opcode = PacketOpcode.Mall_Insource_Mall_Buff;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, Excute);
    }

    [PacketHandler(PacketOpcode.Mall_Insource_Buff_Expired, typeof(Insource_Buff_Expired_Res))]
    public void Mall_Insource_Buff_Expired(int type, NetManager.RevCallBackWithPacket Excute)
    {
        Insource_Buff_Expired_Req msg = new Insource_Buff_Expired_Req();
        msg.roleId = (int)PlayerData.Instance.roleID;
        // type names the buff concerned and is sent unchanged.
        msg.type = type;
        Packet t = new Packet();
        t.opcode = PacketOpcode.Mall_Insource_Buff_Expired;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, Excute);
    }
    #endregion

    #region 礼包商城数据接口
    //礼包商城数据接口
    [PacketHandler(PacketOpcode.Mall_Gift_Info, typeof(Mall_Gift_Info_Res))]
    public void Mall_Gift_Info(NetManager.RevCallBackWithPacket Excute)
    {
        // Gift mall info needs no fields, not even the role id that the other mall requests send.
        Mall_Gift_Info_Req msg = new Mall_Gift_Info_Req();
        Packet t = new Packet();
        t.opcode = PacketOpcode.Mall_Gift_Info;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, Excute);
    }
    #endregion

    #region 军衔数据接口
    //军衔数据接口
    [PacketHandler(PacketOpcode.Mall_Medal_Info, typeof(Mall_Medal_Info_Res))]
    public void Mall_Medal_Info(NetManager.RevCallBackWithPacket callback = null)
    {
        // The medal requests Info, Gather and Update all send empty requests and differ only by
        // opcode. Their callbacks default to null.
        Mall_Medal_Info_Req msg = new Mall_Medal_Info_Req();
        Packet t = new Packet();
        t.opcode = PacketOpcode.Mall_Medal_Info;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, callback);
    }

    [PacketHandler(PacketOpcode.Mall_Medal_Gather, typeof(Mall_Medal_Gather_Res))]
    public void Mall_Medal_Gather(NetManager.RevCallBackWithPacket callback = null)
    {
        Mall_Medal_Gather_Req msg = new Mall_Medal_Gather_Req();
        Packet t = new Packet();
        t.opcode = PacketOpcode.Mall_Medal_Gather;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, callback);
    }

    [PacketHandler(PacketOpcode.Mall_Medal_Update, typeof(Mall_Medal_Update_Res))]
    public void Mall_Medal_Update(NetManager.RevCallBackWithPacket callback = null)
    {
        Mall_Medal_Update_Req msg = new Mall_Medal_Update_Req();
        Packet t = new Packet();
        t.opcode = PacketOpcode.Mall_Medal_Update;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, callback);
    }
    /// <summary>
    /// Sends a kill count, copied from the parameter kiilNum into killNum exactly as given.
    /// </summary>
    [PacketHandler(PacketOpcode.Kill_Num_Record, typeof(Kill_Num_Record_Res))]
    public void Kill_Num_Record(int kiilNum, NetManager.RevCallBackWithPacket callback = null)
    {
        Kill_Num_Record_Req msg = new Kill_Num_Record_Req();
        msg.killNum = kiilNum;
        Packet t = new Packet();
        t.opcode = PacketOpcode.Kill_Num_Record;
        t.data = msg;
        GSNetManager.Instance.SendPacket(t, callback);
    }
    #endregion

    #region PVP接口

    /// <summary>
    /// Battles the support.支援0，钻石
    /// </summary>
    [PacketHandler(PacketOpcode.BATTLE_SUPPORT, typeof(Battle_Support_Res))]

    public void BattleSupportDiamond(int index, NetManager.RevCallBackWithPacket del = null)

    {
        // index is sent without a check, alongside the role id taken from GameDataManager, the
        // same source PVPSemiAutoBattleStart uses.
        var packet = new Packet();

        var req = new Battle_Support_Req();

        req.roleId = (int)GameDataManager.Instance.playerData.roleID;

        req.index = index;

        packet.data = req;

        packet.repeated = true;

        packet.opcode = PacketOpcode.BATTLE_SUPPORT;

        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 资源矿区

    #region 资源矿区公共接口


    /// <summary>
    /// Mines the enter.
    /// </summary>
    [PacketHandler(PacketOpcode.MINE_ENTER_REQ, typeof(Mine_Enter_Res))]

    public void Mine_Enter(NetManager.RevCallBackWithPacket del = null)

    {
        // Entering the mine area sends an empty request, and the packet is not marked repeated.
        var packet = new Packet();

        var req = new Mine_Enter_Req();

        packet.data = req;

        packet.opcode = PacketOpcode.MINE_ENTER_REQ;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Mines the battle start.
    /// </summary>
    [PacketHandler(PacketOpcode.MINE_BATTLE_START_RES, typeof(Mine_Battle_Start_Res))]
    public void Mine_Battle_Start(long resMineInstanceID, List<Battle_Unit_Start_Mes> list, NetManager.RevCallBackWithPacket del = null)

    {
        // Starts a fight at one mine instance, identified by a long id. The unit list is copied
        // without a null check, so pass an empty list rather than null.
        var packet = new Packet();

        var req = new Mine_Battle_Start_Req();

        req.resMineInstanceID = resMineInstanceID;

        req.battleUnitList.AddRange(list);

        packet.data = req;

        packet.opcode = PacketOpcode.MINE_BATTLE_START_RES;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Mines the battle end.
    /// </summary>
    [PacketHandler(PacketOpcode.MINE_BATTLE_END_RES, typeof(Mine_Battle_End_Res))]

    public void Mine_Battle_End(int battleRes, long resMineInstanceID,
        List<Battle_Unit_Start_Mes> damageList, List<Battle_Unit_Start_Mes> totalList,
        NetManager.RevCallBackWithPacket del = null)

    {
        // battleRes is the outcome as an int. damageList and totalList are both copied with
        // AddRange, and neither is guarded against null, unlike in Zone_Battle_End.
        var packet = new Packet();

        var req = new Mine_Battle_End_Req();

        req.battleRes = battleRes;

        req.resMineInstanceID = resMineInstanceID;

        req.damageList.AddRange(damageList);

        req.totalList.AddRange(totalList);

        packet.data = req;

        packet.opcode = PacketOpcode.MINE_BATTLE_END_RES;

        GSNetManager.Instance.SendPacket(packet, del);
    }



    /// <summary>
    /// Mine_B the list.搜索资源矿区
    /// </summary>
    [PacketHandler(PacketOpcode.MINE_LIST_RES, typeof(Mine_List_Res))]

    public void Mine_List(NetManager.RevCallBackWithPacket del = null)

    {
        // Searches for mines with an empty request, sent under the MINE_LIST_RES opcode that the
        // attribute also names.
        var packet = new Packet();

        var req = new Mine_List_Req();

        packet.data = req;

        packet.repeated = true;

        packet.opcode = PacketOpcode.MINE_LIST_RES;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.MINE_DEFEND_INFO_RES, typeof(Mine_Defense_Info_Res))]

    public void Mine_Defense_Info(long resMineInstanceID, NetManager.RevCallBackWithPacket del = null)

    {
        // Fetches defense details for the one mine instance given by its long id.
        var packet = new Packet();

        var req = new Mine_Defense_Info_Req();

        req.resMineInstanceID = resMineInstanceID;

        packet.data = req;

        packet.repeated = true;

        packet.opcode = PacketOpcode.MINE_DEFEND_INFO_RES;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.MINE_DEFEND_DEPLOY_RES, typeof(Mine_Defense_Deploy_Res))]

    public void Mine_Defense_Deploy(long resMineInstanceID, int battleUnitIndex,
        List<Battle_Unit_Position> battleUnitInfo, string blockHouseNPCInfo, string mineInfo, int commanderInstruction, string landMineInfo,
        NetManager.RevCallBackWithPacket del = null)

    {
        // Saves the defense layout of one mine. The blockHouseNPCInfo, mineInfo and landMineInfo
        // strings pass through as given, with no parsing on this side.
        var packet = new Packet();

        var req = new Mine_Defense_Deploy_Req();

        req.resMineInstanceID = resMineInstanceID;

        req.battleUnitIndex = battleUnitIndex;

        // A null battleUnitInfo is skipped, so the request goes out with its unit list as created
        // instead of failing.
        if (battleUnitInfo != null)
        {
            req.battleUnitInfo.AddRange(battleUnitInfo);
        }

        req.blockHouseNPCInfo = blockHouseNPCInfo;

        req.mineInfo = mineInfo;

        req.commanderInstruction = commanderInstruction;

        req.landMineInfo = landMineInfo;

        // Unlike Zone_Defense_Deploy, this request also carries the player's role id.
        req.roleId = (int)PlayerData.Instance.roleID;

        packet.data = req;

        packet.opcode = PacketOpcode.MINE_DEFEND_DEPLOY_RES;

        packet.repeated = true;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Mines the battle log.矿区战斗日志
    /// </summary>
    [PacketHandler(PacketOpcode.MINE_BATTLE_LOG_RES, typeof(Mine_Battle_Log_Res))]

    public void Mine_Battle_Log(NetManager.RevCallBackWithPacket del = null)

    {
        // Requests the mine battle log with an empty request, marked repeated like the other
        // queries.
        var packet = new Packet();

        var req = new Mine_Battle_Log_Req();

        packet.data = req;

        packet.repeated = true;

        packet.opcode = PacketOpcode.MINE_BATTLE_LOG_RES;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.MINE_CHANGE_PLAYER_RES, typeof(Mine_Change_Player_Res))]

    public void Mine_Change_Player(long resMineInstanceID, NetManager.RevCallBackWithPacket del = null)

    {
        // Asks to change the player at one mine instance, sending the player's own role id with
        // the mine id.
        var packet = new Packet();

        var req = new Mine_Change_Player_Req();

        req.resMineInstanceID = resMineInstanceID;

        req.roleId = (int)PlayerData.Instance.roleID;

        packet.data = req;

        packet.repeated = true;

        packet.opcode = PacketOpcode.MINE_CHANGE_PLAYER_RES;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 资源矿区 显示详细信息请求 
    /// </summary>
    [PacketHandler(PacketOpcode.MINE_INFO_REQ, typeof(Mine_Info_Res))]
    public void Mine_Info(long resMineInstanceID, NetManager.RevCallBackWithPacket del = null)
    {
        var packet = new Packet();

        // Like the other per-mine queries, the mine is named by its long instance id.
        var req = new Mine_Info_Req();
        req.resMineInstanceID = resMineInstanceID;
        packet.data = req;
        packet.repeated = true;
        packet.opcode = PacketOpcode.MINE_INFO_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //玩家请求资源采集
    [PacketHandler(PacketOpcode.Mine_Harvest_Query, typeof(Mine_Harvest_Query_Res))]
    public void Mine_Harvest_Query_Req(NetManager.RevCallBackWithPacket del = null)
    {
        // The harvest query sends no fields, whereas Mine_Harvest_Resource_Req below names one
        // resource type.
        var packet = new Packet();

        var req = new rennotia.Mine_Harvest_Query_Req();
        packet.data = req;
        packet.repeated = true;
        packet.opcode = PacketOpcode.Mine_Harvest_Query;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    //玩家请求资源采集
    [PacketHandler(PacketOpcode.Mine_Harvest_Resource, typeof(Mine_Harvest_Resource_Res))]
    public void Mine_Harvest_Resource_Req(int produceResType, NetManager.RevCallBackWithPacket del = null)
    {
        var packet = new Packet();
        var req = new rennotia.Mine_Harvest_Resource_Req();
        // produceResType selects the resource type and is sent as given. This request is not
        // marked repeated.
        req.produceResType = produceResType;
        packet.data = req;
        packet.opcode = PacketOpcode.Mine_Harvest_Resource;
        GSNetManager.Instance.SendPacket(packet, del);
    }



    /// <summary>
    /// Mines the unlock refresh.
    /// </summary>
    [PacketHandler(PacketOpcode.Mine_Unlock_Refresh, typeof(Mine_Unlock_Refresh_Res))]

    public void Mine_unlock_refresh_req(long resMinId, NetManager.RevCallBackWithPacket del = null)

    {
        var packet = new Packet();

        var req = new Mine_Unlock_Refresh_Req();

        // The mine instance id arrives as resMinId and fills resMineInstanceID. The packet is
        // marked repeated.
        req.resMineInstanceID = resMinId;

        packet.data = req;

        packet.repeated = true;

        packet.opcode = PacketOpcode.Mine_Unlock_Refresh;

        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 资源区接口

    /// <summary>
    /// Zones the battle log.
    /// </summary>
    [PacketHandler(PacketOpcode.ZONE_BATTLE_LOG_REQ, typeof(Zone_Battle_Log_Res))]

    public void Zone_Battle_Log(NetManager.RevCallBackWithPacket del = null)

    {
        // Zone requests name their target by an int resMineID, where the mine requests use a long
        // instance id. This log request itself sends no fields.
        var packet = new Packet();

        var req = new Zone_Battle_Log_Req();

        packet.data = req;

        packet.opcode = PacketOpcode.ZONE_BATTLE_LOG_REQ;

        packet.repeated = true;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Zones the battle start.
    /// </summary>
    [PacketHandler(PacketOpcode.ZONE_BATTLE_START_REQ, typeof(Zone_Battle_Start_Res))]

    public void Zone_Battle_Start(ResourceMineData.ZoneBuildingData minedata, List<Battle_Unit_Start_Mes> battleUnitList, NetManager.RevCallBackWithPacket del = null)

    {
        // minedata supplies isRevanche, reszMineID and blogMineID, so a null minedata throws
        // NullReferenceException before sending. battleUnitList has no null guard either.
        var packet = new Packet();

        var req = new Zone_Battle_Start_Req();

        req.isRevanche = minedata.isRevanche;

        req.battleUnitList.AddRange(battleUnitList);

        req.resMineID = minedata.reszMineID;

        req.battleLogID = minedata.blogMineID;

        packet.data = req;

        packet.opcode = PacketOpcode.ZONE_BATTLE_START_REQ;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// Zones the battle end.
    /// </summary>

    [PacketHandler(PacketOpcode.ZONE_BATTLE_END_REQ, typeof(Zone_Battle_End_Res))]

    public void Zone_Battle_End(
    int battleRes, List<Battle_Unit_Start_Mes> damageList, List<Battle_Unit_Start_Mes> totalList,
    ResourceMineData.ZoneBuildingData minedata, NetManager.RevCallBackWithPacket del = null)
    {
        // Both lists are optional here: a null damageList or totalList is skipped and that list
        // goes out empty. minedata must still be non-null.
        var packet = new Packet();

        var req = new Zone_Battle_End_Req();

        req.battleRes = battleRes;

        if (damageList != null)
        {
            req.damageList.AddRange(damageList);
        }

        // The same three fields as in Zone_Battle_Start are copied from minedata, so the start and
        // end of one fight refer to the same zone and log id.
        req.isRevanche = minedata.isRevanche;

        req.resMineID = minedata.reszMineID;

        req.battleLogID = minedata.blogMineID;

        if (totalList != null)
        {
            req.totalList.AddRange(totalList);
        }

        packet.data = req;

        packet.opcode = PacketOpcode.ZONE_BATTLE_END_REQ;

        GSNetManager.Instance.SendPacket(packet, del);
    }





    /// <summary>
    /// Zones the change player.
    /// </summary>
    [PacketHandler(PacketOpcode.ZONE_CHANGE_PLAYER_REQ, typeof(Zone_Change_Player_Res))]

    public void Zone_Change_Player(int resMineId, NetManager.RevCallBackWithPacket del = null)

    {
        // Asks to change the player in a zone named by its int id, without sending a role id.
        var packet = new Packet();

        var req = new Zone_Change_Player_Req();

        req.resMineID = resMineId;

        packet.data = req;

        packet.repeated = true;

        packet.opcode = PacketOpcode.ZONE_CHANGE_PLAYER_REQ;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 资源区资源已驻守保存接口
    /// </summary>
    /// <param name="battleUnitIndex">Index.</param>
    /// <param name="battleUnitInfo">Battle unit info.</param>
    /// <param name="blockHouseNPCInfo">Block house NP.</param>
    /// <param name="commanderInstruction">Commander instruction.</param>
    /// <param name="landMineInfo">Land mine info.</param>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.ZONE_DEFEND_DEPLOY_REQ, typeof(Zone_Defense_Deploy_Res))]
    public void Zone_Defense_Deploy(
    int battleUnitIndex, List<Battle_Unit_Position> battleUnitInfo, string blockHouseNPCInfo, int commanderInstruction,
    string landMineInfo, NetManager.RevCallBackWithPacket del = null)

    {
        // Saves the zone defense layout. Unlike Mine_Defense_Deploy, the request has no mine id,
        // no mineInfo and no role id.
        var packet = new Packet();

        var req = new Zone_Defense_Deploy_Req();

        req.battleUnitIndex = battleUnitIndex;

        // A null battleUnitInfo leaves the unit list empty rather than failing.
        if (battleUnitInfo != null)
        {
            req.battleUnitInfo.AddRange(battleUnitInfo);
        }

        req.blockHouseNPCInfo = blockHouseNPCInfo;

        req.commanderInstruction = commanderInstruction;

        req.landMineInfo = landMineInfo;

        packet.data = req;

        packet.repeated = true;

        packet.opcode = PacketOpcode.ZONE_DEFEND_DEPLOY_REQ;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 资源区其他防守参数信息获取
    /// </summary>
    /// <param name="rid">Role id.</param>
    [PacketHandler(PacketOpcode.ZONE_DEFEND_INFO_REQ, typeof(Zone_Defense_Info_Res))]
    public void Zone_Defense_Info(int rid, NetManager.RevCallBackWithPacket del = null)

    {
        var packet = new Packet();

        var req = new Zone_Defense_Info_Req();
        // rid is whichever role's defense the caller asks for. It is not filled from PlayerData,
        // so it need not be the player's own id.
        req.roleId = rid;
        packet.data = req;

        packet.repeated = true;

        packet.opcode = PacketOpcode.ZONE_DEFEND_INFO_REQ;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 资源区其他信息获取
    /// </summary>
    /// <param name="resMineid">Resource mine id.</param>
    [PacketHandler(PacketOpcode.ZONE_INFO_REQ, typeof(Zone_Info_Res))]

    public void Zone_info_req(int resMineid, NetManager.RevCallBackWithPacket del = null)

    {
        var packet = new Packet();

        var req = new Zone_Info_Req();

        // resMineid fills resMineID. Like the other zone queries, the packet is marked repeated.
        req.resMineID = resMineid;

        packet.data = req;

        packet.repeated = true;

        packet.opcode = PacketOpcode.ZONE_INFO_REQ;

        GSNetManager.Instance.SendPacket(packet, del);
    }


    #endregion
    #endregion


}
