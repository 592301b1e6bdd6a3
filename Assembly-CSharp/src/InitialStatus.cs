/*
 * Boot state entered at startup and on restart. Resume reports ready at once, then either handles
 * a pending restart or runs the first start chain: SDK init, logo, asset bundle check, data and
 * guide initialization, UI preload, hiding the logo and finally the Login state. Each step starts
 * only from the previous step's callback, so the order is fixed.
 */
using System;
using System.Collections;
using UnityEngine;



public class InitialStatus : GameStatus
{
    public InitialStatus()
    {

    }

    /// <summary>
    /// Returns null when there is no GameStatusManager or the current state is another type.
    /// </summary>
    public static InitialStatus Instance
    {
        get
        {
            if (GameStatusManager.Instance == null)
            {
                return null;
            }
            return GameStatusManager.Instance.currGameStatus as InitialStatus;
        }
    }

    public override void Resume(GameStatusManager.EGameState fromState, System.Action ok)
    {
        base.Resume(fromState, ok);
        // Reading IsGameRestart has side effects: when a restart is pending it clears the flag and
        // starts the whole restart path before returning true.
        if (IsGameRestart)
        {
            return;
        }
        // Without asset bundles data is initialized right away; with them it waits until the
        // resource check below has run.
        if (!GameDefines.isUseAssetBundle)
        {
            GameDataManager.Instance.InitialData();
        }


        ThirdSDKManager.Instance.DoInit(() =>
        {
            TalkingDataUtil.Instance.startGame("YOUR_TALKINGDATA_APP_ID");
            TalkingDataUtil.Instance.CountPlayerEventByMac("InitialSDKSuccess");
            GUIManager.Instance.DoShowLogo(() =>
            {
                CoroutineManager.Instance.StartCoroutine(StartResourceVerify(() =>
                {
                    if (GameDefines.isUseAssetBundle)
                    {
                        GameDataManager.Instance.InitialData();
                    }

                    GuideManager.Instance.init();
                    GuideManager2.instance.init();

                    GUIManager.Instance.PreLoadUI(() =>
                    {
                        GUIManager.Instance.DoHideLogo(() =>
                        {
                            GUIManager.isPreUILoaded = true;
                            //进入登录界面的流程走2种路线
                            if (GameDefines.outputPlatform == EOutputPlatform.BeldalioAndroid)
                            {
                                ThirdSDKManager.Instance.DoLogin(() =>
                                {
                                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Login);
                                });
                                return;
                            }
                            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Login);
                        });
                    });
                }));

            });
        });
    }

    #region

    /// <summary>
    /// Only with asset bundles: raises the cache limit to 1200 MiB, shows the bundle loading view
    /// while PrepareResourceCheck runs, then logs the cache space used before and after; del runs
    /// in either case.
    /// </summary>
    IEnumerator StartResourceVerify(System.Action del)
    {
        if (GameDefines.isUseAssetBundle)
        {
            Caching.maximumAvailableDiskSpace = 1200L * 1024 * 1024;
            var lastSpaceOccupied = Caching.spaceOccupied;
            BundleResourceLoad.Instance.Show();
            yield return CoroutineManager.Instance.StartCoroutine(BundleDownloadManager.Instance.PrepareResourceCheck());
            BundleResourceLoad.Instance.Hide();
			
			var afterSpaceOccupied = Caching.spaceOccupied;
			Debug.LogWarning(lastSpaceOccupied + ":" + afterSpaceOccupied);
        }
        del();

    }

    #endregion

    private bool IsGameRestart
    {
        get
        {
            if (GameSettingManager.Instance.isGameRestart)
            {
                // The flag is cleared first so the restart path runs once per restart.
                GameSettingManager.Instance.isGameRestart = false;
                GuideManager.Instance.IsFirst = true;
                GuideManager.Instance.init();
                GuideManager2.instance.init();

                GUIManager.Instance.HideAllWindows();

                GameDataManager.Instance.InitialData();

                ThirdSDKManager.Instance.DoGameRestart(() =>
                {
                    TalkingDataUtil.Instance.startGame("YOUR_TALKINGDATA_APP_ID");

                    // UI is preloaded only if no earlier start has done it; otherwise Login is
                    // entered straight away.
                    if (!GUIManager.isPreUILoaded)
                    {
                        GUIManager.Instance.PreLoadUI(() =>
                        {
                            GUIManager.Instance.DoHideLogo(() =>
                            {
                                GUIManager.isPreUILoaded = true;
                                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Login);
                            });
                        });
                    }
                    else
                    {
                        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Login);
                    }

                });
                return true;
            }
            return false;
        }
    }
}
