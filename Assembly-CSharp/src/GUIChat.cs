/*
 * Runs a slide-in chat panel with world, friend and corps channels. Show picks a channel,
 * registers Refresh for chat-content notifications and slides the panel open. Hide unregisters
 * Refresh, so the two calls must stay paired. Switching tabs runs CreateTableContext, which loads
 * that channel's messages into listItemDatas and rebuilds at most ten recycled rows that
 * OnInitializeItem fills by index. A send from OnClick must pass the isSending flag, the
 * empty-input check from OnInputTextChange and a burst limit. It then calls the matching NetSender
 * request, whose callback clears the input on success and releases the flag.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class GUIChat : GUIWindow
{
    public GameObject tabWorldChat;
    public GameObject tabPrivateChat;
	public GameObject TabCorpsPrefab;
    public GameObject messagePrefab;
    public UIInput inputChat;
    public UILabel chatPlayerName;
    public Transform tranContent;

    /// <summary>
    /// Channel whose tab is highlighted and whose messages are listed; it also picks the request
    /// that the send button makes.
    /// </summary>
    private SocialData.ChatType curType;

    float lastTimeMessageSent = 0;  //上次发送信息的时间
    int currentSending = 0;         //当前信息条数
    bool isSending = false;         //对频繁发送的

    /// <summary>
    /// Set only by PrivateChat. An empty value blocks friend sends and decides which friend's
    /// messages InitData loads.
    /// </summary>
    string currentFriendName = string.Empty;

    /// <summary>
    /// Messages of the current channel as returned by SocialData; rows read from it using the
    /// absolute value of their wrap index.
    /// </summary>
    List<SocialData.ChatInfo> listItemDatas = new List<SocialData.ChatInfo>();

    /// <summary>
    /// Collider on the ClickHide child; a click on it dismisses the panel, and ReSizeClickHide
    /// changes its area.
    /// </summary>
    BoxCollider colliderClickHide;

    public Transform anchorOpen;
    public Transform anchorClose;

    /// <summary>
    /// Result of the last OnInputTextChange check; while true, the send button shows error instead
    /// of sending.
    /// </summary>
    bool inputError = false;
    string error = string.Empty;

    public override void Awake()
    {
        base.Awake();
        colliderClickHide = transform.Find("ClickHide").GetComponent<BoxCollider>();

        EventDelegate.Add(inputChat.onChange, OnInputTextChange);

        ShowCloseButton(false);
    }

    /// <summary>
    /// Slides tranContent between the two anchors over half a second. iTween calls the completion
    /// method by name on this object, so OnCompleteShow and OnCompleteHide must keep their names.
    /// Opening hides the main UI's HuoDongChat item at once, while closing hides the close button
    /// before the slide starts.
    /// </summary>
    void OpenOrHide(bool open)
    {
        Vector3 startPos = Vector3.zero;
        Vector3 endPos = Vector3.zero;
        iTween.EaseType easeType = iTween.EaseType.easeOutExpo;
        string methodCallBack = "OnCompleteShow";

        if (open)
        {
            startPos = anchorClose.transform.localPosition;
            endPos = anchorOpen.transform.localPosition;

            GUIMain main = GUIManager.Instance.GetWindow<GUIMain>();
            if (main)
            {
                main.ShowMainUIItem("HuoDongChat", false);
            }
        }
        else
        {
            endPos = anchorClose.transform.localPosition;
            startPos = anchorOpen.transform.localPosition;

            methodCallBack = "OnCompleteHide";

            ShowCloseButton(false);
        }

        // Snapping to the start anchor first makes each slide begin from the opposite anchor,
        // wherever the panel was left.
        tranContent.localPosition = startPos;

        iTween.MoveTo(tranContent.gameObject, iTween.Hash(
            "position", endPos,
            "islocal", true,
            "time", 0.5f,
            "easetype", easeType,
            "oncomplete", methodCallBack,
            "oncompletetarget", this.gameObject
        ));
    }

    /// <summary>
    /// The close button appears only once the panel is fully open.
    /// </summary>
    void OnCompleteShow()
    {
        Debug.Log("OnCompleteShow");
        ShowCloseButton(true);
    }

    /// <summary>
    /// Restores the HuoDongChat item on whichever of the main and PVP windows exist, then hides
    /// this window, so a Dismiss reaches Hide only after the close slide ends.
    /// </summary>
    void OnCompleteHide()
    {
        Debug.Log("OnCompleteHide");
        GUIMain main = GUIManager.Instance.GetWindow<GUIMain>();
        if (main != null)
        {
            main.ShowMainUIItem("HuoDongChat", true);
        }
        GUIPVPRuntime pvp = GUIManager.Instance.GetWindow<GUIPVPRuntime>();
        if (pvp != null)
        {
            pvp.ShowUIItem("HuoDongChat", true);
        }
        Hide();
    }

    void ShowCloseButton(bool bShowing)
    {
        tranContent.ActiveChildInSafe("BtnClose", bShowing);
    }

    /// <summary>
    /// Routes each click in the window: tabs, the send button, close buttons and the ClickHide
    /// area. Any other object goes to the base handler.
    /// </summary>
    protected override void OnClick(GameObject go)
    {
        Debug.Log(name + " : OnClick " + go.name);
        if (go.name == "ClickHide")
        {
            Dismiss();
        }
        else if (go == tabPrivateChat)
        {
            inputChat.value = string.Empty;
            CreateTableContext(SocialData.ChatType.Friend);
        }
        else if (go == tabWorldChat)
        {
            inputChat.value = string.Empty;
            CreateTableContext(SocialData.ChatType.World);
        }
		else if(go == TabCorpsPrefab)
		{
            // The corps tab switches only when isBelongToCorps returns true; it is passed the
            // localized "create or join a corps first" text.
            if (CorpsData.Instance.isBelongToCorps(LocalConfigManager.Instance.GetScriptWordByID(80001149, "请先创建或加入军团")))
            {
                inputChat.value = string.Empty;
                CreateTableContext(SocialData.ChatType.Corps);
            }
		}
        //发送聊天
        else if ("BtnSend".Equals(go.name))
        {
            // isSending blocks a second send while a request is outstanding, and each early return
            // below clears it again.
            if (isSending)
            {
                return;
            }

            isSending = true;

            if (inputError)
            {
                GUITips.ShowError(error);
                isSending = false;
                return;
            }

            //间隔3秒算1条信息，达到3条则提示玩家
            if (Time.realtimeSinceStartup - lastTimeMessageSent > 3)
            {
                // A gap of more than three seconds since the last accepted send restarts the count
                // at 1; otherwise each send adds one, and a count above 2 is refused. Sends at
                // 10.0, 11.0 and 12.0 seconds give counts 1, 2 and 3, so the third is refused. A
                // refused send does not update lastTimeMessageSent, so the gap is still measured
                // from 11.0.
                currentSending = 1;
            }
            else
            {
                currentSending++;
                if (currentSending > 2)
                {
                    GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000709, "将军，请喘口气再说"));
                    isSending = false;
                    return;
                }
            }
            // Recorded only for accepted sends.
            lastTimeMessageSent = Time.realtimeSinceStartup;
            if (curType == SocialData.ChatType.World)
            {
                //世界频道判定是否收费
                isSending = false;
                // The flag is cleared while the paid-message dialog may be open, because no cancel
                // callback is given; okCallBack sets it again when the send really starts.
                System.Action okCallBack = () =>
                {
                    isSending = true;

                    // The field is read when the callback runs, so the message sent is whatever
                    // the field holds at that moment.
                    string content = HelpUtil.ClearUILabelFlag(inputChat.value);
                    //与服务器通讯
                    NetSender.Instance.RequestWorldChat(content, delegate(Packet p)
                    {
                        rennotia.World_Chat_Res message = (rennotia.World_Chat_Res)p.data;
                        if (message.errorCode == (int)rennotia.ErrorCode.SGAPP_CODE_SUCCESS)
                        {
                            // The server's chatTimes replaces the local count that
                            // IsHaveWordChatTimes checks.
                            SocialData.Instance.WorldChatTimes = message.chatTimes;
                            inputChat.value = string.Empty;

                        }
                        isSending = false;
                    });
                };

                // With no free world messages left, the confirm dialog is shown with a cost of 5
                // and sends only if accepted; otherwise the message goes out at once.
                if (!SocialData.Instance.IsHaveWordChatTimes())
                {
                    GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
                        LocalConfigManager.Instance.GetScriptWordByID(80001258, "世界频道每日有10条免费信息的权利,超过部分每条信息[0000FF]5[-]钻石\n是否花费[0000FF]5[-]钻石发送该信息。"),
                        okCallBack,
                        null,
                        5,
                        LocalConfigManager.Instance.GetScriptWordByID(80001259, "发送"),
                        GUIConfirm.moneyType.None);
                }
                else
                {
                    okCallBack();
                }
            }
            else if (curType == SocialData.ChatType.Friend)
            {
                // A friend must first have been chosen through PrivateChat.
                if (string.IsNullOrEmpty(currentFriendName))
                {
                    isSending = false;
                    GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000710, "请选择聊天对象"));
                    return;
                }
                string content = HelpUtil.ClearUILabelFlag(inputChat.value);
                // The recipient comes from the name label, which PrivateChat sets together with
                // currentFriendName.
                NetSender.Instance.RequestFriendChat(chatPlayerName.text, content, delegate(Packet p)
                {
                    rennotia.Friend_Chat_Res message = (rennotia.Friend_Chat_Res)p.data;
                    if (message.errorCode == (int)rennotia.ErrorCode.SGAPP_CODE_SUCCESS)
                    {
                        inputChat.value = string.Empty;
                    }
                    isSending = false;
                });
            }
			else if(curType == SocialData.ChatType.Corps)
			{
                string content = HelpUtil.ClearUILabelFlag(inputChat.value);
                NetSender.Instance.RequestCorpsChat(content, delegate(Packet p)
                {
                    rennotia.Faction_Chat_Res message = (rennotia.Faction_Chat_Res)p.data;
                    if (message.errorCode == (int)rennotia.ErrorCode.SGAPP_CODE_SUCCESS)
                    {
                        inputChat.value = string.Empty;
                    }
                    isSending = false;
                });
			}
        }
        else if ("BtnClose".Equals(go.name) || "CloseBtn".Equals(go.name) || "BackBtn".Equals(go.name) || "DismissOnClick".Equals(go.name))
        {
            Dismiss();
        }
        else
        {
            base.OnClick(go);
        }
    }

    public override void Show(object data = null)
    {
        base.Show(data);
        ObserverManager.Instance.Register(ObserverManager.EType.ChatContentRefresh, Refresh);

        // Opens on the friend channel if friend notifications are pending, else on corps, else on
        // world. The pending counts are reset only after that choice is made.
        if (SocialData.Instance.chatNotifyNum_f > 0)
        {
            curType = SocialData.ChatType.Friend;
        }
        else if (SocialData.Instance.chatNotifyNum_c > 0)
        {
            curType = SocialData.ChatType.Corps;
        }
        else
        {
            curType = SocialData.ChatType.World;
        }

        CreateTableContext(curType);
        SocialData.Instance.resetNotifyNum();
        OpenOrHide(true);
        
        // When a GUISocial window exists, the hide area is made large only if that window is not
        // showing.
        GUISocial sg = GUIManager.Instance.GetWindow<GUISocial>();
        if (sg)
        {
            ReSizeClickHide(!sg.IsShow);
        }
        // Re-runs the empty-input check on whatever text the field still holds, and releases any
        // send lock left from before.
        OnInputTextChange();
        isSending = false;
    }

    /// <summary>
    /// Weighs the trimmed text by its UTF-8 size: the extra bytes beyond one per character, halved,
    /// count as strLen3 characters worth 2 each, and the rest count 1. For "ab" plus one CJK
    /// character there are 5 bytes and 3 chars, so strLen3 = 1, strLen2 = 2 and the weight is 4.
    /// Text that trims to empty sets the error text and inputError.
    /// </summary>
    void OnInputTextChange()
    {
        Debug.Log("-----focus");
        string str = inputChat.value.Trim();
        int strLen = str.Length;

        int allLen = System.Text.Encoding.UTF8.GetByteCount(str);
        int strLen3 = (int)(allLen - strLen) / 2;
        int strLen2 = strLen - strLen3;

        if (string.IsNullOrEmpty(str) || strLen3 * 2 + strLen2 <= 0)
        {
            error = LocalConfigManager.Instance.GetScriptWordByID(80000163, "聊天内容不能为空");
            inputError = true;
        }
        else
        {
            inputError = false;
        }
    }

    /// <summary>
    /// Switches channel: highlights only the matching tab, empties the grid, reloads listItemDatas
    /// and rebuilds the rows.
    /// </summary>
    void CreateTableContext(SocialData.ChatType type)
    {
        curType = type;

        tabWorldChat.transform.ActiveChildInSafe("Highlight", curType == SocialData.ChatType.World);
        tabPrivateChat.transform.ActiveChildInSafe("Highlight", curType == SocialData.ChatType.Friend);
        TabCorpsPrefab.transform.ActiveChildInSafe("Highlight", curType == SocialData.ChatType.Corps);
      
        UIGrid tableGrid = tranContent.GetComponentInChildren<UIGrid>();
        HelpUtil.ClearChild(tableGrid.transform);

        InitData(curType);

        CheckAndCreateItems();
    }

    /// <summary>
    /// 生成需要显示的数据
    /// </summary>
    /// <param name="type"></param>
    void InitData(SocialData.ChatType type)
    {
        // The friend channel shows the name label and loads only currentFriendName's messages; the
        // other channels hide the label. Any other type leaves the list empty.
        listItemDatas.Clear();
        if (type == SocialData.ChatType.World)
        {
            chatPlayerName.gameObject.SetActive(false);
            listItemDatas = SocialData.Instance.GetWorldChatNotify();

        }
        else if (type == SocialData.ChatType.Friend)
        {
            chatPlayerName.gameObject.SetActive(true);
            listItemDatas = SocialData.Instance.GetFriendChatNotify(currentFriendName);
        }
        else if (type == SocialData.ChatType.Corps)
        {
            chatPlayerName.gameObject.SetActive(false);
            listItemDatas = SocialData.Instance.GetCorpsChatNotify();
        }
    }

    /// <summary>
    /// Creates at most ten row objects however many messages exist, and UIWrapContent recycles them
    /// while scrolling. Its index range runs from 1 - Count up to 0, so real index 0 is the first
    /// message and -n the n-th after it. With 25 messages, minIndex is -24 and the last row shows
    /// listItemDatas[24].
    /// </summary>
    void CheckAndCreateItems()
    {
        UIGrid tableGrid = tranContent.GetComponentInChildren<UIGrid>();
        UIScrollView tabelScroll = tableGrid.GetComponentInParent<UIScrollView>();
        //初始化数据
        HelpUtil.ClearChild(tableGrid.transform);
       
        int count = listItemDatas.Count > 10 ? 10 : listItemDatas.Count;
        for (int i = 0; i < count; ++i)
        {
            GameObject item = NGUITools.AddChild(tableGrid.gameObject, messagePrefab);
            ItemChatInfo itemScript = item.GetComponent<ItemChatInfo>();
            itemScript.Initialize(this);
        }

        tableGrid.Reposition();
        tabelScroll.ResetPosition();
        
        UIWrapContent tableContents = tableGrid.GetComponent<UIWrapContent>();
        // The callback is assigned before the sort so that rows receive contents when the sort
        // places them.
        tableContents.onInitializeItem = OnInitializeItem;
        tableContents.minIndex = (1 - listItemDatas.Count);
        tableContents.maxIndex = 0;
        tableContents.SortBasedOnScrollMovement();
    }

    /// <summary>
    /// Called by ObserverManager on ChatContentRefresh; it reloads the current channel, keeps the
    /// chosen tab and releases the send lock.
    /// </summary>
    public void Refresh(params object[] data)
    {
        isSending = false;
        InitData(curType);
        CheckAndCreateItems();
    }

    /// <summary>
    /// Starts the close slide; OnCompleteHide hides the window when the slide ends.
    /// </summary>
    public void Dismiss()
    {
        OpenOrHide(false);
    }

    public override void Hide()
    {
        ObserverManager.Instance.UnRegister(ObserverManager.EType.ChatContentRefresh, Refresh);

        base.Hide();
    }

    /// <summary>
    /// Selects a friend and shows that conversation. The name goes both to the field that gates
    /// sends and to the label used as recipient.
    /// </summary>
    public void PrivateChat(string friendName)
    {
        currentFriendName = friendName;
        chatPlayerName.text = friendName;

        CreateTableContext(SocialData.ChatType.Friend);
    }

    /// <summary>
    /// Maximal gives the click-to-hide area the wider of two fixed sizes; the height stays 960
    /// either way.
    /// </summary>
    public void ReSizeClickHide(bool Maximal)
    {
        if (Maximal)
            colliderClickHide.size = new Vector3(1280, 960, 1);
        else colliderClickHide.size = new Vector3(480, 960, 1);
    }

    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        // Indices outside 1 - Count to 0 are ignored and leave that row's old contents; inside the
        // range, the absolute value is the list position.
        if( realIndex > 0 || realIndex < (1 - listItemDatas.Count) )
        {
            return ;
        }

        SocialData.ChatInfo info = listItemDatas[Mathf.Abs(realIndex)];
        ItemChatInfo script  = go.GetComponent<ItemChatInfo>();
        script.Init(info);
    }
}
