/*
 * Each public method sends one client request to the game server, covering equipment and units,
 * the item shops, VIP data, paid gift packs, daily exchange, campaign refresh and raids, the
 * inventory, black technology, elite battles, stamina, rank, battle boxes and factions. Every
 * method follows the same path: it creates a request message, copies its arguments into that
 * message, wraps it in a new Packet tagged with the opcode named in its PacketHandler attribute,
 * and passes the packet and the optional callback to GSNetManager.Instance.SendPacket. The class
 * keeps no state of its own here; the only outside state it reads is PlayerData.Instance.roleID.
 * Every call builds fresh objects, and no method depends on another having been called first.
 */
using System.Collections.Generic;
using rennotia;

public partial class NetSender
{
    /// <summary>
    /// 装备升阶
    /// </summary>
    /// <param name="unitid">The unitid.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.Equipment_Advanced_Unit, typeof(Equipment_Advanced_Unit_Res))]
    public void Equipment_Advanced_Unit(int unitid, NetManager.RevCallBackWithPacket del = null)
    {
        // unitid is copied into the request without a range check, so 0 or a negative id reaches
        // the server unchanged. The opcode in the attribute and the one written into packet.opcode
        // are the same constant here and in every other method, which keeps each request paired
        // with its expected response type.
        Equipment_Advanced_Unit_Req req = new Equipment_Advanced_Unit_Req();
        req.unitId = unitid;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Equipment_Advanced_Unit;
        packet.data = req;
        // SendPacket is the last step because it receives the finished packet, so opcode and data
        // must be set before it runs. del is forwarded unchanged, so its default of null is also
        // what GSNetManager receives.
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 战斗内英雄升星
    /// </summary>
    /// <param name="unitID"></param>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Battle_Unit_Up_Star, typeof(Battle_Unit_Up_Star_Res))]
    public void Battle_Unit_Up_Star(int unitID, NetManager.RevCallBackWithPacket del = null)
    {
        // This has the same shape as the equipment request but uses the battle up-star opcode.
        // unitID goes into unitId with no check, and the method returns void, so del is the
        // caller's only hook for the reply.
        Battle_Unit_Up_Star_Req req = new Battle_Unit_Up_Star_Req();
        req.unitId = unitID;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Battle_Unit_Up_Star;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 空投商城信息请求
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.AIRDROP_GOODS_QUERY_REQ, typeof(Airdrop_Goods_Query_Res))]
    public void Airdrop_Goods_query_Req(NetManager.RevCallBackWithPacket del = null)
    {
        // The query request has no fields of its own, so the opcode alone tells the server what is
        // being asked. An empty message object is still attached as packet.data, as in every other
        // method here.
        Airdrop_Goods_Query_Req req = new Airdrop_Goods_Query_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.AIRDROP_GOODS_QUERY_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 空投商城物品领取
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.AIRDROP_GOODS_GET_REQ, typeof(Airdrop_Goods_Get_Res))]
    public void Airdrop_Goods_Get_Req(NetManager.RevCallBackWithPacket del = null)
    {
        // Unlike the shop-buy and item-use senders, this claim takes no index or id, so nothing
        // the client sends selects which airdrop goods are taken.
        Airdrop_Goods_Get_Req req = new Airdrop_Goods_Get_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.AIRDROP_GOODS_GET_REQ;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 神武商店列表请求
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Mall_City_List, typeof(Mall_City_List_Res))]
    public void Mall_City_List_res(NetManager.RevCallBackWithPacket del = null)
    {
        // Here the Packet is built before the message, the reverse of the equipment senders. The
        // order makes no difference, as long as both data and opcode are set before SendPacket
        // runs.
        Packet packet = new Packet();
        Mall_City_List_Req msg = new Mall_City_List_Req();
        packet.data = msg;
        packet.opcode = PacketOpcode.Mall_City_List;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 神武商店购买物品请求
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.Mall_City_Buy, typeof(Mall_City_Buy_Res))]
    public void Mall_City_Buy_res(int index, NetManager.RevCallBackWithPacket del = null)
    {
        // index is sent with no bounds check. For example, passing 2 sends msg.index = 2, so any
        // check against the listed goods is left to the caller or the server.
        Packet packet = new Packet();
        Mall_City_Buy_Req msg = new Mall_City_Buy_Req();
        msg.index = index;
        packet.data = msg;
        packet.opcode = PacketOpcode.Mall_City_Buy;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 战旗商店列表请求
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Mall_Flag_List, typeof(Mall_Flag_List_Res))]
    public void Mall_Flag_List_res(NetManager.RevCallBackWithPacket del = null)
    {
        // This flag-shop listing mirrors Mall_City_List_res: it takes no parameters, sends an
        // empty request and returns void, so the shop contents can reach the caller only through
        // del.
        Packet packet = new Packet();
        Mall_Flag_List_Req msg = new Mall_Flag_List_Req();
        packet.data = msg;
        packet.opcode = PacketOpcode.Mall_Flag_List;
        GSNetManager.Instance.SendPacket(packet, del);
    }


    /// <summary>
    /// 战旗商店购买
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.Mall_Flag_Buy, typeof(Mall_Flag_Buy_Res))]
    public void Mall_Flag_Buy_Res(int index, NetManager.RevCallBackWithPacket del = null)
    {
        // Despite the _Res suffix, this method builds and sends the request. Mall_Flag_Buy_Res
        // appears only as the response type in the attribute, and index goes into
        // Mall_Flag_Buy_Req.index unchanged.
        Packet packet = new Packet();
        Mall_Flag_Buy_Req msg = new Mall_Flag_Buy_Req();
        msg.index = index;
        packet.data = msg;
        packet.opcode = PacketOpcode.Mall_Flag_Buy;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 荣誉商店列表请求
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Mall_Honor_List, typeof(Mall_Honor_List_Res))]
    public void Mall_Honor_List_Res(NetManager.RevCallBackWithPacket del = null)
    {
        // No shop id is sent, so the opcode alone decides whether the city, flag, honor or ladder
        // shop answers.
        Packet packet = new Packet();
        Mall_Honor_List_Req msg = new Mall_Honor_List_Req();
        packet.data = msg;
        packet.opcode = PacketOpcode.Mall_Honor_List;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 荣誉商店购买元宝
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.Mall_Honor_Buy, typeof(Mall_Honor_Buy_Res))]
    public void Mall_Honor_Buy_Res(int index, NetManager.RevCallBackWithPacket del = null)
    {
        // The city, flag, honor and ladder buy senders all take the same single int index. They
        // differ only in the request type and the opcode, so a shared change must be made in all
        // four.
        Packet packet = new Packet();
        Mall_Honor_Buy_Req msg = new Mall_Honor_Buy_Req();
        msg.index = index;
        packet.data = msg;
        packet.opcode = PacketOpcode.Mall_Honor_Buy;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 战旗商店刷新
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Mall_Flag_Refresh, typeof(Mall_Flag_Refresh_Res))]
    public void Mall_Flag_Refresh_res(NetManager.RevCallBackWithPacket del = null)
    {
        // The refresh request is empty: it carries no price, slot or refresh count. Any cost or
        // limit rule is decided outside this method.
        Packet packet = new Packet();
        Mall_Flag_Refresh_Req msg = new Mall_Flag_Refresh_Req();
        packet.data = msg;
        packet.opcode = PacketOpcode.Mall_Flag_Refresh;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 神武商店刷新
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Mall_City_Refresh, typeof(Mall_City_Refresh_Res))]
    public void Mall_City_Refresh_Res(NetManager.RevCallBackWithPacket del = null)
    {
        // Calling this and then Mall_City_List_res makes two independent sends, because nothing
        // here waits for the refresh reply. A caller that needs the refreshed list should send the
        // list request from inside del.
        Packet packet = new Packet();
        Mall_City_Refresh_Req msg = new Mall_City_Refresh_Req();
        packet.data = msg;
        packet.opcode = PacketOpcode.Mall_City_Refresh;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 荣誉商店刷新
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.Mall_Honor_Refresh, typeof(Mall_Honor_Refresh_Res))]
    public void Mall_Honor_Refresh_Res(NetManager.RevCallBackWithPacket del = null)
    {
        // Each call creates a new Packet and a new message, so repeated refresh calls never reuse
        // or change an earlier packet object built here.
        Packet packet = new Packet();
        Mall_Honor_Refresh_Req msg = new Mall_Honor_Refresh_Req();
        packet.data = msg;
        packet.opcode = PacketOpcode.Mall_Honor_Refresh;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 梯子商店列表请求
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.MALL_LADDER_LIST_RES, typeof(Mall_Ladder_List_Res))]
    public void mall_ladder_list_res(NetManager.RevCallBackWithPacket del = null)
    {
        // This ladder-shop sender uses MALL_LADDER_LIST_RES both in its attribute and in
        // packet.opcode, while its payload is Mall_Ladder_List_Req. The attribute and the opcode
        // written here must stay identical if either one is changed.
        Packet packet = new Packet();
        Mall_Ladder_List_Req msg = new Mall_Ladder_List_Req();
        packet.data = msg;
        packet.opcode = PacketOpcode.MALL_LADDER_LIST_RES;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 梯子商品购买元宝
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.MALL_LADDER_BUY_RES, typeof(Mall_Ladder_Buy_Res))]
    public void mall_ladder_buy_res(int index, NetManager.RevCallBackWithPacket del = null)
    {
        // index is copied unchecked into Mall_Ladder_Buy_Req.index and sent under
        // MALL_LADDER_BUY_RES, the same constant that the attribute pairs with
        // Mall_Ladder_Buy_Res.
        Packet packet = new Packet();
        Mall_Ladder_Buy_Req msg = new Mall_Ladder_Buy_Req();
        msg.index = index;
        packet.data = msg;
        packet.opcode = PacketOpcode.MALL_LADDER_BUY_RES;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 梯子商店刷新
    /// </summary>
    /// <param name="del"></param>
    [PacketHandler(PacketOpcode.MALL_LADDER_REFRESH_RES, typeof(Mall_Ladder_Refresh_Res))]
    public void mall_ladder_refresh_res(NetManager.RevCallBackWithPacket del = null)
    {
        // The ladder refresh request is empty, like the city, flag and honor refresh requests. It
        // is sent under the same MALL_LADDER_REFRESH_RES constant that its attribute names.
        Packet packet = new Packet();
        Mall_Ladder_Refresh_Req msg = new Mall_Ladder_Refresh_Req();
        packet.data = msg;
        packet.opcode = PacketOpcode.MALL_LADDER_REFRESH_RES;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    #region VIP
    /// <summary>
    /// VIP类别信息请求
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.VIP_GET_INFO_REQ, typeof(Vip_Get_Info_Res))]
    public void Vip_Get_Info_Res(int lv,NetManager.RevCallBackWithPacket del = null)
    {
        // lv is the only variable input and goes into msg.level. For example, lv = 3 asks for
        // level 3, and nothing here clamps it to the player's own VIP level.
        Packet packet = new Packet();
        Vip_Get_Info_Req msg = new Vip_Get_Info_Req();
        msg.level = lv;
        packet.data = msg;
        packet.opcode = PacketOpcode.VIP_GET_INFO_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// VIP 福利信息
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.VIP_GET_PLAYER_INFO_REQ, typeof(Vip_Get_Player_Res))]
    public void Vip_Get_Player_Res(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Vip_Get_Player_Req msg = new Vip_Get_Player_Req();
        packet.data = msg;
        packet.opcode = PacketOpcode.VIP_GET_PLAYER_INFO_REQ;
        // The player VIP request sets repeated to true before sending. The VIP level and VIP list
        // senders around it leave repeated at whatever default Packet gives.
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// VIP 联动信息
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.VIP_GET_LIST_REQ, typeof(Vip_Get_List_Res))]
    public void Vip_Get_List_Res(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Vip_Get_List_Req msg = new Vip_Get_List_Req();
        packet.data = msg;
        packet.opcode = PacketOpcode.VIP_GET_LIST_REQ;
        // The list request carries no fields and does not set repeated, unlike Vip_Get_Player_Res
        // just above it.
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion
    #region VIP福利

    /// <summary>
    /// 请求月卡礼包数据
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.PAY_DIC_GIFT_REQ, typeof(Pay_Dic_Gift_Res))]
    public void Pay_dic_gift_req(PayTypeEnum pn, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Pay_Dic_Gift_Req msg = new Pay_Dic_Gift_Req();
        // pn chooses which payment type's gift data is asked for. It is the only field set on the
        // request.
        msg.payType = pn;
        packet.data = msg;
        // repeated is set to true for this request and for Pay_gift_query_req, but not for
        // Pay_gift_get_req.
        packet.repeated = true;
        packet.opcode = PacketOpcode.PAY_DIC_GIFT_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 领取月卡每日登录礼包
    /// </summary>
    /// <param name="stepId">The step identifier.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.PAY_GIFT_GET_REQ, typeof(Pay_Gift_Get_Res))]
    public void Pay_gift_get_req(PayTypeEnum pn, int stepId, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Pay_Gift_Get_Req msg = new Pay_Gift_Get_Req();
        msg.payType = pn;
        // The claim needs both pn and stepId. For example, pn plus stepId = 1 names step 1 of that
        // payment type's gift, and stepId is sent without any check.
        msg.stepId = stepId;
        packet.data = msg;
        packet.opcode = PacketOpcode.PAY_GIFT_GET_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 查询月卡状态
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.PAY_GIFT_QUERY_REQ, typeof(Pay_Gift_Query_Res))]
    public void Pay_gift_query_req(PayTypeEnum pn, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Pay_Gift_Query_Req msg = new Pay_Gift_Query_Req();
        msg.payType = pn;
        packet.data = msg;
        // This query has the same shape as Pay_dic_gift_req: payType is the only field and
        // repeated is true. Only the request type and the opcode differ.
        packet.repeated = true;
        packet.opcode = PacketOpcode.PAY_GIFT_QUERY_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 每日兑换
    /// <summary>
    /// 每日兑换功能刷新次数和刷出的商品请求
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.DAILY_EXCHANGE_REFRESH_INFO, typeof(Daily_Exchange_Refresh_Info_Res))]
    public void Daily_exchange_refresh_info(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Daily_Exchange_Refresh_Info_Req msg = new Daily_Exchange_Refresh_Info_Req();
        packet.data = msg;
        // This info request is empty. The refresh count and goods it asks about are not given by
        // the client, so the method can run before any refresh.
        packet.opcode = PacketOpcode.DAILY_EXCHANGE_REFRESH_INFO;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 每日兑换功能刷出新商品
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.DAILY_EXCHANGE_REFRESH, typeof(Daily_Exchange_Refresh_Res))]
    public void Daily_exchange_refresh(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Daily_Exchange_Refresh_Req msg = new Daily_Exchange_Refresh_Req();
        packet.data = msg;
        // The refresh request carries no goods id or cost. It is an independent send, so a caller
        // that wants fresh info afterwards should issue Daily_exchange_refresh_info from del.
        packet.opcode = PacketOpcode.DAILY_EXCHANGE_REFRESH;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 战役刷新
    /// <summary>
    /// 战役刷新信息（剩余次数，刷新cd，刷新价格）
    /// </summary>
    /// <param name="battleId">The battle identifier.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.BATTLE_REFRESH_INFO, typeof(Battle_Refresh_Info_Res))]
    public void Battle_refresh_info(int battleId, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Battle_Refresh_Info_Req msg = new Battle_Refresh_Info_Req();
        // battleId is the only input and is copied unchecked. The info request and the refresh
        // request below both use the same battleId field, so one id can drive both calls.
        msg.battleId = battleId;
        packet.data = msg;
        packet.opcode = PacketOpcode.BATTLE_REFRESH_INFO;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 战役刷新
    /// </summary>
    /// <param name="battleId">The battle identifier.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.BATTLE_REFRESH, typeof(Battle_Refresh_Res))]
    public void Battle_refresh(int battleId, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Battle_Refresh_Req msg = new Battle_Refresh_Req();
        msg.battleId = battleId;
        packet.data = msg;
        // This has the same payload shape as Battle_refresh_info; only the request type and the
        // opcode tell the server to act instead of report.
        packet.opcode = PacketOpcode.BATTLE_REFRESH;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 半自动战斗

    /// <summary>
    /// 半自动战斗刷新信息（剩余次数，刷新cd，刷新价格）
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.SEMIAUTOMATIC_REFRESH_INFO, typeof(Semiautomatic_Refresh_Info_Res))]
    public void Semiautomatic_refresh_info(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Semiautomatic_Refresh_Info_Req msg = new Semiautomatic_Refresh_Info_Req();
        // The semi-automatic info request takes no battle or position id, unlike
        // Semiautomatic_Enemy_Info, so it asks about the player's semi-automatic state as a whole.
        packet.data = msg;
        packet.opcode = PacketOpcode.SEMIAUTOMATIC_REFRESH_INFO;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 请求半自动战斗敌方镜像信息
    /// </summary>
    /// <param name="posId"> The battle posId </param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.Semiautomatic_Enemy_Info, typeof(Semiautomatic_Enemy_Info_Res))]
    public void Semiautomatic_Enemy_Info(int posId, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Semiautomatic_Enemy_Info_Req msg = new Semiautomatic_Enemy_Info_Req();
        // The role id is read from the global PlayerData singleton rather than passed in, so
        // PlayerData.Instance must already hold the current player before this runs. The value is
        // cast to int to fit the request field.
        msg.roleID = (int)PlayerData.Instance.roleID;
        // posId is copied into positionID unchanged, paired with the role id read above.
        msg.positionID = posId;
        packet.data = msg;
        packet.opcode = PacketOpcode.Semiautomatic_Enemy_Info;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 战役扫荡
    /// <summary>
    /// 战役扫荡
    /// </summary>
    /// <param name="cid">The battle copy id</param>
    /// <param name="dif">The battle copy difficulty</param>
    /// <param name="raidTimes">Raid times.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.Battle_Raid, typeof(Battle_Raid_Res))]
    public void Battle_Raid(int cid,int dif, int raidTimes, NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        Battle_Raid_Req msg = new Battle_Raid_Req();
        msg.copyID = cid;
        msg.difficult = dif;
        // The three ints map by position onto copyID, difficult and time. For example,
        // Battle_Raid(5, 2, 10) sends copyID 5, difficult 2 and time 10, so swapping cid and dif
        // still compiles but sends the wrong values.
        msg.time = raidTimes;
        packet.data = msg;
        packet.opcode = PacketOpcode.Battle_Raid;
        // repeated is set to true here, as for the VIP player, pay gift query, inventory and
        // several faction requests.
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 充值相关
    /// <summary>
    /// 请求玩家首次充值包配置
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FIRST_CHARGE_LIST_REQ, typeof(First_Charge_List_Res))]
    public void First_charge_list_req(NetManager.RevCallBackWithPacket del = null)
    {
        Packet packet = new Packet();
        First_Charge_List_Req msg = new First_Charge_List_Req();
        // The first-charge list request carries no fields and leaves repeated at its default.
        packet.data = msg;
        packet.opcode = PacketOpcode.FIRST_CHARGE_LIST_REQ;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 背包
    /// <summary>
    /// 请求背包物品
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.Item_Player_Own, typeof(Item_Player_Own_Res))]
    public void Item_Player_Own_Request(NetManager.RevCallBackWithPacket del = null)
    {
        Item_Player_Own_Req req = new Item_Player_Own_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Item_Player_Own;
        packet.data = req;
        // The inventory request sets repeated to true. It has no filter fields, so the request
        // does not narrow which items are asked for.
        packet.repeated = true;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 使用物品.
    /// </summary>
    /// <param name="Id">物品id.</param>
    /// <param name="num">使用数量.</param>
    /// <param name="del">回掉.</param>
    [PacketHandler(PacketOpcode.Item_Use, typeof(Item_Use_Res))]
    public void Item_Use_Request(int Id, int num = 1, NetManager.RevCallBackWithPacket del = null)
    {
        Item_Use_Req req = new Item_Use_Req();
        req.itemId = Id;
        // num defaults to 1, so Item_Use_Request(id) uses a single item. Both values are sent
        // without checks, so 0 or negative counts reach the server unchanged.
        req.num = num;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Item_Use;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 黑科技
    /// <summary>
    /// 黑科技效果列表
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.BLACK_TECHNOLOGY_LIST, typeof(Black_Technology_List_Res))]
    public void Black_technology_list(NetManager.RevCallBackWithPacket del = null)
    {
        Black_Technology_List_Req req = new Black_Technology_List_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.BLACK_TECHNOLOGY_LIST;
        // This black-technology list request is empty and sets neither extra fields nor repeated.
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 黑科技队列
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.BLACK_TECHNOLOGY_QUEUE, typeof(Black_Technology_Queue_Res))]
    public void Black_technology_queue(NetManager.RevCallBackWithPacket del = null)
    {
        Black_Technology_Queue_Req req = new Black_Technology_Queue_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.BLACK_TECHNOLOGY_QUEUE;
        // The queue request has the same empty shape as the list request; only the request type
        // and the opcode differ.
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 黑科技操作
    /// </summary>
    /// <param name="opcode">The opcode.</param>
    /// <param name="techId">The tech identifier.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.BLACK_TECHNOLOGY_OPTION, typeof(Black_Technology_Option_Res))]
    public void Black_technology_option(int opcode, int techId, NetManager.RevCallBackWithPacket del = null)
    {
        Black_Technology_Option_Req req = new Black_Technology_Option_Req();
        // The int parameter named opcode is the black-technology operation code stored in
        // req.opCode. It is unrelated to packet.opcode, which is set to BLACK_TECHNOLOGY_OPTION
        // below.
        req.opCode = opcode;
        // techId names the technology the operation applies to. Neither value is checked here.
        req.technologyId = techId;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.BLACK_TECHNOLOGY_OPTION;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    #endregion

    #region 精英战斗
    /// <summary>
    /// 精英副本列表
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.Battle_Elite_List, typeof(Battle_Elite_List_Res))]
    public void Battle_Elite_List(NetManager.RevCallBackWithPacket del = null)
    {
        Battle_Elite_List_Req req = new Battle_Elite_List_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Battle_Elite_List;
        // The elite list request carries no fields.
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 精英开始回合数据
    /// </summary>
    /// <param name="battleId">BattleId.</param>
    /// <param name="list">所有参战英雄.</param>
    /// <param name="del">回掉.</param>
    [PacketHandler(PacketOpcode.Battle_Elite_Start, typeof(Battle_Elite_Start_Res))]
    public void Battle_Elite_Start(int battleId, List<Battle_Unit_Start_Mes> list, NetManager.RevCallBackWithPacket del = null)
    {
        Battle_Elite_Start_Req req = new Battle_Elite_Start_Req();
        req.battleId = battleId;
        // The caller's hero list is appended to req.battleUnit in its existing order, so an empty
        // list sends the start request with no units.
        req.battleUnit.AddRange(list);
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Battle_Elite_Start;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 精英回合结束数据
    /// </summary>
    /// <param name="battleId">BattleId.</param>
    /// <param name="battleRes">返回状态（false 战斗结果未赢通关）.</param>
    /// <param name="list"> 英雄信息.</param>
    /// <param name="del">回掉.</param>
    [PacketHandler(PacketOpcode.Battle_Elite_End, typeof(Battle_Elite_End_Res))]
    public void Battle_Elite_End(int battleId, int battleRes, List<Battle_Unit_Start_Mes> list, NetManager.RevCallBackWithPacket del = null)
    {
        Battle_Elite_End_Req req = new Battle_Elite_End_Req();
        req.battleId = battleId;
        // battleRes is sent as an int and not a bool. The parameter doc reads a false result as a
        // battle that was not won, so callers pass the server's expected numeric code.
        req.battleRes = battleRes;
        // The hero list is reused as the same Battle_Unit_Start_Mes type that the start request
        // takes, but here it fills damageList, so the same entries now carry the end-of-battle
        // hero data.
        req.damageList.AddRange(list);
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Battle_Elite_End;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }


    /// <summary>
    /// 战姬碎片转换
    /// </summary>
    /// <param name="targetUnitId">The target unit identifier.</param>
    /// <param name="targetPicNum">The target pic number.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.Elite_Pic_Part_Convert, typeof(Elite_Pic_Part_Convert_Res))]
    public void Elite_Pic_Part_Convert(int targetUnitId, int targetPicNum, NetManager.RevCallBackWithPacket del = null)
    {
        Elite_Pic_Part_Convert_Req req = new Elite_Pic_Part_Convert_Req();
        req.targetUnitId = targetUnitId;
        // Both values are copied unchecked: targetUnitId picks the hero whose fragments are
        // produced, and targetPicNum is the requested fragment count.
        req.targetPicNum = targetPicNum;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Elite_Pic_Part_Convert;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 体力信息请求
    /// <summary>
    /// 体力信息请求
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.Strength_Info, typeof(Strength_Info_Res))]
    public void Strength_Info(NetManager.RevCallBackWithPacket del = null)
    {
        Strength_Info_Req req = new Strength_Info_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Strength_Info;
        // The stamina info request is empty. Stamina values are not sent by the client, so the
        // method only asks.
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 体力药品查询
    /// <summary>
    /// 体力药品查询
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.Strength_buy_Info, typeof(Strength_Buy_Info_Res))]
    public void Strength_buy_Info(NetManager.RevCallBackWithPacket del = null)
    {
        Strength_Buy_Info_Req req = new Strength_Buy_Info_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Strength_buy_Info;
        // This stamina-item query carries no fields. It matches Strength_Info in shape but uses
        // its own opcode and response type.
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 体力药品使用
    /// <summary>
    /// 体力药品使用
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.Strength_buy, typeof(Strength_Buy_Res))]
    public void Strength_buy(NetManager.RevCallBackWithPacket del = null)
    {
        Strength_Buy_Req req = new Strength_Buy_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Strength_buy;
        // Despite the buy name, no item id or amount is sent, so what is bought or used is decided
        // outside this method.
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    #endregion

    #region 玩家段位相关
    /// <summary>
    /// 玩家请求段位信息
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.RanKing_Grade, typeof(Ranking_Grade_Res))]
    public void RequestRankGradeStar(NetManager.RevCallBackWithPacket del = null)
    {
        Ranking_Grade_Req req = new Ranking_Grade_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.RanKing_Grade;
        // The rank request method name differs from its request type, but the request is empty and
        // its opcode is RanKing_Grade, as the attribute also names.
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 战役宝箱
    /// <summary>
    /// 宝箱开启奖励
    /// </summary>
    /// <param name="boxId"> The Box identifier.</param>
    /// <param name="del"> </param>
    [PacketHandler(PacketOpcode.Battle_Box_Reward, typeof(Battle_Box_Reward_Res))]
    public void Battle_Box_Reward(int boxId, NetManager.RevCallBackWithPacket del = null)
    {
        Battle_Box_Reward_Req req = new Battle_Box_Reward_Req();
        // boxId is the only field and is copied unchecked into req.boxId.
        req.boxId = boxId;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.Battle_Box_Reward;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }
    #endregion

    #region 阵营
    /// <summary>
    /// 创建阵营
    /// </summary>
    /// <param name="fname">The fname.</param>
    /// <param name="ftype">The ftype.</param>
    /// <param name="cid">The cid.</param>
    /// <param name="climit">The climit.</param>
    /// <param name="fbc">The FBC.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_CREATE, typeof(Faction_Create_Res))]
    public void faction_create(string fname, int ftype, int cid, int climit, string fbc, int iconId, NetManager.RevCallBackWithPacket del = null)
    {
        Faction_Create_Req req = new Faction_Create_Req();
        req.factionName = fname;
        // The arguments map onto the request by position: fname goes to factionName, ftype to
        // factionType, cid to campIDLimit, climit to cambatLimit, fbc to factionBulletin and
        // iconId to factionIconId. Because cid and climit are both ints, swapping them still
        // compiles.
        req.factionType = ftype;
        req.campIDLimit = cid;
        req.cambatLimit = climit;
        req.factionBulletin = fbc;
        // iconId is the last parameter before del, even though the parameter docs above list only
        // five. It is copied unchecked into factionIconId.
        req.factionIconId = iconId;
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_CREATE;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 获取所有阵营
    /// </summary>
    /// <param name="fname">The fname.</param>
    /// <param name="isRandom">if set to <c>true</c> [is random].</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_GET_ALL_FACTION, typeof(Faction_Get_All_Faction_Res))]
    public void faction_get_all_faction(string fname, bool isRandom, NetManager.RevCallBackWithPacket del = null)
    {
        Faction_Get_All_Faction_Req req = new Faction_Get_All_Faction_Req();
        req.factionName = fname;
        // fname and isRandom are both sent as given. An empty fname is still sent as factionName,
        // unlike faction_modify, which skips empty names.
        req.isRandom = isRandom;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_GET_ALL_FACTION;
        packet.data = req;
        // The faction search sets repeated to true, as do the member-info and modify requests
        // below.
        packet.repeated = true;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 获取阵营信息
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_MEMBER_INFO, typeof(Faction_Member_Info_Res))]
    public void faction_member_info(NetManager.RevCallBackWithPacket del = null)
    {
        // The member-info request carries no faction id, so it concerns the faction the server
        // ties to this player, unlike faction_get_all_member, which takes fid.
        Faction_Member_Info_Req req = new Faction_Member_Info_Req();

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_MEMBER_INFO;
        packet.data = req;
        packet.repeated = true;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 获取阵营成员
    /// </summary>
    /// <param name="fid">The fid.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_GET_ALL_MEMBER, typeof(Faction_Get_All_Member_Res))]
    public void faction_get_all_member(int fid, NetManager.RevCallBackWithPacket del = null)
    {
        Faction_Get_All_Member_Req req = new Faction_Get_All_Member_Req();
        // fid selects whose members are listed and is sent unchecked.
        req.factionId = fid;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_GET_ALL_MEMBER;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 退出阵营
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_QUIT, typeof(Faction_Quit_Res))]
    public void faction_quit(NetManager.RevCallBackWithPacket del = null)
    {
        // The quit request is empty, so it names no faction and no role.
        Faction_Quit_Req req = new Faction_Quit_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_QUIT;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 解散阵营
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_DISMISS, typeof(Faction_Dismiss_Res))]
    public void faction_dismiss(NetManager.RevCallBackWithPacket del = null)
    {
        // The dismiss request is empty, like the quit request. It differs only in request type and
        // opcode.
        Faction_Dismiss_Req req = new Faction_Dismiss_Req();
        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_DISMISS;
        packet.data = req;
        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 阵营管理
    /// </summary>
    /// <param name="fName">The fName.</param>
    /// <param name="fIconId">The f icon identifier.</param>
    /// <param name="baseInfo">The base information.</param>
    /// <param name="roleJobName">Name of the role job.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_MODIFY, typeof(Faction_Modify_Res))]
    public void faction_modify(string fName = "", int fIconId = -1, Faction_Modify_Req.Faction_Base baseInfo = null, List<Faction_Modify_Req.Faction_Role_Name> roleJobName = null, NetManager.RevCallBackWithPacket del = null)
    {
        Faction_Modify_Req req = new Faction_Modify_Req();
        // Each field is set only when its argument carries a value, so a call such as
        // faction_modify(fIconId: 7) changes only the icon and leaves the name, base info and role
        // names unset.
        if (!string.IsNullOrEmpty(fName))
        {
            req.factionName = fName;
        }

        // The check is > 0 and not != -1, so both the default of -1 and an explicit 0 leave
        // factionIcon unset.
        if (fIconId > 0)
        {
            req.factionIcon = fIconId;
        }
        if (baseInfo != null)
        {
            // baseInfo is attached as the same object reference, with no copy, so the caller
            // should not change it after the call.
            req.@base = baseInfo;
        }
        if (roleJobName != null)
        {
            // The role names are appended one by one in list order, and a non-null empty list adds
            // nothing.
            foreach (var item in roleJobName)
            {
                req.roleName.Add(item);
            }
        }

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_MODIFY;
        packet.data = req;
        // repeated is set to true for the modify request.
        packet.repeated = true;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 申请加入/取消申请阵营
    /// </summary>
    /// <param name="fid">The fid.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_APPLY, typeof(Faction_Apply_Add_Res))]
    public void faction_apply(int fid, NetManager.RevCallBackWithPacket del = null)
    {
        Faction_Apply_Add_Req req = new Faction_Apply_Add_Req();
        // The same request is used both to apply and to cancel an application, according to the
        // doc comment. Only fid is sent, so the client gives no flag for which of the two is
        // meant.
        req.factionId = fid;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_APPLY;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 获取阵营申请名单
    /// </summary>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_GET_ALL_APPLY, typeof(Faction_Get_All_Apply_Res))]
    public void faction_get_all_apply(NetManager.RevCallBackWithPacket del = null)
    {
        Faction_Get_All_Apply_Req req = new Faction_Get_All_Apply_Req();
        // The paging values are fixed: the request always starts at record 0 and asks for at most
        // 20, so the method offers no way to reach records past the first 20.
        req.startRecordNO = 0;
        req.limitRecordNum = 20;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_GET_ALL_APPLY;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 处理申请
    /// </summary>
    /// <param name="roleId">The role identifier.</param>
    /// <param name="isAgree">if set to <c>true</c> [is agree].</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_IS_APPROVE, typeof(Faction_Is_Approve_Res))]
    public void faction_is_approve(int roleId, bool isAgree, NetManager.RevCallBackWithPacket del = null)
    {
        Faction_Is_Approve_Req req = new Faction_Is_Approve_Req();
        req.roleId = roleId;
        // isAgree is sent as given with roleId, so the same call approves or rejects one
        // applicant.
        req.isAgree = isAgree;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_IS_APPROVE;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 阵营成员任命
    /// </summary>
    /// <param name="roleId">The role identifier.</param>
    /// <param name="fenum">The fenum.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_TRANSFER_ROLE, typeof(Faction_Transfer_Role_Res))]
    public void faction_transfer_role(int roleId, FactionTransferOpcodeEnum fenum, NetManager.RevCallBackWithPacket del = null)
    {
        Faction_Transfer_Role_Req req = new Faction_Transfer_Role_Req();
        req.factionRoleId = roleId;
        // fenum picks the appointment operation, and roleId is stored in factionRoleId for the
        // member it targets.
        req.transferOpcodeEnum = fenum;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_TRANSFER_ROLE;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 阵营购买图标请求
    /// </summary>
    /// <param name="fId">The f identifier.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_BUY_ICON, typeof(Faction_Buy_Icon_Res))]
    public void Faction_buy_icon(int fId, NetManager.RevCallBackWithPacket del = null)
    {
        Faction_Buy_Icon_Req req = new Faction_Buy_Icon_Req();
        // fId goes into factionId. No icon id is sent, so the request names only the faction.
        req.factionId = fId;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_BUY_ICON;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    /// <summary>
    /// 阵营踢人
    /// </summary>
    /// <param name="roleId">The role identifier.</param>
    /// <param name="del">The delete.</param>
    [PacketHandler(PacketOpcode.FACTION_EXPEL_MEMBER, typeof(Faction_Expel_Member_Res))]
    public void faction_expel_member(int roleId, NetManager.RevCallBackWithPacket del = null)
    {
        Faction_Expel_Member_Req req = new Faction_Expel_Member_Req();
        // roleId is stored in expelRoleId and is sent without any check that it differs from the
        // player's own role id.
        req.expelRoleId = roleId;

        Packet packet = new Packet();
        packet.opcode = PacketOpcode.FACTION_EXPEL_MEMBER;
        packet.data = req;

        GSNetManager.Instance.SendPacket(packet, del);
    }

    #endregion
}
