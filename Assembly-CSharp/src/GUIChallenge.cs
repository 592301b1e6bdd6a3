/*
 * Runs a challenge-selection window that lists battle modes as toggles, shows the chosen mode's
 * description, reward icons and entry state, and routes the enter, shop and ranking buttons by the
 * selected mode. Awake caches child widgets. Show then wires each toggle's change handler by
 * GameObject name, restores the last choice from CommonData.lastChallengeType, marks locked and
 * newly unlocked modes, and stacks the toggles by unlock level. Selecting a toggle sets battleType
 * and calls SetBattleData, which clears the new-unlock flag, records lastChallengeType, fills text
 * and icons, and updates the enter limit, header sprite and shop/ranking visibility. The enter,
 * shop and ranking handlers all read battleType. Show registers two observer callbacks and Hide
 * removes them, and both notify the guide system when guidance is enabled.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using rennotia;

public class GUIChallenge : GUIWindow
{
    /// <summary>
    /// Template for reward slots. Awake hides it, and GenerateIcon clones it and places each clone
    /// relative to its local position.
    /// </summary>
    private UISprite itemPrefab;
    private UIEventListener btnEnter;
    private UIEventListener btnClose;
    /// <summary>
    /// The currently selected mode. The toggle handlers set it before calling SetBattleData, and
    /// the enter, shop and ranking handlers, SetBattleEnterLimit and SetTexture all read it. As a
    /// fresh field it is Invalid, which matches no case in those switches.
    /// </summary>
    private EBattleType battleType;
    /// <summary>
    /// Owns the reward icon clones made by GenerateIcon, so the next call can destroy them before
    /// it builds a new row.
    /// </summary>
    private List<GameObject> listCacheIcon = new List<GameObject>();
    /// <summary>
    /// IterateGuideButMe compares this with the new type to skip guide updates. It starts as
    /// Invalid.
    /// </summary>
    private EBattleType _oldBattleType;

    /// <summary>
    /// Shows either the activity state for BossWar and PVPRuntime or the level a locked mode needs.
    /// It stays hidden from Awake until SetBattleEnterLimit enables it.
    /// </summary>
    private UILabel labelBattleLimit;
    private UIEventListener btnShop;
    private UIEventListener btnRanking;
    /// <summary>
    /// Notify dot on the arena entry, driven by ArenaData.IsHaveRankReward in ArenaRankChange and
    /// GetScoreInfo.
    /// </summary>
    private GameObject redpoint;

    /// <summary>
    /// Effects that ShowActivityOpenAnimation turns on while the PVP runtime or boss war activity
    /// is running.
    /// </summary>
    private GameObject pvpAnimatiom;
    private GameObject bossAnimatiom;

    /// <summary>
    /// Show reassigns these public toggle fields by matching each child UIToggle's GameObject name.
    /// IsToggleBattleMine and IsToggleArena return false while the related field is null.
    /// </summary>
    public UIToggle toggleBlood;
    public UIToggle togglePVPSemi;
    public UIToggle toggleJapanese;
    public UIToggle togglePVPRuntime;
    public UIToggle toggleMine;
    public UIToggle toggleArena;
    public UIToggle toggleBossWar;

    /// <summary>
    /// Donot Change This Value CSHARP internal use
    /// for game logic
    /// 1>BattleMine , 2>BattlePVP,3>BattleBloodDefender,4>BattleJapaneseDevils,
    /// 5> BattlePVP 王牌指挥,6>ladder,7>BattleWorldWar
    /// </summary>
    public enum EBattleType
    {
        /// <summary>
        /// The integer values matter, not the declaration order: SetBattleData passes
        /// (int)battleType to GetDicBattleType, so BossWar looks up key 7. Invalid is also the
        /// default value of an unassigned field of this type.
        /// </summary>
        Invalid = 0,
        Blood = 3,
        PVPSemi = 5,
        Japanese = 4,
        PVPRuntime = 2,
        Mine = 1,
        Arena = 6,
        BossWar = 7,
    }

    /// <summary>
    /// Resolves child widgets by fixed hierarchy paths, then hides the template icon, limit label,
    /// notify dot and both activity effects before calling base.Awake. If a path is absent,
    /// FindChild returns null and the next GetComponent or gameObject access throws.
    /// </summary>
    void Awake()
    {
        this.itemPrefab = this.transform.FindChild("TransDrop/ItemPrefab").GetComponent<UISprite>();
        this.itemPrefab.gameObject.SetActive(false);
        this.btnClose = this.transform.FindChild("TopRight/BtnClose").GetComponent<UIEventListener>();
        this.btnEnter = this.transform.FindChild("BtnEnter").GetComponent<UIEventListener>();

        this.labelBattleLimit = this.transform.FindChild("LabelBattleLimit").GetComponent<UILabel>();
        this.labelBattleLimit.enabled = false;

        this.btnShop = this.transform.FindChild("Shop").GetComponent<UIEventListener>();
        this.btnRanking = this.transform.FindChild("BtnRankReward").GetComponent<UIEventListener>();

        this.redpoint = this.transform.FindChild("BattleList/BattleArena/SpriteNotify").gameObject;
        this.redpoint.SetActive(false);

        this.pvpAnimatiom = this.transform.FindChild("AniContainer/PVPAnimation/TX_GUIChallenge").gameObject;
        this.pvpAnimatiom.SetActive(false);
        this.bossAnimatiom = this.transform.FindChild("AniContainer/BossAnimation/TX_GUIChallenge").gameObject;
        this.bossAnimatiom.SetActive(false);

        base.Awake();
    }

    /// <summary>
    /// Stacks the seven mode toggles vertically in ascending unlock level. Each level becomes a
    /// dictionary key, so two modes with the same unlock level collide: only the toggle assigned
    /// last keeps an entry, and the other is not moved.
    /// </summary>
    void SetBattleTypeOrderByUnlockDegree()
    {
        var unlockOrderedDic = new Dictionary<int, UIToggle>();
        unlockOrderedDic[PlayerData.Instance.PlayerUnlockData.GetUnlockLevel(EBattleType.Blood)] = this.toggleBlood;
        unlockOrderedDic[PlayerData.Instance.PlayerUnlockData.GetUnlockLevel(EBattleType.PVPSemi)] = this.togglePVPSemi;
        unlockOrderedDic[PlayerData.Instance.PlayerUnlockData.GetUnlockLevel(EBattleType.Japanese)] = this.toggleJapanese;
        unlockOrderedDic[PlayerData.Instance.PlayerUnlockData.GetUnlockLevel(EBattleType.PVPRuntime)] = this.togglePVPRuntime;
        unlockOrderedDic[PlayerData.Instance.PlayerUnlockData.GetUnlockLevel(EBattleType.Mine)] = this.toggleMine;
        unlockOrderedDic[PlayerData.Instance.PlayerUnlockData.GetUnlockLevel(EBattleType.Arena)] = this.toggleArena;
        unlockOrderedDic[PlayerData.Instance.PlayerUnlockData.GetUnlockLevel(EBattleType.BossWar)] = this.toggleBossWar;
        // Sorts the pairs by unlock level and rebuilds a dictionary from them. The loop below
        // walks its keys.
        unlockOrderedDic = unlockOrderedDic.OrderBy(entry => entry.Key).ToDictionary(pair=>pair.Key,pair=>pair.Value);//按解锁程度排序

        int cursor = 0;
        foreach (var i in unlockOrderedDic.Keys)
        {
            var toggle = unlockOrderedDic[i];
            // Positions step down from y = 222 by 76 per toggle: the first key gets 222, the
            // second 146, the third 70 and the seventh 222 - 6 * 76 = -234.
            var lastY = 222f;
            toggle.transform.localPosition = new Vector3(0, lastY - (cursor++) * 76f, 0f);//重新位置toggle
            Debug.Log("--------sort -------" + toggle.name);
        }
    }

    /// <summary>
    /// Opens the window in this order: refresh the enter limit and activity effects, request
    /// activity info, register the observers that Hide removes, wire every mode toggle, restore the
    /// last selection, lay out the toggles and assign the button handlers. The handlers are
    /// assigned with =, so reopening replaces them instead of adding more.
    /// </summary>
    public override void Show(object data = null)
    {
        base.Show(data);
        // Runs before any toggle is selected on this opening, so it uses whatever battleType is
        // left from an earlier selection.
        SetBattleEnterLimit();
        this.ShowActivityOpenAnimation();
        // Sent with a null callback, so no reply is handled here.
        NetSender.Instance.Activity_strength_info(null);
        ObserverManager.Instance.Register(ObserverManager.EType.RefreshActivityStatus, this.BossWarActivityStatus);
        ObserverManager.Instance.Register(ObserverManager.EType.ArenaRankChange, this.ArenaRankChange);

        // Visits every UIToggle under the window. A child whose name matches no case only has its
        // value reset, and its lock child is shown because isLock stays false.
        var toggles = GetComponentsInChildren<UIToggle>();
        foreach (var item in toggles)
        {
            // Clearing every toggle first means only the restored mode below is switched on.
            // Handlers from an earlier Show may see this change, but they act only when value is
            // true, and EventDelegate.Set then replaces them.
            item.value = false;
            var lockTransform = item.transform.FindChild("lock");
            // Takes the result of an IsUnlocked call, so true means unlocked, and the lock child
            // is then hidden.
            var isLock = false;
            switch (item.name)
            {
                // Each case stores the toggle in its field and installs a handler that acts only
                // when the toggle turns on. It then reads the unlock state, restores the selection
                // if it equals lastChallengeType, and shows or hides the new-unlock dot.
                case "BattleBlood":
                    toggleBlood = item;
                    // The handler sets battleType before SetBattleData, which reads it.
                    // GUIChallengeMineTogSel is notified with false here and for every mode except
                    // Mine.
                    EventDelegate.Set(item.onChange, () =>
                     {
                         if (toggleBlood.value)
                         {
                             Debug.Log("BattleBlood");
                             this.battleType = EBattleType.Blood;
                             SetBattleData();

                             this.IterateGuideButMe(battleType);

                             if (GuideManager2.instance.ableGuide)
                             {
                                 GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIChallengeMineTogSel, false);
                             }
                         }
                     });
                    {
                        int needLevel = 0;
                        isLock = PlayerData.Instance.IsUnlockedBloodefend(out needLevel);
                        if (CommonData.Instance.lastChallengeType == EBattleType.Blood)
                        {
                            // Turning the toggle on here can fire the handler just installed,
                            // which calls SetBattleData and so selects Blood for this opening.
                            toggleBlood.value = true;
                        }
                        // The SpriteNotify dot marks a mode flagged as newly unlocked.
                        // SetBattleData clears that flag once a different mode is picked.
                        UIUtil.ActiveChildInSafe(item.transform, "SpriteNotify", PlayerData.Instance.PlayerUnlockData.IsNewUnlock(EBattleType.Blood));
                    }
                    break;
                case "BattleWorldWar":
                    toggleBossWar = item;
                    EventDelegate.Set(item.onChange, () =>
                    {
                        if (toggleBossWar.value)
                        {
                            Debug.Log("BattleWorldWar");
                            this.battleType = EBattleType.BossWar;
                            SetBattleData();

                            this.IterateGuideButMe(battleType);

                            if (GuideManager2.instance.ableGuide)
                            {
                                GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIChallengeMineTogSel, false);
                            }
                        }
                    });
                    {
                        int needLevel = 0;
                        isLock = PlayerData.Instance.IsUnlockedBossWar(out needLevel);
                        if (CommonData.Instance.lastChallengeType == EBattleType.BossWar)
                        {
                            toggleBossWar.value = true;
                        }
                        UIUtil.ActiveChildInSafe(item.transform, "SpriteNotify", PlayerData.Instance.PlayerUnlockData.IsNewUnlock(EBattleType.BossWar));
                    }
                    break;
                case "BattlePVPSemi":
                    togglePVPSemi = item;
                    EventDelegate.Set(item.onChange, () =>
                    {
                        if (togglePVPSemi.value)
                        {
                            Debug.Log("BattlePVPSemi");
                            this.battleType = EBattleType.PVPSemi;
                            SetBattleData();
                            this.IterateGuideButMe(battleType);

                            if (GuideManager2.instance.ableGuide)
                            {
                                GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIChallengeMineTogSel, false);
                            }
                        }
                    });
                    {
                        int needLevel = 0;
                        isLock = PlayerData.Instance.IsUnlockedPVPSemi(out needLevel);
                        if (CommonData.Instance.lastChallengeType == EBattleType.PVPSemi)
                        {
                            togglePVPSemi.value = true;
                        }
                        UIUtil.ActiveChildInSafe(item.transform, "SpriteNotify", PlayerData.Instance.PlayerUnlockData.IsNewUnlock(EBattleType.PVPSemi));
                    }
                    break;
                case "BattleJapanese":
                    toggleJapanese = item;
                    EventDelegate.Set(item.onChange, () =>
                    {
                        if (toggleJapanese.value)
                        {
                            Debug.Log("BattleJapanese");
                            this.battleType = EBattleType.Japanese;
                            SetBattleData();

                            this.IterateGuideButMe(battleType);

                            if (GuideManager2.instance.ableGuide)
                            {
                                GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIChallengeMineTogSel, false);
                            }
                        }
                    });
                    {
                        int needLevel = 0;
                        isLock = PlayerData.Instance.IsUnlockedFuckJapan(out needLevel);
                        if (CommonData.Instance.lastChallengeType == EBattleType.Japanese)
                        {
                            toggleJapanese.value = true;
                        }
                        UIUtil.ActiveChildInSafe(item.transform, "SpriteNotify", PlayerData.Instance.PlayerUnlockData.IsNewUnlock(EBattleType.Japanese));
                    }
                    break;
                case "BattlePVPRuntime":
                    togglePVPRuntime = item;
                    EventDelegate.Set(item.onChange, () =>
                    {
                        if (togglePVPRuntime.value)
                        {
                            Debug.Log("BattlePVPRuntime");
                            this.battleType = EBattleType.PVPRuntime;
                            SetBattleData();

                            this.IterateGuideButMe(battleType);

                            if (GuideManager2.instance.ableGuide)
                            {
                                GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIChallengeMineTogSel, false);
                            }
                        }
                    });
                    {
                        int needLevel = 0;
                        isLock = PlayerData.Instance.IsUnlockedPVPRuntime(out needLevel);
                        // PVPRuntime is also chosen when lastChallengeType is still Invalid, so it
                        // becomes the selection when no earlier choice was recorded.
                        if (CommonData.Instance.lastChallengeType == EBattleType.Invalid || CommonData.Instance.lastChallengeType == EBattleType.PVPRuntime)
                        {
                            togglePVPRuntime.value = true;
                        }
                        UIUtil.ActiveChildInSafe(item.transform, "SpriteNotify", PlayerData.Instance.PlayerUnlockData.IsNewUnlock(EBattleType.PVPRuntime));
                    }
                    break;
                case "BattleMine":
                    toggleMine = item;
                    // This handler hides the guide whenever the mine guide is showing, whether the
                    // toggle turns on or off. When Mine is chosen it notifies
                    // GUIChallengeMineTogSel with true.
                    EventDelegate.Set(toggleMine.onChange, () =>
                    {
                        if (GuideManager2.instance.ableGuide && GuideManager2.instance.guideStepListFor_Mine.Showing)
                        {
                            GuiGuide.Instance.hideByAlpha();
                        }

                        if (toggleMine.value)
                        {
                            Debug.Log("BattleMine");
                            this.battleType = EBattleType.Mine;
                            SetBattleData();

                            this.IterateGuideButMe(battleType);
                            if (GuideManager2.instance.ableGuide)
                            {
                                GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIChallengeMineTogSel, true);
                            }
                        }
                    });
                    {
                        // With guidance on, step 1 of the mine and defend guide lists is bound to
                        // this toggle and step 2 to the enter button, and then the mine guide
                        // tries its list-option step.
                        if (GuideManager2.instance.ableGuide)
                        {
                            GuideManager2.instance.guideStepListFor_Mine.setDicForGuideStepAndTrans(1, this.toggleMine.gameObject);
                            GuideManager2.instance.mGuideStepListForDefend.setDicForGuideStepAndTrans(1, item.gameObject);
                            GuideManager2.instance.guideStepListFor_Mine.setDicForGuideStepAndTrans(2, this.btnEnter.gameObject);
                            GuideManager2.instance.mGuideStepListForDefend.setDicForGuideStepAndTrans(2, this.btnEnter.gameObject);

                            GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_GrabClickListOptionBtn);
                        }


                        if (CommonData.Instance.lastChallengeType == EBattleType.Mine)
                        {
                            toggleMine.value = true;
                        }
                        int needLevel = 0;
                        isLock = PlayerData.Instance.IsUnlockedMine(out needLevel);

                        UIUtil.ActiveChildInSafe(item.transform, "SpriteNotify", PlayerData.Instance.PlayerUnlockData.IsNewUnlock(EBattleType.Mine));
                    }
                    break;
                case "BattleArena":
                    toggleArena = item;
                    EventDelegate.Set(toggleArena.onChange, () =>
                    {
                        // Same pattern as Mine: the guide is hidden whenever the arena guide list
                        // is showing, before the value is checked.
                        if (GuideManager2.instance.ableGuide && GuideManager2.instance.mGuideStepListForArena.Showing)
                        {
                            GuiGuide.Instance.hideByAlpha();
                        }

                        if (toggleArena.value)
                        {
                            Debug.Log("BattleArena");
                            this.battleType = EBattleType.Arena;
                            SetBattleData();

                            this.IterateGuideButMe(battleType);
                            if (GuideManager2.instance.ableGuide)
                            {
                                GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIChallengeMineTogSel, false);
                            }
                        }
                    });

                    {
                        int needLevel = 0;
                        isLock = PlayerData.Instance.IsUnlockedArena(out needLevel);
                        // With guidance on, arena guide step 1 is bound to this toggle and step 2
                        // to the enter button, and then the option-button step is tried.
                        if (GuideManager2.instance.ableGuide)
                        {
                            GuideManager2.instance.mGuideStepListForArena.setDicForGuideStepAndTrans(1, this.toggleArena.gameObject);
                            GuideManager2.instance.mGuideStepListForArena.setDicForGuideStepAndTrans(2, this.btnEnter.gameObject);
                            GuideManager2.instance.mGuideStepListForArena.TryToShowThisStep(GuideStepForArena.StepEnum.GuideArena_OptionBtn);
                        }

                        if (CommonData.Instance.lastChallengeType == EBattleType.Arena)
                        {
                            toggleArena.value = true;
                        }
                        UIUtil.ActiveChildInSafe(item.transform, "SpriteNotify", PlayerData.Instance.PlayerUnlockData.IsNewUnlock(EBattleType.Arena));
                    }
                    break;
                default:
                    break;
            }

            // Shows the lock child when the case above reported the mode as not unlocked.
            lockTransform.gameObject.SetActive(!isLock);
        }

        // Runs after the loop because it reads the toggle fields that the cases assign.
        SetBattleTypeOrderByUnlockDegree();

        this.btnClose.onClick = (go) => { Hide(); };
        // Dispatches on battleType. Each mode checks IsAlertButtonLocked with its own index and
        // does nothing when that reports locked. Blood and Japanese also do nothing while
        // GuideManager guidance is on.
        this.btnEnter.onClick = (go) =>
        {
            switch (this.battleType)
            {
                case EBattleType.Blood:
                    if (GuideManager.Instance.ableGuide)
                    {
                        return;
                    }
                    if (!PlayerData.Instance.IsAlertButtonLocked(4))
                    {
                        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.BloodDefender, true);
                        // Records the click under the localized button name, using the literal as
                        // the fallback text.
                        TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001255,"血战按钮"));
                    }
                    break;
                case EBattleType.Japanese:
                    if (GuideManager.Instance.ableGuide)
                    {
                        return;
                    }
                    if (!PlayerData.Instance.IsAlertButtonLocked(5))
                    {
                        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.FuckJapanese, true);
                        TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000704, "痛击日寇按钮"));
                    }
                    break;
                case EBattleType.Mine:
                    if (PlayerData.Instance.IsAlertButtonLocked(1))
                    {
                        return;
                    }

                    TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000705,"资源抢夺"));
                    GUIRadar.Instance.Show();
                    // GUIRadar stays visible while Mine_Enter is pending and is hidden in the
                    // reply. The game state switches to Mine only when errorCode equals 10000;
                    // otherwise the window stays as it is.
                    NetSender.Instance.Mine_Enter(p =>
                    {
                        Mine_Enter_Res res = p.data as Mine_Enter_Res;
                        GUIRadar.Instance.Hide();
                        if (res.errorCode == 10000)
                        {
                            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine, true);
                        }

                    });
                    break;
                case EBattleType.PVPRuntime:
                    // Blocked while GuideManager guidance is on, unless estimateMustReturnFalse
                    // returns true.
                    if (GuideManager.Instance.ableGuide && !GuideManager.Instance.estimateMustReturnFalse())
                    {
                        return;
                    }
                    if (PlayerData.Instance.IsAlertButtonLocked(2))
                    {
                        return;
                    }

					// This window is hidden before the ranking window opens, which also
					// unregisters its observers through Hide.
					this.Hide();
                    GUIManager.Instance.ShowWindowAsync<GUIRanking>(GUIRanking.EPanelType.PVPRuntime);
                    TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000184,"战争之王"));
                    break;
                case EBattleType.PVPSemi:
                    if (GuideManager.Instance.ableGuide && !GuideManager.Instance.estimateMustReturnFalse())
                    {
                        return;
                    }
                    if (PlayerData.Instance.IsAlertButtonLocked(3))
                    {
                        return;
                    }
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.PVPSemi, true);
                    TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80000582,"王牌指挥"));
                    break;
                case EBattleType.Arena:
                    if (PlayerData.Instance.IsAlertButtonLocked(6))
                    {
                        return;
                    }
                    // Arena and BossWar require ArmyData.PlayerHasBattleUnits. Without units a tip
                    // is shown and nothing starts.
                    if (!ArmyData.Instance.PlayerHasBattleUnits)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000229,"兵力不足"),UIUtil.Color32Define.Green);
                        return;
                    }
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Arena, true);
                    TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001256,"竞技场按钮"));
                    break;
                case EBattleType.BossWar:
                    if (PlayerData.Instance.IsAlertButtonLocked(7))
                    {
                        return;
                    }
                    if (!ArmyData.Instance.PlayerHasBattleUnits)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000229,"兵力不足"),UIUtil.Color32Define.Green);
                        return;
                    }
                    // BossWar does not change the game state here. It calls DoSimulateBossBattle
                    // instead.
                    BossWarData.Instance.DoSimulateBossBattle();
                    TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001257,"BOSS战按钮"));
                    break;
                default:
                    break;
            }
        };

        // Acts only for PVPRuntime, PVPSemi and Arena, the same modes for which SetBattleData
        // shows this button. Other modes fall through with no action.
        this.btnShop.onClick = (go) =>
        {
            if (this.battleType == EBattleType.PVPRuntime)
            {
                GUIManager.Instance.ShowWindowAsync<GUIShop>(GUIShop.shopType.PVPRuntimeShop);
            }
            else if (this.battleType == EBattleType.PVPSemi)
            {
                GUIManager.Instance.ShowWindowAsync<GUIShop>(GUIShop.shopType.wanpaiShop);
            }
            else if (this.battleType == EBattleType.Arena)
            {
                GUIManager.Instance.ShowWindowAsync<GUIShop>(GUIShop.shopType.ArenaShop);
            }
        };

        // Each branch shows GUIRadar, fetches a rank, hides GUIRadar in the callback and opens
        // GUIRankingRewardRule with that rank and a mode-specific reward type. Only the PVPRuntime
        // reply is gated on errorCode 10000. PVPSemi uses rankNum from the reply as received, and
        // Arena reads ArenaData.currentLadInfo after GetLadderPlayerInfo completes.
        this.btnRanking.onClick = (go) =>
        {
            if (this.battleType == EBattleType.PVPRuntime)
            {
                GUIRadar.Instance.Show();
                NetSender.Instance.Pvp_Room_Req(p =>
                {
                    GUIRadar.Instance.Hide();
                    Pvp_Room_Res res = p.data as Pvp_Room_Res;
                    if (res.errorCode == 10000)
                    {
                        GUIRankingRewardRule.NeedSendData needSendData = new GUIRankingRewardRule.NeedSendData();
                        needSendData.RankNum = res.ownRank.pvpRank;
                        needSendData.rewardType = GUIRankingRewardRule.EType.PVPWarlord;
                        GUIManager.Instance.ShowWindowAsync<GUIRankingRewardRule>(needSendData);
                    }
                });

            }
            else if (this.battleType == EBattleType.PVPSemi)
            {
                GUIRadar.Instance.Show();
                NetSender.Instance.RequestRankPVPSemi(p =>
                {
                    GUIRadar.Instance.Hide();
                    Ranking_Semiautomatic_Res res = p.data as Ranking_Semiautomatic_Res;
                    GUIRankingRewardRule.NeedSendData needSendData = new GUIRankingRewardRule.NeedSendData();
                    needSendData.RankNum = res.rankNum;
                    needSendData.rewardType = GUIRankingRewardRule.EType.PVPSemi;
                    GUIManager.Instance.ShowWindowAsync<GUIRankingRewardRule>(needSendData);
                });
            }
            else if (this.battleType == EBattleType.Arena)
            {
                GUIRadar.Instance.Show();
                ArenaData.Instance.GetLadderPlayerInfo(() =>
                {
                    GUIRadar.Instance.Hide();
                    GUIRankingRewardRule.NeedSendData needSendData = new GUIRankingRewardRule.NeedSendData();
                    needSendData.RankNum = ArenaData.Instance.currentLadInfo.rankNum;
                    needSendData.rewardType = GUIRankingRewardRule.EType.Ladder;
                    GUIManager.Instance.ShowWindowAsync<GUIRankingRewardRule>(needSendData);
                });
            }
        };
        // Tells guide observers the window is shown; Hide sends the matching false.
        if (GuideManager2.instance.ableGuide)
        {
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIChallengeShowHide, true);
        }
    }

    /// <summary>
    /// Observer callback. It ignores its arguments and re-reads IsHaveRankReward to set the dot.
    /// </summary>
    private void ArenaRankChange(params object[] data)
    {
        this.redpoint.SetActive(ArenaData.Instance.IsHaveRankReward());
    }

    /// <summary>
    /// Requests ladder score info. On errorCode 10000 it stores the result in
    /// ArenaData.currentRankData and refreshes the dot from it; any other code changes nothing.
    /// </summary>
    private void GetScoreInfo()
    {
        NetSender.Instance.Ladder_Integration_Info(p =>
        {
            Ladder_Integration_Info_Res res = p.data as Ladder_Integration_Info_Res;
            if (res.errorCode == 10000)
            {
                ArenaData.Instance.currentRankData = res.info;
                this.redpoint.SetActive(ArenaData.Instance.IsHaveRankReward());
            }
        });
    }

    /// <summary>
    /// Acts only when the first argument is the string BossWarActivity or PvpRuntimeActivity, and
    /// then refreshes the limit label and the activity effects. Any other string is ignored.
    /// </summary>
    private void BossWarActivityStatus(params object[] data)
    {
        string type = data[0] as string;
        if (type == "BossWarActivity" || type == "PvpRuntimeActivity")
        {
            SetBattleEnterLimit();
            this.ShowActivityOpenAnimation();
        }
    }

    /// <summary>
    /// Each effect is updated only when its mode is unlocked. For a locked mode the effect keeps
    /// its last state, which is hidden after Awake. Only the bool results are used; needLevel is
    /// just a required out target.
    /// </summary>
    private void ShowActivityOpenAnimation()
    {
        int needLevel = 0;
        if (PlayerData.Instance.IsUnlockedPVPRuntime(out needLevel))
        {
            this.pvpAnimatiom.SetActive(PVPRuntimeData.Instance.isStartPvpRuntime);
        }

        needLevel = 0;
        if (PlayerData.Instance.IsUnlockedBossWar(out needLevel))
        {
            this.bossAnimatiom.SetActive(BossWarData.Instance.isStartBossWar);
        }
    }

    /// <summary>
    /// Moves the mine and arena guides to match the selected mode. Mine advances the mine guide to
    /// its grab-button step and sends the arena guide back to its option step. Arena does the
    /// reverse. Any other mode sends both back to their option steps. Returns early when newType
    /// equals _oldBattleType.
    /// </summary>
    private void IterateGuideButMe(EBattleType newType)
    {
        if (newType == this._oldBattleType)
        {
            return;
        }

        if(newType != EBattleType.Mine && newType != EBattleType.Arena)
        {
            GuideManager2.instance.mGuideStepListForArena.TryToShowThisStep(GuideStepForArena.StepEnum.GuideArena_OptionBtn);
            GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_GrabClickListOptionBtn);
        }else if(newType == EBattleType.Mine)
        {
            GuideManager2.instance.mGuideStepListForArena.TryToShowThisStep(GuideStepForArena.StepEnum.GuideArena_OptionBtn);
            GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_GrabClickGrabBtn);
        }else if(newType == EBattleType.Arena)
        {
            GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_GrabClickListOptionBtn);
            GuideManager2.instance.mGuideStepListForArena.TryToShowThisStep(GuideStepForArena.StepEnum.GuideArena_GotoBtn);
        }
    }

    /// <summary>
    /// Applies battleType to the window. Order matters here: the new-unlock check compares
    /// battleType with lastChallengeType before that field is overwritten below. Picking a
    /// different flagged mode therefore clears its flag, while the mode restored in Show already
    /// equals lastChallengeType and keeps its dot.
    /// </summary>
    public void SetBattleData()
    {

        // UIToggle.current refers to the toggle whose change is being reported. When it is null or
        // off, the flag step is skipped.
        if(UIToggle.current != null && UIToggle.current.value)
        {
            if(CommonData.Instance.lastChallengeType != this.battleType 
                && PlayerData.Instance.PlayerUnlockData.IsNewUnlock(this.battleType))
            {
                // Marks the mode Unlocked and hides this toggle's dot at once, instead of waiting
                // for the next Show.
                PlayerData.Instance.PlayerUnlockData.SetUnlockStatus(this.battleType, PlayerData.PlayerChallengeUnlockData.ELockStatus.Unlocked);
                UIUtil.ActiveChildInSafe(UIToggle.current.transform, "SpriteNotify", false);
            }
        }

        // Written after the check, so the next Show restores this mode.
        CommonData.Instance.lastChallengeType = this.battleType;
        // The enum's integer value is the lookup key. A null result skips the text and icons,
        // leaving the previous ones on screen.
        var desc = LocalConfigManager.Instance.GetDicBattleType((int)battleType);
        if (desc != null)
        {
            var labelName = this.transform.FindChild("LabelContent").GetComponent<UILabel>();
            string content = string.Empty;
            if(this.battleType == EBattleType.BossWar)
            {
                // The BossWar text is a format string filled with the start time, the end time and
                // BossWarSeedTimeSec / 60. For example, a value of 1800 fills the third slot with
                // 30.
                content = string.Format(LocalConfigManager.Instance.GetWordByID(desc.desc), BossWarData.Instance.GetTimeString(BossWarData.Instance.BossWarStartTimeSec),
                    BossWarData.Instance.GetTimeString(BossWarData.Instance.BossWarEndTimeSec), BossWarData.Instance.BossWarSeedTimeSec / 60);
            }else if(this.battleType == EBattleType.PVPRuntime)
            {
                // PVPRuntime fills a single placeholder with GetPvpNoticeContent.
                content = string.Format(LocalConfigManager.Instance.GetWordByID(desc.desc), PVPRuntimeData.Instance.GetPvpNoticeContent());
            }
            else
            {
                content = LocalConfigManager.Instance.GetWordByID(desc.desc);
            }

                labelName.text = content;
            // Holds up to five reward slots, each added only when its icon string is non-empty, so
            // empty slots collapse and the row has no gaps. For example, if only icons 1 and 3 are
            // set, two icons appear at x offsets 0 and 100.
            List<BattleRewardData> showList = new List<BattleRewardData>();
            BattleRewardData showData = new BattleRewardData();
            if (!string.IsNullOrEmpty(desc.Icon1))
            {
                showData = new BattleRewardData();
                showData.iconName = desc.Icon1;
                showData.borderName = PartsData.GetItemBGName(desc.rare1);
                showData.desc = LocalConfigManager.Instance.GetWordByID(desc.desc1);
                showList.Add(showData);
            }
            if (!string.IsNullOrEmpty(desc.Icon2))
            {
                showData = new BattleRewardData();
                showData.iconName = desc.Icon2;
                showData.borderName = PartsData.GetItemBGName(desc.rare2);
                showData.desc = LocalConfigManager.Instance.GetWordByID(desc.desc2);
                showList.Add(showData); 
            }
            if (!string.IsNullOrEmpty(desc.Icon3))
            {
                showData = new BattleRewardData();
                showData.iconName = desc.Icon3;
                showData.borderName = PartsData.GetItemBGName(desc.rare3);
                showData.desc = LocalConfigManager.Instance.GetWordByID(desc.desc3);
                // Only the third slot can carry the part marker, and only when its icon equals
                // this literal.
                showData.isParts = desc.Icon3 == "360000028";
                showList.Add(showData);
            }
            if (!string.IsNullOrEmpty(desc.Icon4))
            {
                showData = new BattleRewardData();
                showData.iconName = desc.Icon4;
                showData.borderName = PartsData.GetItemBGName(desc.rare4);
                showData.desc = LocalConfigManager.Instance.GetWordByID(desc.desc4);
                showList.Add(showData);
            }
            if (!string.IsNullOrEmpty(desc.Icon5))
            {
                showData = new BattleRewardData();
                showData.iconName = desc.Icon5;
                showData.borderName = PartsData.GetItemBGName(desc.rare5);
                showData.desc = LocalConfigManager.Instance.GetWordByID(desc.desc5);
                showList.Add(showData);
            }

            GenerateIcon(showList);
        }


        // Refreshed here because the lock state and the label depend on the new battleType.
        SetBattleEnterLimit();

        SetTexture();
        // Shop and ranking exist only for the three modes handled by their click handlers.
        if (this.battleType == EBattleType.PVPSemi || this.battleType == EBattleType.PVPRuntime || this.battleType == EBattleType.Arena)
        {
            btnShop.gameObject.SetActive(true);
            btnRanking.gameObject.SetActive(true);
        }
        else
        {
            btnShop.gameObject.SetActive(false);
            btnRanking.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Display data for one reward slot. GenerateIcon stores the instance as the clone's listener
    /// parameter, so the tip window receives it on click.
    /// </summary>
    public class BattleRewardData
    {
        public bool isParts;
        public string iconName = string.Empty;
        public string borderName = string.Empty;
        public string desc = string.Empty;
    }

    /// <summary>
    /// Destroys the previous clones, then makes one copy of itemPrefab per entry under TransDrop.
    /// Each copy gets its icon and border sprites, shows PartIcon for part rewards and opens the
    /// tip window on click. An empty list leaves the row empty.
    /// </summary>
    private void GenerateIcon(List<BattleRewardData> list)
    {
        var uiRootTransform = this.transform.FindChild("TransDrop");

        //清除上次打开的战斗防卡精灵
        foreach (var i in listCacheIcon)
        {
            Destroy(i);
        }
        // Cleared right after the Destroy calls, so the next run does not try to destroy the same
        // objects again.
        listCacheIcon.Clear();

        var counter = 0;
        foreach (var i in list)
        {
            //实例化物体
            var clone = Instantiate(itemPrefab) as UISprite;
            clone.gameObject.SetActive(true);
            // The parent is set before scale and position, so both are applied in TransDrop's
            // local space.
            clone.transform.parent = uiRootTransform;
            clone.transform.localScale = Vector3.one;
            // Slots step 100 units along x from the template position; the third entry sits at
            // +200.
            clone.transform.localPosition = itemPrefab.transform.localPosition + new Vector3(100, 0, 0) * (counter++);

            //更改其贴图
            UIAtlasData.Instance.AssemBleAtlas(clone, i.iconName);

            var itemBorder = clone.transform.FindChild("bg").GetComponent<UISprite>();
            UIAtlasData.Instance.AssemBleAtlas(itemBorder, i.borderName);

            var eventListnerComponent = clone.transform.FindChild("PartIcon").gameObject;
            eventListnerComponent.SetActive(i.isParts);

            clone.transform.GetComponent<UIEventListener>().parameter = i;
            clone.transform.GetComponent<UIEventListener>().onClick = (go) =>
            {
                GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, (gui) =>
                {
                    // Reads the data back from the clone's own listener parameter and passes it
                    // with the clicked object's world position.
                    gui.DisplayChallengeItem(clone.transform.GetComponent<UIEventListener>().parameter as BattleRewardData, go.transform.position);
                });
            };

            //缓存当前这个实例化物体到队列
            listCacheIcon.Add(clone.gameObject);
        }
    }

    /// <summary>
    /// needLevel is captured by doSetActive. Each case fills it through the out argument while the
    /// call argument is evaluated, before the lambda runs, so the locked branch shows the level
    /// just returned. For Invalid no case runs, and the button keeps its previous look.
    /// </summary>
    private void SetBattleEnterLimit()
    {
        int needLevel = -1;
        System.Action<bool> doSetActive = (open) =>
        {
            if (open)//未锁
            {
                // Unlocked: the button is clickable and white. Only BossWar and PVPRuntime show
                // the label, and it shows whether their activity is running.
                btnEnter.collider.enabled = true;
                btnEnter.GetComponent<UISprite>().color = Color.white;

                if (this.battleType == EBattleType.BossWar)
                {
                    this.labelBattleLimit.enabled = true;
                    if (BossWarData.Instance.isStartBossWar)
                    {
                        // The bracketed hex prefixes are colour tags for the label text, and [-]
                        // ends a colour.
                        this.labelBattleLimit.text = "[00ff00]" + LocalConfigManager.Instance.GetScriptWordByID(80000934, "活动开启中");
                    }
                    else
                    {
                        this.labelBattleLimit.text = "[ff0000]" + LocalConfigManager.Instance.GetScriptWordByID(80000935, "活动未开启") + "[-]";
                    }
                }
                else if (this.battleType == EBattleType.PVPRuntime)
                {
                    this.labelBattleLimit.enabled = true;
                    if (PVPRuntimeData.Instance.isStartPvpRuntime)
                    {
                        this.labelBattleLimit.text = "[00ff00]" + LocalConfigManager.Instance.GetScriptWordByID(80000934, "活动开启中");
                    }
                    else
                    {
                        this.labelBattleLimit.text = "[ff0000]" + LocalConfigManager.Instance.GetScriptWordByID(80000935, "活动未开启") + "[-]";
                    }
                }
                else
                {
                    this.labelBattleLimit.enabled = false;
                }
            }
            else
            {
                // Locked still leaves the collider enabled, so clicks reach the enter handler,
                // where IsAlertButtonLocked decides. The button is tinted black and the label
                // shows the required level.
                btnEnter.collider.enabled = true;
                btnEnter.GetComponent<UISprite>().color = Color.black;

                this.labelBattleLimit.enabled = true;
                // Language 0 puts the number before the text, for example 20 followed by the word.
                // Other languages format the number into {0} of the localized string.
                if ((int)GameDefines.GameLanguage == 0)
                {
                    this.labelBattleLimit.text = "[ff0000]" + needLevel + LocalConfigManager.Instance.GetScriptWordByID(80000708, "级开启") + "[-]";
                }
                else
                {
                    string content = LocalConfigManager.Instance.GetScriptWordByID(80000708, "级{0}开启");
                    this.labelBattleLimit.text = "[ff0000]" + string.Format(content, needLevel) + "[-]";
                }
            }

        };

        switch (battleType)
        {
            case EBattleType.Blood:
                doSetActive(PlayerData.Instance.IsUnlockedBloodefend(out needLevel));
                break;
            case EBattleType.Japanese:
                doSetActive(PlayerData.Instance.IsUnlockedFuckJapan(out needLevel));
                break;
            case EBattleType.Mine:
                doSetActive(PlayerData.Instance.IsUnlockedMine(out needLevel));
                break;
            case EBattleType.PVPRuntime:
                doSetActive(PlayerData.Instance.IsUnlockedPVPRuntime(out needLevel));
                break;
            case EBattleType.PVPSemi:
                doSetActive(PlayerData.Instance.IsUnlockedPVPSemi(out needLevel));
                break;
            case EBattleType.Arena:
                doSetActive(PlayerData.Instance.IsUnlockedArena(out needLevel));
                break;
            case EBattleType.BossWar:
                doSetActive(PlayerData.Instance.IsUnlockedBossWar(out needLevel));
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Picks the header sprite for battleType. Arena and BossWar art is rotated 90 degrees about z,
    /// and every other mode resets the angle to 0. Invalid leaves the sprite name empty.
    /// MakePixelPerfect then sizes the widget to the sprite's own dimensions.
    /// </summary>
    private void SetTexture()
    {
        var textureImage = this.transform.FindChild("TopBG").GetComponent<UISprite>();
        var spriteName = string.Empty;
        var angle = 0;
        switch (this.battleType)
        {
            case EBattleType.PVPSemi:
                spriteName = "wangpai01";
                break;
            case EBattleType.PVPRuntime:
                spriteName = "zhanzheng01";
                break;
            case EBattleType.Mine:
                spriteName = "ziyuan01";
                break;
            case EBattleType.Japanese:
                spriteName = "yuandong01";
                break;
            case EBattleType.Blood:
                spriteName = "xuezhan01";
                break;
            case EBattleType.Arena:
                spriteName = "jingjichang01";
                angle = 90;
                break;
            case EBattleType.BossWar:
                spriteName = "shijieboss";
                angle = 90;
                break;
        }
        textureImage.transform.localEulerAngles = new Vector3(0, 0, angle);
        textureImage.spriteName = spriteName;
        textureImage.MakePixelPerfect();
    }

    /// <summary>
    /// True only when toggleMine exists and is on; comparing with the local true gives the same
    /// result as returning the value.
    /// </summary>
    public bool IsToggleBattleMine()
    {
        bool mineChecked = true;
        if (this.toggleMine == null)
        {
            return false;
        }

        return this.toggleMine.value == mineChecked;
    }

    /// <summary>
    /// True only when toggleArena exists and is on.
    /// </summary>
    public bool IsToggleArena()
    {
        bool arenaChecked = true;
        if (this.toggleArena == null)
        {
            return false;
        }

        return this.toggleArena.value == arenaChecked;
    }

    /// <summary>
    /// Removes the two observer callbacks added in Show before notifying RefreshActivityStatus with
    /// BPActivity, so this window's BossWarActivityStatus does not receive that notice. It then
    /// hides the window, and with guidance on it tells guide observers that the window closed and
    /// the mine toggle is no longer selected.
    /// </summary>
    public override void Hide()
    {
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshActivityStatus, this.BossWarActivityStatus);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.ArenaRankChange, this.ArenaRankChange);
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, "BPActivity");
        base.Hide();

        if (GuideManager2.instance.ableGuide)
        {
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIChallengeShowHide, false);
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIChallengeMineTogSel, false);
        }
    }
}
