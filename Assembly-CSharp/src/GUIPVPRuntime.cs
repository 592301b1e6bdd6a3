/*
 * Runs the PVP matchmaking wait window. Show picks a branch from PVPRuntimeData.warlordMatchType:
 * it sets up the cancel button, starts a count-up timer, and fills the two player panels. In
 * RandomMatch, once more than 30 seconds have passed, the timer cancels the server match and asks
 * for an NPC opponent instead. Either an NPC reply or an outside call to OnWarlordMatchOK fills
 * the right panel and starts a coroutine. That coroutine shows the radar for 3 seconds, hides the
 * window and switches the game into battle. Timer, matching flags and opponent kind live in the
 * PVPRuntimeData singleton, which the other methods read and change.
 */
using UnityEngine;
using System.Collections;

public class GUIPVPRuntime : GUIWindow
{
    UILabel labelTime;
	UILabel labelTimeExpected;
	UILabel labelPlayerLeftName;
	UITexture spritePlayerLeftAvatar;
	UILabel labelPlayerLeftHonor;
	UILabel labelPlayerRightName;
	UITexture spritePlayerRightAvatar;
	UILabel labelPlayerRightHonor;
	UILabel labelTimeInfo;
	
	UIEventListener lstBtnMatch;
	
	/// <summary>
	/// Real time when Show ran; the cancel button compares against it to refuse cancels during the
	/// first 3 seconds.
	/// </summary>
	float showtime;
	
	/// <summary>
	/// Seconds passed on the current match timer. The timer callback writes it each tick, Show
	/// resets it to 0, and it is reported on both cancel and success.
	/// </summary>
	float matchTime = 0.0f;

    UILabel labelChatNotify;

    void Awake()
    {
        labelTime = transform.FindChild("Label_time").GetComponent<UILabel>();
        labelTimeExpected = transform.FindChild("LabelTimeExpected").GetComponent<UILabel>();
        labelTimeInfo = transform.FindChild("LabelTimeInfo").GetComponent<UILabel>();
        labelPlayerLeftName = transform.FindChild("Animation/Player_left/name").GetComponent<UILabel>();
        spritePlayerLeftAvatar = transform.FindChild("Animation/Player_left/avatar").GetComponent<UITexture>();
        labelPlayerLeftHonor = transform.FindChild("Animation/Player_left/label_honor").GetComponent<UILabel>();
        labelPlayerRightName = transform.FindChild("Animation/Player_right/name").GetComponent<UILabel>();
        spritePlayerRightAvatar = transform.FindChild("Animation/Player_right/avatar").GetComponent<UITexture>();
        labelPlayerRightHonor = transform.FindChild("Animation/Player_right/label_honor").GetComponent<UILabel>();
        // Uses Find plus GetComponentInChildren, so the label may sit at any depth under
        // HuoDongChat; the other lookups need the exact child path and throw if it is missing.
        labelChatNotify = transform.Find("HuoDongChat").GetComponentInChildren<UILabel>();
        lstBtnMatch = transform.FindChild("Button_Match").GetComponent<UIEventListener>();
        base.Awake();
    }

