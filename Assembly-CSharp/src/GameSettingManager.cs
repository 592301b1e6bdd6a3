using UnityEngine;

/// <summary>
/// 游戏设置管理器
/// Device knowledge (weak memory, weak CPU) and the application's life cycle: soft restart, quit,
/// background / foreground, the GM kick-out.
/// </summary>
public class GameSettingManager : MonoBehaviour
{
    /// <summary>
    /// Set by SetGameRestart; InitialStatus reads and clears it to run the restart flow.
    /// </summary>
    public bool isGameRestart = false;

    /// <summary>
    /// Set when a GM has kicked the player out; the game server link then no longer reconnects.
    /// </summary>
    public bool isGMKickOut = false;

    /// <summary>
    /// Server time (ms) at which the game last went to the background.
    /// </summary>
    public long lastLogoutServerTime = 0;

    private static GameSettingManager instance = null;
    public static GameSettingManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType(typeof(GameSettingManager)) as GameSettingManager;
            }
            return instance;
        }
    }

    /// <summary>
    /// Watches for a player who touches nothing (KickOutMonitor): set up once the managers are awake.
    /// </summary>
    private KickOutMonitor kickOutMonitor;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        kickOutMonitor = new KickOutMonitor();
        kickOutMonitor.Init(gameObject);
    }

    /// <summary>
    /// 1 GB of memory or less.
    /// </summary>
    public bool IsLowerMemoryMachine
    {
        get { return SystemInfo.systemMemorySize <= 1024; }
    }

    /// <summary>
    /// Two processor cores or fewer.
    /// </summary>
    public bool IsLowRuntimePerformanceMachine
    {
        get { return SystemInfo.processorCount <= 2; }
    }

    /// <summary>
    /// 释放内存
    /// </summary>
    public void ReleaseMemory()
    {
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

    /// <summary>
    /// 软重启: both links are closed and the game goes back to the initial state, which runs
    /// the restart flow.
    /// </summary>
    public void SetGameRestart()
    {
        isGameRestart = true;
        if (LSNetManager.Instance != null)
            LSNetManager.Instance.Disconnect();
        if (GSNetManager.Instance != null)
            GSNetManager.Instance.Disconnect();
        NetManager.loginState = NetManager.ELoginState.Login;
        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Initial);
    }

    public void ApplicationQuit()
    {
        Application.Quit();
    }

    /// <summary>
    /// 退出游戏确认框
    /// </summary>
    public void ExitDialog()
    {
        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), "确定退出游戏？", ApplicationQuit, null);
    }

    /// <summary>
    /// 被GM踢出: the links are closed and, once the player confirms, the game quits.
    /// </summary>
    public void Manager_Kick_Out()
    {
        isGMKickOut = true;
        GUIDialog.Info info = new GUIDialog.Info();
        info.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
        info.content = "你已被踢出游戏";
        info.okCallBack = () =>
        {
            LSNetManager.Instance.Disconnect();
            GSNetManager.Instance.Disconnect();
            ApplicationQuit();
        };
        info.type = GUIDialog.EType.OK;
        GUIManager.Instance.ShowWindowAsync<GUIDialog>(info, null);
    }

    /// <summary>
    /// To the background: the timers' local notices go to the SDK. Back: they are taken back, and the
    /// game refreshes unless the return is from the SDK's exit or service page (IsRefreshOnResume).
    /// </summary>
    void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            LocalPushHelper.DoLocalPushRegister();
            OnGameEnterBackground();
        }
        else
        {
            LocalPushHelper.DoLocalPushUnRegister();
            if (ThirdSDKManager.Instance.IsRefreshOnResume)
                OnGameEnterForeground();
        }
    }

    public void OnGameEnterBackground()
    {
        lastLogoutServerTime = TimeManager.ServerTimestamp;
        ObserverManager.Instance.Notify(ObserverManager.EType.GameEnterBackground);
    }

    /// <summary>
    /// Checks the game server link (reconnecting it when it dropped) and tells the listeners.
    /// </summary>
    public void OnGameEnterForeground()
    {
        if (GSNetManager.Instance != null)
            GSNetManager.Instance.CheckNetworkOnGameEnterForeground(null);
        ObserverManager.Instance.Notify(ObserverManager.EType.GameEnterForeground);
    }
}
