/*
 * Login state: it connects to the login server and, once connected, may show a server announcement
 * before requesting the channel and version check; leaving the state hides the login window.
 */
using System;
using UnityEngine;



public class LoginStatus : GameStatus
{

    public LoginStatus()
    {

    }

    public static LoginStatus Instance
    {
        get
        {
            if (GameStatusManager.Instance == null)
            {
                return null;
            }
            return GameStatusManager.Instance.currGameStatus as LoginStatus;
        }
    }

    public override void Resume(GameStatusManager.EGameState fromState, System.Action ok)
    {
        // ok is reported before connecting, so the state counts as entered while the connection is
        // still pending.
        base.Resume(fromState, ok);

        GUIRadar.Instance.Show();
        SoundManager.Instance.PlayLoginMusic();

        Debug.Log("LOGIN_SERVER_IP: " + GameDefines.LOGIN_SERVER_IP + " --->  PORT : " + 50000);

        NetManager.loginState = NetManager.ELoginState.Login;
        // The login state is set before connecting; the address comes from GameDefines and the
        // port is fixed.
        LSNetManager.Instance.DoConnect(GameDefines.LOGIN_SERVER_IP, 50000, (NetManager.ConnectionState state) =>
        {
            Debug.Log("login connection state : " + state);
            // Only a Connected state continues the flow; any other state is just logged.
            if (state == NetManager.ConnectionState.Connected)
            {
                // Shared last step of every branch below, whether or not a notice is shown.
                System.Action callback = () =>
                {
                    GUIRadar.Instance.Show();
                    LSNetManager.Instance.RequestCheckChannelAndVersion();
                };

                if (GameDefines.isShowLoginNotice)
                {
                    NetSender.Instance.Login_Announcement(p =>
                        {
                            var data = p.data as rennotia.LS2C_Login_Announcement_Res;
                            // The announcement is shown only when errorCode is 10000 and the text
                            // is non-empty; then the radar is hidden and callback waits for the
                            // notice window. Any other code or an empty text calls callback
                            // straight away.
                            if (data.errorCode == 10000)
                            {
                                if (!string.IsNullOrEmpty(data.announcement))
                                {
                                    GUINotice.Data t = new GUINotice.Data();
                                    t.v = data.announcement;
                                    t.callback = () =>
                                    {
                                        callback();
                                    };
                                    GUIRadar.Instance.Hide();
                                    GUIManager.Instance.ShowWindowAsync<GUINotice>(t);
                                }
                                else
                                {
                                    callback();
                                }

                            }
                            else
                            {
                                callback();
                            }
                        });
                }
                else
                {
                    callback();
                }
            }
            Debug.Log("LOGIN_SERVER_IP: " + GameDefines.LOGIN_SERVER_IP + " --->  PORT : " + 50000);
        });
    }

    public override void Release(GameStatusManager.EGameState toState)
    {
        base.Release(toState);

        // The login window may not exist, so it is hidden only if found.
        GUILogin loginWindow = GUIManager.Instance.GetWindow<GUILogin>();
        if (loginWindow != null)
        {
            loginWindow.Hide();
        }
    }
}
