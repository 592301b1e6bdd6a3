/*
 * Holds the client-side state of real-time PVP battles (Warlord random or friend matches, corps
 * battles and faction battles) and relays in-battle actions to and from the opponent through
 * NetSender. A match begins with Release() clearing leftover state, then a request whose reply and
 * later server notifications (match OK, battle start, disconnect, invitation messages) move the
 * flags along; battle-start notices are routed by pvpRuntimeBattleType. During battle, local army
 * tasks are queued as [type, JSON] pairs and flushed in batches of 30 by Update, while incoming
 * tasks, instructions and tactics are cached and replayed once their server timestamp is less than
 * one frame away. Common sync messages are 'Type#payload' strings whose prefix is an
 * ECommonSyncType name, and positions travel as integers scaled by 100.
 */
#region Using
using System;
using System.Collections.Generic;

using UnityEngine;
using MiniJSON;

using rennotia;
using System.Linq;
#endregion

public class PVPRuntimeData : GameData
{
    /// <summary>
    /// Member names are sent verbatim as the prefix before '#' in common sync strings and matched
    /// by ToString() on receipt, so both ends must use identical names; renaming a member changes
    /// the wire text.
    /// </summary>
    public enum ECommonSyncType
    {
        Task,
        BattleOver,
        Moji,
    }
    /// <summary>
    /// Sent and received as the member's integer value, so reordering members changes which emoji
    /// the opponent sees; Angry, for example, goes out as 'Moji#2'.
    /// </summary>
    public enum EMoji
    {
        Hello,
        WellDone,
        Angry,
        Sad,
    }
    /// <summary>
    /// Hooks the foreground event to OnGameResume only when ObserverManager already exists; if it
    /// is null at construction, this instance never gets resume handling.
    /// </summary>
    public PVPRuntimeData()
    {
        if (ObserverManager.Instance!=null)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.GameEnterForeground,OnGameEnterForeground);
        }
    }
    /// <summary>
    /// Returns the object held by GameDataManager rather than a static field, so every caller
    /// reaches whichever instance GameDataManager currently owns.
    /// </summary>
    public static PVPRuntimeData Instance
    {
        get { return GameDataManager.Instance.pvpRuntimeData; }
    }
    public enum EWarlordMatchType
    {
        SendInvitation2Friend,
        ReceiveFriendInvitation,
        RandomMatch,
    }
    public enum WarlordFriendInvitationState
    {
        Invalid,
        SendInvitationWaitingForReply,
        ReceivedInvitationWaitingForResponse,
    }
    /// <summary>
    /// Set by the entry point that starts a Warlord match (random, send invite, accept invite) and
    /// read by WarlordMatchOkNotify to decide whether to update an open match window or open one.
    /// </summary>
    public EWarlordMatchType warlordMatchType = EWarlordMatchType.SendInvitation2Friend;

    public enum EBattleType
    {
        Warlord,
        CorpsBattle,
        FactionBattle
    }
    /// <summary>
    /// Selects which start routine RuntimeBattleStartNotify runs and how IsFirstLauncher,
    /// PVPOtherCampID and OtherRoleID answer.
    /// </summary>
    public EBattleType pvpRuntimeBattleType = EBattleType.Warlord;

    /// <summary>
    /// True only when a PVP runtime battle type is active, the army is not on the defending side
    /// and isDefenderTaskSyncFromServer is set; every other combination returns false.
    /// </summary>
    public bool IsPVPRuntimeCanSyncTask2Server(BattleArmyControl battleArmyControl)
    {
        if (BattleData.Instance.IsBattleTypePVPRuntime&&
            !battleArmyControl.armyData.isDefender&&
            PVPRuntimeData.Instance.isDefenderTaskSyncFromServer)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Progress flags for the current match. Release() resets all of them except
    /// isPVPRandomMatching and isNetworkSpeedOK, and the start, finish, disconnect and invitation
    /// handlers below flip them as notifications arrive.
    /// </summary>
    public bool isPVPRandomMatching = false;
    public bool isDoingPVPRuntimeActivity = false;
    public bool isPVPRuntimeOtherDisconnect = false;
    public bool isPVPRuntimeBattleOn = false;
    public bool isNetworkSpeedOK = false;
    public bool isWarlordFormationDeployOK = false;
    public bool isPVPRuntimeNormalEnd = false;
    /// <summary>
    /// Tracks the friend-invitation handshake: SendInvitationWaitingForReply after sending,
    /// ReceivedInvitationWaitingForResponse while the accept dialog is up. CANCLE and REFUSE
    /// notifications act only in the matching state.
    /// </summary>
    public WarlordFriendInvitationState warlordFriendInvitationState = WarlordFriendInvitationState.Invalid;

    /// <summary>
    /// Within this class it is only cleared by Release, which marks it deprecated and drops the
    /// reference.
    /// </summary>
    public TimeManager.Timer warlordMatchTimer = null;
    /// <summary>
    /// Countdown to the deploy end time of a Warlord match; created in WarlordMatchOkNotify and
    /// stopped and dropped once the battle starts or Release runs.
    /// </summary>
    public TimeManager.ServerClock warlordDeployFormationClock = null;

    public Pvp_Match_Res warlord_match_res;
	public Pvp_Room_Res warlord_ranking_res;
    /// <summary>
    /// Set by WarlordMatchOkNotify and nulled by Release. IsFirstLauncher, PVPOtherCampID,
    /// OtherRoleID and PVPRuntimeMapScene read it without a null check, so they hold only between a
    /// match start and the next Release.
    /// </summary>
    public Pvp_Start_Res warlordMatchStartRes;
    public Pvp_Disconnect_Res pvp_disconnect_res;
    public Pvp_Friend_Res warlord_friend_send_invitation_res;
    public int warlord_invitation_roleId = 0;
    /// <summary>
    /// Latest delay reported by the server time sync in VerifyServerTime.
    /// </summary>
    public float ping;
    public float lastMatchTime = float.MinValue;

    /// <summary>
    /// Runs when the app returns to the foreground during a PVP runtime battle: it clears match
    /// state, shows an interruption dialog whose OK returns to the Base game state, and, if the
    /// battle itself had begun, ends it as a failure.
    /// </summary>
    public void OnGameResume()
    {
        if (BattleData.Instance.IsBattleTypePVPRuntime&&BattleData.Instance.isBattleOn)
        {
            // Captured before Release(), which sets isPVPRuntimeBattleOn to false; without this
            // copy the failure branch below could never run.
            bool wasPVPRuntimeBattleOn = isPVPRuntimeBattleOn;
            Release();
            GUIManager.Instance.HideAllWindows();
            GUIDialog.Info info = new GUIDialog.Info();
            info.title = LocalConfigManager.Instance.GetScriptWordByID(80000038, "游戏中断");
            // Only the Warlord and corps battle types get a content text; for any other type the
            // dialog shows the title with content left as Info's default.
            if (BattleData.Instance.battleType==BattleData.EBattleType.WarlordWithPlayer||
                BattleData.Instance.battleType==BattleData.EBattleType.WarlordWithNPC)
            {
                info.content = LocalConfigManager.Instance.GetScriptWordByID(80000248, "战争之王被迫中断!");
            }
            else if (BattleData.Instance.battleType == BattleData.EBattleType.CorpsBattle)
            {
                info.content = LocalConfigManager.Instance.GetScriptWordByID(80001104, "军团战被迫中断");
            }

            // Deferred to the player's OK so the dialog stays visible; pressing it hides every
            // window and switches to the Base game state.
            info.okCallBack = delegate
            {
                GUIManager.Instance.HideAllWindows();
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
            };
            info.type = GUIDialog.EType.OK;
            GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
            // battleType is set to Invalid before BeforeBattleFinished runs, so that call sees
            // Invalid rather than the PVP type while recording the failure.
            if (wasPVPRuntimeBattleOn)
            {
                BattleData.Instance.battleType = BattleData.EBattleType.Invalid;
                BattleStatus.Instance.BeforeBattleFinished(BattleData.EBattleResult.Failure);
            }
        }
    }

    #region 战争之王定时开放
    /// <summary>
    /// Open hours as strings: index 0 is the start hour and index 1 the end hour, read both by the
    /// second conversion and by the notice text.
    /// </summary>
    public List<string> OpenTimeList=new List<string>();
    public int PvpRuntimeStartSec = 0;
    public int PvpRuntimeEndSec = 0;
    public bool isStartPvpRuntime = false;
    /// <summary>
    /// Adopts the passed list itself and converts the hour strings to seconds; ["10","22"] gives
    /// 36000 and 79200. A list with fewer than two entries or a non-integer entry throws from the
    /// indexer or int.Parse.
    /// </summary>
    public void GetOpenPvpruntime(List<string> curdata)
    {
        OpenTimeList.Clear();
        OpenTimeList = curdata;
        PvpRuntimeStartSec = int.Parse(OpenTimeList[0]) * 3600;
        PvpRuntimeEndSec=int.Parse(OpenTimeList[1])*3600;
    }

    /// <summary>
    /// Both bounds are exclusive: with 36000 and 79200, sec 36000 and sec 79200 return false while
    /// 36001 returns true. A null or empty list always returns false, whatever the stored seconds.
    /// </summary>
    public bool IsTimeToStartPvpRuntime(float sec)
    {
        bool result = false;
        if (OpenTimeList==null||OpenTimeList.Count == 0)
        {
            return result;
        }

        if ((sec> PvpRuntimeStartSec)&&(sec<PvpRuntimeEndSec))
        {
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Fills the localized pattern with the raw hour strings; with fewer than two entries it
    /// returns the localized configuration-error text instead.
    /// </summary>
    public string GetPvpNoticeContent()
    {
        string stringTemp=string.Empty;
        if (OpenTimeList.Count > 1)
        {
            stringTemp=string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001189, "{0}点-{1}点"), OpenTimeList[0], OpenTimeList[1]);
        }
        else
        {
            stringTemp=LocalConfigManager.Instance.GetScriptWordByID(80001190, "配置不正确");
        }
        return stringTemp;
    }
    #endregion

    /// <summary>
    /// Warlord against a player reads isLauncher from the start response; Warlord against an NPC,
    /// corps battle and any other type return true; faction battle asks FactionBattleData whether
    /// this side attacks.
    /// </summary>
    public bool IsFirstLauncher
    {
        get
        {
            if (pvpRuntimeBattleType == EBattleType.Warlord)
            {
                if (isEnemyIsPlayer)
                {
                    return warlordMatchStartRes.isLauncher;
                }
                else
                {
                    return true;
                }
            }
            else if (pvpRuntimeBattleType == EBattleType.FactionBattle)
            {
                return FactionBattleData.Instance.isAttacker;
            }
            else if(pvpRuntimeBattleType==EBattleType.CorpsBattle)
            {
                return true;
            }
            return true;
        }
    }
    /// <summary>
    /// Only Warlord takes the opponent's camp from the start response; every other type returns the
    /// local player's own camp ID.
    /// </summary>
    public int PVPOtherCampID
    {
        get
        {
            if (pvpRuntimeBattleType == EBattleType.Warlord)
            {
                return warlordMatchStartRes.otherPlayerRoleRank.campId;
            }
            else
            {
                return (int)PlayerData.Instance.playerRoleBase.campId;
            }
        }
    }

    /// <summary>
    /// Warlord reads the opponent from the match start response; every other type reads it from
    /// BattleData's runtime battle start response.
    /// </summary>
    public int OtherRoleID
    {
        get
        {
            if (pvpRuntimeBattleType == EBattleType.Warlord)
            {
                return warlordMatchStartRes.otherPlayerRoleRank.roleId;
            }else
            {
                return BattleData.Instance.pvpruntimeBattleStartRes.otherPlayerRoleId;
            }
        }
    }

    /// <summary>
    /// Cycle counter for GeneratePVPMapScene; starting at 0 makes the first call return Pvp_1.
    /// </summary>
    int mapSceneIndex = 0;
    /// <summary>
    /// Increments, then wraps modulo 4, giving Pvp_1, Pvp_2, Pvp_3, Pvp_0 and repeating.
    /// PVPRuntimeMapScene does not use this value.
    /// </summary>
    public string GeneratePVPMapScene()
    {
        mapSceneIndex++;
        mapSceneIndex = mapSceneIndex % 4;
        return "Pvp_" + mapSceneIndex;
    }
    /// <summary>
    /// Set true by Release and again by WarlordMatchOkNotify; the Warlord branch of IsFirstLauncher
    /// consults the start response only while it is true.
    /// </summary>
    public bool isEnemyIsPlayer;
    public string PVPRuntimeMapScene
    {
        get
        {
            return warlordMatchStartRes.pvpMap;
        }
    }
    /// <summary>
    /// True for both friend directions; only RandomMatch returns false.
    /// </summary>
    public bool IsWarlordMatchTypeWithFriend
    {
        get
        {
            if (warlordMatchType == EWarlordMatchType.ReceiveFriendInvitation ||
               warlordMatchType == EWarlordMatchType.SendInvitation2Friend)
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Starts a random Warlord match. Release() runs first so nothing from a previous match carries
    /// over, and the flags are set before the request so that a match notification arriving during
    /// the round trip is accepted.
    /// </summary>
    public void WarlordRandomFightStartMatch()
    {
        Release();
        pvpRuntimeBattleType = EBattleType.Warlord;
        warlordMatchType = EWarlordMatchType.RandomMatch;
        isPVPRandomMatching = true;
        isDoingPVPRuntimeActivity = true;
        NetSender.Instance.WarlordStartMatch(delegate (Packet p)
        {
            warlord_match_res = p.data as Pvp_Match_Res;
            // On 10000 the match window opens; if WarlordMatchOkNotify already stored a start
            // response while the window loaded, it is handed over now, covering a notification
            // that beats the window. Any other code clears only isDoingPVPRuntimeActivity, leaving
            // isPVPRandomMatching set.
            if (warlord_match_res.errorCode == 10000)
            {
                GUIManager.Instance.ShowWindowAsync<GUIPVPRuntime>(null, gui =>
                {
                    if (warlordMatchStartRes != null)
                    {
                        gui.OnWarlordMatchOK(warlordMatchStartRes);
                    }
                });
            }
            else
            {
                isDoingPVPRuntimeActivity = false;
            }
        });
    }
    /// <summary>
    /// Stores the start response unconditionally but reacts only while an activity is in progress,
    /// so after Release or a cancel a late notification changes nothing beyond the stored response.
    /// </summary>
    public void WarlordMatchOkNotify(Pvp_Start_Res res)
    {
        warlordMatchStartRes = res;
        if (isDoingPVPRuntimeActivity)
        {
            isEnemyIsPlayer = true;
            // The deploy countdown runs until the server-given deployEndTime, and deployment is
            // marked as not yet done.
            warlordDeployFormationClock = new TimeManager.ServerClock(res.deployEndTime, null, null);
            TimeManager.Instance.StartClock(warlordDeployFormationClock);
            isWarlordFormationDeployOK = false;
            // Random and sent-invite matches update the window only if it is already open; the
            // accept path never opens the match window beforehand, so ReceiveFriendInvitation
            // opens it here and reports once it has loaded.
            if (warlordMatchType == EWarlordMatchType.RandomMatch)
            {
                isPVPRandomMatching = false;
                GUIPVPRuntime gui = GUIManager.Instance.GetWindow<GUIPVPRuntime>();
                if (gui)
                {
                    gui.OnWarlordMatchOK(res);
                }
            }
            else if (warlordMatchType == EWarlordMatchType.SendInvitation2Friend)
            {
                warlordFriendInvitationState = WarlordFriendInvitationState.Invalid;
                GUIPVPRuntime gui = GUIManager.Instance.GetWindow<GUIPVPRuntime>();
                if (gui)
                {
                    gui.OnWarlordMatchOK(res);
                }
            }
            else if (warlordMatchType == EWarlordMatchType.ReceiveFriendInvitation)
            {
                warlordFriendInvitationState = WarlordFriendInvitationState.Invalid;
                GUIManager.Instance.ShowWindowAsync<GUIPVPRuntime>(null, gui =>
                {
                    gui.OnWarlordMatchOK(res);
                });
            }
        }
    }

    /// <summary>
    /// Routes the server's battle-start notice by pvpRuntimeBattleType; with no default branch, an
    /// unexpected value does nothing.
    /// </summary>
    public void RuntimeBattleStartNotify()
    {
        if(pvpRuntimeBattleType==EBattleType.CorpsBattle)
        {
            CorpsBattleRuntimeBattleStart();
        }
        else if(pvpRuntimeBattleType==EBattleType.Warlord)
        {
            WarlordRuntimeBattleStart();
        }
        else if(pvpRuntimeBattleType==EBattleType.FactionBattle)
        {
            FactionRuntimeBattleStart();
        }
    }

    /// <summary>
    /// Warlord needs no game-state switch here; it only marks the battle on and stops and drops the
    /// deploy countdown so it cannot fire mid-battle.
    /// </summary>
    public void WarlordRuntimeBattleStart()
    {
        isPVPRuntimeBattleOn = true;
        if (warlordDeployFormationClock != null)
        {
            TimeManager.Instance.StopClock(warlordDeployFormationClock);
        }
        warlordDeployFormationClock = null;
    }

    /// <summary>
    /// Sets every flag a running battle needs, since no corps entry point in this class sets them
    /// earlier, then fixes formation and battle type before switching the game state to Battle.
    /// </summary>
    public void CorpsBattleRuntimeBattleStart()
    {
        isPVPRuntimeBattleOn = true;
        isDoingPVPRuntimeActivity = true;
        isPVPRandomMatching = false;
        BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
        BattleData.Instance.battleType = BattleData.EBattleType.CorpsBattle;
        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, false);
    }

    /// <summary>
    /// Holds the deferred end-of-battle action when an opponent disconnect arrives while no battle
    /// is pending or running; when one is, the notify handler runs and clears it immediately.
    /// </summary>
    public Action otherDisconnectCallback=null;
    public void OtherDisconnectNotify(Pvp_Disconnect_Res res)
    {
        pvp_disconnect_res = res;
        isPVPRuntimeOtherDisconnect = true;
        isPVPRuntimeNormalEnd = false;
        otherDisconnectCallback = delegate ()
        {
            GUIManager.Instance.HideAllWindows();
            // The server's battleRes integer is cast directly to the local EBattleResult.
            BattleStatus.Instance.BeforeBattleFinished((BattleData.EBattleResult)pvp_disconnect_res.battleRes);
        };
        if (BattleData.Instance.isBattleBefore||BattleData.Instance.isBattleOn)
        {
            GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000039, "对手掉线"));
            otherDisconnectCallback();
            otherDisconnectCallback = null;
        }
    }

    /// <summary>
    /// Only the Base, Copy, PVPSemi and Mine states can accept; any other state, or an active
    /// guide, fills reason with the text sent back to the inviter and returns false.
    /// </summary>
    bool IsCanAcceptWarlordInvitation(ref string reason)
    {
        switch (GameStatusManager.Instance.currGameState)
        {
            case GameStatusManager.EGameState.Base:
            case GameStatusManager.EGameState.Copy:
            case GameStatusManager.EGameState.PVPSemi:
            case GameStatusManager.EGameState.Mine:
                break;
            default:
                reason = LocalConfigManager.Instance.GetScriptWordByID(80001443, "对方正在战斗中，请稍后再试");
                return false;
        }
        if (GuideManager.Instance.ableGuide)
        {
            reason = LocalConfigManager.Instance.GetScriptWordByID(80001444, "对方正在新手引导，请稍后再试");
            return false;
        }
        return true;
    }
    /// <summary>
    /// Handles the three invitation messages. RECEIVE shows an accept dialog, or refuses at once
    /// when busy; CANCLE closes the dialog if this player was still deciding; REFUSE closes the
    /// sender's waiting window and shows the friend's reason.
    /// </summary>
    public void WarlordFriendInvitationNotify(Pvp_Friend_Notify_Res res)
    {
        if (res.pvpMessage == PvpMessageEnum.RECEIVE)
        {

            string reason = string.Empty;

            bool isCanAcceptInvitation = IsCanAcceptWarlordInvitation(ref reason);
            if (isCanAcceptInvitation)
            {
                warlordFriendInvitationState = WarlordFriendInvitationState.ReceivedInvitationWaitingForResponse;
                GUIDialog.Info info = new GUIDialog.Info();
                info.title = LocalConfigManager.Instance.GetScriptWordByID(80000249, "战争之王好友切磋");
                info.content=string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000250, "您的好友{0}邀请你参加战争之王好友切磋,是否接受邀请?"), res.playerRoleRank.roleName);
                // Pressing OK does not always accept: without battle units the invitation is
                // refused with a supply reason and the army supply window opens instead.
                info.okCallBack = delegate ()
                {
                    GUIManager.Instance.HideAllPopWindow();
                    if (!ArmyData.Instance.PlayerHasBattleUnits)
                    {
                        GUIManager.Instance.ShowWindowAsync<GUIArmySupplyConfirm>();
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000229, "兵力不足") , UIUtil.Color32Define.Green);
                        isDoingPVPRuntimeActivity = false;
                        warlordFriendInvitationState = WarlordFriendInvitationState.Invalid;
                        reason = LocalConfigManager.Instance.GetScriptWordByID(80001445, "对方正在补充兵力，请稍后再次邀请");
                        NetSender.Instance.WarlordIfAcceptInvitationOrNot(res.playerRoleRank.roleId, PvpFriendOpcodeEnum.REFUSE, reason, delegate (Packet p1)
                        {
                            Debug.Log("----pvpruntime-----你拒绝了好友切磋");
                        });
                    }
                    else
                    {
                        Debug.Log("----pvpruntime-----你接受了好友切磋");
                        // The time sync runs before Release and the AGREE request, so ping is
                        // fresh when the match begins; Release inside the callback also resets
                        // warlordFriendInvitationState to Invalid.
                        VerifyServerTime(delegate () {
                            Release();
                            isDoingPVPRuntimeActivity = true;
                            warlordMatchType = EWarlordMatchType.ReceiveFriendInvitation;
                            NetSender.Instance.WarlordIfAcceptInvitationOrNot(res.playerRoleRank.roleId, PvpFriendOpcodeEnum.AGREE, string.Empty, delegate (Packet p1)
                            {
                                Pvp_Friend_Confirm_Res confirm_res = p1.data as Pvp_Friend_Confirm_Res;
                                // Nothing more happens here on 10000; only a failure clears the
                                // activity flag, and the match itself proceeds through
                                // WarlordMatchOkNotify.
                                if (confirm_res.errorCode == 10000)
                                {
                                }
                                else
                                {
                                    Debug.Log("----pvpruntime-----接受切磋异常");
                                    isDoingPVPRuntimeActivity = false;
                                }
                            });
                        });
                    }
                };
                // Declining sends REFUSE along with a reason text, which the inviter's REFUSE
                // handler displays from reasonStr.
                info.cancelCallBack = delegate ()
                {
                    isDoingPVPRuntimeActivity = false;
                    reason = LocalConfigManager.Instance.GetScriptWordByID(80000253, "对方拒绝了你的邀请");
                    NetSender.Instance.WarlordIfAcceptInvitationOrNot(res.playerRoleRank.roleId, PvpFriendOpcodeEnum.REFUSE, reason, delegate (Packet p1)
                    {
                        Debug.Log("----pvpruntime-----你拒绝了好友切磋");
                    });
                };
                info.type = GUIDialog.EType.OKAndCancel;
                GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
            }
            else
            {
                // Busy players refuse automatically without seeing a dialog, sending the reason
                // filled by IsCanAcceptWarlordInvitation.
                NetSender.Instance.WarlordIfAcceptInvitationOrNot(res.playerRoleRank.roleId, PvpFriendOpcodeEnum.REFUSE, reason, delegate (Packet p1)
                {
                    Debug.Log("----pvpruntime-----你拒绝了好友切磋");
                });
            }
        }
        else if (res.pvpMessage == PvpMessageEnum.CANCLE)
        {
            // Acts only while the accept dialog is pending, so a stray cancel never closes an
            // unrelated GUIDialog.
            if (warlordFriendInvitationState == WarlordFriendInvitationState.ReceivedInvitationWaitingForResponse)
            {
                isDoingPVPRuntimeActivity = false;
                GUIManager.Instance.HideWindow<GUIDialog>();
                warlordFriendInvitationState = WarlordFriendInvitationState.Invalid;
            }
        }
        else if (res.pvpMessage == PvpMessageEnum.REFUSE)
        {
            // Only a player who sent an invitation and is still waiting reacts; the dialog body is
            // the reason text the friend sent.
            if (warlordFriendInvitationState == WarlordFriendInvitationState.SendInvitationWaitingForReply)
            {
                GUIManager.Instance.HideWindow<GUIPVPRuntime>();
                isDoingPVPRuntimeActivity = false;
                warlordFriendInvitationState = WarlordFriendInvitationState.Invalid;
                GUIDialog.Info info = new GUIDialog.Info();
                info.title = LocalConfigManager.Instance.GetScriptWordByID(80000249, "战争之王好友切磋");
                info.content = res.reasonStr;
                info.okCallBack = delegate ()
                {
                };
                info.type = GUIDialog.EType.OK;
                GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
            }
        }
    }

    #region 战争之王-切磋
    /// <summary>
    /// Sends a friend challenge. Without battle units it opens the supply window and sends nothing;
    /// otherwise Release clears old state and the waiting state is set before the time sync and
    /// request, so a REFUSE arriving early still matches.
    /// </summary>
    public void WarlordSendInvitation2Friend(int roleID)
    {
        if (!ArmyData.Instance.PlayerHasBattleUnits)
        {
            GUIManager.Instance.ShowWindowAsync<GUIArmySupplyConfirm>();
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000229, "兵力不足"), UIUtil.Color32Define.Green);
        }
        else
        {
            Release();
            isDoingPVPRuntimeActivity = true;
            warlordMatchType = EWarlordMatchType.SendInvitation2Friend;
            warlord_invitation_roleId = roleID;
            warlordFriendInvitationState = WarlordFriendInvitationState.SendInvitationWaitingForReply;

            VerifyServerTime(delegate ()
            {
                NetSender.Instance.PVP_FRIEND_REQ(roleID, delegate (Packet p)
                {
                    warlord_friend_send_invitation_res = p.data as Pvp_Friend_Res;
                    // On 10000 pop windows close and the match window opens with no data to wait
                    // for the friend; any other code rolls both flags back.
                    if (warlord_friend_send_invitation_res.errorCode == 10000)
                    {
                        GUIManager.Instance.HideAllPopWindow();
                        GUIManager.Instance.ShowWindowAsync<GUIPVPRuntime>(null, null);
                    }
                    else
                    {
                        isDoingPVPRuntimeActivity = false;
                        warlordFriendInvitationState = WarlordFriendInvitationState.Invalid;
                    }
                });
            });
        }
    }
    /// <summary>
    /// Cancels only once a send response has been stored and while still waiting for the friend;
    /// the activity flag clears in the reply callback, not when the request is sent.
    /// </summary>
    public void WarlordCancelInvitationWhichSendJustNow()
    {
        if (warlord_friend_send_invitation_res == null)
        {
            return;
        }
        if (warlordFriendInvitationState == WarlordFriendInvitationState.SendInvitationWaitingForReply)
        {
            NetSender.Instance.WarlordIfAcceptInvitationOrNot(warlord_invitation_roleId, PvpFriendOpcodeEnum.CANCLE, string.Empty, delegate (Packet p1)
            {
                Debug.Log("----pvpruntime-----你取消了好友切磋");
                isDoingPVPRuntimeActivity = false;
            });
        }
    }
    #endregion

    /// <summary>
    /// Clears the two flags that PVPRuntimeSyncBattleOverFromServer requires, so later battle-over
    /// messages are ignored; queues and stored responses stay until Release or SetBattleFinished.
    /// </summary>
    public void WarlordBattleFinish()
    {
        Instance.isPVPRuntimeBattleOn = false;
        Instance.isDoingPVPRuntimeActivity = false;
    }

    /// <summary>
    /// Returns match state to idle: outgoing task queue, stored responses, invitation state and
    /// progress flags. isPVPRuntimeNormalEnd and isEnemyIsPlayer become true, timers are marked
    /// deprecated and dereferenced, and the incoming caches are left to SetBattleFinished.
    /// </summary>
    public void Release()
    {
        listTaskSync2Server.Clear();
        isEnemyIsPlayer = true;
        warlordMatchStartRes = null;
        warlord_match_res = null;
        warlordFriendInvitationState = WarlordFriendInvitationState.Invalid;
        isDoingPVPRuntimeActivity = false;
        isPVPRuntimeBattleOn = false;
        isWarlordFormationDeployOK = false;
        isPVPRuntimeOtherDisconnect = false;
        isPVPRuntimeNormalEnd = true;
        if (warlordMatchTimer != null)
        {
            warlordMatchTimer.isDeprecated = true;
            warlordMatchTimer = null;
        }
        if (warlordDeployFormationClock != null)
        {
            warlordDeployFormationClock.isDeprecated = true;
            warlordDeployFormationClock = null;
        }
    }

    /// <summary>
    /// Syncs with the server clock, records the measured delay in ping, then runs callback if one
    /// was given; callers place their request inside it so it follows a completed sync.
    /// </summary>
    public void VerifyServerTime(NetManager.RevCallBack callback)
    {
        TimeManager.Instance.SyncServerTime(delegate (float timedelay)
        {
            ping = timedelay;
            if(callback!=null)
            {
                callback();
            }
        });
    }

    #region PVP_Common
    /// <summary>
    /// Sends, for example, 'Moji#1' for WellDone through the common channel with the current server
    /// timestamp and false as the last flag, whereas batched task sync passes true.
    /// </summary>
    public void PVPRuntimeSyncMoji2Server(EMoji type)
    {
        var mojitype = ((int)type).ToString() + string.Empty;
        mojitype = ECommonSyncType.Moji + "#" + mojitype;
        NetSender.Instance.PVPRuntimeSyncCommon(mojitype, TimeManager.ServerTimestamp, false);
    }

    /// <summary>
    /// data is the text after '#', parsed as an integer and cast back to EMoji; it is shown only if
    /// the moji panel is open, and non-numeric data throws from Convert.ToInt32.
    /// </summary>
    public void PVPRuntimeSyncMojiFromServer(string data)
    {
        int id = Convert.ToInt32(data);
        EMoji type = (EMoji)id;
        GUIBattlePVPMoji mojipanel = GUIManager.Instance.GetWindow<GUIBattlePVPMoji>();
        if (mojipanel != null)
        {
            mojipanel.ReciveMojiFromEnemy(type);
        }
    }
	/// <summary>
	/// Tells the opponent the local result as 'BattleOver#&lt;int&gt;'; the receiving side inverts
	/// it in PVPRuntimeSyncBattleOverFromServer.
	/// </summary>
	public void PVPRuntimeSyncBattleOver2Server()
    {
        string result = ((int)BattleData.Instance.battleResult).ToString() + string.Empty;
        result = ECommonSyncType.BattleOver + "#" + result;

		NetSender.Instance.PVPRuntimeSyncCommon(result,TimeManager.ServerTimestamp, false);
		Debug.LogWarning("PVPRuntimeSyncBattleOver2Server " + result);
    }
    /// <summary>
    /// The opponent leaving always counts as a local win; res is not read.
    /// </summary>
    public void PVPRuntimeEnemyExitBattle(Pvp_Player_Exit_Notify_Res res)
    {
        BattleStatus.Instance.BeforeBattleFinished(BattleData.EBattleResult.Success);
    }
    /// <summary>
    /// data is the opponent's own result. It is ignored unless a battle is on and both runtime
    /// flags are still set, so once a finish handler clears them a repeated or late message cannot
    /// end the battle again.
    /// </summary>
    private void PVPRuntimeSyncBattleOverFromServer(string data)
    {
        BattleData.EBattleResult result = (BattleData.EBattleResult)int.Parse(data);
        if (!BattleData.Instance.isBattleOn)
        {
            return;
        }
        if (!Instance.isPVPRuntimeBattleOn || !Instance.isDoingPVPRuntimeActivity)
        {
            return;
        }
        BattleData.EBattleResult myResult = BattleData.EBattleResult.Success;
        List<BattleArmyControl> list = null;
        // Opponent Success becomes local Failure with every attacker army killed; opponent Failure
        // becomes local Success with every defender killed; Timeout stays Timeout with no armies
        // killed. Any other value keeps Success with no list.
        switch (result)
        {
            case BattleData.EBattleResult.Success:
                myResult = BattleData.EBattleResult.Failure;
                list = BattleData.Instance.listArmyControlAttacker;
                break;
            case BattleData.EBattleResult.Failure:
                myResult = BattleData.EBattleResult.Success;
                list = BattleData.Instance.listArmyControlDefender;
                break;

            case BattleData.EBattleResult.Timeout:
                myResult = BattleData.EBattleResult.Timeout;
                break;
        }
        // Iterating a copy keeps the loop over the armies as they were before any SetToDead call
        // runs.
        List<BattleArmyControl> listtemp = new List<BattleArmyControl>();
        if (list != null)
        {
            listtemp.AddRange(list);
        }

        foreach (BattleArmyControl item in listtemp)
        {
            item.SetToDead();
        }

        BattleStatus.Instance.BeforeBattleFinished(myResult);
    }
    #endregion

    #region 战术
    /// <summary>
    /// Only x and z are sent, each scaled by 100 and floored rather than rounded as Position2String
    /// does: x 1.239 goes out as 123.
    /// </summary>
    public void PVPRuntimeSyncTactics2Server(int tacticsID, int tacticsLevel, Vector3 position, string info = null)
    {
        NetSender.Instance.PVPRuntimeSyncTactics(tacticsID, tacticsLevel, Mathf.FloorToInt(position.x*100f), Mathf.FloorToInt(position.z*100f), info, TimeManager.ServerTimestamp);
    }
    /// <summary>
    /// Incoming tactics waiting for their serverTime; drained by UpdateTacticsCached and cleared by
    /// SetBattleFinished.
    /// </summary>
    List<Pvp_Sync_Tactics_Notify_Res> listTacticsCached = new List<Pvp_Sync_Tactics_Notify_Res>();
    /// <summary>
    /// Dropped unless a PVP runtime battle is on; accepted entries wait until their serverTime is
    /// less than one frame away.
    /// </summary>
    public void PVPRuntimeDefenderTacticsFromServer(Pvp_Sync_Tactics_Notify_Res res)
    {
        if (!BattleData.Instance.IsBattleTypePVPRuntime)
        {
            return;
        }
        if (!BattleData.Instance.isBattleOn)
        {
            return;
        }
        listTacticsCached.Add(res);
    } 
    #endregion

    #region 战术指令
    public void PVPRuntimeSyncInstruction2Server(int instruction)
    {
        NetSender.Instance.PVPRuntimeSyncInstruction(instruction, TimeManager.ServerTimestamp);
    }
    /// <summary>
    /// Incoming instructions waiting for their serverTime; drained by UpdateInstructionCached and
    /// cleared by SetBattleFinished.
    /// </summary>
    List<Pvp_Sync_Command_Notify_Res> listInstructionCached = new List<Pvp_Sync_Command_Notify_Res>();
    /// <summary>
    /// Same acceptance rule as tactics: outside a running PVP runtime battle the instruction is
    /// discarded rather than cached.
    /// </summary>
    public void PVPRuntimeDefenderInstructionFromServer(Pvp_Sync_Command_Notify_Res res)
    {
        if (!BattleData.Instance.IsBattleTypePVPRuntime)
        {
            return;
        }
        if (!BattleData.Instance.isBattleOn)
        {
            return;
        }
        listInstructionCached.Add(res);
    }
    #endregion

    #region 行为任务
    /// <summary>
    /// Splits 'Type#payload' at '#' and routes by comparing the prefix with enum names; a Task
    /// message reaches PVPRuntimeSyncTaskFromServer with res.serverTime as the execute time.
    /// Unknown prefixes are ignored, and a string without '#' throws on arr[1].
    /// </summary>
    public void PVPRuntimeDefenderSyncCommonFromServer(Pvp_Sync_Common_Notify_Res res)
    {
        if (!BattleData.Instance.IsBattleTypePVPRuntime)
        {
            return;
        }
        string[] arr = res.commandStr.Split('#');
        string syncType = arr[0];
        string data = arr[1];
        if (syncType==ECommonSyncType.Task.ToString())
        {
            PVPRuntimeSyncTaskFromServer(data, res.serverTime);
        }
        else if (syncType==ECommonSyncType.BattleOver.ToString())
        {
            PVPRuntimeSyncBattleOverFromServer(data);
        }
        else if (syncType==ECommonSyncType.Moji.ToString())
        {
            PVPRuntimeSyncMojiFromServer(data);
        }
    }
    /// <summary>
    /// One incoming task: its type, its JSON info string and the server time at which to replay it.
    /// </summary>
    class TaskInfo
    {
        public TaskControl.ETaskType type;
        public int instanceID;
        public string info;
        public long executeServerTime;
    }
    /// <summary>
    /// Sends a task to the apply method for its type; TASK_IDLE and any unlisted type do nothing.
    /// </summary>
    void DispatchTaskSyncFromServer(TaskInfo task)
    {
        switch (task.type)
        {
            case TaskControl.ETaskType.TASK_EXPLORE:
                PVPRuntimeSyncTaskExploreFromServer(task);
                break;
            case TaskControl.ETaskType.TASK_SEEK:
                PVPRuntimeSyncTaskSeekFromServer(task);
                break;
            case TaskControl.ETaskType.TASK_ATTACK:
                PVPRuntimeSyncTaskAttackFromServer(task);
                break;
            case TaskControl.ETaskType.TASK_DEFEND:
                PVPRuntimeSyncTaskDefendFromServer(task);
                break;
            case TaskControl.ETaskType.TASK_TACTICS_SIGNAL_FLARE:
                PVPRuntimeSyncTaskTacticsSignalFlareFromServer(task);
                break;
            case TaskControl.ETaskType.TASK_TACTICS_SMOKE_BOMB:
                PVPRuntimeSyncTaskTacticsSmokeBombFromServer(task);
                break;
            case TaskControl.ETaskType.TASK_TACTICS_STUN_GRENADES:
                PVPRuntimeSyncTaskTacticsStunGrenadesFromServer(task);
                break;
            case TaskControl.ETaskType.TASK_FLIGHT_TAKE_OFF:
                PVPRuntimeSyncTaskFlightTakeOffFromServer(task);
                break;
            case TaskControl.ETaskType.TASK_DIE:
                PVPRuntimeSyncTaskDieFromServer(task);
                break;
            case TaskControl.ETaskType.TASK_IDLE:
                break;
        }
    }


    /// <summary>
    /// Gates both the outgoing batch flush and IsPVPRuntimeCanSyncTask2Server; defaults to true.
    /// </summary>
    public bool isDefenderTaskSyncFromServer = true;
    /// <summary>
    /// Incoming tasks waiting for executeServerTime; TASK_DIE entries never enter it.
    /// </summary>
    List<TaskInfo> listTaskInfoCached = new List<TaskInfo>();
    /// <summary>
    /// data is a JSON array of [type, info] pairs; entries that are not lists or have fewer than
    /// two elements are skipped. TASK_DIE applies at once, the rest queue, and an executeServerTime
    /// of 0 makes them due on the next Update.
    /// </summary>
    public void PVPRuntimeSyncTaskFromServer(string data, long executeServerTime = 0)
    {
		Debug.LogWarning( "taskfromserver " + data + "  " + executeServerTime 
            + ": now time: " + TimeManager.ServerTimestamp );
        if (string.IsNullOrEmpty(data))
        {
            return;
        }

        List<object> syncList = Json.Deserialize(data) as List<object>;
        foreach (var item in syncList)
        {
            var temp = item as List<object>;
            if (temp == null || temp.Count < 2)
            {
                continue;
            }
            TaskControl.ETaskType taskType = (TaskControl.ETaskType)Convert.ToInt32(temp[0]);
            string taskInfo = Convert.ToString(temp[1]);
            TaskInfo task = new TaskInfo()
            {
                type = taskType,
                info = taskInfo,
                executeServerTime = executeServerTime
            };
            if (task.type == TaskControl.ETaskType.TASK_DIE)
            {
                DispatchTaskSyncFromServer(task);
                continue;
            }
            listTaskInfoCached.Add(task);
        }
    }

    /// <summary>
    /// Outgoing [type, info] pairs, filled by PVPRuntimeSyncTask2Server and emptied by the batch
    /// flush, Release and SetBattleFinished.
    /// </summary>
    List<object> listTaskSync2Server = new List<object>();
    /// <summary>
    /// Sends queued tasks in chunks of 30, each as its own 'Task#&lt;json&gt;' message, then clears
    /// the queue. With 65 tasks max is 65/30+1 = 3, giving 30, 30 and 5; with 60 the third chunk
    /// has count 0 and is skipped.
    /// </summary>
    public void PVPRuntimeSyncTaskBatch2Server()
    {
        if (!isDefenderTaskSyncFromServer)
        {
            return;
        }
        if (listTaskSync2Server.Count > 0)
        {
            int taskLimit = 30;
            for (int i = 0, max = listTaskSync2Server.Count / taskLimit + 1;  i < max; i++)
            {
                int end = Mathf.Min(listTaskSync2Server.Count, (i + 1) * taskLimit);
                int start = i * taskLimit;
                int count = end - start;
                if (count < 1)
                {
                    continue;
                }
                var list = listTaskSync2Server.GetRange(start, count);
                var result = Json.Serialize(list);
                result = ECommonSyncType.Task + "#" + result;
				Debug.LogWarning("task2server " + result);
                NetSender.Instance.PVPRuntimeSyncCommon(result, TimeManager.ServerTimestamp, true);
            }
            listTaskSync2Server.Clear();
        }
    }
    /// <summary>
    /// Builds one entry [(int)type, infoJson] and queues it; TASK_IDLE and unlisted types queue an
    /// empty info string. The builders read the army's current target, so the task's target must be
    /// set before this is called.
    /// </summary>
    public void PVPRuntimeSyncTask2Server(TaskControl.ETaskType type, BattleArmyControl battleArmyControl)
    {
        var list = new List<object>();
        string result = string.Empty;
        switch (type)
        {
            case TaskControl.ETaskType.TASK_EXPLORE:
                result = PVPRuntimeSyncTaskExplore2Server(battleArmyControl);
                break;
            case TaskControl.ETaskType.TASK_SEEK:
                result = PVPRuntimeSyncTaskSeek2Server(battleArmyControl);
                break;
            case TaskControl.ETaskType.TASK_ATTACK:
                result = PVPRuntimeSyncTaskAttack2Server(battleArmyControl);
                break;
            case TaskControl.ETaskType.TASK_DEFEND:
                result = PVPRuntimeSyncTaskDefend2Server(battleArmyControl);
                break;
            case TaskControl.ETaskType.TASK_TACTICS_SIGNAL_FLARE:
                result = PVPRuntimeSyncTaskTacticsSignalFlare2Server(battleArmyControl);
                break;
            case TaskControl.ETaskType.TASK_TACTICS_STUN_GRENADES:
                result = PVPRuntimeSyncTaskTacticsStunGrenades2Server(battleArmyControl);
                break;
            case TaskControl.ETaskType.TASK_TACTICS_SMOKE_BOMB:
                result = PVPRuntimeSyncTaskTacticsSmokeBomb2Server(battleArmyControl);
                break;
            case TaskControl.ETaskType.TASK_FLIGHT_TAKE_OFF:
                result = PVPRuntimeSyncTaskFlightTakeOff2Server(battleArmyControl);
                break;
            case TaskControl.ETaskType.TASK_DIE:
                result = PVPRuntimeSyncTaskDie2Server(battleArmyControl);
                break;
        }
        list.Add((int)type);
        list.Add(result);
        listTaskSync2Server.Add(list);
    }

    /// <summary>
    /// Rounds to hundredths and drops y: (12.347, 5, -3.2) becomes '1235|-320'.
    /// </summary>
    string Position2String(Vector3 position)
    {
        int x = Mathf.RoundToInt(position.x * 100), z = Mathf.RoundToInt(position.z * 100);
        return x+"|"+z;
    }
    /// <summary>
    /// Inverse of Position2String: '1235|-320' gives (12.35, 0, -3.2). y is always 0, and a string
    /// with fewer than two parts throws.
    /// </summary>
    Vector3 String2Position(string position)
    {
        string[] arr = position.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
        float px = Convert.ToInt32(arr[0]) / 100f, pz = Convert.ToInt32(arr[1]) / 100f;
        return new Vector3(px, 0, pz);
    }

    #region TaskSyncExplore
    /// <summary>
    /// Explore info carries the army, whether the target is an enemy army, and the target's
    /// instance ID taken from either that army or the watch point.
    /// </summary>
    string PVPRuntimeSyncTaskExplore2Server(BattleArmyControl battleArmyControl)
    {
        int instanceID = battleArmyControl.armyData.instanceID;
        bool isRealEnemy = battleArmyControl.taskControl.exploreTarget.isRealEnemy;
        int targetID = isRealEnemy ? battleArmyControl.taskControl.exploreTarget.targetArmyControl.armyData.instanceID : battleArmyControl.taskControl.exploreTarget.targetWatchPoint.instanceID;
        string position = Position2String(battleArmyControl.transform.position);
        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic["instanceID"] = instanceID;
        dic["isTargetEnemy"] = isRealEnemy;
        dic["targetID"] = targetID;
        dic["position"] = position;
        string result = Json.Serialize(dic);
        return result;
    }
    /// <summary>
    /// isTargetEnemy decides whether targetID is looked up as an army or as a watch point. The army
    /// is snapped to the sender's position before the task is forced, so both clients start it from
    /// the same place.
    /// </summary>
    void PVPRuntimeSyncTaskExploreFromServer(TaskInfo task)
    {
        Dictionary<string, object> dic = Json.Deserialize(task.info) as Dictionary<string, object>;
        int instanceID = Convert.ToInt32(dic["instanceID"]);
        bool isRealEnemy = Convert.ToBoolean(dic["isTargetEnemy"]);
        int targetID = Convert.ToInt32(dic["targetID"]);
        Vector3 position = String2Position(dic["position"].ToString());

        BattleArmyControl battleArmyControl = BattleData.Instance.GetBattleArmyByInstanceID(instanceID);
        TaskExplore.ExploreTarget exploreTarget = new TaskExplore.ExploreTarget();
        exploreTarget.isRealEnemy = isRealEnemy;
        if (isRealEnemy)
        {
            exploreTarget.targetArmyControl = BattleData.Instance.GetBattleArmyByInstanceID(targetID);
        }
        else
        {
            exploreTarget.targetWatchPoint = BattleWatchPointManager.Instance.GetWatchPointByInstanceID(targetID);
        }
        
        if (battleArmyControl != null && exploreTarget != null)
        {
            if (battleArmyControl.moveControl != null)
            {
                battleArmyControl.moveControl.SetPositionFromPVPSync(position);
            }
            battleArmyControl.taskControl.exploreTarget = exploreTarget;
            battleArmyControl.taskControl.ForceTaskFromServer(TaskControl.ETaskType.TASK_EXPLORE);
        }
    }
    #endregion
    #region TaskSyncSeek
    /// <summary>
    /// Requires seekTarget to be set; the target goes out as its instance ID.
    /// </summary>
    string PVPRuntimeSyncTaskSeek2Server(BattleArmyControl battleArmyControl)
    {
        int instanceID = battleArmyControl.armyData.instanceID;
        int targetID = battleArmyControl.taskControl.seekTarget.armyData.instanceID;
        string position = Position2String(battleArmyControl.transform.position);
        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic["instanceID"] = instanceID;
        dic["targetID"] = targetID;
        dic["position"] = position;
        string result = Json.Serialize(dic);
        return result;
    }
    /// <summary>
    /// Both the army and the target must resolve locally; otherwise the task is dropped without
    /// effect.
    /// </summary>
    void PVPRuntimeSyncTaskSeekFromServer(TaskInfo task)
    {
        Dictionary<string, object> dic = Json.Deserialize(task.info) as Dictionary<string, object>;
        int instanceID = Convert.ToInt32(dic["instanceID"]);
        int targetID = Convert.ToInt32(dic["targetID"]);
        Vector3 position = String2Position(dic["position"].ToString());

        BattleArmyControl battleArmyControl = BattleData.Instance.GetBattleArmyByInstanceID(instanceID);
        BattleArmyControl target = BattleData.Instance.GetBattleArmyByInstanceID(targetID);
        if (battleArmyControl && target)
        {
            if (battleArmyControl.moveControl != null)
            {
                battleArmyControl.moveControl.SetPositionFromPVPSync(position);
            }
            battleArmyControl.taskControl.seekTarget = target;
            battleArmyControl.taskControl.ForceTaskFromServer(TaskControl.ETaskType.TASK_SEEK);
        }
    }
    #endregion
    #region  TaskSyncAttack
    /// <summary>
    /// Same layout as seek, reading attackTarget instead.
    /// </summary>
    string PVPRuntimeSyncTaskAttack2Server(BattleArmyControl battleArmyControl)
    {
        int instanceID = battleArmyControl.armyData.instanceID;
        int targetID = battleArmyControl.taskControl.attackTarget.armyData.instanceID;
        string position = Position2String(battleArmyControl.transform.position);
        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic["instanceID"] = instanceID;
        dic["targetID"] = targetID;
        dic["position"] = position;
        string result = Json.Serialize(dic);
        return result;
    }
    /// <summary>
    /// Applied only when both armies resolve; the position snap comes before setting attackTarget
    /// and forcing the task.
    /// </summary>
    void PVPRuntimeSyncTaskAttackFromServer(TaskInfo task)
    {
        Dictionary<string, object> dic = Json.Deserialize(task.info) as Dictionary<string, object>;
        int instanceID = Convert.ToInt32(dic["instanceID"]);
        int targetID = Convert.ToInt32(dic["targetID"]);
        Vector3 position = String2Position(dic["position"].ToString());
        
        BattleArmyControl battleArmyControl = BattleData.Instance.GetBattleArmyByInstanceID(instanceID);
        BattleArmyControl target = BattleData.Instance.GetBattleArmyByInstanceID(targetID);
        if (battleArmyControl && target)
        {
            if (battleArmyControl.moveControl != null)
            {
                battleArmyControl.moveControl.SetPositionFromPVPSync(position);
            }
            battleArmyControl.taskControl.attackTarget = target;
            battleArmyControl.taskControl.ForceTaskFromServer(TaskControl.ETaskType.TASK_ATTACK);
        }
    }
    #endregion
    #region TaskSyncDefend
    /// <summary>
    /// Defend needs no target, only the army and its position.
    /// </summary>
    string PVPRuntimeSyncTaskDefend2Server(BattleArmyControl battleArmyControl)
    {
        int instanceID = battleArmyControl.armyData.instanceID;
        string position = Position2String(battleArmyControl.transform.position);
        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic["instanceID"] = instanceID;
        dic["position"] = position;
        string result = Json.Serialize(dic);
        return result;
    }
    /// <summary>
    /// Only the army must resolve; the task is forced after the position snap.
    /// </summary>
    void PVPRuntimeSyncTaskDefendFromServer(TaskInfo task)
    {
        Dictionary<string, object> dic = Json.Deserialize(task.info) as Dictionary<string, object>;
        int instanceID = Convert.ToInt32(dic["instanceID"]);
        Vector3 position = String2Position(dic["position"].ToString());

        BattleArmyControl battleArmyControl = BattleData.Instance.GetBattleArmyByInstanceID(instanceID);
        if (battleArmyControl)
        {
            if (battleArmyControl.moveControl != null)
            {
                battleArmyControl.moveControl.SetPositionFromPVPSync(position);
            }
            battleArmyControl.taskControl.ForceTaskFromServer(TaskControl.ETaskType.TASK_DEFEND);
        }
    }
    #endregion
    #region TaskSyncTacticsSignalFlare
    /// <summary>
    /// Carries two positions: the flare's target under targetPosition and the army's own under
    /// position.
    /// </summary>
    string PVPRuntimeSyncTaskTacticsSignalFlare2Server(BattleArmyControl battleArmyControl)
    {
        int instanceID = battleArmyControl.armyData.instanceID;
        Vector3 targetPosition = battleArmyControl.taskControl.taskTacticsSignalFlare.tacticsSignalFlare.targetPosition;
        string position = Position2String(targetPosition);
        string armyPosition = Position2String(battleArmyControl.transform.position);
        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic["instanceID"] = instanceID;
        dic["targetPosition"] = position;
        dic["position"] = armyPosition;
        string result = Json.Serialize(dic);
        return result;
    }
    /// <summary>
    /// The flare target is written to targetPositionFromServer before TASK_TACTICS_SIGNAL_FLARE is
    /// forced, and the army is snapped to its sent position first.
    /// </summary>
    void PVPRuntimeSyncTaskTacticsSignalFlareFromServer(TaskInfo task)
    {
        Dictionary<string, object> dic = Json.Deserialize(task.info) as Dictionary<string, object>;
        int instanceID = Convert.ToInt32(dic["instanceID"]);
        Vector3 position = String2Position(dic["targetPosition"].ToString());
        Vector3 armyPosition = String2Position(dic["position"].ToString());
        BattleArmyControl battleArmyControl = BattleData.Instance.GetBattleArmyByInstanceID(instanceID);
        if (battleArmyControl)
        {
            if (battleArmyControl.moveControl != null)
            {
                battleArmyControl.moveControl.SetPositionFromPVPSync(armyPosition);
            }
            battleArmyControl.taskControl.taskTacticsSignalFlare.targetPositionFromServer = position;
            battleArmyControl.taskControl.ForceTaskFromServer(TaskControl.ETaskType.TASK_TACTICS_SIGNAL_FLARE);
        }
    }
    #endregion
    /// <summary>
    /// Stun grenades carry no target in the sync, only the army and its position.
    /// </summary>
    string PVPRuntimeSyncTaskTacticsStunGrenades2Server(BattleArmyControl battleArmyControl)
    {
        int instanceID = battleArmyControl.armyData.instanceID;
        string position = Position2String(battleArmyControl.transform.position);
        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic["instanceID"] = instanceID;
        dic["position"] = position;
        string result = Json.Serialize(dic);
        return result;
    }
    /// <summary>
    /// Only the army must resolve; it is snapped, then the stun grenade task is forced.
    /// </summary>
    void PVPRuntimeSyncTaskTacticsStunGrenadesFromServer(TaskInfo task)
    {
        Dictionary<string, object> dic = Json.Deserialize(task.info) as Dictionary<string, object>;
        int instanceID = Convert.ToInt32(dic["instanceID"]);
        Vector3 position = String2Position(dic["position"].ToString());
        BattleArmyControl battleArmyControl = BattleData.Instance.GetBattleArmyByInstanceID(instanceID);
        if (battleArmyControl)
        {
            if (battleArmyControl.moveControl != null)
            {
                battleArmyControl.moveControl.SetPositionFromPVPSync(position);
            }
            battleArmyControl.taskControl.ForceTaskFromServer(TaskControl.ETaskType.TASK_TACTICS_STUN_GRENADES);
        }
    }
    /// <summary>
    /// Same layout as stun grenades.
    /// </summary>
    string PVPRuntimeSyncTaskTacticsSmokeBomb2Server(BattleArmyControl battleArmyControl)
    {
        int instanceID = battleArmyControl.armyData.instanceID;
        string position = Position2String(battleArmyControl.transform.position);
        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic["instanceID"] = instanceID;
        dic["position"] = position;
        string result = Json.Serialize(dic);
        return result;
    }
    /// <summary>
    /// Same handling as stun grenades, forcing the smoke bomb task instead.
    /// </summary>
    void PVPRuntimeSyncTaskTacticsSmokeBombFromServer(TaskInfo task)
    {
        Dictionary<string, object> dic = Json.Deserialize(task.info) as Dictionary<string, object>;
        int instanceID = Convert.ToInt32(dic["instanceID"]);
        Vector3 position = String2Position(dic["position"].ToString());
        BattleArmyControl battleArmyControl = BattleData.Instance.GetBattleArmyByInstanceID(instanceID);
        if (battleArmyControl)
        {
            if (battleArmyControl.moveControl != null)
            {
                battleArmyControl.moveControl.SetPositionFromPVPSync(position);
            }
            battleArmyControl.taskControl.ForceTaskFromServer(TaskControl.ETaskType.TASK_TACTICS_SMOKE_BOMB);
        }
    }
    /// <summary>
    /// Take-off info holds the army and its position only.
    /// </summary>
    string PVPRuntimeSyncTaskFlightTakeOff2Server(BattleArmyControl battleArmyControl)
    {
        int instanceID = battleArmyControl.armyData.instanceID;
        string position = Position2String(battleArmyControl.transform.position);
        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic["instanceID"] = instanceID;
        dic["position"] = position;
        string result = Json.Serialize(dic);
        return result;
    }
    /// <summary>
    /// A null info string returns before parsing.
    /// </summary>
    void PVPRuntimeSyncTaskFlightTakeOffFromServer(TaskInfo task)
    {
        if (task.info == null)
        {
            return;
        }
        Dictionary<string, object> dic = Json.Deserialize(task.info) as Dictionary<string, object>;
        int instanceID = Convert.ToInt32(dic["instanceID"]);
        Vector3 position = String2Position(dic["position"].ToString());

        BattleArmyControl battleArmyControl = BattleData.Instance.GetBattleArmyByInstanceID(instanceID);
        if (battleArmyControl)
        {
            if (battleArmyControl.moveControl != null)
            {
                battleArmyControl.moveControl.SetPositionFromPVPSync(position);
            }
            battleArmyControl.taskControl.ForceTaskFromServer(TaskControl.ETaskType.TASK_FLIGHT_TAKE_OFF);
        }
    }

    /// <summary>
    /// Die info holds only the instance ID; no position is sent.
    /// </summary>
    string PVPRuntimeSyncTaskDie2Server(BattleArmyControl battleArmyControl)
    {
        int instanceID = battleArmyControl.armyData.instanceID;
        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic["instanceID"] = instanceID;
        string result = Json.Serialize(dic);
        return result;
    }

    /// <summary>
    /// Forces TASK_DIE only on armies that are still alive, so a repeated death message has no
    /// further effect.
    /// </summary>
    void PVPRuntimeSyncTaskDieFromServer(TaskInfo task)
    {
        if (task.info == null)
        {
            return;
        }
        Dictionary<string, object> dic = Json.Deserialize(task.info) as Dictionary<string, object>;
        int instanceID = Convert.ToInt32(dic["instanceID"]);
        BattleArmyControl battleArmyControl = BattleData.Instance.GetBattleArmyByInstanceID(instanceID);
        if (battleArmyControl != null && battleArmyControl.isAlive)
        {
            battleArmyControl.taskControl.ForceTaskFromServer(TaskControl.ETaskType.TASK_DIE);
        }
    }
    #endregion

    /// <summary>
    /// Per-frame driver that does nothing outside battle. Outgoing tasks are flushed first, then
    /// due incoming tasks, instructions and tactics are applied in that order.
    /// </summary>
    public void Update()
    {
        if (!BattleData.Instance.isBattleOn)
        {
            return;
        }
        PVPRuntimeSyncTaskBatch2Server();
        UpdateTaskDispatchCached();
        UpdateInstructionCached();
        UpdateTacticsCached();
    }

    /// <summary>
    /// A task is due when its execute time is less than one frame ahead in milliseconds: at
    /// deltaTime 0.016, a task 10 ms ahead runs now and one 40 ms ahead waits. RemoveAt(i--) keeps
    /// the index on the next element, and removal precedes dispatch.
    /// </summary>
    void UpdateTaskDispatchCached()
    {
        var now = TimeManager.ServerTimestamp;
        for (int i = 0; i < listTaskInfoCached.Count; i++)
        {
            var task = listTaskInfoCached[i];
            long delta = task.executeServerTime - now;
            if (delta < Time.deltaTime * 1000)
            {
                listTaskInfoCached.RemoveAt(i--);
                DispatchTaskSyncFromServer(task);
            }
        }
    }

    /// <summary>
    /// Same due test as tasks, using the instruction's serverTime; the instruction is applied
    /// before it is removed.
    /// </summary>
    void UpdateInstructionCached()
    {
        long now = TimeManager.ServerTimestamp;
        for (int i = 0; i < listInstructionCached.Count; i++)
        {
            var tactic = listInstructionCached[i];
            long delta = tactic.serverTime - now;
            if (delta < Time.deltaTime * 1000)
            {
                BattleInstructionManager.Instance.
                    PVPRuntimeDefenderInstructionFromServer(tactic);
                listInstructionCached.RemoveAt(i--);
            }
        }
    }

    /// <summary>
    /// Walks backward so RemoveAt never shifts an element not yet visited.
    /// </summary>
    void UpdateTacticsCached()
    {
        long now = TimeManager.ServerTimestamp;
        for (int i = listTacticsCached.Count-1; i >= 0; i--)
        {
            var tactic = listTacticsCached[i];
            long delta = tactic.serverTime - now;
            if ( delta < Time.deltaTime * 1000)
            {
                BattleTacticsManager.Instance.PVPRuntimeDefenderTacticsFromServer(tactic);
                listTacticsCached.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Sends the local result first, then drops every queue, including incoming items not yet due.
    /// </summary>
    public void SetBattleFinished()
    {
        PVPRuntimeSyncBattleOver2Server();
        listTaskInfoCached.Clear();
        listTaskSync2Server.Clear();
        listInstructionCached.Clear();
        listTacticsCached.Clear();
    }
    
    #region Faction
    /// <summary>
    /// Stored reply of the last faction match request.
    /// </summary>
    public FactionBattle_Start_Match_Res factionBattle_match_res;

    /// <summary>
    /// Only sets the battle type; no flags change.
    /// </summary>
    public void FactionBattleEnter()
    {
        pvpRuntimeBattleType = EBattleType.FactionBattle;
    }

    /// <summary>
    /// Resets state, refreshes the last deployed formation, syncs time, then requests matching.
    /// callback gets true on 10000; otherwise it gets false and the matching flags are rolled back
    /// after the callback has run.
    /// </summary>
    public void FactionBattleStartMatch(Action<bool> callback)
    {
        Release();
        pvpRuntimeBattleType = EBattleType.FactionBattle;
        isPVPRandomMatching = true;
        FactionBattleData.Instance.UpdateLastDeployedFormation(delegate(bool isCanReFormation){
                VerifyServerTime(delegate ()
                {
                    NetSender.Instance.FactionBattle_Start_Match(delegate (Packet p)
                    {
                        factionBattle_match_res = p.data as FactionBattle_Start_Match_Res;
                        if (factionBattle_match_res.errorCode == 10000)
                        {
                            isDoingPVPRuntimeActivity = true;
                            callback(true);
                        }
                        else
                        {
                            callback(false);
                            isDoingPVPRuntimeActivity = false;
                            isPVPRandomMatching = false;
                        }
                    });
                });
        });
    }
    /// <summary>
    /// Clears both flags before the stop request so the stop shows at once, and restores them if
    /// the server rejects it.
    /// </summary>
    public void FactionBattlePauseMatch(Action<bool> callback)
    {
        isDoingPVPRuntimeActivity = false;
        isPVPRandomMatching = false;
        NetSender.Instance.FactionBattle_Stop_Match(delegate (Packet p)
        {
            FactionBattle_Stop_Match_Res res = p.data as FactionBattle_Stop_Match_Res;
            if (res.errorCode == 10000)
            {
                callback(true);
            }
            else
            {
                callback(false);
                isDoingPVPRuntimeActivity = true;
                isPVPRandomMatching = true;
            }
        });
       
    }
    /// <summary>
    /// Same as the corps start, plus moving FactionBattleData into its Battle scene state before
    /// the game state switches.
    /// </summary>
    public void FactionRuntimeBattleStart()
    {
            isPVPRuntimeBattleOn = true;
            isDoingPVPRuntimeActivity = true;
            isPVPRandomMatching = false;
            FactionBattleData.Instance.sceneState = FactionBattleData.SceneState.Battle;
            BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
            BattleData.Instance.battleType = BattleData.EBattleType.FactionBattle;
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, false);
    }

    /// <summary>
    /// Clears the running flags through Instance; the queues are left to SetBattleFinished.
    /// </summary>
    public void FactionBattleFinish()
    {
        Instance.isPVPRuntimeBattleOn = false;
        Instance.isDoingPVPRuntimeActivity = false;
    }
    #endregion

      #region Event
    /// <summary>
    /// Observer callback registered in the constructor; its data argument is ignored and it
    /// forwards to OnGameResume.
    /// </summary>
    void OnGameEnterForeground(object[] data)
      {
        OnGameResume();
      }
    #endregion
}
