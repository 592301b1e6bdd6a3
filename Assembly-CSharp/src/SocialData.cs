using System.Collections.Generic;
using rennotia;

/// <summary>
/// Friends, blacklist and chat: keeps the friend and blacklist lists the server sends, caches the
/// chat lines of the world, friend and corps channels, counts the lines not yet read and wraps the
/// friend requests of NetSender.
/// </summary>
public class SocialData
{
    public enum ChatType
    {
        World,
        Friend,
        Corps
    }

    /// <summary>
    /// One chat line as the chat window lists it.
    /// </summary>
    public class ChatInfo
    {
        public ChatType chatType;
        public int roleId;
        public string roleName;
        public int campId;
        public string avatar;
        public int generalDegree;
        public string message;
        public int isFriend;
        public string chatTime;
        public int vipLevel;
        /// <summary>
        /// The other side of a friend chat: the sender, or the receiver of the player's own line.
        /// </summary>
        public string friendName;

        public bool IsMine
        {
            get { return PlayerData.Instance.playerRoleBase != null && roleName == PlayerData.Instance.playerRoleBase.name; }
        }
    }

    /// <summary>
    /// One row of the friend list: the server's friend record, plus whether that player invited us.
    /// </summary>
    public class FriendDataItem
    {
        public Friend_Res Data;
        public bool isInviter;

        public bool IsOnline
        {
            get { return Data != null && Data.isOnline == 1; }
        }
    }

    /// <summary>
    /// Free world-channel lines a day; past this each line costs diamonds.
    /// </summary>
    public const int FreeWorldChatTimes = 10;

    /// <summary>
    /// Lines kept per channel; older ones are dropped.
    /// </summary>
    public const int MaxChatCount = 50;

    private static SocialData instance;

