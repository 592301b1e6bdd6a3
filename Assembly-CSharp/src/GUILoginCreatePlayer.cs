/*
 * Runs the two-step role creation screen: a camp page with three toggles, then an avatar page
 * where the player picks a portrait and a name. Show preselects a camp from the server's
 * recommendation, and each toggle change stores the camp in SelectCampData and turns the camera.
 * The OK button opens the avatar page, which loads that camp's portraits and asks the server for a
 * random name. Buttons and child toggles route to OnClick, which branches on the clicked object's
 * name; the create branch validates the name, sends gender, camp and portrait, and on success
 * enters the Base state.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// 创建账号界面
/// </summary>
public class GUILoginCreatePlayer : MonoBehaviour {
    /// <summary>
    /// Which page is shown; TapCamp is the first value, so the field starts as TapCamp and Start
    /// opens the camp page.
    /// </summary>
    private enum PageTap
    {
        TapCamp,
        TapAvatar
    }
    private PageTap currentTap;
    public UIInput inputName;
    public UIToggle toggleCamp1;  // 苏联
    public UIToggle toggleCamp2;  // 德国
    public UIToggle toggleCamp3;  // 美国
    public UIButton button_selAvatar;
    public UIButton button_ok;
    public UIButton button_back;
    public UIButton button_random;
    public GameObject selector_avatar;

    public Transform TapCamp;
    public Transform TapAvatar;
    public Transform avatars;
    public Transform DragPanel;

    private string playerName = string.Empty;
    /// <summary>
    /// CreateAvatarContent sets this to 1, and avatar clicks set it to 1 or 2. It is sent with both
    /// the random-name request and the create request.
    /// </summary>
    private int playergender = 1;// 1男，2女
    /// <summary>
    /// Portrait currently highlighted by SetSelector; its texture name is sent as the avatar when
    /// the role is created.
    /// </summary>
    private UITexture playerAvatar;
    /// <summary>
    /// Message from the last name check, shown by the create branch when inputError is true.
    /// </summary>
    private string error = string.Empty;
    /// <summary>
    /// Set once a name passes the length check; while true, avatar clicks stop requesting random
    /// names. The back button clears it.
    /// </summary>
    private bool hasInputCustomName;
    private bool inputError;
    private bool EnabledToggle;
    // 是否可点击
    private bool IsValid
    {
        get
        {
            if (inputName == null)
            {
                return false;
            }

            return true;
        }
    }

	// Use this for initialization
	void Start () {
        SwitchToPage(currentTap);
        // Binds OnInputTextChange to the input's submit event by method name, so renaming that
        // method breaks this hook.
        EventDelegate eventDelegate = new EventDelegate(this, "OnInputTextChange");
        inputName.onSubmit.Add(eventDelegate);
        // The random-name button is hidden for Russian, where random-name responses also never
        // fill the field.
        button_random.gameObject.SetActive((GameDefines.gameLanguage != ELanguage.Ru));
    }
    /// <summary>
    /// Checks the trimmed name against a weighted length limit of 16 and sets inputError and error.
    /// temp only controls the analytics call.
    /// </summary>
    private void OnInputTextChange(bool temp = true)
    {
        if (temp)
            TalkingDataUtil.Instance.InputRoleName();
        string text = inputName.value.Trim();
        // A character encoded in three UTF-8 bytes adds two extra bytes, so (bytes - chars) / 2
        // counts it as a wide character with weight 2. Example: "ab中" has 3 chars and 5 bytes,
        // which gives 1 wide and 2 narrow characters, weight 4. A two-byte character adds only one
        // extra byte, so two of them count as one wide character.
        int len = text.Length;
        int lenByte = System.Text.Encoding.UTF8.GetByteCount(text);
        int countChinese = (lenByte - len) / 2;
        int countEnglish = len - countChinese;
        // A weight of 0 means the name is empty after trimming.
        if ((countChinese * 2 + countEnglish) <= 0)
        {
            error = LocalConfigManager.Instance.GetScriptWordByID(80000165, "姓名为空");
            inputError = true;
        }
        else if ((countChinese * 2 + countEnglish) > 16)
        {
            error = LocalConfigManager.Instance.GetScriptWordByID(80000772, "姓名长度不能超过16位字符");
            Debug.Log(error);
            inputError = true;
        }
        else
        {
            Debug.Log("姓名长度符合");
            inputError = false;
            hasInputCustomName=true;
        }
    }
    #region 阵营选择部分
    /// <summary>
    /// Opens on the camp page and turns on the recommended camp's toggle; setting a toggle's value
    /// fires OnToggleChange, which records the camp.
    /// </summary>
    public void Show(object data)
    {
        gameObject.SetActive(true);
        SwitchToPage(PageTap.TapCamp);
        EnabledToggle = true;
        SelectCampData.Instance.isFirstTime = true;
        //启用合适的toggle
        EventDelegate.Add(toggleCamp1.onChange, OnToggleChange);
        EventDelegate.Add(toggleCamp2.onChange, OnToggleChange);
        EventDelegate.Add(toggleCamp3.onChange, OnToggleChange);
        // GermanArmies is used when there is no enter-game response.
        PlayerData.ECampType camp = PlayerData.ECampType.GermanArmies;
        if (LSNetManager.Instance.enter_Game_Res!=null)
        {
            camp=(PlayerData.ECampType)LSNetManager.Instance.enter_Game_Res.recommendCampId;
        }
        if (camp == PlayerData.ECampType.AlliedArmies)
        {
            toggleCamp3.value = true;
        }
        else if(camp== PlayerData.ECampType.GermanArmies)
        {
            // In Russian, a German recommendation turns on toggle 1 instead of toggle 2.
            if(GameDefines.gameLanguage != ELanguage.Ru)
                toggleCamp2.value = true;
            else
                toggleCamp1.value=true;
        }
        else
        {// 默认苏联
            toggleCamp1.value = true;
        }
    }
    /// <summary>
    /// UIToggle.current is the toggle that fired the change. It is matched by name, so the three
    /// camp toggles need distinct names. Turning a toggle off does nothing.
    /// </summary>
    private void OnToggleChange()
    {

        UIToggle toggle = UIToggle.current;
        if (toggle.value)
        {

            
            if (toggleCamp1.name == toggle.name)
            {
                ShowCampContent(PlayerData.ECampType.SovietArmies);
            }
            else if (toggleCamp2.name == toggle.name)
            {
                ShowCampContent(PlayerData.ECampType.GermanArmies);
            }
            else if (toggleCamp3.name == toggle.name)
            {
                ShowCampContent(PlayerData.ECampType.AlliedArmies);
            }

        }
    }
    /// <summary>
    /// Records the camp that the OK button checks and that the avatar page and the create request
    /// read, then turns the camera toward it.
    /// </summary>
    private void ShowCampContent(PlayerData.ECampType etype)
    {
        SelectCampData.Instance.playerCamp = etype;
        DragPanel.GetComponent<DragRotationCamera>().SelectCamp(etype);
        TalkingDataUtil.Instance.SelectCampSuccess();//点击成功
        TalkingDataUtil.Instance.CountPlayerEventById("ToSelectCamp");
    }
    /// <summary>
    /// As a coroutine, disables the three camp toggles for three seconds and then enables them
    /// again.
    /// </summary>
    private IEnumerator LaterToAbleToClick()
    {
        SetfToggleEnable(false);
        yield return new WaitForSeconds(3);
        SetfToggleEnable(true);
    }

    private void SetfToggleEnable(bool temp)
    {
        toggleCamp1.enabled = temp;
        toggleCamp2.enabled = temp;
        toggleCamp3.enabled = temp;
    }
    #endregion
    public void Hide()
    {
        gameObject.SetActive(false);
        TapAvatar.gameObject.SetActive(false);
        TapCamp.gameObject.SetActive(false);
    }

    public void UpdateDate(params object[] args)
    {
        if (!IsValid)
        {
            return;
        }
    }

    /// <summary>
    /// Requests a random name for the current gender; error code 10000 means success. On success
    /// playerName is kept, but in Russian the field is cleared; on any other code the field is
    /// cleared.
    /// </summary>
    private void GenerateRandomRoleName()
    {
        NetSender.Instance.RequestCreatePlayerRandomName(0, playergender, (Packet p) =>
        {
            rennotia.Random_Name_Res response = (rennotia.Random_Name_Res)p.data;
            if (response.errorCode == 10000)
            {
                playerName = response.playerName;
                if (GameDefines.gameLanguage == ELanguage.Ru)
                    inputName.value = string.Empty;
                else
                    inputName.value = playerName;
            }
            else
            {
                inputName.value = string.Empty;
            }
        });
    }

    /// <summary>
    /// Branches on the clicked object's name; the order of the checks decides which branch wins.
    /// </summary>
    protected void OnClick(GameObject go)
    {
        Debug.Log(name + " : OnClick " + go.name);
        if (go.name.StartsWith("Avatar"))
        {
            TalkingDataUtil.Instance.SelectRoleSuccess();
            UITexture avatar = go.GetComponent<UITexture>();
            // Greys the previously selected portrait before the new one is highlighted.
            if (playerAvatar != null && playerAvatar != avatar)
            {
                playerAvatar.color = new Color32(125, 125, 125, 220);
            }
            SetSelector(avatar);
            // The id is the text after the first "r", so "Avatar3" gives 3. Ids below 5 give
            // gender 1 and the rest give 2. int.Parse throws if that text is not a number.
            string idStr = go.name.Substring(go.name.IndexOf("r") + 1);
            int id = int.Parse(idStr);
            if (id < 5)
            {
                playergender = 1;
            }
            else
            {
                playergender = 2;
            }
            // 暂时采用id值区分人物性别male头像0-4，female头像5-9
            if (!hasInputCustomName)
                GenerateRandomRoleName();
        }
        else if (inputName.name.Equals(go.name))
        {
            Debug.Log("GSNetManager : " + GSNetManager.Instance.connectionState);
            Debug.Log("LSNetManager : " + LSNetManager.Instance.connectionState);
        }
        else if (button_selAvatar.name.Equals(go.name)) // 创建角色
        {
            // Runs the length check again without the analytics call, because the field may not
            // have been submitted since it last changed.
            OnInputTextChange(false);
            if (inputError)
            {
                GUITips.ShowError(error);
                return;
            }
            playerName = inputName.value;
            TalkingDataUtil.Instance.missionControl(0, "createPlayer", (int)TalkingDataUtil.Kind.start, string.Empty);
            Debug.Log("start talkingdata ==createPlayer1"+(int)SelectCampData.Instance.playerCamp);
            // The radar overlay stays up on success and is hidden only on failure.
            GUIRadar.Instance.Show();
            NetSender.Instance.RequestCreatePlayer(playerName, playergender, (int)SelectCampData.Instance.playerCamp, playerAvatar.mainTexture.name, (Packet p) =>
            {
                rennotia.Create_Player_Res response = (rennotia.Create_Player_Res)p.data;
                if (response.errorCode == 10000)
                {
                    TalkingDataUtil.Instance.missionControl(0, "createPlayer", (int)TalkingDataUtil.Kind.end, string.Empty);
                    Debug.Log("start talkingdata ==createPlayer2");

                    // On success the login server is disconnected and the player data filled. The
                    // Base state is entered only after the launching data has been fetched.
                    LSNetManager.Instance.Disconnect();
                    GameDataManager.Instance.FillPlayerData(response.playerRole);
                    TalkingDataUtil.Instance.CountPlayerEventById("ToCreatePlayer");
                    TalkingDataUtil.Instance.countPlayerInfo(AccountType.ANONYMOUS, 1, Gender.UNKNOW, 18);
                    TalkingDataUtil.Instance.CreateRoleName();
                    GameDataManager.Instance.ChekAndRequireLauchingData(delegate()
                    {
                        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
                    });
                    //和服务器确认登录
                    ThirdSDKManager.Instance.DoSetPlayerInfo();
                    ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, 300, "创建角色");
                }
                else
                {
                    GUIRadar.Instance.Hide();
                }
            });
        }
        else if (button_ok.name.Equals(go.name))
        {
            // The avatar page needs a camp, because CreateAvatarContent loads portraits by camp.
            if (SelectCampData.Instance.playerCamp == PlayerData.ECampType.None)
            {
                GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000166, "未选择阵营"));
            }
            else
            {
                TalkingDataUtil.Instance.missionControl(0, "playerselectCamp", (int)TalkingDataUtil.Kind.start, string.Empty);
                SwitchToPage(PageTap.TapAvatar);
                TalkingDataUtil.Instance.missionControl(0, "playerselectCamp", (int)TalkingDataUtil.Kind.end, string.Empty);
            }
        }
        else if (button_back.name.Equals(go.name))
        {
            // Going back drops the custom-name flag, so random names are requested again.
            hasInputCustomName = false;
            if (currentTap == PageTap.TapAvatar)
            {
                SwitchToPage(PageTap.TapCamp);
            }
            else if (currentTap == PageTap.TapCamp)
            {
                // From the camp page, back disconnects both servers and restarts the game.
                currentTap = PageTap.TapCamp;
                //断开连接
                LSNetManager.Instance.Disconnect();
                GSNetManager.Instance.Disconnect();
                GameSettingManager.Instance.SetGameRestart();
            }
        }
        else if (button_random.name.Equals(go.name))
        {
            GenerateRandomRoleName();
        }
    }

    /// <summary>
    /// Assigning onClick replaces earlier handlers, so calling this on every page switch does not
    /// stack them.
    /// </summary>
    private void RegisterEventLisiner()
    {
        UIToggle[] toggles = transform.GetComponentsInChildren<UIToggle>();
        foreach (UIToggle toggle in toggles)
        {
            UIEventListener.Get(toggle.gameObject).onClick = OnClick;
        }
        UIEventListener.Get(button_selAvatar.gameObject).onClick = OnClick;
        UIEventListener.Get(button_ok.gameObject).onClick = OnClick;
        UIEventListener.Get(button_back.gameObject).onClick = OnClick;
        UIEventListener.Get(button_random.gameObject).onClick = OnClick;
    }

    /// <summary>
    /// Shows one page, hides the other and rebinds the click handlers. The back button is visible
    /// only on the avatar page.
    /// </summary>
    private void SwitchToPage(PageTap newPage)
    {
        currentTap = newPage;

        if (currentTap == PageTap.TapCamp)
        {
            TapAvatar.gameObject.SetActive(false);
            TapCamp.gameObject.SetActive(true);
            //修改的字符常量
            UIUtil.SetChildTextInSafe(transform, "Label_WinName", string.Empty);
            button_back.gameObject.SetActive(false);
        }
        else if (currentTap == PageTap.TapAvatar)
        {
            TapAvatar.gameObject.SetActive(true);
            TapCamp.gameObject.SetActive(false);
            CreateAvatarContent(SelectCampData.Instance.playerCamp);
            UIUtil.SetChildTextInSafe(transform, "Label_WinName", string.Empty);
            button_back.gameObject.SetActive(true);
        }
        RegisterEventLisiner();
    }

    /// <summary>
    /// Fills the portraits in child order with textures "Role/" + camp prefix + "touxiang0" +
    /// index, with index counting from 1. The first portrait is highlighted and gender is reset to
    /// 1, the rest are greyed, and then a random name is requested.
    /// </summary>
    private void CreateAvatarContent(PlayerData.ECampType camp)
    {
        string prefStr = "B_A_";
        prefStr = PlayerData.GetCampPrefStr(camp);
        int index = 1;
        foreach (UITexture texture in avatars.GetComponentsInChildren<UITexture>())
        {
            string avatarpathPrefix = "Role/"+prefStr + "touxiang0" + index;
            texture.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources(avatarpathPrefix);
            //不固定物性别
            if (index == 1)
            {
                SetSelector(texture);
                playergender = 1;
            }
            else
            {
                texture.color = new Color32(124, 124, 124, 220);
            }
            ++index;
        }
        //随机显示
        GenerateRandomRoleName();
        TalkingDataUtil.Instance.SelectRoleSuccess();//点击成功
    }

    /// <summary>
    /// Moves the selector frame onto the portrait, restores full colour and makes it the portrait
    /// sent on creation.
    /// </summary>
    private void SetSelector(UITexture avatar)
    {
        selector_avatar.transform.localPosition = avatar.transform.localPosition;
        avatar.color = new Color(1, 1, 1, 1);
        playerAvatar = avatar;
    }
}
