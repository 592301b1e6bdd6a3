/*
 * Turns decoded server replies and pushes into client state. Each handler carries a
 * PacketHandlerAttribute that pairs an opcode with a payload type. It receives a Packet whose data
 * field holds that payload, and it usually acts only when errorCode is 10000. Results are stored
 * in other singletons such as GameDataManager, PlayerData and PartsData, announced through
 * ObserverManager notifications, shown in GUI windows, or sent back to the server as NetSender
 * requests. Handlers share state only through those singletons, and the class keeps nothing of its
 * own beyond its lazily created instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;
using UnityEngine;
using static UIUtil;

/// <summary>
/// No handler calls another handler directly. They interact only through the data they leave in
/// shared singletons and through the follow-up requests they send, so any ordering between two
/// handlers depends on which reply arrives first.
/// </summary>
public class NetReceiver
{
    /// <summary>
    /// Stays null until Instance is first read. Nothing else assigns it, so every read after the
    /// first returns the same object.
    /// </summary>
    static NetReceiver instance;
    public static NetReceiver Instance
    {
        get
        {
            // The instance is created lazily on first access, with no locking.
            if (instance == null)
                instance = new NetReceiver();
            return instance;
        }
    }

    [PacketHandlerAttribute(PacketOpcode.HEARTBEAT_RES, typeof(Heartbeat_Res))]
    public void Heartbeat_Res(Packet pak)
    {
        // The parenthesised cast throws InvalidCastException when data holds another type. The
        // as-casts in later handlers give null instead and leave the null for the next member
        // access to meet.
        Heartbeat_Res res = (Heartbeat_Res)pak.data;
        if (res.errorCode == 10000)
        {
        }
    }

    /// <summary>
    /// Only a reply with errorCode 10000 opens the dialog. Any other code is ignored and no state
    /// changes.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.MULTIPLE_LOGIN, typeof(Multiple_Login_Res))]
    public void MultipleLogin(Packet pak)
    {
        Multiple_Login_Res res = (Multiple_Login_Res)pak.data;
        if (res.errorCode == 10000)
        {
            GUIDialog.Info info = new GUIDialog.Info();
            // Each text lookup passes a numeric script-word id together with inline text. The same
            // lookup pattern is used for every localized string in this class.
            info.title = LocalConfigManager.Instance.GetScriptWordByID(80000050, "异地登陆");
            info.content = LocalConfigManager.Instance.GetScriptWordByID(80000051, "你的账号在异地登陆");
            // Confirming disconnects both the LS and GS links and then quits the application.
            info.okCallBack = () =>
            {
                LSNetManager.Instance.Disconnect();
                GSNetManager.Instance.Disconnect();
                GameSettingManager.Instance.ApplicationQuit();
            };
            // No creation callback is passed, because title, content and the confirm action are
            // already set on info before the window is requested.
            GUIManager.Instance.ShowWindowAsync<GUIDialog>(info, null);
        }
    }

    /// <summary>
    /// Applied with no errorCode check. Every push hands its playerRole straight to FillPlayerData,
    /// and no notify is sent from here.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.SEND_PLAYER_ROLE, typeof(Send_Player_Role))]
    public void Send_Player_Role(Packet pak)
    {
        Send_Player_Role res = (Send_Player_Role)pak.data;
        GameDataManager.Instance.FillPlayerData(res.playerRole);
    }

    /// <summary>
    /// Registered on the PLAYER_TECH_REQ opcode but handles the Player_Tech_Res payload. The data
    /// manager receives the whole reply, not just its list.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.PLAYER_TECH_REQ, typeof(Player_Tech_Res))]
    public void Player_Tech_Res(Packet pak)
    {
        Player_Tech_Res res = (Player_Tech_Res)pak.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.FillTechData(res);
            // The count is logged after the fill, so techList must be non-null in a success reply
            // for this log line to run.
            Debug.Log("techList.Count : " + res.techList.Count);
        }
    }

    /// <summary>
    /// The whole tactics reply goes to FillTacticsData on success, and no notify is sent from this
    /// handler, unlike the queue handler below.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.PLAYER_TACTICS_REQ, typeof(Player_Tactics_Res))]
    public void Player_Tactics_Res(Packet pak)
    {
        Player_Tactics_Res res = (Player_Tactics_Res)pak.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.FillTacticsData(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.PLAYER_QUEUE_REQ, typeof(Player_Queue_Res))]
    public void Player_Queue_Res(Packet pak)
    {
        Player_Queue_Res res = (Player_Queue_Res)pak.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.FillPlayerQueue(res);
            // The queue notify goes first, then the building state notify, both after the queue
            // data is filled.
            ObserverManager.Instance.Notify(ObserverManager.EType.RoleQueue);
            ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.PLAYER_BATTLE_UNIT_REQ, typeof(Player_Battle_Unit_Res))]
    public void Player_Battle_Unit_Res(Packet pak)
    {
        Player_Battle_Unit_Res res = (Player_Battle_Unit_Res)pak.data;
        if (res.errorCode == 10000)
        {
            // The owned list is applied before the unlock and lock lists. The notify comes last,
            // carrying the whole reply as its only argument so listeners can read all three lists.
            ArmyData.Instance.SetPlayerBattleUnitsOwnedUpdate(res.battleUnitList);
            // Unlock and lock updates are applied only when their lists are non-empty. The owned
            // list is always applied on success.
            if (res.unlockBattleUnitList.Count > 0)
                ArmyData.Instance.SetUnlockedBattleUnitUpdate(res.unlockBattleUnitList);
            if (res.lockedBattleUnitList.Count > 0)
                ArmyData.Instance.SetLockedBattleUnitUpdate(res.lockedBattleUnitList);
            ObserverManager.Instance.Notify(ObserverManager.EType.PlayerArmyUnitUpdate, new object[] { res });
        }
    }

    /// <summary>
    /// The whole Packet goes to TaskData with no cast or errorCode check in this method, so any
    /// checking is left to OnTask_List_Res.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.TASK_LIST_REQ, typeof(Task_List_Res))]
    public void Task_List_Res(Packet pak)
    {
        TaskData.Instance.OnTask_List_Res(pak);
    }

    /// <summary>
    /// Only a reply with errorCode 10000 reaches MedalData, and no notify is sent from this
    /// handler.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.MEDAL_LIST_REQ, typeof(Medal_List_Res))]
    public void Medal_List_Res(Packet pak)
    {
        Medal_List_Res res = (Medal_List_Res)pak.data;
        if (res.errorCode == 10000)
        {
            MedalData.Instance.UpdateData(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.MEDAL_CONSTRUCT_REQ, typeof(Medal_Construct_Res))]
    public void Medal_Construct_Res(Packet pak)
    {
        Medal_Construct_Res res = (Medal_Construct_Res)pak.data;
        if (res.errorCode == 10000)
        {
        }
    }

    [PacketHandlerAttribute(PacketOpcode.STRATEGIC_LIST_REQ, typeof(Strategic_List_Res))]
    public void Strategic_List_Res(Packet pak)
    {
        Strategic_List_Res res = (Strategic_List_Res)pak.data;
        if (res.errorCode == 10000)
        {
            // The player strategic data is replaced first, then the lookup lists are rebuilt from
            // it, and only then is the notify sent.
            GameDataManager.Instance.strategicData.playerStrategic = res.playerStrategic;
            GameDataManager.Instance.strategicData.UpdateDicList();
            ObserverManager.Instance.Notify(ObserverManager.EType.StrategicData);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.STRATEGIC_ADD_REQ, typeof(Strategic_Add_Res))]
    public void Strategic_Add_Res(Packet pak)
    {
        Strategic_Add_Res res = (Strategic_Add_Res)pak.data;
        if (res.errorCode == 10000)
        {
            // Add and empty replies do not change data locally; they trigger a refresh from the
            // server.
            GameDataManager.Instance.strategicData.UpdateDataFromServer();
        }
    }

    [PacketHandlerAttribute(PacketOpcode.STRATEGIC_EMPTY_REQ, typeof(Strategic_Empty_Res))]
    public void Strategic_Empty_Res(Packet pak)
    {
        Strategic_Empty_Res res = (Strategic_Empty_Res)pak.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.strategicData.UpdateDataFromServer();
        }
    }

    /// <summary>
    /// The chat handlers from here to CHAT_LIST_REQ apply every push with no errorCode check. Each
    /// hands its typed payload to the matching SocialData method.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.WORLD_CHAT_NOTIFY_RES, typeof(World_Chat_Notify_Res))]
    public void WorldChatNotify(Packet pak)
    {
        World_Chat_Notify_Res res = (World_Chat_Notify_Res)pak.data;
        SocialData.Instance.OnWorldChatNotify(res);
    }

    [PacketHandlerAttribute(PacketOpcode.FRIEND_CHAT_NOTIFY_RES, typeof(Friend_Chat_Notify_Res))]
    public void FriendChatNotify(Packet pak)
    {
        Friend_Chat_Notify_Res res = (Friend_Chat_Notify_Res)pak.data;
        SocialData.Instance.OnFriendChatNotify(res);
    }

    /// <summary>
    /// A corps chat push arrives as Faction_Chat_Notify_Send. Faction_Join_Send further down builds
    /// the same type so it can reuse OnCorpsChatNotify.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.CORPS_CHAT_NOTIFY, typeof(Faction_Chat_Notify_Send))]
    public void CorpsChatNotify(Packet pak)
    {
        Faction_Chat_Notify_Send res = (Faction_Chat_Notify_Send)pak.data;
        SocialData.Instance.OnCorpsChatNotify(res);
    }

    /// <summary>
    /// A faction dynamic-info reply is routed to SocialData.OnCorpsChatList, with no errorCode
    /// check.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Faction_Dynamic_Info, typeof(Faction_Dynamic_Info_Res))]
    public void Faction_Dynamic_Info(Packet pak)
    {
        Faction_Dynamic_Info_Res res = (Faction_Dynamic_Info_Res)pak.data;
        SocialData.Instance.OnCorpsChatList(res);
    }

    /// <summary>
    /// Every chat-list reply is passed to OnChatList unchecked.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.CHAT_LIST_REQ, typeof(Chat_List_Res))]
    public void CHAT_LIST_REQ(Packet pak)
    {
        Chat_List_Res res = (Chat_List_Res)pak.data;
        SocialData.Instance.OnChatList(res);
    }

    /// <summary>
    /// The friend list is updated before FriendListUpdate is sent, so listeners read the new list
    /// when they react.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.FRIEND_LIST_REQ, typeof(Friend_List_Res))]
    public void SocialQueryFriendList(Packet p)
    {
        Friend_List_Res res = (Friend_List_Res)p.data;
        if (res.errorCode == 10000)
        {
            SocialData.Instance.UpdateFriendList(res.friendRes);
            ObserverManager.Instance.Notify(ObserverManager.EType.FriendListUpdate);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.FIND_LIST_REQ, typeof(Find_Friend_Res))]
    public void SocialFindPlayer(Packet p)
    {
    }

    [PacketHandlerAttribute(PacketOpcode.ADD_FRIEND_REQ, typeof(Add_Friend_Res))]
    public void SocialAddFriend(Packet p)
    {
        Add_Friend_Res res = (Add_Friend_Res)p.data;
        if (res.errorCode == 10000)
        {
        }
    }

    [PacketHandlerAttribute(PacketOpcode.DELETE_FRIEND_REQ, typeof(Delete_Friend_Res))]
    public void SocialDeleteFriend(Packet p)
    {
        Delete_Friend_Res res = (Delete_Friend_Res)p.data;
        if (res.errorCode == 10000)
        {
        }
    }

    /// <summary>
    /// The inviter's name from the push is formatted into the prompt text and is also the argument
    /// ExcuteAddFriend receives if the player confirms.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Friend_Invite_Send, typeof(Friend_Invite_Send))]
    public void Friend_Invite_Send(Packet p)
    {
        Friend_Invite_Send res = (Friend_Invite_Send)p.data;
        if (res.errorCode == 10000)
        {
            // The confirm offers to add the inviter back. The invite is recorded whether or not
            // the player accepts.
            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
                string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001107, "【{0}】已添加你为好友，是否也将对方加入好友名单"), res.name),
                () => { SocialData.Instance.ExcuteAddFriend(res.name); },
                null, 0, LocalConfigManager.Instance.GetScriptWordByID(80000042, "添加"), GUIConfirm.moneyType.None);
            SocialData.Instance.OnInvite(res);
        }
    }

    /// <summary>
    /// A reply with any other errorCode opens no window.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Daily_Award_Interface, typeof(Daily_Award_Interface_Res))]
    public void Daily_Award_Interface_Res(Packet p)
    {
        Daily_Award_Interface_Res res = (Daily_Award_Interface_Res)p.data;
        if (res.errorCode == 10000)
        {
            // The data is handed over in the callback, after the window has been created.
            GUIManager.Instance.ShowWindowAsync<GUIRewardDaily>(null, (GUIRewardDaily gui) =>
            {
                // The payload is wrapped in a one-element object array, which is the argument
                // shape UpdateDate receives in every window call in this class.
                gui.UpdateDate(new object[] { res });
            });
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Daily_Award_Reward, typeof(Daily_Award_Reward_Res))]
    public void Daily_Award_Reward_Res(Packet p)
    {
        Daily_Award_Reward_Res res = (Daily_Award_Reward_Res)p.data;
        if (res.errorCode == 10000)
        {
            // The reward flag is cleared locally right away. The train controller exists only
            // while its scene object is alive, so it is checked first.
            PlayerData.Instance.dailyAwardType.isReward = false;
            if (RewardDailyTrainController.Instance)
            {
                // ForeWard runs before TrainLeave. Both calls are skipped when no controller
                // exists, while the cleared flag above still records the claim.
                RewardDailyTrainController.Instance.ForeWard();
                RewardDailyTrainController.Instance.TrainLeave();
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Daily_Award_Type, typeof(Daily_Award_Type_Res))]
    public void Daily_Award_Type_Res(Packet p)
    {
        Daily_Award_Type_Res res = (Daily_Award_Type_Res)p.data;
        if (res.errorCode == 10000)
        {
            // The object stored here is the one whose isReward flag Daily_Award_Reward_Res later
            // clears, so a reward reply changes this same reply object rather than a copy made
            // here.
            PlayerData.Instance.dailyAwardType = res;
            if (RewardDailyTrainController.Instance)
            {
                // isReward keeps the train in place; otherwise it moves forward.
                if (res.isReward)
                    RewardDailyTrainController.Instance.Stay();
                else
                    RewardDailyTrainController.Instance.ForeWard();
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Mall_Insource_Item_list, typeof(Insource_Item_list_Res))]
    public void Mall_Insource_Item_list_Res(Packet p)
    {
        Insource_Item_list_Res res = (Insource_Item_list_Res)p.data;
        if (res.errorCode == 10000)
        {
            // Sheet 6 fills the VIP package list and sheet 1 fills the diamond list. Every success
            // reply is also passed to an open mall window, whatever its sheet.
            if (res.sheetID == 6)
            {
                // The VIP package list is replaced by the server's list object before
                // PlayerVipPackage is sent, so listeners read the new items.
                GameDataManager.Instance.vipData.vipPacketList = res.items;
                ObserverManager.Instance.Notify(ObserverManager.EType.PlayerVipPackage);
            }
            else if (res.sheetID == 1)
            {
                // Sheet 1 goes through UpdataDiamondList, which receives the whole reply.
                // GS2C_Pay_Get_Status_Req requests this sheet again after a completed purchase.
                GameDataManager.Instance.mMalldata.UpdataDiamondList(res);
            }
            GUIWindow window = GUIManager.Instance.GetWindow<GUIMall>();
            // The mall window may be closed, and then the reply only updates the data above.
            if (window)
                window.UpdateDate(new object[] { res });
        }
    }

    /// <summary>
    /// Only a reply with errorCode 10000 shows the green tip. A failed purchase reply is silent in
    /// this handler.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Mall_Insource_Buy_Item, typeof(Insource_Buy_Item_Res))]
    public void Mall_Insource_Buy_Item_Res(Packet p)
    {
        Insource_Buy_Item_Res res = (Insource_Buy_Item_Res)p.data;
        if (res.errorCode == 10000)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000052, "购买成功"), Color32Define.Green);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Mall_Insource_Mall_Buff, typeof(Insource_Mall_Buff_Res))]
    public void Mall_Insource_Mall_Buff_Res(Packet p)
    {
        Insource_Mall_Buff_Res res = (Insource_Mall_Buff_Res)p.data;
        if (res.errorCode == 10000)
        {
            // The mall buff is stored before PlayerBuffChange goes out, so listeners see it when
            // they refresh.
            BufferData.Instance.UpdateMallBuff(res.buff);
            ObserverManager.Instance.Notify(ObserverManager.EType.PlayerBuffChange);
        }
    }

    /// <summary>
    /// Expiry changes no stored buff data in this handler. It only sends PlayerBuffChange so
    /// listeners can refresh from BufferData.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Mall_Insource_Buff_Expired, typeof(Insource_Buff_Expired_Res))]
    public void Mall_Insource_Buff_Expired_Res(Packet p)
    {
        Insource_Buff_Expired_Res res = (Insource_Buff_Expired_Res)p.data;
        if (res.errorCode == 10000)
        {
            ObserverManager.Instance.Notify(ObserverManager.EType.PlayerBuffChange);
        }
    }

    /// <summary>
    /// The mall medal info object updates itself from the whole reply, and only for errorCode
    /// 10000.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Mall_Medal_Info, typeof(Mall_Medal_Info_Res))]
    public void Mall_Medal_Info_Res(Packet p)
    {
        Mall_Medal_Info_Res res = (Mall_Medal_Info_Res)p.data;
        if (res.errorCode == 10000)
        {
            MedalData.Instance.mallMedalInfo.OnUpdateFromserver(res);
        }
    }

    /// <summary>
    /// The whole first-charge reply is stored as HaveBuyDiamondList, not a list taken out of it.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.FIRST_CHARGE_LIST_REQ, typeof(First_Charge_List_Res))]
    public void First_charge_list_req(Packet p)
    {
        First_Charge_List_Res res = (First_Charge_List_Res)p.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.mMalldata.HaveBuyDiamondList = res;
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Daily_Exchange_Type, typeof(Daily_Exchange_Type_Res))]
    public void Daily_Exchange_Type_Res(Packet p)
    {
        Daily_Exchange_Type_Res res = (Daily_Exchange_Type_Res)p.data;
        if (res.errorCode == 10000)
        {
            PlayerData.Instance.dailyExchange = res;
        }
        // The exchange notify fires even on failure, so listeners refresh with the previous
        // dailyExchange data.
        ObserverManager.Instance.Notify(ObserverManager.EType.ExchangeDailyUpdate);
    }

    /// <summary>
    /// Works like the daily award window: the exchange window is opened, and the reply is passed in
    /// its creation callback.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Daily_Exchange_Interface, typeof(Daily_Exchange_Interface_Res))]
    public void Daily_Exchange_Interface_Res(Packet p)
    {
        Daily_Exchange_Interface_Res res = (Daily_Exchange_Interface_Res)p.data;
        if (res.errorCode == 10000)
        {
            GUIManager.Instance.ShowWindowAsync<GUIExchange>(null, (GUIExchange gui) =>
            {
                gui.UpdateDate(new object[] { res });
            });
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Daily_Exchange_Reward, typeof(Daily_Exchange_Reward_Res))]
    public void Daily_Exchange_Reward_Res(Packet p)
    {
        Daily_Exchange_Reward_Res res = (Daily_Exchange_Reward_Res)p.data;
        if (res.errorCode == 10000)
        {
            // After a successful exchange, the type state is requested again instead of being
            // changed locally.
            NetSender.Instance.Daily_Exchange_Type_Req(null);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Mine_Harvest_Query, typeof(Mine_Harvest_Query_Res))]
    public void Mine_Harvest_Query_Req(Packet p)
    {
        Mine_Harvest_Query_Res res = (Mine_Harvest_Query_Res)p.data;
        if (res.errorCode == 10000)
        {
            // The reply is stored before the controller is created and before RefreshMinedata, so
            // listeners of that notify read the new harvest data.
            ResourceMineData.Instance.mineHarvstQRes = res;
            MineHarvestResourceContoller.CreateController(res);
            ObserverManager.Instance.Notify(ObserverManager.EType.RefreshMinedata);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Mine_Harvest_Resource, typeof(Mine_Harvest_Resource_Res))]
    public void Mine_Harvest_Resource_Req(Packet p)
    {
        Mine_Harvest_Resource_Res res = (Mine_Harvest_Resource_Res)p.data;
        if (res.errorCode == 10000)
        {
        }
    }

    [PacketHandlerAttribute(PacketOpcode.PVP_ROOM_REQ, typeof(Pvp_Room_Res))]
    public void Pvp_Room_Req(Packet p)
    {
        Pvp_Room_Res res = (Pvp_Room_Res)p.data;
        // Only failures are acted on: they show a ranking refresh error tip.
        if (res.errorCode != 10000)
        {
            GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000053, "刷新排行榜失败"));
        }
    }

    /// <summary>
    /// Same failure-only handling and message id as Pvp_Room_Req. A reply with errorCode 10000 does
    /// nothing here.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Ranking_Honor, typeof(Ranking_Honor_Res))]
    public void RequestRanking_Honnor_Req(Packet p)
    {
        Ranking_Honor_Res res = (Ranking_Honor_Res)p.data;
        if (res.errorCode != 10000)
        {
            GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000053, "刷新排行榜失败"));
        }
    }

    /// <summary>
    /// This handler and the next three pass their payload on with no errorCode check and without
    /// the battle gate the sync pushes use.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.PVP_START_RES, typeof(Pvp_Start_Res))]
    public void Pvp_Start_Res(Packet p)
    {
        Pvp_Start_Res res = (Pvp_Start_Res)p.data;
        PVPRuntimeData.Instance.WarlordMatchOkNotify(res);
    }

    [PacketHandlerAttribute(PacketOpcode.PVP_BATTLE_START_RES, typeof(Pvp_Battle_Start_Res))]
    public void Pvp_Battle_Start_Res(Packet p)
    {
        Pvp_Battle_Start_Res res = (Pvp_Battle_Start_Res)p.data;
        BattleData.Instance.PVPRuntimeBattleStartNotify(res);
    }

    /// <summary>
    /// Registered on PVP_DEPLOY_VERIFY_REQ. The deploy-verify payload is handed to BattleData as a
    /// formation deploy timeout notify.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.PVP_DEPLOY_VERIFY_REQ, typeof(Pvp_Deploy_Verify_Notify_Res))]
    public void Pvp_Battle_FormationDeploy_Timeout_Notify(Packet p)
    {
        Pvp_Deploy_Verify_Notify_Res res = (Pvp_Deploy_Verify_Notify_Res)p.data;
        BattleData.Instance.PVPRuntimeFormationDeployTimeoutNotify(res);
    }

    [PacketHandlerAttribute(PacketOpcode.PVP_DISCONNECT_RES, typeof(Pvp_Disconnect_Res))]
    public void Pvp_Disconnect_Res(Packet p)
    {
        Pvp_Disconnect_Res res = (Pvp_Disconnect_Res)p.data;
        PVPRuntimeData.Instance.OtherDisconnectNotify(res);
    }

    [PacketHandlerAttribute(PacketOpcode.PVP_SYNC_DEAD_NOTIFY_RES, typeof(Pvp_Sync_Dead_Notify_Res))]
    public void PVPRuntimeSyncDeadNotify(Packet p)
    {
        // Battle pushes are ignored unless a runtime PvP battle is on. This one does nothing
        // further even when a battle is on.
        if (!PVPRuntimeData.Instance.isPVPRuntimeBattleOn)
            return;
    }

    [PacketHandlerAttribute(PacketOpcode.PVP_SYNC_TACTICS_NOTIFY_RES, typeof(Pvp_Sync_Tactics_Notify_Res))]
    public void PVPRuntimeSyncTacticsNotify(Packet p)
    {
        if (!PVPRuntimeData.Instance.isPVPRuntimeBattleOn)
            return;
        // The "as" cast gives null for a mismatched payload. That null is passed on as is.
        Pvp_Sync_Tactics_Notify_Res res = p.data as Pvp_Sync_Tactics_Notify_Res;
        PVPRuntimeData.Instance.PVPRuntimeDefenderTacticsFromServer(res);
    }

    /// <summary>
    /// Same battle gate as the tactics push, so commands that arrive outside a runtime PvP battle
    /// are dropped.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.PVP_SYNC_COMMAND_NOTIFY_RES, typeof(Pvp_Sync_Command_Notify_Res))]
    public void PVPRuntimeSyncInstructionNotify(Packet p)
    {
        if (!PVPRuntimeData.Instance.isPVPRuntimeBattleOn)
            return;
        Pvp_Sync_Command_Notify_Res res = p.data as Pvp_Sync_Command_Notify_Res;
        PVPRuntimeData.Instance.PVPRuntimeDefenderInstructionFromServer(res);
    }

    /// <summary>
    /// An enemy exit is acted on only while the battle gate is open. Outside a battle it is dropped
    /// like the other sync pushes.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.PVP_PLAYER_EXIT_NOTIGY_RES, typeof(Pvp_Player_Exit_Notify_Res))]
    public void PVPRuntimePlayerExitNotify(Packet p)
    {
        if (!PVPRuntimeData.Instance.isPVPRuntimeBattleOn)
            return;
        Pvp_Player_Exit_Notify_Res res = p.data as Pvp_Player_Exit_Notify_Res;
        PVPRuntimeData.Instance.PVPRuntimeEnemyExitBattle(res);
    }

    [PacketHandlerAttribute(PacketOpcode.PVP_SYNC_COMMON_NOTIFY_RES, typeof(Pvp_Sync_Common_Notify_Res))]
    public void PVPRuntimeSyncCommonNotify(Packet p)
    {
        // Common sync uses a wider gate than the battle pushes: any runtime PvP activity lets it
        // through.
        if (!PVPRuntimeData.Instance.isDoingPVPRuntimeActivity)
            return;
        Pvp_Sync_Common_Notify_Res res = p.data as Pvp_Sync_Common_Notify_Res;
        PVPRuntimeData.Instance.PVPRuntimeDefenderSyncCommonFromServer(res);
    }

    /// <summary>
    /// No gate here, so friend invitations are handled whether or not a runtime PvP activity is
    /// running.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.PVP_FRIEND_NOTIFY_RES, typeof(Pvp_Friend_Notify_Res))]
    public void Pvp_Friend_Notify_Res(Packet p)
    {
        Pvp_Friend_Notify_Res res = p.data as Pvp_Friend_Notify_Res;
        PVPRuntimeData.Instance.WarlordFriendInvitationNotify(res);
    }

    /// <summary>
    /// Only the time field of the reply is passed on, with no errorCode check.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Pvp_Time_Res, typeof(Pvp_Time_Res))]
    public void Pvp_Time_Res(Packet p)
    {
        Pvp_Time_Res res = p.data as Pvp_Time_Res;
        PVPRuntimeData.Instance.GetOpenPvpruntime(res.time);
    }

    /// <summary>
    /// Turn ticks go to PVPTurnManager with no gate, unlike the battle sync pushes above.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.PVP_SYNC_TICK_NOTIFY_RES, typeof(Pvp_Sync_Tick_Notify_Res))]
    public void Pvp_Sync_Tick_Notify_Res(Packet p)
    {
        Pvp_Sync_Tick_Notify_Res res = p.data as Pvp_Sync_Tick_Notify_Res;
        PVPTurnManager.Instance.SyncTurnFromServer(res);
    }

    [PacketHandlerAttribute(PacketOpcode.Parts_Assem, typeof(Parts_Assem_Res))]
    public void Parts_Assem_Res(Packet p)
    {
        Parts_Assem_Res res = (Parts_Assem_Res)p.data;
        if (res.errorCode == 10000)
        {
            PartsData.Instance.UpdatePartsAssem(res);
            // After the parts data changes, ArmyData is told through
            // SetUnlockListNeedDataFromServer, which runs only on success.
            ArmyData.Instance.SetUnlockListNeedDataFromServer();
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Parts_Draw, typeof(Parts_Draw_Res))]
    public void Parts_Draw_Res(Packet p)
    {
        Parts_Draw_Res res = (Parts_Draw_Res)p.data;
        if (res.errorCode == 10000)
        {
            PartsData.Instance.UpdatePartsDraw(res.item);
        }
        // The radar is hidden and the notify is sent on both success and failure. Listeners get
        // the error code to tell the two apart.
        GUIRadar.Instance.Hide();
        ObserverManager.Instance.Notify(ObserverManager.EType.Parts_Draw, new object[] { res.errorCode });
    }

    /// <summary>
    /// UpdatePartsFree takes a parts reply and an item reply. This handler fills the first slot and
    /// Parts_Item_Free_Res fills the second, each passing null for the other.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Parts_Free, typeof(Parts_Free_Res))]
    public void Parts_Free_Res(Packet p)
    {
        Parts_Free_Res res = (Parts_Free_Res)p.data;
        PartsData.Instance.UpdatePartsFree(res, null);
    }

    /// <summary>
    /// Every parts list reply goes to UpdatePartsList with no errorCode check.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Parts_List, typeof(Parts_List_Res))]
    public void Parts_List_Res(Packet p)
    {
        Parts_List_Res res = (Parts_List_Res)p.data;
        PartsData.Instance.UpdatePartsList(res);
    }

    /// <summary>
    /// Parts pushes are applied unchecked through UpdateSendPartsGet.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Send_Parts_Get, typeof(Send_Parts_Get))]
    public void Send_Parts_Get(Packet p)
    {
        Send_Parts_Get res = (Send_Parts_Get)p.data;
        PartsData.Instance.UpdateSendPartsGet(res);
    }

    /// <summary>
    /// Pricing works like the free pair: this handler fills the first argument of
    /// UpdatePartsPricing, and Parts_Item_Pricing_Res fills the second.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Parts_Pricing, typeof(Parts_Pricing_Res))]
    public void Parts_Pricing_Res(Packet p)
    {
        Parts_Pricing_Res res = (Parts_Pricing_Res)p.data;
        PartsData.Instance.UpdatePartsPricing(res, null);
    }

    /// <summary>
    /// Item draws share UpdatePartsDraw and the Parts_Draw notify with Parts_Draw_Res. Listeners
    /// get only the error code and cannot tell the two sources apart by notify type.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Parts_Item_Draw, typeof(Item_Draw_Res))]
    public void Parts_Item_Draw_Res(Packet p)
    {
        // The radar is hidden before the cast, so it closes whatever the result.
        GUIRadar.Instance.Hide();
        Item_Draw_Res res = (Item_Draw_Res)p.data;
        if (res.errorCode == 10000)
        {
            PartsData.Instance.UpdatePartsDraw(res.item);
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.Parts_Draw, new object[] { res.errorCode });
    }

    [PacketHandlerAttribute(PacketOpcode.Parts_Item_Free, typeof(Item_Free_Res))]
    public void Parts_Item_Free_Res(Packet p)
    {
        Item_Free_Res res = (Item_Free_Res)p.data;
        PartsData.Instance.UpdatePartsFree(null, res);
    }

    [PacketHandlerAttribute(PacketOpcode.Parts_Item_Pricing, typeof(Item_Pricing_Res))]
    public void Parts_Item_Pricing_Res(Packet p)
    {
        Item_Pricing_Res res = (Item_Pricing_Res)p.data;
        PartsData.Instance.UpdatePartsPricing(null, res);
    }

    [PacketHandlerAttribute(PacketOpcode.Battle_Unit_Dispath, typeof(Battle_Unit_Dispatch_Res))]
    public void Battle_Unit_Dispath(Packet p)
    {
        Battle_Unit_Dispatch_Res res = (Battle_Unit_Dispatch_Res)p.data;
    }

    [PacketHandlerAttribute(PacketOpcode.Activity_Daily_Sign_List, typeof(Daily_Sign_List_Res))]
    public void Daily_Sign_List_Res(Packet p)
    {
        Daily_Sign_List_Res res = (Daily_Sign_List_Res)p.data;
        // The sign data is stored and the activity button refreshed before the error check, so
        // failed replies also overwrite daySignData.
        GameDataManager.Instance.activityData.daySignData = res;
        ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivitySignIn_month" });
        // The reward marker is sent only for errorCode 10000. A failed reply has still stored its
        // data and refreshed the sign-in button above.
        if (res.errorCode == 10000)
        {
            // A positive signType sends marker "N1"; zero or negative sends "N0".
            if (res.signType > 0)
                ObserverManager.Instance.Notify(ObserverManager.EType.RewardOrMailUpdate, new object[] { "N1" });
            else
                ObserverManager.Instance.Notify(ObserverManager.EType.RewardOrMailUpdate, new object[] { "N0" });
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Treasure_Hunt_Info, typeof(Treasure_Hunt_Info_Res))]
    public void Treasure_Hunt_Inforeq(Packet pak)
    {
        Treasure_Hunt_Info_Res res = (Treasure_Hunt_Info_Res)pak.data;
        if (res.errorCode == 10000)
        {
        }
    }

    /// <summary>
    /// The invest info is stored before the btnActivity_invest refresh, so the button reads the new
    /// reply.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.INVESTMENT_INFO, typeof(Investment_Info_Res))]
    public void Investment_info(Packet pak)
    {
        Investment_Info_Res res = (Investment_Info_Res)pak.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.activityData.currentInvestInfo = res;
            ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivity_invest" });
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Battle_Buff_List, typeof(Battle_Buff_List_Res))]
    public void Battle_Buff_req(Packet p)
    {
        Battle_Buff_List_Res res = (Battle_Buff_List_Res)p.data;
        // An empty buff list on success changes nothing and sends no notify.
        if (res.errorCode == 10000 && res.buff.Count > 0)
        {
            BufferData.Instance.AddBattleBuff(res);
            ObserverManager.Instance.Notify(ObserverManager.EType.PlayerBuffChange);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Battle_Buff_Expired, typeof(Battle_Buff_Expired_Res))]
    public void Battle_Buff_Expired_Res(Packet p)
    {
        Battle_Buff_Expired_Res res = (Battle_Buff_Expired_Res)p.data;
        if (res.errorCode == 10000)
        {
            ObserverManager.Instance.Notify(ObserverManager.EType.PlayerBuffChange);
        }
    }

    /// <summary>
    /// The kick-out runs only for errorCode 10000. Any other code is ignored.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.MANAGER_KICK_OUT, typeof(Manager_Kick_Out_Res))]
    public void Manager_Kick_Out_Res(Packet p)
    {
        Manager_Kick_Out_Res res = (Manager_Kick_Out_Res)p.data;
        if (res.errorCode == 10000)
        {
            GameSettingManager.Instance.Manager_Kick_Out();
        }
    }

    /// <summary>
    /// The prompt reply is stored on TaskData before PromptReceive is sent, so listeners can read
    /// its step.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Prpmpt_Info, typeof(Prompt_Info_Res))]
    public void Prpmpt_Info_Req(Packet p)
    {
        Prompt_Info_Res res = (Prompt_Info_Res)p.data;
        if (res.errorCode == 10000)
        {
            TaskData.Instance.Prompt_Info = res;
            Debug.Log("TaskPromp----------> receive  step: " + res.step);
            ObserverManager.Instance.Notify(ObserverManager.EType.PromptReceive);
        }
    }

    /// <summary>
    /// Nothing is stored. The reply travels only inside the GuidePromptStatus notify, and only on
    /// success.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Guide_Prompt_Status, typeof(Guide_Prompt_Status_Res))]
    public void Guide_Prompt_Status_Req(Packet p)
    {
        Guide_Prompt_Status_Res res = (Guide_Prompt_Status_Res)p.data;
        if (res.errorCode == 10000)
        {
            ObserverManager.Instance.Notify(ObserverManager.EType.GuidePromptStatus, new object[] { res });
        }
    }

    /// <summary>
    /// The whole packet, not the cast reply, is handed to PacketHandled after the success check.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Activity_Online_List, typeof(Activity_Online_List_Res))]
    public void Activity_Online_List(Packet p)
    {
        Activity_Online_List_Res res = (Activity_Online_List_Res)p.data;
        if (res.errorCode == 10000)
        {
            Debug.Log("Netreceiver : Activity_Online_List.leftime" + res.limitTime);
            GameDataManager.Instance.activityData.PacketHandled(p);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Activity_Online_Reward, typeof(Activity_Online_Reward_Res))]
    public void Activity_Online_Reward(Packet p)
    {
        Activity_Online_Reward_Res res = (Activity_Online_Reward_Res)p.data;
        if (res.errorCode == 10000)
        {
            Debug.Log("Netreceiver : Activity_Online_List.parts" + res.parts);
            // After a reward is claimed, the online list is requested again to refresh the timer
            // and state.
            NetSender.Instance.Activity_Online_List(null);
        }
    }

    /// <summary>
    /// A claimed daily sign reward refreshes the activity tagged CREATE. It uses the same
    /// RefreshOneActivity notify that Send_Activity_Tip_Req sends with the tip type.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Activity_Daily_Sign_Reward, typeof(Daily_Sign_Reward_Res))]
    public void Daily_Sign_Reward_Req(Packet p)
    {
        Daily_Sign_Reward_Res res = (Daily_Sign_Reward_Res)p.data;
        if (res.errorCode == 10000)
        {
            ObserverManager.Instance.Notify(ObserverManager.EType.RefreshOneActivity, new object[] { Send_Activity_Tip_Res.ActivityEnum.CREATE });
        }
    }

    /// <summary>
    /// Only the info list is kept and no refresh notify is sent, unlike the copy, building and
    /// active lists below.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Activity_Create_List, typeof(Activity_Create_List_Res))]
    public void GetActivity_Create_List(Packet p)
    {
        Activity_Create_List_Res res = (Activity_Create_List_Res)p.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.activityData.sevenSignData = res.info;
        }
    }

    /// <summary>
    /// The whole login reply is stored, with no notify.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Activity_Login_Info, typeof(Activity_Login_Info_Res))]
    public void Activity_Login_Info(Packet p)
    {
        Activity_Login_Info_Res res = (Activity_Login_Info_Res)p.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.activityData.loginCountData = res;
        }
    }

    /// <summary>
    /// The sign data and its end time both come from the same reply and are stored before the
    /// btnActivitySignIn_copy refresh.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Activity_Copy_List, typeof(Activity_Copy_List_Res))]
    public void GetActivity_Copy_List(Packet p)
    {
        Activity_Copy_List_Res res = (Activity_Copy_List_Res)p.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.activityData.copySignData = res.info;
            GameDataManager.Instance.activityData.copySignEndTime = res.endTime;
            ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivitySignIn_copy" });
        }
    }

    /// <summary>
    /// Building-level data is replaced before its button refresh, so the button reads the new info.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Activity_Building_List, typeof(Activity_Building_List_Res))]
    public void GetActivity_Building_List(Packet p)
    {
        Activity_Building_List_Res res = (Activity_Building_List_Res)p.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.activityData.buildLevelData = res.info;
            ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivitySignIn_lv" });
        }
    }

    /// <summary>
    /// The active list keeps the whole reply, unlike the copy and building lists, which keep only
    /// info.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Activity_Active_List, typeof(Activity_Active_List_Res))]
    public void GetActivity_Active_List(Packet p)
    {
        Activity_Active_List_Res res = (Activity_Active_List_Res)p.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.activityData.activeSignData = res;
            ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivitySignIn_active" });
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Send_Activity_Tip_Req, typeof(Send_Activity_Tip_Res))]
    public void Send_Activity_Tip_Req(Packet p)
    {
        Send_Activity_Tip_Res res = (Send_Activity_Tip_Res)p.data;
        // Only ACTIVE, BUILDING and COPY trigger a list re-request. Every type still sends the
        // single-activity refresh.
        switch (res.type)
        {
            case Send_Activity_Tip_Res.ActivityEnum.ACTIVE:
                NetSender.Instance.GetActivity_Active_List(null);
                break;
            case Send_Activity_Tip_Res.ActivityEnum.BUILDING:
                NetSender.Instance.GetActivity_Building_List(null);
                break;
            case Send_Activity_Tip_Res.ActivityEnum.COPY:
                NetSender.Instance.GetActivity_Copy_List(null);
                break;
        }
        // Runs for every tip type, after any re-request call above, and carries the type itself so
        // listeners know which activity to refresh.
        ObserverManager.Instance.Notify(ObserverManager.EType.RefreshOneActivity, new object[] { res.type });
    }

    [PacketHandlerAttribute(PacketOpcode.ACTIVITY_OPERATION_INFO_REQ, typeof(Activity_Operation_Info_Res))]
    public void activity_operation_info_req(Packet p)
    {
        // For example, ids 30, 22 and 26 arriving under Ru become 22, 30, while under any other
        // language they become 22, 26, 30.
        Activity_Operation_Info_Res res = (Activity_Operation_Info_Res)p.data;
        if (res.errorCode == 10000)
        {
            // The server list object is stored directly, so the Remove and Sort below change the
            // packet's list too.
            GameDataManager.Instance.activityData.showActivityList = res.activityId;
            // For the Ru language, activity 26 is removed before sorting. Later list code never
            // sees it.
            if (GameDefines.gameLanguage == ELanguage.Ru)
                GameDataManager.Instance.activityData.showActivityList.Remove(26);
            // The list is sorted ascending by id. The comparison subtracts ids, which assumes they
            // stay small enough not to overflow int.
            GameDataManager.Instance.activityData.showActivityList.Sort((int id1, int id2) => id1 - id2);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.PAY_DIC_GIFT_REQ, typeof(Pay_Dic_Gift_Res))]
    public void Pay_dic_gift_req(Packet p)
    {
        Pay_Dic_Gift_Res res = (Pay_Dic_Gift_Res)p.data;
        if (res.errorCode == 10000)
        {
            // Only the five listed pay types are handled; any other type changes nothing.
            if (res.payType == PayTypeEnum.CONTINUE)
            {
                // Continue gifts go through UpdataContinueGift instead of a plain assignment, and
                // no refresh notify is sent from here.
                GameDataManager.Instance.vipData.UpdataContinueGift(res.continueGift);
            }
            else if (res.payType == PayTypeEnum.ACCUMUL)
            {
                // The sort below reorders the same list object that was just stored. For example,
                // stepIds 3, 1, 2 become 1, 2, 3.
                GameDataManager.Instance.vipData.accumulGift = res.accumulGift;
                // Gift steps are kept in ascending stepId order after every update.
                GameDataManager.Instance.vipData.accumulGift.Sort((Accumul_Gift p1, Accumul_Gift p2) => p1.stepId - p2.stepId);
                ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivity_totalrecharge" });
            }
            else if (res.payType == PayTypeEnum.ACCUMULTIME)
            {
                // Timed accumulation gifts follow the same store, sort and refresh steps as
                // ACCUMUL, with their own button key.
                GameDataManager.Instance.vipData.accumulTimeGift = res.accumulTimeGift;
                GameDataManager.Instance.vipData.accumulTimeGift.Sort((Accumul_Time_Gift p1, Accumul_Time_Gift p2) => p1.stepId - p2.stepId);
                ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivity_totalLimit" });
            }
            else if (res.payType == PayTypeEnum.FIRST)
            {
                // First and first-time gifts are stored without a notify. Pay_gift_query_req sends
                // the refresh for those two buttons.
                GameDataManager.Instance.vipData.firstGift = res.firstGift;
            }
            else if (res.payType == PayTypeEnum.FIRSTTIME)
            {
                GameDataManager.Instance.vipData.firstTimeGift = res.firstTimeGift;
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.PAY_GIFT_QUERY_REQ, typeof(Pay_Gift_Query_Res))]
    public void Pay_gift_query_req(Packet p)
    {
        Pay_Gift_Query_Res res = (Pay_Gift_Query_Res)p.data;
        if (res.errorCode == 10000)
        {
            // Each pay type stores the player's gift progress in its own field and refreshes its
            // own activity button. ACCUMUL shares its key with the matching branch of
            // Pay_dic_gift_req.
            if (res.payType == PayTypeEnum.CONTINUE)
            {
                GameDataManager.Instance.vipData.playerGift_continue = res.playerGift;
                ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivity_continuerecharge" });
            }
            else if (res.payType == PayTypeEnum.ACCUMUL)
            {
                GameDataManager.Instance.vipData.playerGift_account = res.playerGift;
                ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivity_totalrecharge" });
            }
            else if (res.payType == PayTypeEnum.ACCUMULTIME)
            {
                GameDataManager.Instance.vipData.playerGift_accountLimit = res.playerGift;
                ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivity_totalLimit" });
            }
            else if (res.payType == PayTypeEnum.FIRST)
            {
                GameDataManager.Instance.vipData.playerGift_first = res.playerGift;
                ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivity_firstrecharge" });
            }
            else if (res.payType == PayTypeEnum.FIRSTTIME)
            {
                GameDataManager.Instance.vipData.playerGift_firstLimit = res.playerGift;
                ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivity_firstlimit" });
            }
            // The total paid is updated for every success reply, including pay types not matched
            // above.
            GameDataManager.Instance.vipData.currentChargeNum = res.totalPay;
        }
    }

    /// <summary>
    /// The consume gift list is replaced before btnActivity_totalconsume refreshes.
    /// Consume_gift_query_req refreshes the same button after storing player progress.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.CONSUME_DIC_GIFT_REQ, typeof(Consume_Dic_Gift_Res))]
    public void Consume_dic_gift_req(Packet p)
    {
        Consume_Dic_Gift_Res res = (Consume_Dic_Gift_Res)p.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.vipData.consumeGift = res.consumeGift;
            ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivity_totalconsume" });
        }
    }

    [PacketHandlerAttribute(PacketOpcode.CONSUME_GIFT_QUERY_REQ, typeof(Consume_Gift_Query_Res))]
    public void Consume_gift_query_req(Packet p)
    {
        Consume_Gift_Query_Res res = (Consume_Gift_Query_Res)p.data;
        if (res.errorCode == 10000)
        {
            // Progress and the consumed total are both stored before the shared refresh, so the
            // button sees a matching pair.
            GameDataManager.Instance.vipData.playerGift_consume = res.playerGift;
            GameDataManager.Instance.vipData.currentConsumeNum = res.totalConsume;
            ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivity_totalconsume" });
        }
    }

    [PacketHandlerAttribute(PacketOpcode.ACTIVITY_SLOT_INFO, typeof(Slot_Info_Res))]
    public void Activity_slot_info(Packet p)
    {
        Slot_Info_Res res = (Slot_Info_Res)p.data;
        if (res.errorCode == 10000)
        {
            // The slot config is looked up by level, which is the zero-based server index plus
            // one. For example, index 0 looks up level 1.
            DicSlot slot = LocalConfigManager.Instance.GetDicSlotByLv(res.index + 1);
            // The wrapper pairs the server reply with its slot config. slotItem is null when no
            // config matches the level.
            ActivityData.LastSlotItemData slotData = new ActivityData.LastSlotItemData();
            slotData.CurrentSlotData = res;
            slotData.slotItem = slot;
            GameDataManager.Instance.activityData.CurrentSlotData = slotData;
            // If there is no slot config for that level, or limitTime is under 1000, entry 22 is
            // taken out of the shown activity list. The refresh notify below still runs in both
            // cases.
            if (slot == null || res.limitTime < 1000L)
            {
                // removeActivityListItem is called only when 22 is present, so a repeated
                // short-limit reply adds no further change.
                if (GameDataManager.Instance.activityData.showActivityList.Contains(22))
                    GameDataManager.Instance.activityData.removeActivityListItem(22);
            }
            ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivity_slot" });
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Sale_Day_Info, typeof(Sale_Day_Info_Res))]
    public void Sale_Day_Info(Packet p)
    {
        Sale_Day_Info_Res res = (Sale_Day_Info_Res)p.data;
        if (res.errorCode == 10000)
        {
            // A missing or empty discount list removes activity 24 and keeps the previous
            // dailyDiscountData.
            if (res.item == null || res.item.Count == 0)
            {
                if (GameDataManager.Instance.activityData.showActivityList.Contains(24))
                    GameDataManager.Instance.activityData.removeActivityListItem(24);
            }
            else
            {
                // A non-empty list replaces dailyDiscountData and refreshes its button. The
                // removal branch above sends no refresh.
                GameDataManager.Instance.activityData.dailyDiscountData = res.item;
                ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[] { "btnActivity_dailydiscount" });
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Sale_Limit_Info, typeof(Sale_Limit_Info_Res))]
    public void Sale_Limit_Info(Packet p)
    {
        Sale_Limit_Info_Res res = (Sale_Limit_Info_Res)p.data;
        if (res.errorCode == 10000)
        {
            // Only the empty case is handled: it removes activity 25.
            if (res.item == null || res.item.Count == 0)
            {
                if (GameDataManager.Instance.activityData.showActivityList.Contains(25))
                    GameDataManager.Instance.activityData.removeActivityListItem(25);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.PAY_SEND_STATUS_NOTIFY_RES, typeof(GS2C_Pay_Send_Status_Notify_Res))]
    public void GS2C_Pay_Notify_Status_Req(Packet p)
    {
        GS2C_Pay_Send_Status_Notify_Res res = (GS2C_Pay_Send_Status_Notify_Res)p.data;
        if (res.errorCode == 10000)
        {
            // payStatus 2 confirms every pending order id. Status 1 shows a failure dialog, and
            // any other status does nothing.
            if (res.payStatus == 2)
            {
                OrderManager.ConfirmPendingOrderIds();
            }
            else if (res.payStatus == 1)
            {
                string title = LocalConfigManager.Instance.GetScriptWordByID(80000271, "充值");
                // The failure dialog has no callbacks, so closing it leaves order state unchanged
                // in this handler.
                GUIConfirm.Confirm(title, LocalConfigManager.Instance.GetScriptWordByID(80000272, "充值失败！"), null, null, 0, null, GUIConfirm.moneyType.None);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.PAY_GET_STATUS_REQ, typeof(GS2C_Pay_Get_Status_Res))]
    public void GS2C_Pay_Get_Status_Req(Packet p)
    {
        GS2C_Pay_Get_Status_Res res = (GS2C_Pay_Get_Status_Res)p.data;
        if (res.errorCode == 10000)
        {
            // Only payStatus 3 or 2 counts as a completed purchase here. Other statuses skip the
            // reporting and the dialog, but the pending order is still removed below.
            if (res.payStatus == 3 || res.payStatus == 2)
            {
                // The charge-success report uses the reply's orderId and runs before the optional
                // resource count below.
                TalkingDataUtil.Instance.chargeSuccess(res.orderId);
                // Resource reporting needs the remembered mall purchase and its data. Without
                // them, only the list refresh and the dialog happen.
                if (GameDataManager.Instance.activityData.buyMalldata != null && GameDataManager.Instance.activityData.buyMalldata.data != null)
                {
                    int amount = 0;
                    // For example, typeId 12 reports 680 whatever data.value holds, while typeId 5
                    // with a value of 300 reports 300.
                    int typeId = GameDataManager.Instance.activityData.buyMalldata.data.typeId;
                    // For type ids 11, 12 and 13, a fixed amount is reported instead of the item's
                    // own value. Every other type id reports data.value.
                    if (typeId == 11)
                        amount = 250;
                    else if (typeId == 12)
                        amount = 680;
                    else if (typeId == 13)
                        amount = 980;
                    else
                        amount = GameDataManager.Instance.activityData.buyMalldata.data.value;
                    // The first four resource arguments are zero, and the computed amount goes in
                    // the fifth, tagged MallShopping.
                    ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, amount, "MallShopping");
                }
                // The diamond list (sheet 1) is requested right away and again from both dialog
                // buttons. The list is therefore refreshed whether the player confirms or
                // dismisses.
                NetSender.Instance.Mall_Insource_Item_list_Req(1, null);
                string title = LocalConfigManager.Instance.GetScriptWordByID(80001196, "购买结果");
                GUIConfirm.Confirm(title, string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001197, "商品购买成功！")),
                    () => { NetSender.Instance.Mall_Insource_Item_list_Req(1, null); },
                    () => { NetSender.Instance.Mall_Insource_Item_list_Req(1, null); },
                    0, null, GUIConfirm.moneyType.None);
            }
            // The pending order is cleared for every success-coded reply, whatever the payStatus.
            OrderManager.RemovePendingOrderId(res.orderId);
            // The status is logged at error level for every success reply.
            Debug.LogError("==buystatusNum==" + res.payStatus);
        }
        else if (res.errorCode == 70001)
        {
            // This code also drops the pending order id, but it reports nothing and shows no
            // dialog. Any other non-success code leaves the id pending.
            OrderManager.RemovePendingOrderId(res.orderId);
            Debug.LogError("====netreceiver:GS2C_Pay_Get_Status_Req == have bought");
            Debug.LogError("====RoleID:" + PlayerData.Instance.roleID);
        }
    }

    /// <summary>
    /// The blood defender handlers from here on forward the typed reply to a matching
    /// BloodDefenderData method, each only for errorCode 10000.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Copy_Blood_Info, typeof(Copy_Blood_Info_Res))]
    public void Copy_Blood_Info(Packet p)
    {
        Copy_Blood_Info_Res res = (Copy_Blood_Info_Res)p.data;
        if (res.errorCode == 10000)
        {
            BloodDefenderData.Instance.OnRequstFreeState(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Copy_Blood_Enter, typeof(Copy_Blood_Enter_Res))]
    public void Copy_Blood_Enter(Packet p)
    {
        Copy_Blood_Enter_Res res = (Copy_Blood_Enter_Res)p.data;
        // On failure, only the blood defender notify is sent so the UI can react.
        if (res.errorCode == 10000)
            BloodDefenderData.Instance.OnRequestEnter(res);
        else
            ObserverManager.Instance.Notify(ObserverManager.EType.BloodDefendeNotify);
    }

    [PacketHandlerAttribute(PacketOpcode.Copy_Blood_Select, typeof(Copy_Blood_Select_Res))]
    public void Copy_Blood_Select(Packet p)
    {
        Copy_Blood_Select_Res res = (Copy_Blood_Select_Res)p.data;
        if (res.errorCode == 10000)
        {
            BloodDefenderData.Instance.OnRequestSelect(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Copy_Blood_End, typeof(Copy_Blood_End_Res))]
    public void Copy_Blood_End(Packet p)
    {
        Copy_Blood_End_Res res = (Copy_Blood_End_Res)p.data;
        if (res.errorCode == 10000)
        {
            BloodDefenderData.Instance.OnRequestBattleEnd(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Copy_Blood_CONO_Info, typeof(Copy_Blood_Cono_Info_Res))]
    public void Copy_Blood_CONO_Info(Packet p)
    {
        Copy_Blood_Cono_Info_Res res = (Copy_Blood_Cono_Info_Res)p.data;
        if (res.errorCode == 10000)
        {
            BloodDefenderData.Instance.OnRequestCanonList(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Copy_Blood_Cono_Update, typeof(Copy_Blood_Cono_Update_Res))]
    public void Copy_Blood_Cono_Update(Packet p)
    {
        Copy_Blood_Cono_Update_Res res = (Copy_Blood_Cono_Update_Res)p.data;
        if (res.errorCode == 10000)
        {
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Copy_Blood_Reward, typeof(Copy_Blood_Reward_Res))]
    public void Copy_Blood_Reward_Res(Packet p)
    {
        Copy_Blood_Reward_Res res = (Copy_Blood_Reward_Res)p.data;
        if (res.errorCode == 10000)
        {
            BloodDefenderData.Instance.OnRequestReward(res);
        }
    }

    /// <summary>
    /// Equipment rewards are forwarded to equipData with no errorCode check.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Equipment_Reward_Send, typeof(Send_Equipment_Reward))]
    public void Equipment_Reward_Send(Packet p)
    {
        Send_Equipment_Reward res = (Send_Equipment_Reward)p.data;
        GameDataManager.Instance.equipData.OnEquipment_Reward_Send(res);
    }

    [PacketHandlerAttribute(PacketOpcode.VIP_GET_PLAYER_INFO_REQ, typeof(Vip_Get_Player_Res))]
    public void Vip_Get_Player_Req(Packet p)
    {
        // VIP info is refreshed before PlayerVipInfo is sent, so listeners read the new values.
        Vip_Get_Player_Res res = (Vip_Get_Player_Res)p.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.vipData.freshVipInfo(res);
            ObserverManager.Instance.Notify(ObserverManager.EType.PlayerVipInfo);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.BLACK_TECHNOLOGY_LIST, typeof(Black_Technology_List_Res))]
    public void Black_technology_list(Packet p)
    {
    }

    [PacketHandlerAttribute(PacketOpcode.BLACK_TECHNOLOGY_QUEUE, typeof(Black_Technology_Queue_Res))]
    public void Black_technology_queue(Packet p)
    {
    }

    [PacketHandlerAttribute(PacketOpcode.Battle_Elite_List, typeof(Battle_Elite_List_Res))]
    public void Battle_Elite_List(Packet p)
    {
        Battle_Elite_List_Res res = (Battle_Elite_List_Res)p.data;
        if (res.errorCode == 10000)
        {
            SuperCopyData.Instance.OnBattle_Elite_List(res.eliteInfo);
        }
        // The elite list notify fires even on error, without new data.
        ObserverManager.Instance.Notify(ObserverManager.EType.OnBattle_Elite_List);
    }

    /// <summary>
    /// Owned items reach depot data only for errorCode 10000, and this handler sends no notify.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Item_Player_Own, typeof(Item_Player_Own_Res))]
    public void Item_Player_Own_Request(Packet p)
    {
        Item_Player_Own_Res res = (Item_Player_Own_Res)p.data;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.depotData.OnItem_Player_Own_Res(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Item_Recevie_Send, typeof(Item_Recevie_Send))]
    public void Item_Recevie_Send(Packet p)
    {
        Item_Recevie_Send res = (Item_Recevie_Send)p.data;
        // Pushes with no item are skipped.
        if (res != null && res.item != null)
        {
            GameDataManager.Instance.depotData.OnReceiveItem(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Grade_Info, typeof(Grade_Info_Res))]
    public void Grade_Infores(Packet p)
    {
        // A drop also updates silently. For example, stored 8 and received 6 gives a gain of -2,
        // so no tip is shown, but the stored grade becomes 6.
        Grade_Info_Res res = (Grade_Info_Res)p.data;
        if (res.errorCode == 10000)
        {
            // Grade gain is the new grade minus the stored one. For example, stored 5 and received
            // 8 gives a gain of 3. The stored value is read before line 1163 overwrites it.
            int gain = res.grade - PlayerData.Instance.playerGradeInfo;
            // A gain tip is shown only when a grade was already stored and it went up. The first
            // fill from 0 and any drop or equal value update silently.
            if (PlayerData.Instance.playerGradeInfo > 0 && gain > 0)
                GUITips.Instance.ShowExecutionInfo(gain, Color32Define.Green);
            // Overwrite only after the gain has been computed. Moving this line above 1160 would
            // make the gain always 0.
            PlayerData.Instance.playerGradeInfo = res.grade;
            // The notify carries the new grade as its only argument.
            ObserverManager.Instance.Notify(ObserverManager.EType.Grade_Info, new object[] { res.grade });
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Strength_Info, typeof(Strength_Info_Res))]
    public void Strength_Info(Packet p)
    {
        Strength_Info_Res res = (Strength_Info_Res)p.data;
        if (res.errorCode == 10000)
        {
            Debug.Log(string.Format("Player strength : highLimit {0} value {1}", res.highLimit, res.value));
            // The strength object updates itself from the whole reply before Strength_Info is
            // sent.
            PlayerData.Instance.Strength.Update(res);
            ObserverManager.Instance.Notify(ObserverManager.EType.Strength_Info);
        }
    }

    /// <summary>
    /// Notify messages carry no errorCode, so any non-null payload is stored.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Notify_Message_Send, typeof(Notify_Message_Send))]
    public void Notify_Message_Sendres(Packet p)
    {
        Notify_Message_Send res = (Notify_Message_Send)p.data;
        if (res != null)
        {
            GameDataManager.Instance.activityData.storeNotifyMessage(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.NOTIFY_SEND_SYSTEM_RES, typeof(GS2C_Notify_System_Send_Res))]
    public void Notify_send_system_res(Packet p)
    {
        GS2C_Notify_System_Send_Res res = (GS2C_Notify_System_Send_Res)p.data;
        if (res != null)
        {
            Notify_Message_Send message = new Notify_Message_Send();
            // A system message is wrapped as a notify message of type 9999 with the text as its
            // single param, so it is stored with the other notifies.
            message.type = 9999;
            message.param.Add(res.message);
            GameDataManager.Instance.activityData.storeNotifyMessage(message);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Carnival_Task_Finish_Send, typeof(Carnival_Task_Finish_Send))]
    public void Carnival_Task_Finish_Sendres(Packet p)
    {
        Carnival_Task_Finish_Send res = p.data as Carnival_Task_Finish_Send;
        // A positive taskId triggers a fresh carnival info request; the info reply replaces the
        // stored data.
        if (res.taskId > 0)
        {
            NetSender.Instance.Carnival_Infores(null);
        }
    }

    /// <summary>
    /// The whole reply replaces carnivalSeverData before CarnivalDataChage goes out, and only for
    /// errorCode 10000.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Carnival_Info, typeof(Carnival_Info_Res))]
    public void Carnival_Infores(Packet p)
    {
        Carnival_Info_Res res = p.data as Carnival_Info_Res;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.activityData.carnivalSeverData = res;
            ObserverManager.Instance.Notify(ObserverManager.EType.CarnivalDataChage);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Send_Unit_Pic_Get, typeof(Send_Unit_Pic_Get))]
    public void Send_Unit_Pic_res(Packet p)
    {
        Send_Unit_Pic_Get res = p.data as Send_Unit_Pic_Get;
        // For example, with six entries held, one is dropped to leave five and the add brings the
        // count back to six. A list that starts with six or fewer never grows past six.
        if (res.itemId > 0)
        {
            // Before adding, the oldest entry is dropped once the list holds more than five. Each
            // call removes at most one entry this way.
            if (PlayerData.Instance.UnlockBattleUnites.Count > 5)
                PlayerData.Instance.UnlockBattleUnites.RemoveAt(0);
            // Any earlier entry with the same itemId is removed, so the new one is appended at the
            // end as the latest.
            for (int i = 0; i < PlayerData.Instance.UnlockBattleUnites.Count; i++)
            {
                if (PlayerData.Instance.UnlockBattleUnites[i].itemId == res.itemId)
                    PlayerData.Instance.UnlockBattleUnites.RemoveAt(i);
            }
            // Only packets with a positive itemId reach here; others leave the list unchanged.
            PlayerData.Instance.UnlockBattleUnites.Add(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.FACTION_MEMBER_INFO, typeof(Faction_Member_Info_Res))]
    public void faction_member_infores(Packet p)
    {
        Faction_Member_Info_Res res = p.data as Faction_Member_Info_Res;
        if (res.errorCode == 10000)
        {
            // Member data is stored and stage jobs are read from the same reply before
            // PlayerCorpsDataChange, so listeners see both.
            CorpsData.Instance.playerCorpsData = res.factionMember;
            CorpsData.Instance.GetAllStageJob(res);
            ObserverManager.Instance.Notify(ObserverManager.EType.PlayerCorpsDataChange);
            // Guild tips are requested only after the member data is stored.
            NetSender.Instance.Faction_Tips(null);
        }
    }

    /// <summary>
    /// The faction tech list is updated only for errorCode 10000.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Faction_Tech_List, typeof(Faction_Tech_List_Res))]
    public void Faction_Tech_List_Res(Packet p)
    {
        Faction_Tech_List_Res res = p.data as Faction_Tech_List_Res;
        if (res.errorCode == 10000)
        {
            CorpsData.Instance.UpdateTechList(res.tech);
        }
    }

    /// <summary>
    /// On success, the reply's remiansInfo is handed to GetAllRemainsInfo, and no notify is sent.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Faction_Donate_Info, typeof(Faction_Donate_Info_Res))]
    public void faction_Donate_Info(Packet p)
    {
        Faction_Donate_Info_Res res = p.data as Faction_Donate_Info_Res;
        if (res.errorCode == 10000)
        {
            CorpsData.Instance.GetAllRemainsInfo(res.remiansInfo);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Faction_Invite_Send, typeof(Faction_Invite_Send))]
    public void Faction_Invite_Send(Packet p)
    {
        Faction_Invite_Send res = p.data as Faction_Invite_Send;
        // A guild invite is acted on only when it has a positive factionId and the player is not
        // already in a faction. Other invites are dropped.
        if (res.factionId > 0 && CorpsData.Instance.GetPlayerFaction() == null)
        {
            CorpsData.Instance.DealWithCorpsInvite(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.ACTIVITY_STRENGTH_INFO, typeof(Activity_Strength_Info_Res))]
    public void Activity_strength_info(Packet p)
    {
        Activity_Strength_Info_Res res = p.data as Activity_Strength_Info_Res;
        if (res.errorCode == 10000)
        {
            GameDataManager.Instance.activityData.currStrenthdata = res;
            // The timer update runs after currStrenthdata is assigned, so it works from this
            // reply.
            GameDataManager.Instance.activityData.UpdateStengthTimer();
        }
    }

    /// <summary>
    /// Help pushes get no check. The reply is passed on only inside the ReceiveCorpsHelp notify.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.FACTION_HELP_SEND, typeof(Faction_Help_Send))]
    public void FactionHelpOther(Packet p)
    {
        Faction_Help_Send res = p.data as Faction_Help_Send;
        ObserverManager.Instance.Notify(ObserverManager.EType.ReceiveCorpsHelp, new object[] { res });
    }

    [PacketHandlerAttribute(PacketOpcode.Faction_Join_Send, typeof(Faction_Join_Send))]
    public void Faction_Join_Send(Packet p)
    {
        Faction_Join_Send res = p.data as Faction_Join_Send;
        // A join push is shown in guild chat as a chat entry built from the joiner's name and
        // converted time.
        Faction_Chat_Notify_Send chat = new Faction_Chat_Notify_Send();
        chat.roleName = res.name;
        // The push time is converted by HelpUtil.JsTime2CSharpWithoutday before it becomes the
        // chat entry's time.
        chat.chatTime = HelpUtil.JsTime2CSharpWithoutday(res.time);
        SocialData.Instance.OnCorpsChatNotify(chat);
        // Listeners of ReceiveCorpsNewMember also get the raw join push.
        ObserverManager.Instance.Notify(ObserverManager.EType.ReceiveCorpsNewMember, new object[] { res });
    }

    [PacketHandlerAttribute(PacketOpcode.Boss_Config, typeof(Boss_Config_Res))]
    public void Boss_Config(Packet p)
    {
        Boss_Config_Res res = p.data as Boss_Config_Res;
        if (res.errorCode == 10000)
        {
            // fightTime is in hours and the other two fields are in minutes; all three are stored
            // as seconds. For example, fightTime 20, endTime 30 and readyTime 10 give a start of
            // 72000, an end of 73800 and a seed of 600.
            BossWarData.Instance.BossWarStartTimeSec = res.fightTime * 3600;
            // The end time is relative to the start time, so the start must be assigned first.
            BossWarData.Instance.BossWarEndTimeSec = BossWarData.Instance.BossWarStartTimeSec + res.endTime * 60;
            BossWarData.Instance.BossWarSeedTimeSec = res.readyTime * 60;
        }
    }

    /// <summary>
    /// faction_member_infores requests these tips once member data is stored. A success reply here
    /// passes them to setHelpInfo.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.Faction_Tips, typeof(Faction_Tips_Res))]
    public void Faction_Tips(Packet p)
    {
        Faction_Tips_Res res = p.data as Faction_Tips_Res;
        if (res.errorCode == 10000)
        {
            CorpsData.Instance.setHelpInfo(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.Faction_Apply_Send, typeof(Faction_Apply_Send))]
    public void Faction_Apply_Send(Packet p)
    {
        Faction_Apply_Send res = p.data as Faction_Apply_Send;
        // The join tip formats the faction name into localized text before the two re-requests are
        // sent.
        GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001108, "恭喜玩家加入{0}军团！"), res.factionName), Color32Define.Green);
        NetSender.Instance.faction_member_info(null);
        // After joining, both the member info and the player role are requested again to pick up
        // the new faction.
        NetSender.Instance.SendPlayerRoleReq(null);
    }

    [PacketHandlerAttribute(PacketOpcode.ZONE_BATTLE_LOG_REQ, typeof(Zone_Battle_Log_Res))]
    public void Zone_Battle_Log(Packet p)
    {
        Zone_Battle_Log_Res res = p.data as Zone_Battle_Log_Res;
        if (res.errorCode == 10000)
        {
            // The old list is cleared before being replaced by the server list. Any other holder
            // of the old list object sees it emptied.
            ResourceMineData.Instance.zoneLogList.Clear();
            ResourceMineData.Instance.zoneLogList = res.attackedList;
            ObserverManager.Instance.Notify(ObserverManager.EType.RefreshZoneLogData);
        }
    }

    /// <summary>
    /// Only the protection flag is taken from the defense reply, and only on success.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.ZONE_DEFEND_INFO_REQ, typeof(Zone_Defense_Info_Res))]
    public void Zone_Defense_Info(Packet p)
    {
        Zone_Defense_Info_Res res = p.data as Zone_Defense_Info_Res;
        if (res.errorCode == 10000)
        {
            ResourceMineData.Instance.isProtected = res.isProtected;
        }
    }

    [PacketHandlerAttribute(PacketOpcode.MAIL_GET_LIST_RES, typeof(Mail_Get_List_Res))]
    public void Mail_Get_List_Req(Packet p)
    {
        Mail_Get_List_Res res = p.data as Mail_Get_List_Res;
        if (res.errorCode == 10000)
        {
            // System mail goes to its own list; every other mail type goes to the player mail
            // list.
            if (res.mailTypeEnum == MailTypeEnum.SYSTEM)
                PlayerData.Instance.SystemMailList = res.mailList;
            else
                PlayerData.Instance.PlayerMailList = res.mailList;
            // Both mail kinds send the M1 marker on RewardOrMailUpdate, the notify type that the
            // sign-in handler uses with N1 and N0.
            ObserverManager.Instance.Notify(ObserverManager.EType.RewardOrMailUpdate, new object[] { "M1" });
        }
    }

    [PacketHandlerAttribute(PacketOpcode.BLACK_LIST_REQ, typeof(Black_List_Res))]
    public void Black_list_req(Packet p)
    {
        Black_List_Res res = p.data as Black_List_Res;
        if (res.errorCode == 10000)
        {
            // The blacklist is updated only for errorCode 10000.
            SocialData.Instance.UpdateBlackList(res.blackListRes);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.BATTLE_SUPPLEMENT_INFO, typeof(Supplement_Info_Res))]
    public void Battle_Unit_Supply_Info(Packet p)
    {
        Supplement_Info_Res res = p.data as Supplement_Info_Res;
        if (res.errorCode == 10000)
        {
            // Any nonzero supplementAvailable means supply is needed.
            PlayerData.Instance.isNeedToArmySupply = res.supplementAvailable != 0;
        }
    }

    #region SC_FACTION_BATTLE
    //------------------------SC_FACTION_BATTLE:begin------------------------

    [PacketHandlerAttribute(PacketOpcode.FACTIONBATTLE_ISBEGIN_REQ, typeof(FactionBattle_IsBegin_Res))]
    public void FactionBattle_IsBegin(Packet pak)
    {
        FactionBattle_IsBegin_Res res = (FactionBattle_IsBegin_Res)pak.data;
        // On failure, the stored open state and times stay as they were and no notify is sent.
        if (res.errorCode != 10000)
            return;

        // The open flag and both times are written from one reply before the notify, so listeners
        // never see a mix of old and new values.
        FactionBattleData.Instance.isOpen = res.isOpen;
        FactionBattleData.Instance.startTime = res.startTime;
        FactionBattleData.Instance.endTime = res.endTime;
        //通知
        ObserverManager.Instance.Notify(ObserverManager.EType.FactionBattleIsBegin);
    }

    [PacketHandlerAttribute(PacketOpcode.FACTIONBATTLE_ENEMY_REQ, typeof(FactionBattle_Enemy_Res))]
    public void FactionBattle_Enemy(Packet pak)
    {
        // The enemy reply is applied without an errorCode check. Battle infos are cleared after
        // the city list update, and the notify is sent last.
        FactionBattle_Enemy_Res res = (FactionBattle_Enemy_Res)pak.data;
        //更新列表
        FactionBattleData.Instance.UpdateCityBattleList(res.cityBattleList);
        //清空对战信息
        FactionBattleData.Instance.ClearBattleInfos();
        
        //通知
        ObserverManager.Instance.Notify(ObserverManager.EType.FactionBattleEnemy);
    }
    /// <summary>
    /// City list failures return early, as in FactionBattle_IsBegin, and leave the stored cities
    /// unchanged.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.FACTIONBATTLE_CITY_LIST_REQ, typeof(FactionBattle_City_List_Res))]
    public void FactionBattle_City_List(Packet pak)
    {
        FactionBattle_City_List_Res res = (FactionBattle_City_List_Res)pak.data;
        if (res.errorCode != 10000)
            return;

        FactionBattleData.Instance.UpdateCityListFromServer(res);
        //通知
        ObserverManager.Instance.Notify(ObserverManager.EType.FactionBattleCityList);
    }
    /// <summary>
    /// The city id used for the enter update and the board request comes from the stored
    /// currCityInfo, not from the reply. currCityInfo must already point at the city being entered
    /// when this reply arrives.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.FACTIONBATTLE_ENTER_REQ, typeof(FactionBattle_Enter_Res))]
    public void FactionBattle_Enter(Packet pak)
    {
        FactionBattle_Enter_Res res = (FactionBattle_Enter_Res)pak.data;
        if (res.errorCode == 10000)
        {
            //是否攻防城池玩家
            FactionBattleData.Instance.isAttacker = res.isAttacker;
            // 更新PVP数据
            PVPRuntimeData.Instance.FactionBattleEnter();
            //更新进入的战争城池
            FactionBattleData.Instance.UpdateEnterInfo(FactionBattleData.Instance.currCityInfo.cityID, res);
            //拉取军情
            FactionBattleData.Instance.RequestBoard(FactionBattleData.Instance.currCityInfo.cityID);
            //通知
            ObserverManager.Instance.Notify(ObserverManager.EType.FactionBattleEnter);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.FACTIONBATTLE_BOARD_REQ, typeof(FactionBattle_Board_Res))]
    public void FactionBattle_Board(Packet pak)
    {
        FactionBattle_Board_Res res = (FactionBattle_Board_Res)pak.data;
        if (res.errorCode == 10000)
        {
        }
    }

    [PacketHandlerAttribute(PacketOpcode.FACTIONBATTLE_CONTEND_NOTIFY_RES, typeof(FactionBattle_Contend_Notify_Res))]
    public void FactionBattle_Contend_Notify(Packet p)
    {

        // Publishes are appended to the city held in currCityInfo, so each notify goes to
        // whichever city is current when it arrives.
        FactionBattle_Contend_Notify_Res notify = p.data as FactionBattle_Contend_Notify_Res;
        if (notify.errorCode == 10000)
        {
            //更新显示信息
            FactionBattleData.Instance.AppendBattlePublishes(FactionBattleData.Instance.currCityInfo.cityID, notify.battleInfo.battlePublishes);
            ObserverManager.Instance.Notify(ObserverManager.EType.FactionBattlePublish);
        }
    }

    //------------------------SC_FACTION_BATTLE:end------------------------
    #endregion
}
