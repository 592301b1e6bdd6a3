/*
 * Adapts the iOS side of the SDK to the game's SDKAgent hooks. Init and login replies arrive as
 * plain strings and become ThirdSDKManager callbacks, and any failure is followed by
 * DialogExtitGame. A successful login stores UID, UserName and GameDefines.UserAccount, which
 * GetUID and GetUserName later return. Logout, user center and account switch are reported as
 * unavailable, so DoGameRestart goes back through DoLogin. Each analytics method builds a map that
 * starts with role level and VIP level, then hands it to Gallenex_SendGameInfoLog with a fixed log
 * id and key, and AnalystRoleTask sends stage-named tasks on to AnalystRoleCopy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using MiniJSON;
using rennotia;

public class MinoLorSDKIOSAgent : SDKAgent
{
    /// <summary>
    /// Empty until the first successful login reply. The failure branch of OnLogin leaves it
    /// untouched, so a failed login keeps the previous account's id.
    /// </summary>
    private string UID = string.Empty;
    private string UserName = string.Empty;

    public override void DoInit()
    {
        base.DoInit();
    }

    public override void OnInit(string msg)
    {
        base.OnInit(msg);
        Debug.Log("u3d oninit");
        // Init replies with the plain string "ok", not JSON.
        if (msg == "ok")
        {
             ThirdSDKManager.Instance.OnInit(true);
        }
        else
        {
            // The manager is told about the failure before the exit dialog is shown.
            ThirdSDKManager.Instance.OnInit(false);
            DialogExtitGame();
        }
    }



    /// <summary>
    /// Restart always goes straight back to login, because switching accounts is never offered
    /// here.
    /// </summary>
    public override void DoGameRestart()
    {
        DoLogin();
    }

    public override void DoLogin()
    {
  
    }


    public override void OnLogin(string msg)
    {
        base.OnLogin(msg);

        // The login reply is "status|json". A message without '|' makes vals[1] throw
        // IndexOutOfRangeException.
        string[] vals = msg.Split('|');
        // Only the first two pieces are used. For example, "ok|{...}" gives ret "ok" and strData
        // the JSON. Because Split cuts at every '|', the JSON part itself must contain no '|' or
        // strData is cut short.
        string strData = vals[1];
        string ret = vals[0];
        if (ret == "ok")
        {
            // The keys id, userName and tokenId are all required. Indexing throws if any one is
            // missing.
            Dictionary<string, object> json = (Dictionary<string, object>)Json.Deserialize(strData);
            UID = (string)json["id"];
            UserName = (string)json["userName"];
            string userAccount = (string)json["tokenId"];
            // The token is stored before OnLogin(true) is raised, so it is already set when the
            // manager's login handler runs.
            GameDefines.UserAccount = userAccount;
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
        string strTitle = LocalConfigManager.Instance.GetScriptWordByID(80000285,"注销");
    }

    public override void OnLogout(string msg)
    {
        base.OnLogout(msg);

        // Logout is always reported as successful, whatever msg holds.
        ThirdSDKManager.Instance.OnLogout(true);
    }

    public override void DoPay(string itemid, int price, string name, int count, string orderId, string itemDesc)
    {
        Dictionary<string, string> dict = new Dictionary<string, string>();

        dict.Add(ID_propId, itemid);
        // Concatenating with string.Empty turns the int into its decimal text, so price 6 becomes
        // "6", the same result the Android agent gets from ToString().
        dict.Add(ID_chargeCash, price + string.Empty);
        dict.Add(ID_currencyType, "1");
        dict.Add(ID_ExtendParams, orderId);
        dict.Add(ID_Gameurl, GameDefines.PayNotifyServer);
        dict.Add(ID_propName, name);
        // Unlike the Android payload, no item description or role levels are added here.
        dict.Add(ID_PropNum, count.ToString());

        string msg = Json.Serialize(dict);

    }

    public override void OnPay(string msg)
    {
        base.OnPay(msg);
        Debug.Log("u3d "+msg);
    }


    public override void DoSetPlayerInfo()
    {
        base.DoSetPlayerInfo();

        // Same order as on Android: the register payload is built before the login payload on a
        // role's first entry.
        if (LSNetManager.Instance.enter_Game_Res != null && LSNetManager.Instance.enter_Game_Res.isFirst)
        {
            DoSetPlayerRegiter();
        }

        // This payload is built after DoSetPlayerRegiter has returned, so on a first entry the
        // IsRegister log line comes before the IsLogin line.
        Dictionary<string, object> json = new Dictionary<string, object>();
        json.Add("IsRegister", false);
        json.Add(SDKAgent.PlayerInfo.RoleId.ToString(), "" + PlayerData.Instance.roleID);
        json.Add(SDKAgent.PlayerInfo.RoleName.ToString(), PlayerData.Instance.playerRoleBase.name);
        json.Add(SDKAgent.PlayerInfo.RoleLv.ToString(), "" + PlayerData.Instance.playerRoleDegree.generalDegree);
        json.Add(SDKAgent.PlayerInfo.RoleVipLv.ToString(), "" + PlayerData.Instance.playerRoleVip.vipDegree);

        LS2C_Login_Proof_Res.LoginGameServer currGameServer = LSNetManager.Instance.currGameServer;
        json.Add(SDKAgent.PlayerInfo.ServerName.ToString(), LSNetManager.Instance.GetServerName());

        // Server id falls back to "0" when no game server is selected yet.
        json.Add(SDKAgent.PlayerInfo.ServerId.ToString(), (currGameServer == null) ? "0" : currGameServer.id.ToString());

        string msg = Json.Serialize(json);

        Debug.Log("MinolorSDK C# -- > DoSetPlayerInfo : IsLogin " + msg);
    }

    public void DoSetPlayerRegiter()
    {
        // Because DoSetPlayerInfo also calls the base first, a role's first entry runs
        // base.DoSetPlayerInfo twice.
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

        Debug.Log("MinolorSDK C# -- > DoSetPlayerInfo : IsRegister " + msg);
    }

    public override void DoUserCenter()
    {
        base.DoUserCenter();
    }

    public override void DoServiceQuestion()
    {
    }

    /// <summary>
    /// Logout, user center and account switch are all hidden on this platform.
    /// </summary>
    public override bool IsShowOptionLogout()
    {
        return false;
    }

    public override bool IsShowOptionUserCenter()
    {
        return false;
    }


    public override bool IsShowOptionQuestionService()
    {
        // When the settings window is not open, the method returns false and leaves the label
        // alone. Otherwise it relabels the feedback button with localized word 80001035 and
        // returns true.
        GUISetting win = GUIManager.Instance.GetWindow<GUISetting>();
        if (win == null)
        {
            return false;
        }
        UIUtil.SetChildTextInSafe(win.RootUIItem, "BtnrMyQuestion/Label", LocalConfigManager.Instance.GetScriptWordByID(80001035, "问题反馈"));
        return true;
    }

    private string GetEnableInterface()
    {
        return String.Empty;
    }

    public override void DoSwitchAccount()
    {
        // This writes 0 to the same IsSwitchAccount preference that the Android logout dialog sets
        // to 1 for a switch restart. Here it is 0 on every call.
        base.DoSwitchAccount();

        //非常重要!!!
        PlayerPrefs.SetInt("IsSwitchAccount",  0);

    }

    public override void OnSwitchAccount(string json)
    {
        base.OnSwitchAccount(json);
    }

    public string GetChannelID()
    {
        // The channel id is empty on this platform, whereas the Android agent reads it from the
        // current activity.
        return string.Empty;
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
    public void Gallenex_SendGameInfoLog(string logID, string logKey, Dictionary<string, object> map)
    {
        // Every caller in this class fills map with string values only, so the JSON holds nothing
        // but strings.
        string json = Json.Serialize(map);

        // The log id, key and JSON are joined with '#', for example "10#role-prop-update#{...}".
        string temp = logID + "#" + logKey + "#" + json;

    }

    /// <summary>
    /// For a VIP level-up, propValue repeats roleVipLevel. Otherwise it repeats roleLevel. For
    /// example, a normal level-up at level 25 sends propKey "level" and propValue "25". The
    /// rangeability value is fixed at "1", one step per call.
    /// </summary>
    public override void AnalystRoleLVUPorVIPUP(bool vipLvUP)
    {
        Dictionary<string, object> map = new Dictionary<string, object>();
        map.Add("roleLevel", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
        map.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString());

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

        // A consumption is sent as updateType "0" and a gain as "1". For example, spending 50 of a
        // resource gives updateType "0" and itemCount "50".
        map.Add("updateType", isConsume ? "0" : "1");
        map.Add("itemId", resID.ToString());
        map.Add("itemName", UIUtil.GetResourceName(resID));
        map.Add("itemCount", num.ToString());

        map.Add("custom", place);//函数的参数里获取


        Gallenex_SendGameInfoLog("9", "role-item-update", map);
    }

    public override void AnalystRoleItem(bool isConsume, string ItemID, string itemName, int num, string place)
    {
        Dictionary<string, object> map = new Dictionary<string, object>();
        map.Add("roleLevel", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
        map.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString());

        map.Add("updateType", isConsume ? "0" : "1");
        // Here the item id and name come in directly from the caller, while AnalystRoleWealth
        // derives both from a ResourceId.
        map.Add("itemId", ItemID);
        map.Add("itemName", itemName);
        map.Add("itemCount", num.ToString());

        map.Add("custom", place);//函数的参数里获取


        Gallenex_SendGameInfoLog("9", "role-item-update", map);
    }

    /// <summary>
    /// Stage-named tasks are routed to AnalystRoleCopy with resultCode as actionCode.
    /// </summary>
    public override void AnalystRoleTask(int id, string taskName, int resultCode, string reason)
    {
        //会计算在内
        if (taskName.Contains(LocalConfigManager.Instance.GetScriptWordByID(80001040, "副本")))
        {
            // Matching is a plain substring test on the localized word, so the word anywhere in
            // the name routes the task here. Note that the iOS mapping then applies, so resultCode
            // 3 is reported as "cancel" rather than "Fail".
            AnalystRoleCopy(id, taskName, resultCode);
            return;
        }

        Dictionary<string, object> map = new Dictionary<string, object>();
        map.Add("roleLevel", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
        map.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString());

        map.Add("taskId", id.ToString());
        map.Add("taskName", taskName);

        // 2 means success and 3 means failure. Every other code is "accept".
        string detail = "accept";
        // For example, resultCode 2 gives "Succ", while 0 or 1 stays "accept".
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

    public override void AnalystRoleCopy(int copyID, string copyName, int actionCode)
    {
        Dictionary<string, object> map = new Dictionary<string, object>();
        map.Add("roleLevel", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
        map.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString());

        // The stage id is the numeric id with a prefix, so copyID 12 becomes "copy_12".
        map.Add("stageId", "copy_" + copyID);
        map.Add("stageName", copyName);

        // 副本开始、副本成功通过、副本失败、副本取消
        string detail = "accept";
        // Here 3 is reported as "cancel" and every unlisted value as "fail". The Android agent
        // maps these the other way round.
        switch (actionCode)
        {
            case 1:
                detail = "begin";
                break;
            case 2:
                detail = "end";
                break;
            case 3:
                detail = "cancel";
                break;
            default:
                detail = "fail";
                break;
        }
        map.Add("detail", detail);

        Gallenex_SendGameInfoLog("1002", "role-stage", map);
    }

    public override bool IsCanSwithUsr()
    {
        // This agrees with IsShowOptionLogout returning false and with DoGameRestart going
        // straight to DoLogin.
        return false;
    }
}
