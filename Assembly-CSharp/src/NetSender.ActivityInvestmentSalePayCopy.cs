/*
 * Builds client requests for activities, battle unit setup, announcements, shop purchases and
 * payment orders, with one public method per server opcode. Every method runs the same steps:
 * create a request message, copy the caller's arguments into it (sometimes also the player's role
 * ID or the game channel), wrap it in a new Packet with its opcode, and pass that packet and the
 * optional callback del to a network manager's SendPacket. Each method carries a PacketHandler
 * attribute that pairs its opcode with a response message type. Login_Announcement sends through
 * LSNetManager.Instance and every other method through GSNetManager.Instance. Several methods set
 * packet.repeated to true first, and none of these methods reads a field of the class.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;
using Pathfinding;


public partial class NetSender
{

    #region 狂欢活动累计充值

    [PacketHandler(PacketOpcode.Carnival_Reward, typeof(Carnival_Reward_Res))]
    public void Carnival_Rewardres(NetManager.RevCallBackWithPacket del = null)
    {
        // No field of the request is set, so the opcode alone tells this request apart; del is
        // handed on to SendPacket unchanged, and it may be null.
        Carnival_Reward_Req mesg = new Carnival_Reward_Req();
        Packet packet = new Packet();
        packet.data = mesg;
        packet.opcode = PacketOpcode.Carnival_Reward;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    #endregion

    #region 体力超值活动

    /// <summary>
    /// Same empty-request pattern as the carnival call, but packet.repeated is set to true before
    /// sending.
    /// </summary>
    [PacketHandler(PacketOpcode.ACTIVITY_STRENGTH_INFO, typeof(Activity_Strength_Info_Res))]
    public void Activity_strength_info(NetManager.RevCallBackWithPacket del = null)
    {
        Activity_Strength_Info_Req mesg = new Activity_Strength_Info_Req();
        Packet packet = new Packet();
        packet.data = mesg;
        packet.opcode = PacketOpcode.ACTIVITY_STRENGTH_INFO;
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.ACTIVITY_STRENGTH_REWADR, typeof(Activity_Strength_Reward_Res))]
    public void Activity_strength_rewadr(NetManager.RevCallBackWithPacket del = null)
    {
        // Takes no argument, so the request names no particular reward. Unlike
        // Activity_strength_info, this one leaves repeated unset.
        Activity_Strength_Reward_Req mesg = new Activity_Strength_Reward_Req();
        Packet packet = new Packet();
        packet.data = mesg;
        packet.opcode = PacketOpcode.ACTIVITY_STRENGTH_REWADR;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    #endregion

    #region  登陆累计礼包

    [PacketHandler(PacketOpcode.Activity_Login_Info, typeof(Activity_Login_Info_Res))]
    public void Activity_Login_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // Both requests in this region are sent empty and differ only in opcode and message type.
        // Neither sets repeated.
        Activity_Login_Info_Req mesg = new Activity_Login_Info_Req();
        Packet packet = new Packet();
        packet.data = mesg;
        packet.opcode = PacketOpcode.Activity_Login_Info;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.Activity_Login_Reward, typeof(Activity_Login_Reward_Res))]
    public void Activity_Login_Reward(NetManager.RevCallBackWithPacket del = null)
    {
        // No day or step is passed, so the client never picks which login reward it asks for.
        Activity_Login_Reward_Req mesg = new Activity_Login_Reward_Req();
        Packet packet = new Packet();
        packet.data = mesg;
        packet.opcode = PacketOpcode.Activity_Login_Reward;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    #endregion

    #region 限时礼包
    [PacketHandler(PacketOpcode.Activity_Limited_Res, typeof(Activity_Limited_Res))]
    public void Activity_Limited_Res(NetManager.RevCallBackWithPacket del = null)
    {
        // The method, its opcode and its response type all share the name Activity_Limited_Res.
        // The message actually sent is an Activity_Limited_Req with no fields set.
        Activity_Limited_Req mesg = new Activity_Limited_Req();
        Packet packet = new Packet();
        packet.data = mesg;
        packet.opcode = PacketOpcode.Activity_Limited_Res;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    [PacketHandler(PacketOpcode.Activity_Limited_Reward_Res, typeof(Activity_Limited_Reward_Res))]
    public void Activity_Limited_Reward_Res(int tid, NetManager.RevCallBackWithPacket del = null)
    {
        // The caller's tid is the only value sent. It is stored in the request's id field as
        // given, with no range check on this side.
        Activity_Limited_Reward_Req mesg = new Activity_Limited_Reward_Req();
        mesg.id = tid;
        Packet packet = new Packet();
        packet.data = mesg;
        packet.opcode = PacketOpcode.Activity_Limited_Reward_Res;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 战斗地图兵种配置相关
    /// <summary>
    /// 济南战役兵种配置
    /// </summary>
    /// <param name="unitID">Unit I.</param>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Battle_Unit_Dispath, typeof(Battle_Unit_Dispatch_Res))]
    public void Battle_Unit_Dispath(int unitID, int level, int num, NetManager.RevCallBackWithPacket del = null)
    {
        // Packs four values into the request: the current player's role ID plus the caller's unit
        // ID, level and count. For example, Battle_Unit_Dispath(3, 2, 10) sends unitId 3,
        // unitLevel 2 and unitNum 10, along with the role ID.
        Packet packet = new Packet();
        Battle_Unit_Dispatch_Req mesg = new Battle_Unit_Dispatch_Req();
        // roleID is cast to int before being stored. PlayerData.Instance must already exist when
        // this runs, or reading roleID throws before anything is sent.
        mesg.roleId = (int)PlayerData.Instance.roleID;
        mesg.unitId = unitID;
        mesg.unitLevel = level;
        mesg.unitNum = num;
        packet.data = mesg;
        packet.opcode = PacketOpcode.Battle_Unit_Dispath;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 征召系统 兵种补充
    /// </summary>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.BATTLE_SUPPLEMENT_INFO, typeof(Supplement_Info_Res))]
    public void Battle_Unit_Supply_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // Only the player's role ID is filled in, stored in a field spelled roleID on this
        // message. The packet is marked repeated, unlike the dispatch and buff-list requests
        // around it.
        Packet package = new Packet();
        Supplement_Info_Req mesg = new Supplement_Info_Req();
        mesg.roleID = (int)PlayerData.Instance.roleID;
        package.data = mesg;
        package.repeated = true;
        package.opcode = PacketOpcode.BATTLE_SUPPLEMENT_INFO;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 作战加成Buff列表
    /// </summary>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Battle_Buff_List, typeof(Battle_Buff_List_Res))]
    public void Battle_Buff_List(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        // Sends just the current role ID, cast to int. Whatever buffs exist come back in the
        // response, not from anything on this side.
        Battle_Buff_List_Req msg = new Battle_Buff_List_Req();
        msg.roleId = (int)PlayerData.Instance.roleID;
        packet.data = msg;
        packet.opcode = PacketOpcode.Battle_Buff_List;
        GSNetManager.Instance.SendPacket(packet, del);
    }


    /// <summary>
    /// 作战加成Buff过期
    /// </summary>
    /// <param name="type">Type.</param>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Battle_Buff_Expired, typeof(Battle_Buff_Expired_Res))]
    public void Battle_Buff_Expired(int type, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Battle_Buff_Expired_Req mesg = new Battle_Buff_Expired_Req();
        mesg.roleId = (int)PlayerData.Instance.roleID;
        // The int type is cast straight to BattlBuffEnum. A C# enum cast accepts any int, so a
        // number with no matching member is still sent as that raw value.
        mesg.type = (BattlBuffEnum)type;
        packet.data = mesg;
        packet.opcode = PacketOpcode.Battle_Buff_Expired;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion
    #region 公告
    [PacketHandler(PacketOpcode.Login_Announcement, typeof(LS2C_Login_Announcement_Res))]
    public void Login_Announcement(NetManager.RevCallBackWithPacket del = null)
    {
        // This is the one method that sends through LSNetManager instead of GSNetManager, so the
        // request goes over that manager's connection.
        Packet package = new Packet();
        C2LS_Login_Announcement_Req mesg = new C2LS_Login_Announcement_Req();
        package.data = mesg;
        package.opcode = PacketOpcode.Login_Announcement;
        LSNetManager.Instance.SendPacket(package, del);
    }
    [PacketHandler(PacketOpcode.Game_Announcement, typeof(LS2C_Login_Announcement_Res))]
    public void Game_Announcement(NetManager.RevCallBackWithPacket del = null)
    {
        // Uses the same C2LS_Login_Announcement_Req type and the same response type as
        // Login_Announcement. The difference is that it sends under the Game_Announcement opcode
        // and through GSNetManager.
        Packet package = new Packet();
        C2LS_Login_Announcement_Req mesg = new C2LS_Login_Announcement_Req();
        package.data = mesg;
        package.opcode = PacketOpcode.Game_Announcement;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #endregion 
    #region 开发专用
    [PacketHandler(PacketOpcode.ForceUnitDead, typeof(Death_Unit_Res))]
    public void ForceUnitDead(List<Battle_Unit_Start_Mes> list, NetManager.RevCallBackWithPacket del = null)
    {
        Packet package = new Packet();
        Death_Unit_Req mesg = new Death_Unit_Req();
        // Every entry of list is appended to damageList in order. There is no null test here,
        // unlike Copy_Japan_End, so callers pass a list, an empty one when there is nothing to
        // report.
        mesg.damageList.AddRange(list);//中途死亡 
        package.data = mesg;
        package.opcode = PacketOpcode.ForceUnitDead;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #endregion

    #region 模糊提示
    [PacketHandler(PacketOpcode.Prpmpt_Info, typeof(Prompt_Info_Res))]
    public void Prpmpt_Info_Req(NetManager.RevCallBackWithPacket del = null)
    {
        // Sends an empty Prompt_Info_Req under the Prpmpt_Info opcode, with repeated left unset.
        Packet package = new Packet();
        Prompt_Info_Req mesg = new Prompt_Info_Req();
        package.data = mesg;
        package.opcode = PacketOpcode.Prpmpt_Info;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #endregion

    #region 首冲送英雄礼包
    /// <summary>
    /// 获取首冲狂送大礼的已领取列表
    /// </summary>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Activity_Create_List, typeof(Activity_Create_List_Res))]
    public void GetActivity_Create_List(NetManager.RevCallBackWithPacket del = null)
    {
        // Sends an empty request. The day to claim is chosen only when calling
        // GetActivity_Create_Reward.
        Packet package = new Packet();
        Activity_Create_List_Req mesg = new Activity_Create_List_Req();
        package.data = mesg;
        package.opcode = PacketOpcode.Activity_Create_List;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 领取首冲狂送大礼的奖励根据天数
    /// </summary>
    /// <param name="day">Day.</param>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Activity_Create_Reward, typeof(Activity_Create_Reward_Res))]
    public void GetActivity_Create_Reward(int day, NetManager.RevCallBackWithPacket del = null)
    {
        // day is copied as given. The message is built before the Packet here, which makes no
        // difference because nothing is sent until SendPacket.
        Activity_Create_Reward_Req mesg = new Activity_Create_Reward_Req();
        mesg.day = day;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Activity_Create_Reward;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #endregion
    #region 连续登陆送神将礼包
    /// <summary>
    /// 礼包领取列表
    /// </summary>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Activity_Copy_List, typeof(Activity_Copy_List_Res))]
    public void GetActivity_Copy_List(NetManager.RevCallBackWithPacket del = null)
    {
        // The list request carries no fields and leaves repeated unset, while the reward request
        // below sets it.
        Activity_Copy_List_Req mesg = new Activity_Copy_List_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.Activity_Copy_List;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 领取奖励
    /// </summary>
    /// <param name="copyID">Copy I.</param>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Activity_Copy_Reward, typeof(Activity_Copy_Reward_Res))]
    public void GetActivity_Copy_Reward(int copyID, NetManager.RevCallBackWithPacket del = null)
    {
        Activity_Copy_Reward_Req mesg = new Activity_Copy_Reward_Req();
        // copyID goes into copyId unchanged. The packet is then marked repeated, unlike the list
        // request above.
        mesg.copyId = copyID;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Activity_Copy_Reward;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #endregion
    #region 充值转转乐
    /// <summary>
    /// 充值信息
    /// </summary>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Activity_Building_List, typeof(Activity_Building_List_Res))]
    public void GetActivity_Building_List(NetManager.RevCallBackWithPacket del = null)
    {
        // Both requests in this region are marked repeated. The list request carries no fields.
        Activity_Building_List_Req mesg = new Activity_Building_List_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.Activity_Building_List;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 领取酬金
    /// </summary>
    /// <param name="level">Level.</param>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Activity_Building_Reward, typeof(Activity_Building_Reward_Res))]
    public void GetActivity_Building_Reward(int level, NetManager.RevCallBackWithPacket del = null)
    {
        Activity_Building_Reward_Req mesg = new Activity_Building_Reward_Req();
        // The caller's level is the only value sent, stored in the request's level field.
        mesg.level = level;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Activity_Building_Reward;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #endregion

    #region 充值7t7日活动
    /// <summary>
    /// 活动信息
    /// </summary>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Activity_Active_List, typeof(Activity_Active_List_Res))]
    public void GetActivity_Active_List(NetManager.RevCallBackWithPacket del = null)
    {
        // Empty info request, marked repeated like the reward request that follows.
        Activity_Active_List_Req mesg = new Activity_Active_List_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.Activity_Active_List;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 领取奖励
    /// </summary>
    /// <param name="step">Step.</param>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Activity_Active_Reward, typeof(Activity_Active_Reward_Res))]
    public void GetActivity_Active_Reward(int step, NetManager.RevCallBackWithPacket del = null)
    {
        Activity_Active_Reward_Req mesg = new Activity_Active_Reward_Req();
        // step is copied as given into the request's step field, and the packet is marked
        // repeated.
        mesg.step = step;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Activity_Active_Reward;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #endregion

    #region 激活码
    /// <summary>
    /// 激活码
    /// </summary>
    /// <param name="code">Code.</param>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Exchange_Code, typeof(Exchange_Code_Res))]
    public void GetActivity_Exchange_Code(string code, NetManager.RevCallBackWithPacket del = null)
    {
        Exchange_Code_Req mesg = new Exchange_Code_Req();
        // Besides the entered code, the request carries the value of GameDefines.GameChannel at
        // call time. The caller supplies only the code string.
        mesg.exchangeCode = code;
        mesg.channel = GameDefines.GameChannel;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Exchange_Code;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #endregion

    /// <summary>
    ///   在线奖励活动信息
    /// </summary>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Activity_Online_List, typeof(Activity_Online_List_Res))]
    public void Activity_Online_List(NetManager.RevCallBackWithPacket del = null)
    {
        // Sends an empty request with repeated unset. Which step to claim is chosen only in
        // Activity_Online_Reward.
        Activity_Online_List_Req mesg = new Activity_Online_List_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.Activity_Online_List;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 在线奖励领取
    /// </summary>
    /// <param name="step">Step.</param>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Activity_Online_Reward, typeof(Activity_Online_Reward_Res))]
    public void Activity_Online_Reward(int step, NetManager.RevCallBackWithPacket del = null)
    {
        Activity_Online_Reward_Req mesg = new Activity_Online_Reward_Req();
        // step goes into the step field unchanged. Unlike the 7-day reward request, this packet is
        // not marked repeated.
        mesg.step = step;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Activity_Online_Reward;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }
    /// <summary>
    /// App2.0运营活动信息协议
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.ACTIVITY_OPERATION_INFO_REQ, typeof(Activity_Operation_Info_Res))]
    public void Activity_operation_info_req(NetManager.RevCallBackWithPacket del = null)
    {
        // Sends an empty request under ACTIVITY_OPERATION_INFO_REQ, with repeated left unset.
        Activity_Operation_Info_Req mesg = new Activity_Operation_Info_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.ACTIVITY_OPERATION_INFO_REQ;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }
    /// <summary>
    /// 消耗礼包查询协议
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.CONSUME_GIFT_QUERY_REQ, typeof(Consume_Gift_Query_Res))]
    public void Consume_gift_query_req(NetManager.RevCallBackWithPacket del = null)
    {
        // Empty query, marked repeated. The matching claim call, Consume_gift_get_req, does not
        // set that flag.
        Consume_Gift_Query_Req mesg = new Consume_Gift_Query_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.CONSUME_GIFT_QUERY_REQ;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }
    /// <summary>
    /// 消耗礼包领取奖励
    /// </summary>
    /// <param name="step"></param>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.CONSUME_GIFT_GET_REQ, typeof(Consume_Gift_Get_Res))]
    public void Consume_gift_get_req(int step, NetManager.RevCallBackWithPacket del = null)
    {
        Consume_Gift_Get_Req mesg = new Consume_Gift_Get_Req();
        // The caller's step is stored in a field named stepId rather than step.
        mesg.stepId = step;
        Packet package = new Packet();
        package.opcode = PacketOpcode.CONSUME_GIFT_GET_REQ;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }
    /// <summary>
    /// 除役花名册免费领取
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.CONSUME_DIC_GIFT_REQ, typeof(Consume_Dic_Gift_Res))]
    public void Consume_dic_gift_req(NetManager.RevCallBackWithPacket del = null)
    {
        // Takes no argument, so the free claim names nothing. It is sent empty with repeated
        // unset.
        Consume_Dic_Gift_Req mesg = new Consume_Dic_Gift_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.CONSUME_DIC_GIFT_REQ;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 段位信息
    /// </summary>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.Grade_Info, typeof(Grade_Info_Res))]
    public void Grade_Infores(NetManager.RevCallBackWithPacket del = null)
    {
        // Sends an empty request. The method name ends in res, but it sends a Grade_Info_Req.
        Grade_Info_Req mesg = new Grade_Info_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.Grade_Info;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    #region 推船活动

    /// <summary>
    /// 推船
    /// 活动信息
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.ACTIVITY_SLOT_INFO, typeof(Slot_Info_Res))]
    public void Activity_slot_info(NetManager.RevCallBackWithPacket del = null)
    {
        Slot_Info_Req mesg = new Slot_Info_Req();
        // index is always set to 1 here rather than taken from the caller, so every info request
        // asks for that same index.
        mesg.index = 1;
        Packet package = new Packet();
        package.opcode = PacketOpcode.ACTIVITY_SLOT_INFO;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 推船
    /// 拉摇杆或者一键推手
    /// </summary>
    /// <param name="del"></param>
    /// <param name="index"></param>
    [PacketHandler(PacketOpcode.ACTIVITY_SLOT_USE, typeof(Slot_Use_Res))]
    public void Activity_slot_use(int index, NetManager.RevCallBackWithPacket del = null)
    {
        Slot_Use_Req mesg = new Slot_Use_Req();
        // The caller's index is sent as given. Activity_slot_info, by contrast, always sends 1 in
        // its own message's index field.
        mesg.index = index;
        Packet package = new Packet();
        package.opcode = PacketOpcode.ACTIVITY_SLOT_USE;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    #endregion

    #region 投资计划

    /// <summary>
    /// 投资计划信息
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.INVESTMENT_INFO, typeof(Investment_Info_Res))]
    public void Investment_info(NetManager.RevCallBackWithPacket del = null)
    {
        // All four investment requests in this region are marked repeated. This one carries no
        // fields.
        Investment_Info_Req mesg = new Investment_Info_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.INVESTMENT_INFO;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 购买投资计划
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.INVESTMENT_BUY, typeof(Investment_Buy_Res))]
    public void Investment_buy(NetManager.RevCallBackWithPacket del = null)
    {
        // No plan or amount is passed, so the request sends only its opcode and type.
        Investment_Buy_Req mesg = new Investment_Buy_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.INVESTMENT_BUY;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 投资计划,一键领取
    /// </summary>
    /// <param name="step"></param>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.INVESTMENT_REWARD_ALL, typeof(Investment_Reward_All_Res))]
    public void Investment_reward_all(int step, NetManager.RevCallBackWithPacket del = null)
    {
        Investment_Reward_All_Req mesg = new Investment_Reward_All_Req();
        // step is copied into the step field unchanged.
        mesg.step = step;
        Packet package = new Packet();
        package.opcode = PacketOpcode.INVESTMENT_REWARD_ALL;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 投资计划领取每日
    /// </summary>
    /// <param name="day"></param>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.INVESTMENT_REWARD_BUY_INFO, typeof(Investment_Reward_Buy_Res))]
    public void Investment_reward_buy_info(int day, NetManager.RevCallBackWithPacket del = null)
    {
        Investment_Reward_Buy_Req mesg = new Investment_Reward_Buy_Req();
        // The caller's day is stored in the request's index field, not in a field named day.
        mesg.index = day;
        Packet package = new Packet();
        package.opcode = PacketOpcode.INVESTMENT_REWARD_BUY_INFO;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }

    #endregion

    #region 每日限购
    /// <summary>
    /// 每日限购信息
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Sale_Day_Info, typeof(Sale_Day_Info_Res))]
    public void Sale_Day_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // Empty info request, marked repeated like the purchase that follows.
        Sale_Day_Info_Req mesg = new Sale_Day_Info_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.Sale_Day_Info;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 根据msmall购买限定礼包
    /// </summary>
    /// <param name="itemId"></param>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Sale_Day_Buy, typeof(Sale_Day_Buy_Res))]
    public void Sale_Day_Buy(int itemId, NetManager.RevCallBackWithPacket del = null)
    {
        Sale_Day_Buy_Req mesg = new Sale_Day_Buy_Req();
        // itemId goes into the request's id field. The packet is marked repeated.
        mesg.id = itemId;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Sale_Day_Buy;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #endregion

    #region 特卖限时购
    /// <summary>
    /// 限定礼包信息
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Sale_Limit_Info, typeof(Sale_Limit_Info_Res))]
    public void Sale_Limit_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // Same shape as Sale_Day_Info but with the Sale_Limit opcode and message types.
        Sale_Limit_Info_Req mesg = new Sale_Limit_Info_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.Sale_Limit_Info;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }
    /// <summary>
    /// 礼包购买
    /// </summary>
    /// <param name="itemId"></param>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Sale_Limit_Buy, typeof(Sale_Limit_Buy_Res))]
    public void Sale_Limit_Buy(int itemId, NetManager.RevCallBackWithPacket del = null)
    {
        Sale_Limit_Buy_Req mesg = new Sale_Limit_Buy_Req();
        // itemId goes into id, as in Sale_Day_Buy, but under the Sale_Limit_Buy opcode.
        mesg.id = itemId;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Sale_Limit_Buy;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #endregion

    #region 日本活动

    [PacketHandler(PacketOpcode.Copy_Japan_Info, typeof(Copy_Japan_Info_Res))]
    public void Copy_Japan_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // Sends an empty info request with repeated unset, as do the start and end requests below.
        Copy_Japan_Info_Req mesg = new Copy_Japan_Info_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.Copy_Japan_Info;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 通关开始
    /// </summary>
    /// <param name="battleUnitList"></param>
    /// <param name="copyID"></param>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Copy_Japan_Start, typeof(Copy_Japan_Start_Res))]
    public void Copy_Japan_Start(List<rennotia.Battle_Unit_Start_Mes> battleUnitList, int copyID, NetManager.RevCallBackWithPacket del = null)
    {
        Copy_Japan_Start_Req mesg = new Copy_Japan_Start_Req();
        // Every entry of battleUnitList is appended to the request, then copyID is stored as
        // battleID. There is no null test, so the list passed in must exist.
        mesg.battleUnitList.AddRange(battleUnitList);
        mesg.battleID = copyID;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Copy_Japan_Start;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 完成通关
    /// </summary>
    /// <param name="battleRes"></param>
    /// <param name="copyID"></param>
    /// <param name="damageList"></param>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Copy_Japan_End, typeof(Copy_Japan_End_Res))]
    public void Copy_Japan_End(int battleRes, int copyID, List<rennotia.Battle_Unit_Start_Mes> damageList, int killCnoNum, int killMiliNum, int killTankNum, NetManager.RevCallBackWithPacket del = null)
    {
        // Each value is copied as given. For example, Copy_Japan_End(1, 5, null, 2, 0, 3) sends
        // battleRes 1 and battleId 5, adds nothing to damageList, and sends kill counts 2, 0 and
        // 3.
        Copy_Japan_End_Req mesg = new Copy_Japan_End_Req();

        mesg.battleRes = battleRes;
        mesg.battleId = copyID;
        // A null damageList is allowed: the AddRange is skipped and the request goes out with no
        // entries added.
        if (damageList != null)
            mesg.damageList.AddRange(damageList);//死亡列表
        mesg.killCnoNum = killCnoNum;
        mesg.killMiliNum = killMiliNum;
        mesg.killTankNum = killTankNum;

        Packet package = new Packet();
        package.opcode = PacketOpcode.Copy_Japan_End;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #endregion

    /// <summary>
    /// 聯運充值发送订单
    /// </summary>
    /// <param name="goodid">Goodid.</param>
    /// <param name="channel">Channel.</param>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.PAY_ADD_ORDER_REQ, typeof(GS2C_Pay_Add_Order_Res))]
    public void GS2C_Pay_Add_Order(int goodid, int goodnum, int channel, string mark, NetManager.RevCallBackWithPacket del = null)
    {
        // All four arguments are copied unchanged. For example, (101, 2, 7, "x") sends goodId 101,
        // goodNumber 2, channel 7 and remark "x". Here channel comes from the caller, unlike the
        // exchange-code request, which reads GameDefines.GameChannel.
        C2GS_Pay_Add_Order_Req mesg = new C2GS_Pay_Add_Order_Req();
        mesg.goodId = goodid;
        mesg.goodNumber = goodnum;
        mesg.channel = channel;
        mesg.remark = mark;
        Packet package = new Packet();
        package.opcode = PacketOpcode.PAY_ADD_ORDER_REQ;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 聯運充值订单确认
    /// </summary>
    /// <param name="orderid">Orderid.</param>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.PAY_CONFIRM_NOTIFY_REQ, typeof(GS2C_Pay_Confirm_Notify_Res))]
    public void GS2C_Pay_Confirm_Notify_Res(string orderid, NetManager.RevCallBackWithPacket del = null)
    {
        C2GS_Pay_Confirm_Notify_Req mesg = new C2GS_Pay_Confirm_Notify_Req();
        // The order ID string is sent as given. Nothing here checks that it is non-empty.
        mesg.orderId = orderid;
        Packet package = new Packet();
        package.opcode = PacketOpcode.PAY_CONFIRM_NOTIFY_REQ;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 聯運充值查询订单
    /// </summary>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.PAY_GET_ORDER_REQ, typeof(GS2C_Pay_Get_Order_Res))]
    public void GS2C_Pay_Get_Order_Res(string orderid, NetManager.RevCallBackWithPacket del = null)
    {
        C2GS_Pay_Get_Order_Req mesg = new C2GS_Pay_Get_Order_Req();
        // Same single-field shape as the confirm request, under the PAY_GET_ORDER_REQ opcode.
        mesg.orderId = orderid;
        Packet package = new Packet();
        package.opcode = PacketOpcode.PAY_GET_ORDER_REQ;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 聯運充值订单状态
    /// </summary>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.PAY_GET_STATUS_REQ, typeof(GS2C_Pay_Get_Status_Res))]
    public void GS2C_Pay_Get_Status_Res(string orderid, NetManager.RevCallBackWithPacket del = null)
    {
        C2GS_Pay_Get_Status_Req mesg = new C2GS_Pay_Get_Status_Req();
        // Of the three requests that carry only an order ID, this is the only one marked repeated.
        mesg.orderId = orderid;
        Packet package = new Packet();
        package.opcode = PacketOpcode.PAY_GET_STATUS_REQ;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }
    /// <summary>
    /// 通知游戏服发货
    /// </summary>
    /// <param name="signature">Signature.</param>
    /// <param name="signedData">Signed data.</param>
    /// <param name="del">Del.</param>
    [PacketHandler(PacketOpcode.PAY_GOOGLE_SHIPPING, typeof(Pay_Google_Shipping_Res))]
    public void PAY_GOOGLE_SHIPPING(string signature, string signedData, NetManager.RevCallBackWithPacket del = null)
    {
        Pay_Google_Shipping_Req mesg = new Pay_Google_Shipping_Req();
        // Both strings are passed through unchanged. Nothing here parses or checks them, and the
        // packet is marked repeated.
        mesg.signature = signature;
        mesg.signedData = signedData;
        Packet package = new Packet();
        package.opcode = PacketOpcode.PAY_GOOGLE_SHIPPING;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #region 日本区段位战
    /// <summary>
    /// 关卡信息
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Copy_Blood_Info, typeof(Copy_Blood_Info_Res))]
    public void Copy_Blood_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // Sends an empty info request with repeated unset.
        Copy_Blood_Info_Req mesg = new Copy_Blood_Info_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.Copy_Blood_Info;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 进入日本活动段位战
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Copy_Blood_Enter, typeof(Copy_Blood_Enter_Res))]
    public void Copy_Blood_Enter(NetManager.RevCallBackWithPacket del = null)
    {
        // Sends an empty request. No level or selection is sent until Copy_Blood_Select or
        // Copy_Blood_Start.
        Copy_Blood_Enter_Req mesg = new Copy_Blood_Enter_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.Copy_Blood_Enter;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 选择羁绊的奖励
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Copy_Blood_Select, typeof(Copy_Blood_Select_Res))]
    public void Copy_Blood_Select(int index, int id, NetManager.RevCallBackWithPacket del = null)
    {
        Copy_Blood_Select_Req mesg = new Copy_Blood_Select_Req();
        // Two caller values go out: index as given, and id stored in the request's selectId field.
        mesg.index = index;
        mesg.selectId = id;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Copy_Blood_Select;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 日本活动段位战开始战斗
    /// </summary>
    /// <param name="level"></param>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Copy_Blood_Start, typeof(Copy_Blood_Start_Res))]
    public void Copy_Blood_Start(int level, NetManager.RevCallBackWithPacket del = null)
    {
        Copy_Blood_Start_Req mesg = new Copy_Blood_Start_Req();
        // level is the only field set. Copy_Blood_End later reports a level again together with
        // the result.
        mesg.level = level;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Copy_Blood_Start;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 结束日本活动段位战
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Copy_Blood_End, typeof(Copy_Blood_End_Res))]
    public void Copy_Blood_End(int result, int level, List<CBlood_Unit_Info> deads, NetManager.RevCallBackWithPacket del = null)
    {
        Copy_Blood_End_Req mesg = new Copy_Blood_End_Req();
        mesg.result = result;
        mesg.level = level;
        // deathList is cleared before deads is appended, so the request holds exactly the entries
        // of deads, in order. deads is not null-tested.
        mesg.deathList.Clear();
        mesg.deathList.AddRange(deads);
        Packet package = new Packet();
        package.opcode = PacketOpcode.Copy_Blood_End;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// cono兵种信息
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Copy_Blood_CONO_Info, typeof(Copy_Blood_Cono_Info_Res))]
    public void Copy_Blood_CONO_Info(NetManager.RevCallBackWithPacket del = null)
    {
        // Sends an empty info request with repeated unset.
        Copy_Blood_Cono_Info_Req mesg = new Copy_Blood_Cono_Info_Req();
        Packet package = new Packet();
        package.opcode = PacketOpcode.Copy_Blood_CONO_Info;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }
    /// <summary>
    /// 进入cono编成界面
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Copy_Blood_Cono_Update, typeof(Copy_Blood_Cono_Update_Res))]
    public void Copy_Blood_Cono_Update(int id, int level, NetManager.RevCallBackWithPacket del = null)
    {
        Copy_Blood_Cono_Update_Req mesg = new Copy_Blood_Cono_Update_Req();
        // The caller's level is sent as targetLevel, and id is sent unchanged.
        mesg.id = id;
        mesg.targetLevel = level;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Copy_Blood_Cono_Update;
        package.data = mesg;
        GSNetManager.Instance.SendPacket(package, del);
    }

    /// <summary>
    /// 领取段位战排行奖励
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Copy_Blood_Reward, typeof(Copy_Blood_Reward_Res))]
    public void Copy_Blood_Reward(int indexNUm, NetManager.RevCallBackWithPacket del = null)
    {
        Copy_Blood_Reward_Req mesg = new Copy_Blood_Reward_Req();
        // indexNUm goes into index. This is the only request in this region marked repeated.
        mesg.index = indexNUm;
        Packet package = new Packet();
        package.opcode = PacketOpcode.Copy_Blood_Reward;
        package.data = mesg;
        package.repeated = true;
        GSNetManager.Instance.SendPacket(package, del);
    }
    #endregion
}
