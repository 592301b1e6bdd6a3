/*
 * Shows the game server selection window after login: the current server, a greeting, and a list
 * of every server in the login proof response, with only one of the two panels on screen at a
 * time. Show stores the response, selects LSNetManager's current server and builds the list;
 * collider children then route to OnClick, which branches on the object's name. Picking a server
 * writes it back to LSNetManager.currGameServer, which the enter button reads. Entering is refused
 * for a server in maintenance.
 */
using rennotia;
using System;
using UnityEngine;

public class GUILoginServerList : MonoBehaviour {
    public enum serverType
    {
        IDEL = 0,//空闲
        DEFEND,//畅通
        CROWD,//拥挤
        FULL,//爆满
        NEW//新区
    }
    public UIToggle mToggleCurServer;
    public UIToggle serverItem;
    public UIGrid grid;
    public Transform mTrsMain;
    public Transform mTrsServerList;
    public UIScrollView scrollview;
    public UILabel msg;
    public UILabel currentServerName;
    public UISprite currentServerFlag;
    public UILabel spriteFlagDesc;
    public GameObject lastServer;
    public UIEventListener btnEnter;
    /// <summary>
    /// One-based position derived from the current server id in Show; it is used to index
    /// allGameList.
    /// </summary>
    int lastServerId;
    /// <summary>
    /// Login proof response given to Show; its allGameList backs both the list and the last-server
    /// button.
    /// </summary>
    private LS2C_Login_Proof_Res res;
    /// <summary>
    /// Set after the list items are created, so they are built only once for this component.
    /// </summary>
    private bool isInitServerList;
    /// <summary>
    /// Countdown of drag-over events on the enter button.
    /// </summary>
    private int dragCount = 19;
    /// <summary>
    /// Also looks for the grid among the children when it was not assigned.
    /// </summary>
    private bool IsValid
    {
        get
        {
            if (grid == null)
            {
                grid = GetComponentInChildren<UIGrid>();
            }
            if (grid == null)
            {
                return false;
            }
            if (mToggleCurServer == null)
            {
                return false;
            }

            return true;
        }
    }
    /// <summary>
    /// Each drag-over on the enter button counts down from 19. On the twentieth, dragCount becomes
    /// negative, so debug output is enabled and both guide managers are turned off.
    /// </summary>
    void SetDeveloperMode()
    {
        btnEnter.onDragOver = (GameObject go) =>
        {
            dragCount--;
            if (dragCount < 0)
            {
                Debug.isEnableDebug = true;
                GuideManager.Instance.ableGuide = false;
                GuideManager2.instance.ableGuide = false;
            }
            Debug.Log("drag over");
        };
    }
    protected void OnClick(GameObject go)
    {
        if ("BtnEnterGameServer".Equals(go.name))
        {
            // For a server in maintenance an info dialog is shown and no request is sent.
            if (LSNetManager.Instance.currGameServer.serverType == LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.DEFEND)
            {
                GUIDialog.Info info = new GUIDialog.Info();
                info.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
                info.content = LocalConfigManager.Instance.GetScriptWordByID(80000773, "该服务器处于维护状态，请选其他服务器");
                info.okCallBack = () => { };
                info.type = GUIDialog.EType.OK;
                GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
                return;
            }

            // After a successful game server login, a first-time account goes to camp selection;
            // otherwise the player info is reported to the SDK.
            LSNetManager.Instance.RequestLoginGameServer(delegate(bool isFirst)
            {
                if (isFirst)
                {
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.SelectCamp);
                }
                else
                {
                    //和服务器确认登录
                    ThirdSDKManager.Instance.DoSetPlayerInfo();
                }
            }, delegate()
            {
            });
        }
        else if (go.name == mToggleCurServer.name)
        {
            SetServerList(true);
        }
        else if (go.name.StartsWith("ServerBtn"))
        {
            // The parameter is the server that SetServerList attached to the item.
            UIEventListener BtnServer = UIEventListener.Get(go);
            if (BtnServer.parameter != null)
            {
                SetServerList(false);
                CreateCurServer((LS2C_Login_Proof_Res.LoginGameServer)BtnServer.parameter);
            }
        }
        else if (go.name == "lastServer")
        {
            SetServerList(false);
            // lastServerId is one-based, so id 9000003 gives 3 and selects allGameList[2].
            CreateCurServer(res.allGameList[lastServerId - 1]);
        }
        else if (go.name.Equals("BtnSwitchUsr"))
        {
            //注销账号接口
            ThirdSDKManager.Instance.DoLogout();
        }
    }

    /// <summary>
    /// Needs the login proof response; null does nothing. The collider loop below also covers the
    /// server items that SetServerList creates before it.
    /// </summary>
    public void Show(object data)
    {
        if (data == null)
        {
            return;
        }
        gameObject.SetActive(true);
        //开发者模式入口
        SetDeveloperMode();
        res = (LS2C_Login_Proof_Res)data;
        Debug.Log("allGameList.Count : " + res.allGameList.Count);

        // The current server is shown before the list is built.
        CreateCurServer(LSNetManager.Instance.currGameServer);
        SetServerList(false);
        msg.text = LocalConfigManager.Instance.GetScriptWordByID(80000774, "游客 ") + LSNetManager.Instance.accountID
            + LocalConfigManager.Instance.GetScriptWordByID(80000775, ",你好!");

        lastServerId = GetServerIndex(LSNetManager.Instance.currGameServer.id);
        currentServerName.text = LSNetManager.Instance.currGameServer.name;
        currentServerFlag.spriteName = serverStateToSpriteName(LSNetManager.Instance.currGameServer.serverType, LSNetManager.Instance.currGameServer.isNew);
        spriteFlagDesc.text = serverStateToDesc(LSNetManager.Instance.currGameServer.serverType, LSNetManager.Instance.currGameServer.isNew);

        lastServer.SetActive(true);
        UIEventListener.Get(lastServer).onClick = OnClick;

        BoxCollider[] boxcolliders = transform.GetComponentsInChildren<BoxCollider>();
        foreach (BoxCollider box in boxcolliders)
        {
            UIEventListener.Get(box.gameObject).onClick = OnClick;
        }
        // The switch-account button shows only on the platforms listed in IsShowLoginSwitchUsr and
        // only when the SDK allows it.
        UIUtil.ActiveChildInSafe(mTrsMain, "BtnSwitchUsr", IsShowLoginSwitchUsr());
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 服务器状态
    /// </summary>
    /// <param name="state"></param>
    /// <returns></returns>
    string serverStateToSpriteName(LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum type, bool isnew)
    {
        string stateDesc = string.Empty;
        // Returns a localized word that is used as the sprite name. The new-server word takes
        // precedence unless the server is in maintenance, and an unlisted type gives an empty
        // string.
        if (isnew && type != LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.DEFEND)
        {
            return LocalConfigManager.Instance.GetScriptWordByID(80000776, "新区");
        }
        switch (type)
        {
            case LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.IDLE:
                stateDesc = LocalConfigManager.Instance.GetScriptWordByID(80000187, "畅通");
                break;
            case LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.DEFEND:
                stateDesc = LocalConfigManager.Instance.GetScriptWordByID(80000777, "维护");
                break;
            case LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.CROWD:
                stateDesc = LocalConfigManager.Instance.GetScriptWordByID(80000186, "拥挤");
                break;
            case LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.FULL:
                stateDesc = LocalConfigManager.Instance.GetScriptWordByID(80000778, "爆满");
                break;
            default:
                break;
        }
        return stateDesc;
    }

    /// <summary>
    /// 服务器状态
    /// </summary>
    /// <param name="state"></param>
    /// <returns></returns>
    string serverStateToDesc(LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum type, bool isnew)
    {
        string stateDesc = string.Empty;
        // Same mapping as serverStateToSpriteName with other word ids; the result is the text
        // under the state icon.
        if (isnew && type != LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.DEFEND)
        {
            return LocalConfigManager.Instance.GetScriptWordByID(80001352, "新区");
        }
        switch (type)
        {
            case LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.IDLE:
                stateDesc = LocalConfigManager.Instance.GetScriptWordByID(80001348, "畅通");
                break;
            case LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.DEFEND:
                stateDesc = LocalConfigManager.Instance.GetScriptWordByID(80001349, "维护");
                break;
            case LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.CROWD:
                stateDesc = LocalConfigManager.Instance.GetScriptWordByID(80001350, "拥挤");
                break;
            case LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.FULL:
                stateDesc = LocalConfigManager.Instance.GetScriptWordByID(80001351, "爆满");
                break;
            default:
                break;
        }
        return stateDesc;
    }

    /// <summary>
    /// Writes the server's name and state into the current-server toggle and turns the toggle on.
    /// If server is not null, it becomes LSNetManager's current server.
    /// </summary>
    private void CreateCurServer(LS2C_Login_Proof_Res.LoginGameServer server)
    {
        // The toggle needs children named Label and ServerState, and ServerState needs its own
        // Label child.
        UILabel label = mToggleCurServer.transform.FindChild("Label").GetComponent<UILabel>();
        UISprite sprite = mToggleCurServer.transform.FindChild("ServerState").GetComponent<UISprite>();
        if (label != null && sprite != null)
        {
            label.text = server.name;
            sprite.spriteName = serverStateToSpriteName(server.serverType, server.isNew);
            sprite.transform.FindChild("Label").GetComponent<UILabel>().text = serverStateToDesc(server.serverType, server.isNew);
        }

        mToggleCurServer.value = true;
        TalkingDataUtil.Instance.SelectServerSuccess();//点击选择服务器成功
        if (server != null)
        {
            LSNetManager.Instance.currGameServer = server;
        }
    }

    /// <summary>
    /// Builds the list items on the first call, then switches panels by position: both stay active
    /// and the hidden one is moved 2000 units to the right.
    /// </summary>
    private void SetServerList(bool isShow)
    {
        if (!isInitServerList)
        {
            bool isTouch = true;
            // With fewer than 10 servers, the items do not drag the scroll view.
            if (res.allGameList.Count < 10)
            {
                isTouch = false;
            }
            for (int i = 0; i < res.allGameList.Count; i++)
            {
                UIToggle toggle = UnityEngine.Object.Instantiate(serverItem) as UIToggle;
                toggle.transform.parent = grid.transform;
                toggle.transform.localScale = Vector3.one;
                // The ServerBtn prefix lets OnClick recognise the item, and group 1 lets only one
                // item be on at a time.
                toggle.name = "ServerBtn" + i;
                toggle.group = 1;
                UILabel label = toggle.transform.FindChild("Label").GetComponent<UILabel>();
                UISprite sprite = toggle.transform.FindChild("ServerState").GetComponent<UISprite>();
                if (label != null && sprite != null)
                {
                    label.text = res.allGameList[i].name;
                    sprite.spriteName = serverStateToSpriteName(res.allGameList[i].serverType, res.allGameList[i].isNew);
                }

                sprite.transform.FindChild("Label").GetComponent<UILabel>().text =
                    serverStateToDesc(res.allGameList[i].serverType, res.allGameList[i].isNew);

                if (!isTouch)
                {
                    UIDragScrollView drag = toggle.GetComponent<UIDragScrollView>();
                    drag.enabled = false;
                }

                BoxCollider box = toggle.GetComponent<BoxCollider>();
                if (box != null)
                {
                    UIEventListener listener = UIEventListener.Get(box.gameObject);
                    listener.onClick = OnClick;
                    // OnClick reads this parameter back as the chosen server.
                    listener.parameter = res.allGameList[i];
                }
            }
            isInitServerList = true;
        }

        grid.Reposition();
        scrollview.ResetPosition();
        mTrsMain.gameObject.SetActive(true);
        mTrsServerList.gameObject.SetActive(true);
        // isShow true puts the list at the origin and the main panel off screen, and counts the
        // select-server step.
        mTrsMain.localPosition = isShow ? new Vector3(2000, 0, 0) : Vector3.zero;
        mTrsServerList.localPosition = isShow ? Vector3.zero : new Vector3(2000, 0, 0);
        if (isShow)
            TalkingDataUtil.Instance.stepToSelectServer();
    }

    /// <summary>
    /// Keeps the last three digits: 9000001 gives 1 and 9000012 gives 12.
    /// </summary>
    private int GetServerIndex(int serverID)
    {
        //服务器ID从9000001开始
        return serverID % 1000;
    }
    /// <summary>
    /// 是否显示切换账号
    /// </summary>
    /// <returns></returns>
    private bool IsShowLoginSwitchUsr()
    {
        // Only the four listed platforms ask the SDK; every other platform hides the button.
        switch (GameDefines.outputPlatform)
        {
            case EOutputPlatform.MinolorAndroidTencent:
            case EOutputPlatform.MinolorAndroid:
            case EOutputPlatform.MinolorIOS:
            case EOutputPlatform.MinolorIOSAppstore:
                return ThirdSDKManager.Instance.IsCanSwithUsr();
            default:
                return false;
        }
    }
}
