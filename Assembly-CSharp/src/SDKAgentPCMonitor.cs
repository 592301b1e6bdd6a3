/*
 * Implements the agent for a PC build where init, login, logout and account switching complete
 * locally and report straight back to ThirdSDKManager, with confirm dialogs letting the player
 * pick the result. DoInit calls OnInit, which calls DoLogin, so one DoInit call ends with
 * ThirdSDKManager.OnLogin(true). Payment and exit still go through AndroidNativeCallVoid, which
 * does nothing in the editor, and their On callbacks parse a JSON object keyed by the AndroidFunc
 * name. When IsSwitchAccount is 1 in PlayerPrefs, DoInit requests an account switch before logging
 * in, and DoSwitchAccount resets the flag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SDKAgentPCMonitor : SDKAgent
{
    public bool canswitchaccount;
    public bool canlogout;
    public bool cangocenter;

    public override void DoInit()
    {
        base.DoInit();
        // With the flag at 1, the switch is requested through ThirdSDKManager before OnInit starts
        // the login.
        if (PlayerPrefs.GetInt("IsSwitchAccount", 0) == 1)
        {
            ThirdSDKManager.Instance.DoSwitchAccount();
        }
        OnInit(string.Empty);
    }

    public override void OnInit(string msg)
    {
        base.OnInit(msg);
        DoLogin();
    }

    public override void DoLogin()
    {
        // Only logs the login server address; no network call is made here and OnLogin runs at
        // once.
        Debug.Log("LOGIN_SERVER_IP : " + GameDefines.LOGIN_SERVER_IP + "   Port : " + 50000);
        OnLogin(string.Empty);
    }

    public override void OnLogin(string msg)
    {
        base.OnLogin(msg);
        ThirdSDKManager.Instance.OnLogin(true);
    }

    public override void DoGameRestart()
    {
        DoLogin();
    }

    public override void DoLogout()
    {
        OnLogout(string.Empty);
    }

    public override void OnLogout(string msg)
    {
        base.OnLogout(msg);
        // OK reports a successful logout to ThirdSDKManager, Cancel an unsuccessful one.
        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000285, "注销"), LocalConfigManager.Instance.GetScriptWordByID(80000286, "注销用户游戏将重启，是否继续？"), new Action(() =>
        {
            ThirdSDKManager.Instance.OnLogout(true);
        }), new Action(() =>
        {
            ThirdSDKManager.Instance.OnLogout(false);
        }), 0, null, GUIConfirm.moneyType.None);
    }

    /// <summary>
    /// Only orderId comes from the arguments, stored under ExtendParams; the other values are fixed
    /// strings. The map is serialized to JSON and passed to the activity's DoPay.
    /// </summary>
    public override void DoPay(string itemid, int price, string name, int count, string orderId, string itemDesc)
    {
        Dictionary<string, string> payParams = new Dictionary<string, string>();
        payParams.Add(ID_propId, "001");
        payParams.Add(ID_chargeCash, "15");
        payParams.Add(ID_currencyType, "1");
        payParams.Add(ID_ExtendParams, orderId);
        payParams.Add(ID_Gameurl, string.Empty);
        payParams.Add(ID_propName, "test prop");
        payParams.Add(ID_PropNum, "5");
        string json = MiniJSON.Json.Serialize(payParams);
        SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoPay.ToString(), new object[] { json });
    }

    public override void OnPay(string msg)
    {
        base.OnPay(msg);
        // Expects a JSON object with an OnPay key holding a state name; "OK" reports success and
        // any other value failure, with empty strings passed for the two other arguments.
        Dictionary<string, object> result = MiniJSON.Json.Deserialize(msg) as Dictionary<string, object>;
        string state = (string)result[SDKAgent.AndroidFunc.OnPay.ToString()];
        if (state == SDKAgent.State.OK.ToString())
        {
            ThirdSDKManager.Instance.OnPay(string.Empty, string.Empty, true);
        }
        else
        {
            ThirdSDKManager.Instance.OnPay(string.Empty, string.Empty, false);
        }
    }

    public override void DoExit()
    {
        SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoExit.ToString(), new object[0]);
    }

    public override void OnExit(string msg)
    {
        base.OnExit(msg);
        // Same pattern as OnPay, reading the OnExit key.
        Dictionary<string, object> result = MiniJSON.Json.Deserialize(msg) as Dictionary<string, object>;
        string state = (string)result[SDKAgent.AndroidFunc.OnExit.ToString()];
        if (state == SDKAgent.State.OK.ToString())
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
    }

    public override void DoUserCenter()
    {
        base.DoUserCenter();
    }

    public override void DoSwitchAccount()
    {
        base.DoSwitchAccount();
        // Resets the flag first so the next DoInit does not start another switch.
        PlayerPrefs.SetInt("IsSwitchAccount", 0);
        OnSwitchAccount(string.Empty);
    }

    public override void OnSwitchAccount(string json)
    {
        base.OnSwitchAccount(json);
        // OK reports a successful login; Cancel reports a failed switch and then shows the
        // retry-or-quit dialog from DialogExtitGame.
        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000056, "切换账户"), LocalConfigManager.Instance.GetScriptWordByID(80000287, "点确定成功，取消失败"), new Action(() =>
        {
            ThirdSDKManager.Instance.OnLogin(true);
        }), new Action(() =>
        {
            ThirdSDKManager.Instance.OnSwitchAccount(false);
            DialogExtitGame();
        }), 0, null, GUIConfirm.moneyType.None);
    }

    public override bool IsShowOptionLogout()
    {
        return true;
    }

    public override bool IsShowLoginBtn(GameObject button)
    {
        return true;
    }

    /// <summary>
    /// A task whose name contains the localized word fetched for this ID is handed to
    /// AnalystRoleCopy with its result code. Otherwise the map records role level, VIP level, task
    /// ID and name, plus a detail: result code 2 gives Succ, 3 gives Fail and any other code
    /// accept.
    /// </summary>
    public override void AnalystRoleTask(int id, string taskName, int resultCode, string reason)
    {
        if (taskName.Contains(LocalConfigManager.Instance.GetScriptWordByID(80001040, "副本")))
        {
            AnalystRoleCopy(id, taskName, resultCode);
            return;
        }
        Dictionary<string, object> taskInfo = new Dictionary<string, object>();
        taskInfo.Add("roleLevel", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
        taskInfo.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString());
        taskInfo.Add("taskId", id.ToString());
        taskInfo.Add("taskName", taskName);
        string detail = "accept";
        if (resultCode == 2)
        {
            detail = "Succ";
        }
        else if (resultCode == 3)
        {
            detail = "Fail";
        }
        taskInfo.Add("detail", detail);
    }

    /// <summary>
    /// Records the same fields for a copy, prefixing its ID with copy_, so ID 12 gives copy_12.
    /// Action code 1 maps to begin, 2 to end, 3 to cancel and any other value to fail.
    /// </summary>
    public override void AnalystRoleCopy(int copyID, string copyName, int actionCode)
    {
        Dictionary<string, object> copyInfo = new Dictionary<string, object>();
        copyInfo.Add("roleLevel", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
        copyInfo.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString());
        copyInfo.Add("taskId", "copy_" + copyID);
        copyInfo.Add("taskName", copyName);
        string detail = "accept";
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
        copyInfo.Add("detail", detail);
    }
}
