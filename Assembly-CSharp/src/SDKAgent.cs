/*
 * Bridges the game to an Android activity through Unity's JNI wrappers and serves as the base
 * class for platform login, payment and analytics agents. A static constructor caches the current
 * activity on mobile platforms, and the push helpers call Java methods on that cached object. The
 * AndroidNativeCall helpers instead look up the activity afresh on each call and do nothing inside
 * the editor. Instance<T> creates one component under ThirdSDKManager's object and keeps it in a
 * static field. Virtual Do methods start an action and On methods receive its JSON result. Push
 * registration reads the current server and player data, so it must run after both are loaded.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SDKAgent : MonoBehaviour
{
    /// <summary>
    /// Keys for the payment JSON a subclass sends to the native side; the string values, not the
    /// constant names, become the keys, so ID_PropNum writes "propCount".
    /// </summary>
    public const string ID_propId = "propId";
    public const string ID_chargeCash = "chargeCash";
    public const string ID_currencyType = "currencyType";
    public const string ID_propName = "propName";
    public const string ID_PropNum = "propCount";
    public const string ID_propDes = "propDes";
    public const string ID_Gameurl = "Gameurl";
    public const string ID_ExtendParams = "ExtendParams";
    public const string ID_TokenID = "TokenID";
    public const string ID_ssid = "ssid";
    public const string ID_RoleLv = "RoleLv";
    public const string ID_RoleVipLv = "RoleVipLv";

    /// <summary>
    /// Credentials handed to registerPush by DoMiPushRegister.
    /// </summary>
    private const string PushAppId = "YOUR_PUSH_APP_ID";
    private const string PushAppKey = "YOUR_PUSH_APP_KEY";

    /// <summary>
    /// Current Android activity, set once by the static constructor and left null off mobile
    /// platforms, so every push helper below can only work on a device.
    /// </summary>
    private static AndroidJavaObject plugin;
    private static SDKAgent instance;

    /// <summary>
    /// Runs once before the class is first used, so plugin is set before any push helper or
    /// Instance&lt;T&gt; call.
    /// </summary>
    static SDKAgent()
    {
        if (Application.isMobilePlatform)
        {
            AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            plugin = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        }
    }

    /// <summary>
    /// Each push helper forwards its arguments by name to a Java method on the activity; the method
    /// name and argument order must match the Java signature or the call fails at run time.
    /// </summary>
    public static void registerPush(string appId, string appKey)
    {
        Debug.Log("registerPush  " + appId);
        plugin.Call("registerPush", new object[] { appId, appKey });
    }

    public static void unregisterPush()
    {
        plugin.Call("unregisterPush", new object[0]);
    }

    public static void setAlias(string alias)
    {
        Debug.Log("android setAlias: " + alias);
        // The trailing null goes to the Java method as an extra argument after the alias.
        plugin.Call("setAlias", new object[] { alias, null });
    }

    public static void unsetAlias(string alias)
    {
        Debug.Log("android unsetAlias: " + alias);
        plugin.Call("unsetAlias", new object[] { alias, null });
    }

    public static void subscribe(string topic)
    {
        Debug.Log("android subscribe: " + topic);
        plugin.Call("subscribe", new object[] { topic, null });
    }

    public static void unsubscribe(string topic)
    {
        Debug.Log("android unsubscribe: " + topic);
        plugin.Call("unsubscribe", new object[] { topic, null });
    }

    public static void pausePush()
    {
        plugin.Call("pausePush", null);
    }

    public static void resumePush()
    {
        plugin.Call("resumePush", null);
    }

    public static void setAcceptTime(int startHour, int startMin, int endHour, int endMin)
    {
        // Start and end are passed as four separate ints, hours before minutes, followed by a null
        // argument.
        plugin.Call("setAcceptTime", new object[] { startHour, startMin, endHour, endMin, null });
    }

    public static void reportMessageClicked(string msgid)
    {
        plugin.Call("reportMessageClicked", new object[] { msgid });
    }

    public static void checkManifest()
    {
        plugin.Call("checkManifest", new object[0]);
    }

    public static void clearNotification()
    {
        plugin.Call("clearNotification", new object[0]);
    }

    public static void clearNotification(int notifyId)
    {
        plugin.Call("clearNotification", new object[] { notifyId });
    }

    public static void setLocalNotificationType(int type)
    {
        plugin.Call("setLocalNotificationType", new object[] { type });
    }

    public static void clearLocalNotificationType()
    {
        plugin.Call("clearLocalNotificationType", new object[0]);
    }

    public static string getRegId()
    {
        return plugin.Call<string>("getRegId", new object[0]);
    }

    /// <summary>
    /// The Java side returns a list object, which convetToList copies into a managed list of
    /// strings.
    /// </summary>
    public static List<string> getAllAlias()
    {
        AndroidJavaObject aliasList = plugin.Call<AndroidJavaObject>("getAllAlias", new object[0]);
        return convetToList(aliasList);
    }

    public static List<string> getAllTopic()
    {
        AndroidJavaObject topicList = plugin.Call<AndroidJavaObject>("getAllTopic", new object[0]);
        return convetToList(topicList);
    }

    /// <summary>
    /// Walks a Java list over raw JNI: looks up get(int) and size() on the object's class, reads
    /// the size once, then calls get for each index and reads the element as a string. A list of
    /// three aliases gives size 3, get runs with 0, 1 and 2, and the result holds three strings in
    /// the same order; an empty list gives an empty result.
    /// </summary>
    private static List<string> convetToList(AndroidJavaObject objects)
    {
        List<string> result = new List<string>();
        IntPtr rawObject = objects.GetRawObject();
        IntPtr rawClass = objects.GetRawClass();
        IntPtr getMethod = AndroidJNI.GetMethodID(rawClass, "get", "(I)Ljava/lang/Object;");
        IntPtr sizeMethod = AndroidJNI.GetMethodID(rawClass, "size", "()I");
        int count = AndroidJNI.CallIntMethod(rawObject, sizeMethod, new jvalue[1]);
        for (int i = 0; i < count; i++)
        {
            object[] args = new object[] { i };
            // Builds a JNI argument array for each index and releases it after the call, so one
            // array never outlives its iteration.
            jvalue[] jniArgs = AndroidJNIHelper.CreateJNIArgArray(args);
            string value = AndroidJNI.CallStringMethod(rawObject, getMethod, jniArgs);
            result.Add(value);
            AndroidJNIHelper.DeleteJNIArgArray(args, jniArgs);
        }
        return result;
    }

    /// <summary>
    /// Looks up the activity on every call rather than using plugin, and returns at once in the
    /// editor, so callers need no platform check for play in the editor.
    /// </summary>
    public static void AndroidNativeCallVoid(string method, params object[] args)
    {
        if (Application.isEditor)
        {
            return;
        }
        using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            activity.Call(method, args);
            Debug.Log("AndroidJavaClass ----->  Method [" + method + "] called");
        }
    }

    /// <summary>
    /// Same as AndroidNativeCallVoid but returns the Java method's string; in the editor it returns
    /// an empty string without calling anything.
    /// </summary>
    public static string AndroidNativeCallString(string method, params object[] args)
    {
        if (Application.isEditor)
        {
            return string.Empty;
        }
        using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            string result = activity.Call<string>(method, args);
            Debug.Log("AndroidJavaClass ----->  Method [" + method + "] called");
            return result;
        }
    }

    /// <summary>
    /// Reads a boolean field of the activity by name; unlike the call helpers it has no editor
    /// check.
    /// </summary>
    protected bool AndroidNativeBoolField(string FiedName)
    {
        using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            return activity.Get<bool>(FiedName);
        }
    }

    /// <summary>
    /// On the first call, creates a GameObject parented to ThirdSDKManager's object and adds a T
    /// component; later calls return the stored instance cast to T, which yields null if it was
    /// created as a different subclass.
    /// </summary>
    public static SDKAgent Instance<T>() where T : SDKAgent
    {
        if (instance == null)
        {
            GameObject agentObject = new GameObject("SDKAgent");
            agentObject.transform.parent = ThirdSDKManager.Instance.transform;
            instance = agentObject.AddComponent<T>();
        }
        return instance as T;
    }

    /// <summary>
    /// Do methods start an operation and are meant to be overridden; the base versions do nothing
    /// or only log.
    /// </summary>
    public virtual void DoInit()
    {
    }

    /// <summary>
    /// On methods receive the JSON result of the matching Do call; the base versions only log it.
    /// </summary>
    public virtual void OnInit(string json)
    {
        Debug.Log("C# ----> SDKAgent.OnInit  json = " + json);
    }

    public virtual void DoGameRestart()
    {
    }

    public virtual void DoLogin()
    {
    }

    public virtual void OnLogin(string json)
    {
        Debug.Log("C# ----> SDKAgent.OnLogin  json = " + json);
    }

    public virtual void DoLogout()
    {
    }

    public virtual void OnLogout(string json)
    {
        Debug.Log("C# ----> SDKAgent.OnLogout  json = " + json);
    }

    public virtual void DoPay(string itemid, int price, string name, int count, string orderId, string itemDesc)
    {
    }

    public virtual void OnPay(string json)
    {
        Debug.Log("C# ----> SDKAgent.OnPay  json = " + json);
    }

    public virtual void DoExit()
    {
    }

    public virtual void OnExit(string json)
    {
        Debug.Log("C# ----> SDKAgent.OnExit  json = " + json);
    }

    public virtual void DoSetPlayerInfo()
    {
        Debug.Log("C# ----> SDKAgent.DoSetPlayerInfo");
    }

    public virtual void DoUserCenter()
    {
        Debug.Log("C# ----> SDKAgent.DoUserCenter  ");
    }

    public virtual void DoSwitchAccount()
    {
        Debug.Log("C# ----> SDKAgent.DoSwitchAccount  ");
    }

    public virtual void OnSwitchAccount(string json)
    {
        Debug.Log("C# ----> SDKAgent.OnSwitchAccount  " + json);
    }

    public virtual void DoServiceQuestion()
    {
        Debug.Log("C# ----> SDKAgent.DoServiceQuestion  ");
    }

    /// <summary>
    /// Defaults for menu options and account switching: the base reports each as hidden or
    /// unsupported.
    /// </summary>
    public virtual bool IsShowOptionUserCenter()
    {
        return false;
    }

    public virtual bool IsShowOptionLogout()
    {
        return false;
    }

    public virtual bool IsShowOptionQuestionService()
    {
        return false;
    }

    public virtual bool IsCanSwithUsr()
    {
        return false;
    }

    /// <summary>
    /// The base agent has no user ID and returns an empty string.
    /// </summary>
    public virtual string GetUID()
    {
        return string.Empty;
    }

    /// <summary>
    /// Analytics hooks; the base versions ignore their arguments.
    /// </summary>
    public virtual void AnalystRoleLVUPorVIPUP(bool vipLvUP)
    {
    }

    public virtual void AnalystRoleWealth(bool isConsume, UIUtil.ResourceId resID, int num, string place)
    {
    }

    public virtual void AnalystRoleItem(bool isConsume, string ItemID, string itemName, int num, string place)
    {
    }

    public virtual void AnalystPurchaseSuccess(string orderId)
    {
    }

    public virtual void AnalystRoleCopy(int copyID, string copyName, int actionCode)
    {
    }

    public virtual void AnalystRoleTask(int id, string taskName, int resultCode, string reason)
    {
    }

    /// <summary>
    /// Login button visibility defaults to hidden; subclasses decide per button.
    /// </summary>
    public virtual bool IsShowLoginBtn(GameObject button)
    {
        return false;
    }

    public virtual bool IsShowLoginBtnExt1(GameObject button)
    {
        return false;
    }

    public virtual bool IsShowLoginBtnExt2(GameObject button)
    {
        return false;
    }

    /// <summary>
    /// Shows a two-button error dialog for a failed login: OK hides the dialog and asks
    /// GameSettingManager to restart the game, Cancel quits the application. Each text is looked up
    /// in the localisation table, with the given string as fallback.
    /// </summary>
    protected void DialogExtitGame()
    {
        GUIDialog.Info info = new GUIDialog.Info();
        info.title = LocalConfigManager.Instance.GetScriptWordByID(80000058, "错误");
        info.content = LocalConfigManager.Instance.GetScriptWordByID(80000284, "游戏登录失败，请重试");
        info.okCallBack = new GUIDialog.Info.ConfirmDel(() =>
        {
            GUIManager.Instance.HideWindow<GUIDialog>();
            GameSettingManager.Instance.SetGameRestart();
        });
        info.cancelCallBack = new GUIDialog.Info.ConfirmDel(() =>
        {
            Application.Quit();
        });
        info.OKString = LocalConfigManager.Instance.GetScriptWordByID(80000059, "重试");
        info.CancelString = LocalConfigManager.Instance.GetScriptWordByID(80000060, "退出");
        info.type = GUIDialog.EType.OKAndCancel;
        GUIManager.Instance.ShowWindowAsync<GUIDialog>(info, null);
    }

    /// <summary>
    /// Registers with the push service, then replaces all aliases and topics; skipped off mobile
    /// platforms, where plugin is null.
    /// </summary>
    public void DoMiPushRegister()
    {
        if (Application.isMobilePlatform)
        {
            registerPush(PushAppId, PushAppKey);
            DoMiPushSetAlias();
            DoMiPushSubscribe();
        }
    }

    /// <summary>
    /// Passes the JSON unchanged to the activity's DoLocalPushRegister; does nothing off mobile
    /// platforms.
    /// </summary>
    public void DoLocalPushRegister(string json)
    {
        if (Application.isMobilePlatform)
        {
            using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
                activity.Call("DoLocalPushRegister", new object[] { json });
                Debug.Log("u3d --  DoLocalPushRegister");
            }
        }
    }

    public void DoLocalPushUnRegister()
    {
        if (Application.isMobilePlatform)
        {
            using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
                activity.Call("DoLocalPushUnRegister", new object[0]);
                Debug.Log("u3d --  DoLocalPushUnRegister");
            }
        }
    }

    /// <summary>
    /// Removes every alias the push service currently holds, then sets four new ones pairing the
    /// server name or IP with the role name or ID, joined by a pipe. For server S1 and role Ann
    /// with ID 42, the aliases include S1|Ann and S1|42, plus the same two with the server IP in
    /// place of S1.
    /// </summary>
    private void DoMiPushSetAlias()
    {
        List<string> aliases = getAllAlias();
        foreach (string alias in aliases)
        {
            unsetAlias(alias);
        }
        string serverName = LSNetManager.Instance.currGameServer.name;
        string serverIp = LSNetManager.Instance.currGameServer.ip;
        // Appending an empty string turns the numeric role ID into text.
        string roleId = PlayerData.Instance.roleID + string.Empty;
        string roleName = (string)PlayerData.Instance.playerRoleBase.name;
        setAlias(serverName + "|" + roleName);
        setAlias(serverIp + "|" + roleName);
        setAlias(serverIp + "|" + roleId);
        setAlias(serverName + "|" + roleId);
    }

    /// <summary>
    /// Removes every subscribed topic, then subscribes to four, each a label, a pipe and a value:
    /// server name, server IP, camp ID and bundle version, for example camp|3.
    /// </summary>
    private void DoMiPushSubscribe()
    {
        List<string> topics = getAllTopic();
        foreach (string topic in topics)
        {
            unsubscribe(topic);
        }
        string serverName = LSNetManager.Instance.currGameServer.name;
        string serverIp = LSNetManager.Instance.currGameServer.ip;
        subscribe("serverName|" + serverName);
        subscribe("serverIP|" + serverIp);
        subscribe("camp|" + PlayerData.Instance.playerRoleBase.campId + string.Empty);
        subscribe("clientVersion|" + GameDefines.BundleVersion);
    }

    /// <summary>
    /// Always returns an empty string.
    /// </summary>
    public string getPhoneInfo()
    {
        return string.Empty;
    }

    /// <summary>
    /// The member names are used as strings via ToString: DoPay and DoExit become Java method names
    /// for AndroidNativeCallVoid, and OnPay and OnExit become the keys read from result JSON.
    /// </summary>
    public enum AndroidFunc
    {
        DoInit = 0,
        DoLogin = 1,
        DoLogout = 2,
        DoPay = 3,
        DoExit = 4,
        DoSwitchAccount = 5,
        OnInit = 6,
        OnLogin = 7,
        OnLogout = 8,
        OnPay = 9,
        OnExit = 10,
        OnSwitchAccount = 11,
        DoSetPlayerInfo = 12,
        DoUserCenter = 13,
        DoQuestionCenter = 14
    }

    public enum PlayerInfo
    {
        gameVer = 0,
        gameResVer = 1,
        RoleId = 2,
        RoleName = 3,
        RoleLv = 4,
        RoleVipLv = 5,
        ServerName = 6,
        ServerId = 7
    }

    /// <summary>
    /// Result states are compared by name, so the string "OK" means success and any other value,
    /// FAIL and CANCEL included, is treated as failure.
    /// </summary>
    public enum State
    {
        OK = 0,
        FAIL = 1,
        CANCEL = 2
    }
}
