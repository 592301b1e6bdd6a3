/*
 * Handles the account login window. Show restores the last saved account, lets the SDK agent
 * choose which of three login buttons appear, and hooks them up. Clicking LoginBtn saves the
 * account and starts a login, either through the SDK or with a login-server challenge, and any
 * login button click hides the window. While the window is registered, a LoginErr notification
 * calls Show again to reopen it.
 */
using System;
using UnityEngine;

public class GUILoginInput : MonoBehaviour {
    public UIInput inputName;
    public UIInput inputPW;

    public UIGrid btnGrid;
    public GameObject button;
    public GameObject button1;
    public GameObject button2;

    /// <summary>
    /// True once InitOnerr has added the hide handlers and the LoginErr observer; Hide clears it.
    /// </summary>
    private bool initerred;

    private bool IsValid
    {
        get
        {
            if (inputName == null || inputPW == null)
            {
                return false;
            }


            return true;
        }
    }

    /// <summary>
    /// Only "LoginBtn" starts a login here. On BeldalioAndroid the device id replaces the typed
    /// account and the SDK handles the login. Other platforms send a challenge to the login server.
    /// </summary>
    protected void OnClick(GameObject go)
    {
        Debug.Log(name + " : OnClick " + go.name);
        if (!IsValid)
        {
            return;
        }

        if (go.name == "LoginBtn")
        {
            TalkingDataUtil.Instance.missionControl(0, "startLoginGame", (int)TalkingDataUtil.Kind.start, string.Empty);
            Debug.Log("start talkingdata ==startLoginGame");
            if (GameDefines.outputPlatform == EOutputPlatform.BeldalioAndroid)
            {
                inputName.value = SystemInfo.deviceUniqueIdentifier;
            }
            // The trimmed account is saved to PlayerPrefs so that Show can refill the field next
            // time.
            string name = inputName.value.Trim();
            PlayerPrefs.SetString("inputName", name);
            GameDefines.UserAccount = name;

            GUIRadar.Instance.Show();
            if (GameDefines.outputPlatform == EOutputPlatform.BeldalioAndroid)
            {
                ThirdSDKManager.Instance.OnLogin(true);
            }
            else
            {
                LSNetManager.Instance.RequestLoginChallenge();
            }
        }
    }

    public void Show(object data)
    {
        if (!IsValid)
        {
            return;
        }

        gameObject.SetActive(true);
        string inputAccount = PlayerPrefs.GetString("inputName", string.Empty);
        if (!string.IsNullOrEmpty(inputAccount))
        {
            inputName.value = inputAccount;
        }

        // This assignment removes every earlier handler on the main button. When Show runs again
        // after a login error, the hide handler is therefore added back here, and InitOnerr
        // returns early.
        UIEventListener.Get(button).onClick = OnClick;
        if (initerred)
            UIEventListener.Get(button).onClick += OnLoginClick;
        bool showLoginBtn = ThirdSDKManager.Instance.currSDKAgent.IsShowLoginBtn(button);
        bool showLoginBtnExt1 = ThirdSDKManager.Instance.currSDKAgent.IsShowLoginBtnExt1(button1);
        bool showLoginBtnExt2 = ThirdSDKManager.Instance.currSDKAgent.IsShowLoginBtnExt2(button2);
        button.SetActive(showLoginBtn);
        button1.SetActive(showLoginBtnExt1);
        button2.SetActive(showLoginBtnExt2);
        // The account field appears only when the main button is the only login option.
        inputName.gameObject.SetActive(showLoginBtn && !(showLoginBtnExt1 || showLoginBtnExt2));
        btnGrid.Reposition();
        InitOnerr();
    }

    public void Hide()
    {
        initerred = false;
        ObserverManager.Instance.UnRegister(ObserverManager.EType.LoginErr, Show);
        gameObject.SetActive(false);
    }

    private void InitOnerr()
    {
        if (initerred)
            return;
        initerred = true;

        UIEventListener.Get(button).onClick += OnLoginClick;
        UIEventListener.Get(button1).onClick += OnLoginClick;
        UIEventListener.Get(button2).onClick += OnLoginClick;
        ObserverManager.Instance.Register(ObserverManager.EType.LoginErr, Show);
    }

    /// <summary>
    /// Any login button click hides the window; it reopens through the LoginErr observer.
    /// </summary>
    private void OnLoginClick(GameObject o)
    {
        gameObject.SetActive(false);
    }
}