    public static SocialData Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SocialData();
            }
            return instance;
        }
    }

    public List<Friend_Res> mFriendList = new List<Friend_Res>();
    public List<Blacklist_Role_Res> mBlackList = new List<Blacklist_Role_Res>();
    private List<string> inviters = new List<string>();

    private List<ChatInfo> worldChats = new List<ChatInfo>();
    private List<ChatInfo> friendChats = new List<ChatInfo>();
    private List<ChatInfo> corpsChats = new List<ChatInfo>();

    /// <summary>
    /// World-channel lines sent today, as the server counts them.
    /// </summary>
    public int WorldChatTimes = 0;

    public int chatNotifyNum_w = 0;
    public int chatNotifyNum_f = 0;
    public int chatNotifyNum_c = 0;

    public int IsHaveNewNotify()
    {
        return chatNotifyNum_w + chatNotifyNum_f + chatNotifyNum_c;
    }

    public void resetNotifyNum()
    {
        chatNotifyNum_w = 0;
        chatNotifyNum_f = 0;
        chatNotifyNum_c = 0;
    }

    public bool IsHaveWordChatTimes()
    {
        return WorldChatTimes < FreeWorldChatTimes;
    }

    #region 好友

    /// <summary>
    /// Asks the server for the friend list and the blacklist; the answers come in through
    /// NetReceiver (UpdateFriendList, UpdateBlackList).
    /// </summary>
    public void RequestDownLoad()
    {
        NetSender.Instance.SocialQueryFriendList();
        NetSender.Instance.Black_list_req();
    }

    public void UpdateFriendList(List<Friend_Res> list)
    {
        mFriendList = list ?? new List<Friend_Res>();
    }

    public void UpdateBlackList(List<Blacklist_Role_Res> list)
    {
        mBlackList = list ?? new List<Blacklist_Role_Res>();
    }

    public List<FriendDataItem> GetFriendItemData()
    {
        List<FriendDataItem> items = new List<FriendDataItem>();
        foreach (Friend_Res friend in mFriendList)
        {
            FriendDataItem item = new FriendDataItem();
            item.Data = friend;
            item.isInviter = inviters.Contains(friend.roleName);
            items.Add(item);
        }
        return items;
    }

    public bool IsMyFriend(string roleName)
    {
        return mFriendList.Exists(f => f.roleName == roleName);
    }

    public bool IsFriend(int roleId)
    {
        return mFriendList.Exists(f => f.roleId == roleId);
    }

    public bool IsAtMyBlackList(string roleName)
    {
        return mBlackList.Exists(b => b.roleName == roleName);
    }

    /// <summary>
    /// Another player added us as a friend.
    /// </summary>
    public void OnInvite(Friend_Invite_Send res)
    {
        if (!inviters.Contains(res.name))
        {
            inviters.Add(res.name);
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.FriendListUpdate);
    }

    public void AddFriend(string roleName)
    {
        ShowDialog(LocalConfigManager.Instance.GetScriptWordByID(80000042, "添加"),
            string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001033, "是否将 [00ff00]{0}[-] 加入到好友列表"), roleName),
            GUIDialog.EType.OKAndCancel, () => { ExcuteAddFriend(roleName); });
    }

    /// <summary>
    /// Sends the add request at once and reloads the friend list when it succeeds.
    /// </summary>
    public void ExcuteAddFriend(string roleName)
    {
        GUIRadar.Instance.Show();
        NetSender.Instance.SocialAddFriend(roleName, delegate(Packet p)
        {
            GUIRadar.Instance.Hide();
            Add_Friend_Res res = (Add_Friend_Res)p.data;
            if (res.errorCode == 10000)
            {
                inviters.Remove(roleName);
                NetSender.Instance.SocialQueryFriendList();
            }
        });
    }

    public void DeleteFriend(string roleName)
    {
        ShowDialog(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
            string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001476, "是否将 [00ff00]{0}[-] 从好友列表删除"), roleName),
            GUIDialog.EType.OKAndCancel, () =>
            {
                GUIRadar.Instance.Show();
                NetSender.Instance.SocialDeleteFriend(roleName, delegate(Packet p)
                {
                    GUIRadar.Instance.Hide();
                    Delete_Friend_Res res = (Delete_Friend_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        NetSender.Instance.SocialQueryFriendList();
                    }
                });
            });
    }

    /// <summary>
    /// Looks a player up by name; when found he is offered as a friend.
    /// </summary>
    public void FindPlayer(string roleName)
    {
        if (string.IsNullOrEmpty(roleName))
        {
            return;
        }
        GUIRadar.Instance.Show();
        NetSender.Instance.SocialFindPlayer(roleName, delegate(Packet p)
        {
            GUIRadar.Instance.Hide();
            Find_Friend_Res res = (Find_Friend_Res)p.data;
            if (res.errorCode == 10000)
            {
                AddFriend(roleName);
            }
            else
            {
                GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80001477, "没有找到该玩家"));
            }
        });
    }

    /// <summary>
    /// Challenges a friend to a real-time PVP battle: the warlord's invitation to a friend.
    /// </summary>
    public void VSFriend(int roleId)
    {
        PVPRuntimeData.Instance.WarlordSendInvitation2Friend(roleId);
    }

    /// <summary>
    /// Opens the chat window on the private channel with this friend.
    /// </summary>
    public void ChatFriend(string roleName)
    {
        GUIManager.Instance.ShowWindowAsync<GUIChat>(null, delegate(GUIChat gui)
        {
            gui.PrivateChat(roleName);
        });
    }

    /// <summary>
    /// Removes the player from the blacklist; a caller that shows the list asks for it again in done.
    /// </summary>
    public void RemoveBlackList(string roleName, System.Action done)
    {
        GUIRadar.Instance.Show();
        NetSender.Instance.Deiete_blacklist_req(roleName, delegate(Packet p)
        {
            GUIRadar.Instance.Hide();
            mBlackList.RemoveAll(b => b.roleName == roleName);
            if (done != null)
            {
                done();
            }
        });
    }

    public void ShowDialog(string title, string content, GUIDialog.EType type, GUIDialog.Info.ConfirmDel ok)
    {
        GUIDialog.Info info = new GUIDialog.Info();
        info.title = title;
        info.content = content;
        info.type = type;
        info.okCallBack = ok;
        info.OKString = LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定");
        info.CancelString = LocalConfigManager.Instance.GetScriptWordByID(80000057, "取消");
        GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
    }

    #endregion

    #region 聊天

    /// <summary>
    /// A copy of the world lines: the chat window clears the list it was given before it asks again.
    /// </summary>
    public List<ChatInfo> GetWorldChatNotify()
    {
        return new List<ChatInfo>(worldChats);
    }

    /// <summary>
    /// The private lines exchanged with one friend.
    /// </summary>
    public List<ChatInfo> GetFriendChatNotify(string friendName)
    {
        return friendChats.FindAll(c => c.friendName == friendName);
    }

    public List<ChatInfo> GetCorpsChatNotify()
    {
        return new List<ChatInfo>(corpsChats);
    }

    public void OnWorldChatNotify(World_Chat_Notify_Res res)
    {
        ChatInfo info = NewChatInfo(ChatType.World, res.roleId, res.roleName, res.campId, res.avatar, res.generalDegree, res.message, res.isFriend, res.chatTime, res.vipLevel);
        if (IsAtMyBlackList(info.roleName))
        {
            return;
        }
        AddChat(worldChats, info);
        if (!info.IsMine)
        {
            chatNotifyNum_w++;
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.ChatContentRefresh);
    }

    public void OnFriendChatNotify(Friend_Chat_Notify_Res res)
    {
        ChatInfo info = NewChatInfo(ChatType.Friend, res.roleId, res.roleName, res.campId, res.avatar, res.generalDegree, res.message, res.isFriend, res.chatTime, res.vipLevel);
        if (IsAtMyBlackList(info.roleName))
        {
            return;
        }
        AddChat(friendChats, info);
        if (!info.IsMine)
        {
            chatNotifyNum_f++;
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.ChatContentRefresh);
    }

    public void OnCorpsChatNotify(Faction_Chat_Notify_Send res)
    {
        ChatInfo info = NewChatInfo(ChatType.Corps, res.roleId, res.roleName, res.campId, res.avatar, res.generalDegree, res.message, res.isFriend, res.chatTime, res.vipLevel);
        AddChat(corpsChats, info);
        if (!info.IsMine)
        {
            chatNotifyNum_c++;
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.ChatContentRefresh);
    }

    /// <summary>
    /// The corps news arrive as a list; each shows as a line of the corps channel.
    /// </summary>
    public void OnCorpsChatList(Faction_Dynamic_Info_Res res)
    {
        if (res.errorCode != 10000)
        {
            return;
        }
        foreach (Faction_Dynamic_Info_Res.Dynamic_Info dynamic in res.infos)
        {
            ChatInfo info = new ChatInfo();
            info.chatType = ChatType.Corps;
            info.message = dynamic.parm;
            info.chatTime = HelpUtil.JsTime2CSharpWithoutday(dynamic.recordTime);
            AddChat(corpsChats, info);
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.ChatContentRefresh);
    }

    /// <summary>
    /// The stored lines of one channel, sent when the chat opens; they replace the cache.
    /// </summary>
    public void OnChatList(Chat_List_Res res)
    {
        if (res.errorCode != 10000)
        {
            return;
        }
        ChatType type = res.chatTypeEnum == ChatTypeEnum.FRIEND ? ChatType.Friend :
            (res.chatTypeEnum == ChatTypeEnum.FACTION ? ChatType.Corps : ChatType.World);
        List<ChatInfo> list = type == ChatType.World ? worldChats : (type == ChatType.Friend ? friendChats : corpsChats);
        list.Clear();
        foreach (Chat_Info chat in res.chatList)
        {
            AddChat(list, NewChatInfo(type, chat.roleId, chat.roleName, chat.campId, chat.avatar, chat.generalDegree, chat.message, chat.isFriend, chat.chatTime, chat.vipLevel));
        }
        if (type == ChatType.World)
        {
            WorldChatTimes = res.chatTimes;
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.ChatContentRefresh);
    }

    private ChatInfo NewChatInfo(ChatType type, int roleId, string roleName, int campId, string avatar, int generalDegree, string message, int isFriend, string chatTime, int vipLevel)
    {
        ChatInfo info = new ChatInfo();
        info.chatType = type;
        info.roleId = roleId;
        info.roleName = roleName;
        info.campId = campId;
        info.avatar = avatar;
        info.generalDegree = generalDegree;
        info.message = message;
        info.isFriend = isFriend;
        info.chatTime = chatTime;
        info.vipLevel = vipLevel;
        info.friendName = roleName;
        return info;
    }

    private void AddChat(List<ChatInfo> list, ChatInfo info)
    {
        list.Add(info);
        if (list.Count > MaxChatCount)
        {
            list.RemoveAt(0);
        }
    }

    #endregion
}
