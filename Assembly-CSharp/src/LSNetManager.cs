/*
 * Runs the login-server side of signing in, in order: a channel and version check, then an SRP
 * login whose password is derived from the device id, then an optional activation-code round. The
 * server proof then yields the session key and the chosen game server. Finally the server is
 * confirmed, GSNetManager connects and the player enters the game. Each step is a NetSender
 * request whose response handler starts the next one, and srpProtocol carries the SRP state from
 * challenge to proof. Failures of the check, challenge or proof are raised as LoginErr, and a lost
 * connection restarts the game instead of reconnecting.
 */
using UnityEngine;
using System.Text;
using System;
using rennotia;

public class LSNetManager : NetManager
{

    public bool testlogin = true;

    /// <summary>
    /// Fixed salt joined to the device id to form the SRP password. Changing it changes the derived
    /// password of every device.
    /// </summary>
    private const string sandHashKey = "DEVICE_HASH_SALT";

    /// <summary>
    /// ReceiveLoginProof compares loginState with the literal 1, the value of LastLogin.
    /// </summary>
    public enum LoginState
    {
        LastLogin = 1,
        OnceLogin = 2,
        NeverLogin = 3,
    }

    /// <summary>
    /// recommendState is compared with the literal 2, the value of Recommend.
    /// </summary>
    public enum RecommendState
    {
        NotRecommend = 1,
        Recommend = 2
    }


    private bool m_hasLogined;
    /// <summary>
    /// Created anew by RequestLoginChallenge and by RequestLoginChallengeVerify. The challenge,
    /// verify and proof handlers all use it without a null check, so each response must follow one
    /// of those requests.
    /// </summary>
    private Cryptography.SecureRemotePassword srpProtocol;
    private bool IsUserVerify;
    /// <summary>
    /// Lowercase hex of the session key, two characters per byte; RequestLoginGameServer sends it
    /// to the game server.
    /// </summary>
    public string SessionKey;
    /// <summary>
    /// Picked in ReceiveLoginProof and may stay null. RequestLoginGameServer and GetServerID read
    /// its fields directly.
    /// </summary>
    public rennotia.LS2C_Login_Proof_Res.LoginGameServer currGameServer;

    public rennotia.Enter_Game_Res enter_Game_Res;

    public int accountID;

    /// <summary>
    /// Holds the last proof response, even when its errorCode reports a failure.
    /// </summary>
    public object serverRes;