    public override void Show( object data = null )
    {
        // Refreshes the chat badge once right away, then registers for later refreshes; Hide
        // removes this registration.
        base.Show( data );
        UpdateChatNotifyNum();
        ObserverManager.Instance.Register(ObserverManager.EType.ChatContentRefresh, UpdateChatNotifyNum);
        showtime = Time.realtimeSinceStartup;
	    // DoMatchNPCPlayer and OnWarlordMatchOK hide the button, so each Show makes it visible
	    // again.
	    lstBtnMatch.gameObject.SetActive(true);
	    matchTime = 0.0f;

	    // Plain assignment replaces any handler from an earlier Show, so one click runs only this
	    // delegate.
	    lstBtnMatch.onClick = delegate(GameObject go)
	    {

            // Example: a click 1.2 s after Show only shows a tip; a click at 3.5 s cancels and
            // reports matchTime.
            if (Time.realtimeSinceStartup - showtime < 3.0f)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000640, "3秒后才能取消"), UIUtil.Color32Define.Green);
            }
            else
            {
                OnMatchCancel();
                TalkingDataUtil.Instance.playerPVPCancel(matchTime); 

            }
	    };

	    // Random match: the expected wait comes from the server's matchTime plus a localized unit,
	    // and the right panel shows a placeholder until an opponent is known.
	    if(PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.RandomMatch)
	    {
            labelTimeExpected.text = PVPRuntimeData.Instance.warlord_match_res.matchTime + LocalConfigManager.Instance.GetScriptWordByID(80000070, "秒");
		    StartMatchTimer();

		    SetPlayerLeftData();
		    SetPlayerRightData(true, null, 0, null);
	    }
	    else if( PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.SendInvitation2Friend)
	    {
		    // Sending an invitation shows a waiting text instead of an expected time, but still
		    // counts up.
		    labelTimeInfo.text = LocalConfigManager.Instance.GetScriptWordByID(80000641, "等待玩家接受邀请");
		    labelTimeExpected.text = string.Empty;
		    StartMatchTimer();

		    SetPlayerLeftData();
		    SetPlayerRightData(true, null, 0, null);
	    }
	    else if(PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.ReceiveFriendInvitation)
	    {
		    // The invited side runs no timer and its panels are not filled here; OnWarlordMatchOK
		    // fills them once the match starts.
		    labelTimeExpected.text = string.Empty;
		    labelTimeInfo.text = string.Empty;
		    StopMatchTimer();
	    }
	}

    /// <summary>
    /// Chains two requests. It first cancels the pending random match. Only on errorCode 10000 does
    /// it clear the matching flag, stamp lastMatchTime, mark the enemy as not a player and request
    /// an NPC match. When that reply also has 10000, the right panel gets a localized name with the
    /// rank's honor and avatar, and deployment starts. Any other NPC reply goes through
    /// OnMatchCancel.
    /// </summary>
    private void DoMatchNPCPlayer()
    {
		// The button stays hidden while the requests are in flight, so no manual cancel can race
		// them.
		lstBtnMatch.gameObject.SetActive(false);

	    NetSender.Instance.PVPRuntimeCancelMatch(delegate(Packet p)
	    {
		    rennotia.Pvp_Match_Res res = p.data as rennotia.Pvp_Match_Res;
		    if (res.errorCode == 10000)
		    {
			    PVPRuntimeData.Instance.isPVPRandomMatching = false;
			    PVPRuntimeData.Instance.lastMatchTime = Time.realtimeSinceStartup;
			    // With this false, OnMatchCancel hides the window directly, and
			    // Set2BattleFormationDeploy picks WarlordWithNPC.
			    PVPRuntimeData.Instance.isEnemyIsPlayer = false;

			    NetSender.Instance.PVPRuntimeMatchNPC(delegate(Packet pp)
			    {
				    rennotia.Pvp_Npc_Battle_Match_Res resOfNpcData = pp.data as rennotia.Pvp_Npc_Battle_Match_Res;
				    if (resOfNpcData.errorCode == 10000)
				    {
					    //showJunXianAndNameInfo
					    SetPlayerRightData(false, LocalConfigManager.Instance.GetScriptWordByID(80000642, "叛军部队"), resOfNpcData.playerRank.honor, resOfNpcData.playerRank.avatar);
					    StartCoroutine(StartBattleFormationDeploy());
				    }
				    else
				    {
                        OnMatchCancel();
				    }
			    });
		    }
		    else
		    {
			    // If the cancel is refused, the button comes back so the player can still cancel
			    // by hand.
			    lstBtnMatch.gameObject.SetActive(true);
		    }
	    });
    }

    /// <summary>
    /// Stops any running timer first, so the shared warlordMatchTimer field holds only one timer.
    /// The float.MaxValue duration means the timer never runs out on its own.
    /// </summary>
    void StartMatchTimer()
    {
    	StopMatchTimer();
        
	    labelTime.gameObject.SetActive(true);
	    PVPRuntimeData.Instance.warlordMatchTimer = new TimeManager.Timer(float.MaxValue, (float remain, float passed, float delta) => 
	    {
    		matchTime = passed;
		    string str = HelpUtil.TimeSpanFormat(Mathf.FloorToInt(passed), ConstGUI.TimeSpanFormat.Tips);
    
		    // Unity's null check also matches a destroyed label, so the timer stops itself instead
		    // of writing to a label that no longer exists.
		    if(labelTime == null)
		    {
			    StopMatchTimer();
			    return;
		    }

		    labelTime.text = str;
		    if( PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.RandomMatch)
		    {
			    // Example: the first tick with passed at 30.02 stops the timer and switches to an
			    // NPC. Stopping first keeps later ticks from calling DoMatchNPCPlayer again.
			    if(passed > 30)
			    {
				    StopMatchTimer();
				    DoMatchNPCPlayer();
			    }
		    }
	    }, delegate()
	    {
		
	    });

	    TimeManager.Instance.StartTimer(PVPRuntimeData.Instance.warlordMatchTimer);
    }

    /// <summary>
    /// Can be called repeatedly: it stops the timer only if one is stored, clears the shared field
    /// and hides the time label.
    /// </summary>
    void StopMatchTimer()
    {
    	if(PVPRuntimeData.Instance.warlordMatchTimer != null)
	    {
    		TimeManager.Instance.StopTimer(PVPRuntimeData.Instance.warlordMatchTimer);
	    }
	    PVPRuntimeData.Instance.warlordMatchTimer = null;
	
	    if(labelTime != null)
	    {
		    labelTime.gameObject.SetActive(false);
	    }
    }

    /// <summary>
    /// The data source depends on the match type: the ranking response's own rank, which is skipped
    /// when that response is null; the local role base, which leaves honor untouched; or the start
    /// response's playerRoleRank.
    /// </summary>
    void SetPlayerLeftData()
    {
    	if(PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.RandomMatch)
	    {
		    if(PVPRuntimeData.Instance.warlord_ranking_res != null)
		    {
			    rennotia.Pvp_Rank_Info data = PVPRuntimeData.Instance.warlord_ranking_res.ownRank;
			    labelPlayerLeftName.text = data.roleName;
			    labelPlayerLeftHonor.text = data.honor + string.Empty;
			    spritePlayerLeftAvatar.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Role/" + data.avatar);
		    }
    
	    }
	    else if( PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.SendInvitation2Friend)
	    {
		    labelPlayerLeftName.text = string.Empty + PlayerData.Instance.playerRoleBase.name;
		    spritePlayerLeftAvatar.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Role/" + PlayerData.Instance.playerRoleBase.avatar);
	    }
	    else if(PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.ReceiveFriendInvitation)
	    {
		    labelPlayerLeftName.text = PVPRuntimeData.Instance.warlordMatchStartRes.playerRoleRank.roleName;
		    spritePlayerLeftAvatar.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Role/" + PVPRuntimeData.Instance.warlordMatchStartRes.playerRoleRank.avatar);
            labelPlayerLeftHonor.text = PVPRuntimeData.Instance.warlordMatchStartRes.playerRoleRank.honor + string.Empty;
	    }
    }

    /// <summary>
    /// With isDefault the other arguments are ignored and a localized placeholder, honor "0" and a
    /// default avatar are shown; otherwise avatar is appended to the "Role/" texture path.
    /// </summary>
    void SetPlayerRightData(bool isDefault, string rolename, int honor, string avatar)
    {
    	if(isDefault)
	    {
		    labelPlayerRightName.text = LocalConfigManager.Instance.GetScriptWordByID(80000643, "神秘部队");
		    labelPlayerRightHonor.text = "0";
		    spritePlayerRightAvatar.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Role/touxiang");
	    }
	    else
	    {
		    labelPlayerRightName.text = rolename;
		    labelPlayerRightHonor.text = honor + string.Empty;
		    spritePlayerRightAvatar.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Role/" + avatar);
	    }
    }

    /// <summary>
    /// Only SendInvitation2Friend and RandomMatch do anything here. A friend invitation is
    /// withdrawn before hiding. A random match stops the timer and acts only while
    /// isDoingPVPRuntimeActivity is set. It then either sends a network cancel or hides at once
    /// against an NPC, and clears that flag.
    /// </summary>
    void OnMatchCancel()
    {
	    if(PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.SendInvitation2Friend)
	    {
		    PVPRuntimeData.Instance.WarlordCancelInvitationWhichSendJustNow();
		    StopMatchTimer();
		    Hide();
	    }
	    else if(PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.RandomMatch)
	    {
		    StopMatchTimer();
		    if(PVPRuntimeData.Instance.isDoingPVPRuntimeActivity)
		    {
    if(PVPRuntimeData.Instance.isEnemyIsPlayer)
			    {
				    //cancel NET
				    if(PVPRuntimeData.Instance.isPVPRandomMatching)
				    {
					    // The flag is cleared before the request goes out, so a second click in
					    // the meantime sends no second cancel.
					    PVPRuntimeData.Instance.isPVPRandomMatching = false;
					    NetSender.Instance.PVPRuntimeCancelMatch(delegate(Packet p)
					    {
						    PVPRuntimeData.Instance.lastMatchTime = Time.realtimeSinceStartup;
						    GUIManager.Instance.ShowWindowAsync<GUIRanking>(GUIRanking.EPanelType.PVPRuntime, 
																		    delegate(GUIRanking gui)
																		    {
																			    Hide();
																		    });
					    });
				    }
			    }
			    else
			    {
				    // Against an NPC there is no server match to cancel, so the window simply
				    // closes.
				    Hide();
			    }
    
                PVPRuntimeData.Instance.isDoingPVPRuntimeActivity = false;
		    }
	    }
    }

    /// <summary>
    /// While the chat window is open, the pending count is reset and the badge is left as it is.
    /// Otherwise the label shows the count when above 0, and its first child is active only in that
    /// case.
    /// </summary>
    private void UpdateChatNotifyNum(params object[] data)
    {
        GUIChat GuiChat = GUIManager.Instance.GetWindow<GUIChat>();
        if (GuiChat != null && GuiChat.IsShow)
        {
            SocialData.Instance.resetNotifyNum();
            return;
        }
        labelChatNotify.text = SocialData.Instance.IsHaveNewNotify() > 0 ? "" + SocialData.Instance.IsHaveNewNotify().ToString() : "";
        labelChatNotify.transform.GetChild(0).gameObject.SetActive(SocialData.Instance.IsHaveNewNotify() > 0);
    }

    protected override void OnClick(GameObject go)
    {
        // During a guide the chat button returns early, which also skips base.OnClick.
        if ("HuoDongChat".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide) return;
            GUIManager.Instance.ShowWindowAsync<GUIChat>(null, gui =>
            {
                ShowUIItem("HuoDongChat", false);
            });

            labelChatNotify.text = string.Empty;
            labelChatNotify.transform.GetChild(0).gameObject.SetActive(false);
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000791, "PVP聊天按钮"));

        }
        base.OnClick(go);
    }

    /// <summary>
    /// Pairs with the Register in Show, so a hidden window gets no chat refreshes.
    /// </summary>
    public override void Hide()
    {
        ObserverManager.Instance.UnRegister(ObserverManager.EType.ChatContentRefresh, UpdateChatNotifyNum);
        base.Hide();
    }

    /// <summary>
    /// A missing child is ignored; the name is a path relative to this window.
    /// </summary>
    public void ShowUIItem(string uiItemName, bool bShowing)
    {
        Transform Ob = transform.Find(uiItemName);
        if (Ob != null)
        {
            Ob.gameObject.SetActive(bShowing);
        }
    }

    /// <summary>
    /// Called with the start response once a real player is matched. It reports matchTime, stops
    /// the timer and hides the cancel button.
    /// </summary>
    public void OnWarlordMatchOK(rennotia.Pvp_Start_Res res)
    {
     
        TalkingDataUtil.Instance.playerPVPSucess(matchTime); 

		StopMatchTimer();
		lstBtnMatch.gameObject.SetActive(false);

		if(PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.RandomMatch)
		{
		}
		else if(PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.SendInvitation2Friend)
		{	        
		}
		else if(PVPRuntimeData.Instance.warlordMatchType == PVPRuntimeData.EWarlordMatchType.ReceiveFriendInvitation)
		{
		    // Only the invited side fills its left panel here; the other types filled it in Show.
		    SetPlayerLeftData();
		}
		SetPlayerRightData(false, res.otherPlayerRoleRank.roleName, res.otherPlayerRoleRank.honor, res.otherPlayerRoleRank.avatar);
        StartCoroutine(StartBattleFormationDeploy());
        
    }
	/// <summary>
	/// The radar stays up for 3 seconds of scaled time; after that this window is hidden before the
	/// game state changes.
	/// </summary>
	IEnumerator StartBattleFormationDeploy()
	{
        GUIRadar.Instance.Show(null);
		yield return new WaitForSeconds(3.0f);
		GUIRadar.Instance.Hide();

        //switch to BattleFormationDeploy
        Hide();
		Set2BattleFormationDeploy();
	}
	/// <summary>
	/// Friend matches set the base callback to Invalid, and others return through the warlord
	/// ranking. isEnemyIsPlayer picks the player or NPC battle type before the Battle state is
	/// entered.
	/// </summary>
	void Set2BattleFormationDeploy()
	{
		if(PVPRuntimeData.Instance.IsWarlordMatchTypeWithFriend)
		{
			BaseData.Instance.enterBaseCallbackType = EnterBaseCallbackType.Invalid;
		}
		else
		{
			BaseData.Instance.enterBaseCallbackType = EnterBaseCallbackType.FromWarlordRanking;
		}

		BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
		if(PVPRuntimeData.Instance.isEnemyIsPlayer)
		{
			BattleData.Instance.battleType = BattleData.EBattleType.WarlordWithPlayer;
		}
		else
		{
			BattleData.Instance.battleType = BattleData.EBattleType.WarlordWithNPC;
		}

		GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, true);
	}
}
