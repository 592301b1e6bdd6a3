/*
 * Bridges the game to an Android native SDK. Each Do method packs its arguments, often as a
 * MiniJSON string, and passes them to SDKAgent.AndroidNativeCallVoid. The native side answers
 * later through the matching On method with a JSON object whose key, named after that callback,
 * holds the state. On methods compare that state with SDKAgent.State.OK and pass success or
 * failure to ThirdSDKManager.Instance. Failures in init, login and account switch also raise the
 * exit dialog. Two private flags carry account-switch state across DoSwitchAccount,
 * OnSwitchAccount and DoGameRestart, and the Analyst methods send role data maps through
 * Gallenex_SendGameInfoLog.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using MiniJSON;
using rennotia;

public class MinoLorSDKAndroidAgent : SDKAgent
{
    /// <summary>
    /// Cached copies of the native flags, refreshed after a successful OnInit and on every
    /// IsShowOptionLogout call; DoLogout reads these cached values, so it sees whatever the last
    /// refresh returned.
    /// </summary>
    public bool canswitchaccount = false;
    public bool canlogout = false;
    public bool cangocenter = false; //是否显示用户中心

    /// <summary>
    /// Set only by DoSwitchAccount and cleared after a successful OnSwitchAccount, so
    /// OnSwitchAccount can tell a switch the game requested from one that started on the native
    /// side.
    /// </summary>
    private bool isOnSwitchByDoSwitch = false;
    /// <summary>
    /// Set when a switch arrives without a game request; DoGameRestart consumes it once and clears
    /// it.
    /// </summary>
    private bool IsHasSwitchedAccount = false;

    /// <summary>
    /// Filled by OnLogin only when the matching optional keys are present; otherwise they keep
    /// their previous value, which starts as empty.
    /// </summary>
    private string UID = string.Empty;
    private string UserName = string.Empty;

    public override void DoInit()
    {
        base.DoInit();
        // No result here; it arrives later through OnInit.
        SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoInit.ToString());
    }

    public override  void OnInit(string msg)
    {
        base.OnInit(msg);

        // The cast and indexer throw if msg is not a JSON object or lacks the key named after the
        // callback; every On method in this class relies on the same shape.
        Dictionary<string, object> json = (Dictionary<string, object>)Json.Deserialize(msg);
        string ret = (string)json[SDKAgent.AndroidFunc.OnInit.ToString()];
        if (ret == SDKAgent.State.OK.ToString())
        {
            ThirdSDKManager.Instance.OnInit(true);

            // The capability flags are read only after a successful init, so on failure they stay
            // false.
            canswitchaccount = AndroidNativeBoolField("canswitchaccount");
            canlogout = AndroidNativeBoolField("canlogout");
        }
        else
        {
            ThirdSDKManager.Instance.OnInit(false);
            DialogExtitGame();
        }
    }



    public override void DoGameRestart()
    {
        // After a native-initiated switch, OnSwitchAccount has already stored the new token in
        // GameDefines.UserAccount, so the restart reports login success directly instead of asking
        // the SDK again, and clearing the flag sends the next restart back through the SDK.
        if (IsHasSwitchedAccount)
        {
            IsHasSwitchedAccount = false;
            ThirdSDKManager.Instance.OnLogin(true);
        }
        else
        {
            // Reads the native flag afresh rather than the cached field.
            if (AndroidNativeBoolField("canswitchaccount"))
            {
                DoSwitchAccount();
            }
            else
            {
                DoLogin();
            }
        }
    }

    public override void DoLogin()
    {
        Debug.Log("LOGIN_SERVER_IP : " + GameDefines.LOGIN_SERVER_IP + "   Port : " + 50000);
       
        //使用登陆界面登陆
        if (GameDefines.outputPlatform == EOutputPlatform.MinolorAndroidTencent)
        {
            // On this output platform the game shows its own login window, whose extra buttons are
            // wired by IsShowLoginBtnExt1 and IsShowLoginBtnExt2; OnLogin hides that window on
            // success.
            SetupQQWXLogin();
        }
        else
        {
            //界面是游戏登陆界面
            SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoLogin.ToString());
        }
    }

    public override void OnLogin(string msg)
    {
        base.OnLogin(msg);
        Dictionary<string, object> json = (Dictionary<string, object>)Json.Deserialize(msg);
        string ret = (string)json[SDKAgent.AndroidFunc.OnLogin.ToString()];
        if (ret == SDKAgent.State.OK.ToString())
        {
            // UID and userName are optional keys and are read with TryGetValue, while the token
            // below is read with the indexer and throws if absent.
            object value;
            if (json.TryGetValue("UID", out value))
            {
                UID = (string)value;
            }
            if (json.TryGetValue("userName", out value))
            {
                UserName = (string)value;
            }

            string userAccount = (string)json[ID_TokenID];
            // The SDK token becomes the game account used from here on.
            GameDefines.UserAccount = userAccount;
            if (GameDefines.outputPlatform == EOutputPlatform.MinolorAndroidTencent)
            {
                GUIManager.Instance.HideWindow<GUILogin>();
            }
            ThirdSDKManager.Instance.OnLogin(true);
        }
        else
        {
            ThirdSDKManager.Instance.OnLogin(false);
            DialogExtitGame();
        }
    }

    public override void DoLogout()
    {
        //提示游戏重启
        GUIDialog.Info info = new GUIDialog.Info();
        info.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
        // Switching takes precedence when both flags are true; with neither flag set, no content
        // text is assigned.
        if (canswitchaccount)
        {
            info.content = LocalConfigManager.Instance.GetScriptWordByID(80000055, "切换账户将重启游戏");
        }
        else if (canlogout)
        {
            info.content = LocalConfigManager.Instance.GetScriptWordByID(80000288, "注销账户将重启游戏");
        }
        info.okCallBack = () =>
        {
            // The choice is written to PlayerPrefs before acting: 1 for a switch and 0 for a
            // logout.
            PlayerPrefs.SetInt("IsSwitchAccount", canswitchaccount ? 1 : 0);
            if (canswitchaccount)
            {
                // A switch goes through a game restart instead of a native call, while a logout
                // asks the native side, whose answer comes back through OnLogout.
                GameSettingManager.Instance.SetGameRestart();
            }
            else if (canlogout)
            {
                SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoLogout.ToString());
            }
        };
        info.cancelCallBack = () =>
        {
            // Cancel only closes the dialog; nothing is stored or called.
            GUIManager.Instance.HideWindow<GUIDialog>();
        };
        info.OKString = LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定");
        info.CancelString = LocalConfigManager.Instance.GetScriptWordByID(80000057, "取消");

        info.type = GUIDialog.EType.OKAndCancel;

        GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
    }

    public override void OnLogout(string msg)
    {
        base.OnLogout(msg);

        Dictionary<string, object> json = (Dictionary<string, object>)Json.Deserialize(msg);
        string ret = (string)json[SDKAgent.AndroidFunc.OnLogout.ToString()];
        if (ret == SDKAgent.State.OK.ToString())
        {
            ThirdSDKManager.Instance.OnLogout(true);
        }
        else
        {
            ThirdSDKManager.Instance.OnLogout(false);
        }
    }

    public override void DoPay(string itemid, int price, string name, int count, string orderId ,string itemDesc)
    {
        // Every value is sent as a string. For example, price 600 and count 2 become "600" and
        // "2", and the currency type is always "1".
        Dictionary<string, string> dict = new Dictionary<string, string>();

        dict.Add(ID_propId,itemid);
        dict.Add(ID_chargeCash, price.ToString());
        dict.Add(ID_currencyType, "1");
        // The game's order id travels in the extend-params field, and the pay notify server
        // address goes with it.
        dict.Add(ID_ExtendParams,orderId);
        dict.Add(ID_Gameurl, GameDefines.PayNotifyServer);
        dict.Add(ID_propName, name);
        dict.Add(ID_PropNum, count.ToString());
        dict.Add(ID_propDes, itemDesc);
        // Role level and VIP level are read from PlayerData at call time, so PlayerData must
        // already be populated.
        dict.Add(ID_RoleLv, (PlayerData.Instance.playerRoleDegree.generalDegree).ToString());
        dict.Add(ID_RoleVipLv, ( PlayerData.Instance.playerRoleVip.vipDegree).ToString());
        string msg = Json.Serialize(dict);

        SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoPay.ToString(), msg);
    }

    public override void OnPay(string msg)
    {
        base.OnPay(msg);

        Dictionary<string, object> json = (Dictionary<string, object>)Json.Deserialize(msg);
        string ret = (string)json[SDKAgent.AndroidFunc.OnPay.ToString()];
        // Item id and order id are read before the state is checked, so both keys must be present
        // even in a failure reply or the indexer throws.
        string pid = (string)json[ID_propId];
        string orderId = (string)json[ID_ssid];

        if (ret == SDKAgent.State.OK.ToString())
        {
            // Success and failure both forward the same item id and order id, so the receiver can
            // match the reply to its order.
            ThirdSDKManager.Instance.OnPay(pid, orderId, true);
        }
        else
        {
            ThirdSDKManager.Instance.OnPay(pid, orderId, false);
        }

    }

    public override void DoExit()
    {
        SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoExit.ToString());
    }

    public override void OnExit(string msg)
    {
        base.OnExit(msg);

        Dictionary<string, object> json = (Dictionary<string, object>)Json.Deserialize(msg);
        string ret = (string)json[SDKAgent.AndroidFunc.OnExit.ToString()];
        if (ret == SDKAgent.State.OK.ToString())
        {
            ThirdSDKManager.Instance.OnExit(true);
        }
        else
        {
            ThirdSDKManager.Instance.OnExit(false);
        }
    }

    public override void DoSetPlayerInfo()
    {
        base.DoSetPlayerInfo();

        // On the first entry into the game, a registration report is sent first, so the native
        // side gets two reports in order: IsRegister true, then IsRegister false.
        if (LSNetManager.Instance.enter_Game_Res != null && LSNetManager.Instance.enter_Game_Res.isFirst)
        {
            DoSetPlayerRegiter();
        }

        Dictionary<string, object> json = new Dictionary<string, object>();
        json.Add("IsRegister", false);
        // Numeric fields are turned into strings by concatenating with an empty string.
        json.Add(SDKAgent.PlayerInfo.RoleId.ToString(), "" + PlayerData.Instance.roleID);
        json.Add(SDKAgent.PlayerInfo.RoleName.ToString(), PlayerData.Instance.playerRoleBase.name);
        json.Add(SDKAgent.PlayerInfo.RoleLv.ToString(), "" + PlayerData.Instance.playerRoleDegree.generalDegree);
        json.Add(SDKAgent.PlayerInfo.RoleVipLv.ToString(), "" + PlayerData.Instance.playerRoleVip.vipDegree);

        LS2C_Login_Proof_Res.LoginGameServer currGameServer = LSNetManager.Instance.currGameServer;
        json.Add(SDKAgent.PlayerInfo.ServerName.ToString(), LSNetManager.Instance.GetServerName());
        // Without a current game server, the server id is sent as "0".
        json.Add(SDKAgent.PlayerInfo.ServerId.ToString(), (currGameServer == null) ? "0" : currGameServer.id.ToString());

        string msg = Json.Serialize(json);

        SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoSetPlayerInfo.ToString(), msg);

        Debug.Log("MinolorSDK C# -- > DoSetPlayerInfo : IsLogin " + msg);
    }

    public void DoSetPlayerRegiter()
    {
        base.DoSetPlayerInfo();

        Dictionary<string, object> json = new Dictionary<string, object>();
        json.Add("IsRegister", true);
        json.Add(SDKAgent.PlayerInfo.RoleId.ToString(), "" + PlayerData.Instance.roleID);
        json.Add(SDKAgent.PlayerInfo.RoleName.ToString(), PlayerData.Instance.playerRoleBase.name);
        json.Add(SDKAgent.PlayerInfo.RoleLv.ToString(), "" + PlayerData.Instance.playerRoleDegree.generalDegree);
        json.Add(SDKAgent.PlayerInfo.RoleVipLv.ToString(), "" + PlayerData.Instance.playerRoleVip.vipDegree);

        LS2C_Login_Proof_Res.LoginGameServer currGameServer = LSNetManager.Instance.currGameServer;
        json.Add(SDKAgent.PlayerInfo.ServerName.ToString(), LSNetManager.Instance.GetServerName());
        
        json.Add(SDKAgent.PlayerInfo.ServerId.ToString(), (currGameServer == null) ? "0" : currGameServer.id.ToString());

        string msg = Json.Serialize(json);

        SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoSetPlayerInfo.ToString(), msg);

        Debug.Log("MinolorSDK C# -- > DoSetPlayerInfo : IsRegister " + msg);
    }

    public override void DoUserCenter()
    {
        base.DoUserCenter();
        SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoUserCenter.ToString());
    }

    public override void DoSwitchAccount()
    {
        base.DoSwitchAccount();

        // Marks the coming OnSwitchAccount as the answer to this request and drops any pending
        // native-initiated switch.
        isOnSwitchByDoSwitch = true;
        IsHasSwitchedAccount = false;
        SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoSwitchAccount.ToString());
    }

    public override void OnSwitchAccount(string json)
    {
        base.OnSwitchAccount(json);

        Dictionary<string, object> dict = (Dictionary<string, object>)Json.Deserialize(json);
        string ret = (string)dict[SDKAgent.AndroidFunc.OnSwitchAccount.ToString()];

        if (ret == SDKAgent.State.OK.ToString())
        {
            string userAccount = (string)dict[ID_TokenID];
            GameDefines.UserAccount = userAccount;

            // Native-initiated switch: IsHasSwitchedAccount is set and logout is reported; the
            // following DoGameRestart then reports login with the stored token. Game-requested
            // switch: login is reported at once.
            if (!isOnSwitchByDoSwitch)
            {
                IsHasSwitchedAccount = true;

                ThirdSDKManager.Instance.OnLogout(true);
            }
            else
            {
                IsHasSwitchedAccount = false;
                ThirdSDKManager.Instance.OnLogin(true);
            }

            // Reset so a later switch started on the native side is not mistaken for a game
            // request.
            isOnSwitchByDoSwitch = false;
        }
        else
        {
            // Only a failed switch reaches ThirdSDKManager.OnSwitchAccount; success is reported as
            // logout or login above.
            ThirdSDKManager.Instance.OnSwitchAccount(false);
            DialogExtitGame();
        }



    }

    public override void DoServiceQuestion()
    {
        SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoQuestionCenter.ToString());

        Debug.Log("MinolorSDK C# -- > DoServiceQuestion : DoServiceQuestion ");
    }

    public override bool IsShowOptionLogout()
    {
        // Both cached flags are refreshed on every call, and that is what DoLogout later reads.
        canswitchaccount = AndroidNativeBoolField("canswitchaccount");
        canlogout = AndroidNativeBoolField("canlogout");

        GUISetting win = GUIManager.Instance.GetWindow<GUISetting>();
        if (win == null)
        {
            // Without an open settings window this returns false even when the flags allow the
            // option.
            return false;
        }
        if (canswitchaccount)
        {
            // The same button serves both actions and only its label changes; switching wins when
            // both flags are true.
            UIUtil.SetChildTextInSafe(win.RootUIItem, "BtnrLogout/Label", LocalConfigManager.Instance.GetScriptWordByID(80000056, "切换账户"));
        }
        else if (canlogout)
        {
            UIUtil.SetChildTextInSafe(win.RootUIItem, "BtnrLogout/Label", LocalConfigManager.Instance.GetScriptWordByID(80000285, "注销"));
        }
        // The option shows if either action is available.
        return canlogout || canswitchaccount;
    }

    public override bool IsCanSwithUsr()
    {
        return AndroidNativeBoolField("canswitchaccount");
    }

    /// <summary>
    /// Whenever the settings window exists, this relabels the feedback button and returns true.
    /// </summary>
    public override bool IsShowOptionQuestionService()
    {
        GUISetting win = GUIManager.Instance.GetWindow<GUISetting>();
        if (win == null)
        {
            return false;
        }
        UIUtil.SetChildTextInSafe(win.RootUIItem, "BtnrMyQuestion/Label", LocalConfigManager.Instance.GetScriptWordByID(80001035, "问题反馈"));
        return true;
    }

    public override bool IsShowOptionUserCenter()
    {
        // Queried from the native side on each call; the cangocenter field is not consulted.
        return AndroidNativeBoolField("cangocenter");
    }

    public string GetChannelID()
    {
        // Asks the current Unity activity, through JNI, for its service id string; the class
        // handle is disposed when the using block ends.
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            return jo.Call<string>("getServiceId");
        }
    }

    public override string GetUID()
    {
        return this.UID;
    }

    public string GetUserName()
    {
        return this.UserName;
    }

    /// <summary>
    /// 统计数据
    /// </summary>
    public void Gallenex_SendGameInfoLog(string logID,string logKey, Dictionary<string,object> map)
    {
        // The map is serialized to JSON and passed along with the log id and key as a third string
        // argument.
        string json = Json.Serialize(map);
        SDKAgent.AndroidNativeCallVoid("Gallenex_SendGameInfoLog", logID, logKey, json);
    }

    public override void AnalystRoleLVUPorVIPUP(bool vipLvUP)
    {
        Dictionary<string, object> map = new Dictionary<string, object>();
        // Every analytics map starts with the role level and VIP level as strings.
        map.Add("roleLevel",   PlayerData.Instance.playerRoleDegree.generalDegree.ToString() );
        map.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString() );

        // Example: a VIP level-up to 5 sends propKey "vipLevel" and propValue "5", while a role
        // level-up to 30 sends "level" and "30"; rangeability is always "1".
        if (vipLvUP)
        {
            map.Add("propKey", "vipLevel");
            map.Add("propValue", PlayerData.Instance.playerRoleVip.vipDegree.ToString());
        }
        else
        {
            map.Add("propKey", "level");
            map.Add("propValue", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
        }
        map.Add("rangeability", "1");

        Gallenex_SendGameInfoLog("10", "role-prop-update", map);
    }

    public override void AnalystRoleWealth(bool isConsume, UIUtil.ResourceId resID, int num, string place)
    {
        Dictionary<string, object> map = new Dictionary<string, object>();
        map.Add("roleLevel", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
        map.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString());

        // updateType is "0" for a consume and "1" for a gain.
        map.Add("updateType", isConsume ? "0" : "1");
        map.Add("itemId", resID.ToString() );
        map.Add("itemName", UIUtil.GetResourceName(resID) );
        map.Add("itemCount", num.ToString() );
        
        // The place passed by the caller is sent unchanged in the custom field.
        map.Add("custom", place);//函数的参数里获取
        
       
        Gallenex_SendGameInfoLog("9", "role-item-update", map);
    }

    public override void AnalystRoleItem(bool isConsume, string ItemID, string itemName, int num, string place)
    {
        Dictionary<string, object> map = new Dictionary<string, object>();
        map.Add("roleLevel", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
        map.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString());

        map.Add("updateType", isConsume ? "0" : "1");
        map.Add("itemId", ItemID);
        map.Add("itemName", itemName);
        map.Add("itemCount", num.ToString());

        map.Add("custom", place);//函数的参数里获取


        Gallenex_SendGameInfoLog("9", "role-item-update", map);
    }

    public override void AnalystRoleTask(int id, string taskName, int resultCode, string reason)
    {
        //会计算在内
        if (taskName.Contains( LocalConfigManager.Instance.GetScriptWordByID(80001040, "副本")))
        {
            AnalystRoleCopy(id, taskName,   resultCode);
            return;
        }

        Dictionary<string, object> map = new Dictionary<string, object>();
        map.Add("roleLevel", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
        map.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString());

        map.Add("taskId", id.ToString());
        map.Add("taskName", taskName);
         
        // resultCode 2 gives "Succ", 3 gives "Fail", and any other value, including 1, keeps
        // "accept".
        string detail = "accept";
        if (resultCode == 2)
        {
            detail = "Succ";
        }
        else if (resultCode == 3)
        {
            detail = "Fail";
        }
        map.Add("detail", detail);

        Gallenex_SendGameInfoLog("1001", "role-task", map);
    }

    public override void AnalystRoleCopy( int  copyID,string copyName, int actionCode)
    {
        Dictionary<string, object> map = new Dictionary<string, object>();
        map.Add("roleLevel", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
        map.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString());

        // The stage id gets a prefix, so copyID 12 becomes "copy_12".
        map.Add("stageId", "copy_" +  copyID);
        map.Add("stageName", copyName);

        // 副本开始、副本成功通过、副本失败、副本取消
        string detail = "accept";
        // Every branch overwrites the initial "accept", so 1 gives "begin", 2 "end", 3 "fail", and
        // any other code, including 0, gives "cancel".
        switch (actionCode)
        {
            case 1:
                detail = "begin";
                break;
            case 2:
                detail = "end";
                break;
            case 3:
                detail = "fail";
                break;
            default:
                detail = "cancel";
                break;
        }
        map.Add("detail", detail);

        Gallenex_SendGameInfoLog("1002", "role-stage", map);
    }


    /// <summary>
    /// Click handlers are created once and reused, so repeated calls assign the same delegate
    /// instance; assigning onClick replaces any earlier handler on that button rather than adding
    /// to it.
    /// </summary>
    UIEventListener.VoidDelegate loginQQ;
    UIEventListener.VoidDelegate loginWX;

    void SetupQQWXLogin()
    {
        GUIManager.Instance.ShowWindowAsync<GUILogin>(null, (GUILogin gui) =>
        {
            // The callback runs once the window is ready and opens its name-input page.
            gui.ShowPage(GUILogin.Page.InputName, null);
        });
    }

    public override bool IsShowLoginBtn(GameObject button)
    {
        // Always false, so this agent never shows the default login button.
        return false;
    }

    public override bool IsShowLoginBtnExt1(GameObject button)
    {
        if (loginWX == null)
            loginWX = (GameObject g) =>
            {
                // This button sends no arguments, only the native function name.
                SDKAgent.AndroidNativeCallVoid("DoLoginWX");
            };
        
        UIEventListener.Get(button).onClick = loginWX;
        return true;
    }

    public override bool IsShowLoginBtnExt2(GameObject button)
    {
        if (loginQQ == null)
            loginQQ = (GameObject g) =>
            {
                // Same pattern as the other extra button, but calling a different native login
                // function.
                SDKAgent.AndroidNativeCallVoid("DoLoginQQ");
            };

        UIEventListener.Get(button).onClick = loginQQ;
        return true;
    }
}