    private static LSNetManager instance = null;
    public static LSNetManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = UnityEngine.Object.FindObjectOfType(typeof(LSNetManager)) as LSNetManager;
            }
            return instance;
        }
    }

    void Start()
    {
        // A login error (the version check unanswered, the login refused) is taken as the network
        // lost: the network-error dialog, whose OK restarts the game.
        ObserverManager.Instance.Register(ObserverManager.EType.LoginErr, data => ConnectingFailed());
    }

    /// <summary>
    /// Returns null until a login challenge has created srpProtocol.
    /// </summary>
    public string SrpSessionKey()
    {
        if (srpProtocol != null)
        {
            return Cryptography.HashUtilities.ArrayToString(srpProtocol.SessionKeyRaw.getBytes());
        }
        else
        {
            return null;
        }

    }

    public override void DoConnect(string host, int port, NetConnectDelegate dele = null)
    {
        Debug.Log("lsnetmanager DoConnect" + host + ":" + port);
        base.DoConnect(host, port, dele);
    }

    /// <summary>
    /// First step of the login flow; ReceiveCheckChannelAndVersion decides what follows.
    /// </summary>
    public void RequestCheckChannelAndVersion()
    {
        string GameChannel = GameDefines.GameChannel;
        string GameVersion = GameDefines.GameVersion;
        NetSender.Instance.RequestCheckChannelAndVersion(GameChannel, GameVersion, ReceiveCheckChannelAndVersion);
    }

    #region 平台验证session

    /// <summary>
    /// errorCode 10000 means success here and in the other handlers. A forced upgrade ends the flow
    /// in a dialog: OK opens versionDownload and Cancel quits the application. Otherwise login
    /// continues.
    /// </summary>
    public void ReceiveCheckChannelAndVersion(Packet pak)
    {
        rennotia.LS2C_Channel_And_Version_Res res = (rennotia.LS2C_Channel_And_Version_Res)pak.data;
        if (res.errorCode == 10000)
        {
            //界面显示
            GUIManager.Instance.HideWindow<GUILoading>();
            GUIRadar.Instance.Hide();
            if (res.isEnforceUpgrade)
            {

                GUIDialog.Info info = new GUIDialog.Info();
                info.title = LocalConfigManager.Instance.GetScriptWordByID((int)EScriptWord.ScriptWordID_80001470, "版本更新");
                info.content = res.versionDesc;
                info.type = GUIDialog.EType.OKAndCancel;

                info.okCallBack = delegate()
                {
                    string url = res.versionDownload.ToString();
                    Application.OpenURL(url);
                };
                info.cancelCallBack = delegate()
                {
                    GameSettingManager.Instance.ApplicationQuit();
                };
                GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
            }
            else
            {
                // Internal, test and Windows builds show the login window's name-input page. Other
                // platforms start the SRP challenge straight away.
                if (GameDefines.outputPlatform == EOutputPlatform.Internal || GameDefines.outputPlatform == EOutputPlatform.MinolorAndroidTest || GameDefines.outputPlatform == EOutputPlatform.Windows)
                    GUIManager.Instance.ShowWindowAsync<GUILogin>(res, delegate(GUILogin gui)
                    {
                        gui.ShowPage(GUILogin.Page.InputName, res);
                    });
                else
                    // 请求登录
                    RequestLoginChallenge();
            }

        }
        else
        {
            //拿不到版本号认定网络断开,显示重新连接界面
            ObserverManager.Instance.Notify(ObserverManager.EType.LoginErr);
        }
        Debug.Log("ReceiveCheckChannelAndVersion " + res.errorCode);
    }

    #region 渠道平台验证Session

    public void ReceiveTh3PlatformVerifySession(Packet pak)
    {
    }

    #endregion

    #endregion


    #region 登陆协议

    /// <summary>
    /// The password is the MD5 hash of the device id, then sandHashKey, then three characters of
    /// the device id starting at index 1. For example, an id beginning "A1B2C" contributes "1B2".
    /// Substring throws if the id is shorter than four characters. The SRP identity uses the
    /// uppercased account, while the request sends the account unchanged.
    /// </summary>
    public void RequestLoginChallenge()
    {
        //取设备id当做设备名
        string deviceName = SystemInfo.deviceUniqueIdentifier;
        string account = GameDefines.UserAccount;

        Debug.Log(account);
        string ab = deviceName.Substring(1, 3);
        string initialHashKey = deviceName + sandHashKey + ab;
        string passwdMD5 = Cryptography.HashUtilities.CalculateMD5Hash(initialHashKey);
        srpProtocol = new Cryptography.SecureRemotePassword(account.ToUpper(), passwdMD5);
        NetSender.Instance.RequestLoginChallenge(account, deviceName, GameDefines.GameChannel, ReceiveLoginChallenge);
    }

    public void ReceiveLoginChallenge(Packet pak)
    {
        rennotia.LS2C_Login_Challenge_Res res = (rennotia.LS2C_Login_Challenge_Res)pak.data;
        if (res.errorCode == 10000)
        {
            // B and the salt must be set before A and M are read, because the SRP client proof M
            // is computed from them.
            srpProtocol.PublicEphemeralValueB = new BigInteger(Cryptography.HashUtilities.AddZeroFirst(res.b));
            srpProtocol.Salt = new BigInteger(Cryptography.HashUtilities.AddZeroFirst(res.salt));

            byte[] A = srpProtocol.PublicEphemeralValueA.getBytes();
            byte[] M1 = srpProtocol.ClientSessionKeyProof_M.getBytes();

            TalkingDataUtil.Instance.missionControl(0, "startLoginGame", 2, "");
            Debug.Log("start talkingdata ==startLoginGame2");
            // When a code is required, A and M1 go unused here. RequestLoginChallengeVerify builds
            // a fresh srpProtocol, and the proof is sent from its response instead.
            if (res.requireVerifyCode)
            {
                GUIManager.Instance.ShowWindowAsync<GUIInputText>(null, delegate(GUIInputText gui)
                {
                    gui.Refresh(LocalConfigManager.Instance.GetScriptWordByID((int)EScriptWord.LsNetManager_InPutActiveCode, "输入激活码"), LocalConfigManager.Instance.GetScriptWordByID((int)EScriptWord.LsNetManager_PleaseInPutActiveCode, "请输入游戏激活码"), delegate()
                    {
                        string verifyCode = gui.inputText.value;
                        // An empty code shows an error and leaves the dialog open for another try;
                        // Cancel quits the application.
                        if (string.IsNullOrEmpty(verifyCode))
                        {
                            GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID((int)EScriptWord.LsNetManager_NoActiveCode, "输入的激活码无效"));
                            return;
                        }
                        RequestLoginChallengeVerify(verifyCode);
                    }, delegate()
                    {
                        GameSettingManager.Instance.ApplicationQuit();
                    });
                    gui.inputText.defaultText = LocalConfigManager.Instance.GetScriptWordByID((int)EScriptWord.LsNetManager_PleaseInPutActiveCode, "请输入游戏激活码");
                });
            }
            else
            {
                //发送密文
                NetSender.Instance.RequestLoginProof(A, M1, GameDefines.GameVersion, ReceiveLoginProof);
            }
        }
        else
        {
            Debug.Log("[LSNetManager]: " + res.errorCode + " In ReceiveLoginChallenge");
            GUIRadar.Instance.Hide();
            ObserverManager.Instance.Notify(ObserverManager.EType.LoginErr);
        }

    }

    #region 请求激活码认证

    /// <summary>
    /// 请求激活码认证
    /// </summary>
    public void RequestLoginChallengeVerify(string verifyCode)
    {
        //取设备id当做设备名
        string deviceName = SystemInfo.deviceUniqueIdentifier;
        string account = GameDefines.UserAccount;
        Debug.Log(account);
        string ab = deviceName.Substring(1, 3);
        string initialHashKey = deviceName + sandHashKey + ab;
        string passwdMD5 = Cryptography.HashUtilities.CalculateMD5Hash(initialHashKey);
        srpProtocol = new Cryptography.SecureRemotePassword(account.ToUpper(), passwdMD5);
        NetSender.Instance.RequestLoginChallengeVerify(account, deviceName, GameDefines.GameChannel, verifyCode, ReceiveChallengeVerifyRes);

        GUIRadar.Instance.Show();
    }

    public void ReceiveChallengeVerifyRes(Packet pak)
    {
        rennotia.LS2C_Login_Challenge_Verify_Res res = (rennotia.LS2C_Login_Challenge_Verify_Res)pak.data;
        if (res.errorCode == 10000)
        {
            // Same steps as the challenge path. The input dialog is closed only after the proof
            // request has gone out.
            srpProtocol.PublicEphemeralValueB = new BigInteger(Cryptography.HashUtilities.AddZeroFirst(res.b));
            srpProtocol.Salt = new BigInteger(Cryptography.HashUtilities.AddZeroFirst(res.salt));

            byte[] A = srpProtocol.PublicEphemeralValueA.getBytes();
            byte[] M1 = srpProtocol.ClientSessionKeyProof_M.getBytes();

            //发送密文
            NetSender.Instance.RequestLoginProof(A, M1, GameDefines.GameVersion, ReceiveLoginProof);

            GUIManager.Instance.HideWindow<GUIInputText>();
        }
        else
        {
            // On failure the input dialog stays open so the user can enter another code. The radar
            // is hidden in both cases.
            Debug.Log("[LSNetManager]: " + res.errorCode + " In ReceiveLoginChallenge");
        }
        GUIRadar.Instance.Hide();
    }

    #endregion


    public void ReceiveLoginProof(Packet pak)
    {

        rennotia.LS2C_Login_Proof_Res res = (rennotia.LS2C_Login_Proof_Res)pak.data;

        serverRes = res;
        if (res.errorCode == 10000)
        {
            srpProtocol.ServerProof = new BigInteger(Cryptography.HashUtilities.AddZeroFirst(res.m2));

            //如果当前有激活服务器 就显示激活服务器的紧邻 否则显示 推荐服务器 都没有就显示 null..
            IsUserVerify = true;

            // Chooses the first server with loginState 1, otherwise the first with recommendState
            // 2. For example, given entries (loginState 2, recommend 2) and (loginState 1,
            // recommend 1), the first pass picks the second entry.
            foreach (rennotia.LS2C_Login_Proof_Res.LoginGameServer item in res.allGameList)
            {
                if (item.loginState == 1)
                {
                    currGameServer = item;
                    break;
                }
            }

            if (currGameServer == null)
            {
                foreach (rennotia.LS2C_Login_Proof_Res.LoginGameServer item in res.allGameList)
                {
                    if (item.recommendState == 2)
                    {
                        currGameServer = item;
                        break;
                    }
                }
            }
            if (currGameServer == null)
            {
                //认定现在没有可登陆服务器...
                Debug.Log("[LSNetManager]: The server data has some wrong.");
            }

            // Hands the raw SRP session key to GSNetManager, whose OnEncrypt builds its
            // PacketCrypt from it. This must happen before RequestLoginGameServer connects.
            GSNetManager.Instance.sessionKey = srpProtocol.SessionKeyRaw.getBytes();
            accountID = res.accountID;
            StringBuilder sb = new StringBuilder();


            // Each byte becomes two lowercase hex digits, so the bytes 0x0A and 0xFF give "0aff".
            for (int i = 0; i < GSNetManager.Instance.sessionKey.Length; ++i)
            {
                sb.Append(GSNetManager.Instance.sessionKey[i].ToString("x2"));
            }
            SessionKey = sb.ToString();


            GUIManager.Instance.ShowWindowAsync<GUILogin>(res, delegate(GUILogin wnd)
            {
                wnd.ShowPage(GUILogin.Page.ServerList, res);
            });
            GUIRadar.Instance.Hide();
        }
        else
        {
            IsUserVerify = false;
            ObserverManager.Instance.Notify(ObserverManager.EType.LoginErr);
        }
    }

    #endregion

    public override void Disconnect()
    {
        base.Disconnect();
        Debug.Log("lsnetmana disconnect");
    }

    /// <summary>
    /// The login server is never reconnected; a lost link restarts the game through
    /// GameSettingManager instead.
    /// </summary>
    protected override void ReconnectServer(System.Action callback = null)
    {
        GameSettingManager.Instance.SetGameRestart();
    }

    /// <summary>
    /// Runs three requests in order: confirm currGameServer with the login server, connect
    /// GSNetManager to its ip and port, then enter the game with accountID and the hex SessionKey.
    /// Any failed step calls fail. A successful entry calls firstLoginCallback with true for a
    /// first login and false otherwise. currGameServer must be non-null.
    /// </summary>
    public void RequestLoginGameServer(System.Action<bool> firstLoginCallback, System.Action fail)
    {
        GUIRadar.Instance.Show();
        NetSender.Instance.RequestLoginConfirmGameServer(accountID, currGameServer.id, delegate(Packet p)
        {
            rennotia.LS2C_Confirm_Server_Res res = p.data as rennotia.LS2C_Confirm_Server_Res;
            if (res.errorCode == (int)PacketErrorCodeEnum.Code_OK)
            {
                GSNetManager.Instance.DoConnect(currGameServer.ip, currGameServer.port, delegate(NetManager.ConnectionState state)
                {
                    if (state == NetManager.ConnectionState.Connected)
                    {
                        GUIRadar.Instance.Show();
                        Debug.Log("RequestLoginGameServer accountID " + accountID);
                        NetSender.Instance.RequestEnterGameServer(accountID, SessionKey, delegate(Packet pak)
                        {
                            enter_Game_Res = (rennotia.Enter_Game_Res)pak.data;
                            GUIRadar.Instance.Hide();
                            if (enter_Game_Res.errorCode == (int)PacketErrorCodeEnum.Code_OK)
                            {
                                // On a first login only the base-animation flag is set before the
                                // callback, and the login connection stays open on this path.
                                if (enter_Game_Res.isFirst)
                                {
                                    //通知Base.cs 开始播放场景的动画 并使用动画回调结束后回调 firstLoginCallback
                                    BaseData.Instance.isShouldShowBaseAnimation = true;
                                    firstLoginCallback(true);
                                }
                                else
                                {
                                    // A returning player leaves the login server and loads the
                                    // player role and launching data. Only after that does it call
                                    // firstLoginCallback(false) and switch to the first battle or
                                    // the base.
                                    Disconnect();
                                    GameDataManager.Instance.FillPlayerData(enter_Game_Res.playerRole);
                                    GameDataManager.Instance.ChekAndRequireLauchingData(delegate()
                                    {
                                        //界面显示

                                        GUIRadar.Instance.Hide();
                                        firstLoginCallback(false);
                                        if (GameDefines.isEnableFirstBattle)
                                            GameDataManager.Instance.Set2FirstBattle();
                                        else
                                            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
                                    });
                                    // Shown while the launching data loads; the completion
                                    // callback hides it.
                                    GUIRadar.Instance.Show();
                                }
                            }
                            else
                            {
                                fail();
                            }
                        });
                    }
                    else
                    {
                        Debug.Log("connect gameserver fail");
                        GUIRadar.Instance.Hide();
                        fail();
                    }
                });
            }
            else
            {
                fail();
            }
        });
    }

    /// <summary>
    /// When GameDefines.isUseForTestTD is set, returns the localized test-zone name. Otherwise it
    /// returns the server id followed by a localized zone suffix, so id 3 gives "3" plus that
    /// suffix. currGameServer must be set on that path.
    /// </summary>
    public string GetServerID()
    {
        string t = LocalConfigManager.Instance.GetScriptWordByID((int)EScriptWord.ScriptWordID_80000267, "测试区");
        return GameDefines.isUseForTestTD ? t : (currGameServer.id + LocalConfigManager.Instance.GetScriptWordByID((int)EScriptWord.ScriptWordID_80000268, "区"));
    }


    /// <summary>
    /// Falls back to a localized default name while no game server has been chosen.
    /// </summary>
    public string GetServerName()
    {
        return currGameServer == null ? LocalConfigManager.Instance.GetScriptWordByID((int)EScriptWord.ScriptWordID_80000269, "战地风暴") : currGameServer.name;
    }
}
