/*
 * Drives one battle scene from entry to exit as the active game state. Resume sets up camera, fog
 * of war, the RVO simulator and the unit parents, then BeforeBattleStart opens the formation UI
 * for the current battle type. RequestBattleStart sends the start request, and BeginBattleStart,
 * the camera animation and the OnBattleStart coroutine bring the armies into play and arm the time
 * limit and the end-of-battle observer. BeforeBattleFinished, or DoBattleAbortHalfway for a
 * retreat, sends the end data and calls OnBattleFinished, which shows the result. All progress is
 * kept in shared BattleData flags (isBattleBefore, isBattleFormation, isBattleOn, isBattleFinish)
 * that each step checks before acting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;

public class BattleStatus : GameStatus
{
    private float lastTime;

    public BattleStatus() { }

    /// <summary>
    /// Current battle state, or null when the state manager does not exist yet or the active state
    /// is not a BattleStatus, since the `as` cast yields null for any other GameStatus.
    /// </summary>
    public static BattleStatus Instance
    {
        get
        {
            if (GameStatusManager.Instance == null)
            {
                return null;
            }

            return GameStatusManager.Instance.currGameStatus as BattleStatus;
        }
    }

    /// <summary>
    /// Enters the battle. The caller's ok callback is held back and not given to the base class, so
    /// the caller only continues once the scene is ready: for PVE after the parade ground scene has
    /// loaded, otherwise at once. The battle music starts straight away, even while the PVE scene
    /// is still loading.
    /// </summary>
    public override void Resume(GameStatusManager.EGameState fromState, Action ok)
    {
        base.Resume(fromState, null);
        // Asks the server again for the player's battle units when entering the battle;
        // BeforeRelease sends the same request on the way out.
        NetSender.Instance.Player_Battle_Unit_Req(null); // 战斗中再重新请求阵容，包含PVE、大总管、屠日等
        BattleCameraControl.Instance.Initialize();
        FOWManager.Instance.Initialize();
        SetRVOSimulator();
        // Setup that needs the battle scene and the camera in place. It ends in BeforeBattleStart,
        // so the formation UI only opens after every battle manager has been initialized.
        System.Action callback = () =>
        {
            SetUnitParent();
            SetFog();
            AutoFormationControl.Instance.Initialize();
            BattleReinforcementsManager.Initialize();
            BattleTacticsManager.Instance.Initialize();
            BattleReinforceTriggperManager.Instance.Initialize();
            if (BattleData.Instance.IsBattleTypePVPRuntimeMap)
            {
                BattlePVPEndAnimControl.Instance.Initialize();
            }

            BeforeBattleStart();
        };
        // For PVE, the callback runs only after ParadeGroundManager.Show is given it, after the
        // additive load finishes, so ok() comes before the rest of the setup in both branches.
        if (BattleData.Instance.battleType == BattleData.EBattleType.PVE)
            LoadParadeGround(() => {
                ok();
                ParadeGroundManager.Instance.Show(callback);
            });
        else
        {
            ok();
            callback();
        }
        SoundManager.Instance.PlayBattleMusic();
    }

    /// <summary>
    /// Loads, additively, the scene named by the selected copy's cgMap field and invokes callback
    /// once the load is done. Any name outside the four allowed ones falls back to
    /// "Animation_Show", so an empty or unknown cgMap still loads a known scene. The callback gets
    /// no scene argument.
    /// </summary>
    private void LoadParadeGround(Action callback)
    {
        string pg = string.Empty;
        int copyID = CopyData.Instance.selectCopyData.copyID;
        // Looks up the copy config by the ID chosen in CopyData; dicCopy is used without a null
        // check, so the selected copy must exist in the local config.
        rennotia.DicCopy dicCopy = LocalConfigManager.Instance.getDicCopy(copyID);
        pg = dicCopy.cgMap;
        string[] validCGMaps = new string[]
        { "Animation_Show", "Animation_ShowBeiFei", "Animation_ShowQiuJi", "Animation_ShowXue" };
        if (!Array.Exists(validCGMaps, x => x == pg))
            pg = "Animation_Show";
        SceneManager.Instance.LoadLevelAdditiveAsync(
            pg, null, (scene) =>
            {
                callback();
            });
    }

    /// <summary>
    /// Pausing has no effect on the battle; both the simulation and the timers keep running.
    /// </summary>
    public override void Pause(bool pause) { }

    /// <summary>
    /// Per-frame entry from the state manager. While the network is down nothing below runs, so
    /// armies, view scans and the PVP runtime data all stand still until it comes back.
    /// </summary>
    public override void Update()
    {
        if (!GSNetManager.Instance.IsNetworkValid)
        {
            return;
        }
        // The diamond reinforcements' button follows the battle (shown while a PVE battle is on
        // and a purchase is possible).
        BattleReinforcementsManager.ShowOrHideReinforcementsUI(true);

        // ---------------
        // 请注意 战役中的PVP.PVP指的是战略上，与剧情关联的，PVP。
        // PVPRuntime是指PVP赛事相关的玩法，如表als，海选赛。
        // ---------------
        if (BattleData.Instance.IsBattleTypePVPRuntime)
        {
            ManualUpdate(Time.deltaTime);
            PVPRuntimeData.Instance.Update();
        }
        else
        {
            ManualUpdate(Time.deltaTime);
        }
    }

    /// <summary>
    /// Advances the whole battle by delta seconds. The view-field lists are rebuilt first so that
    /// each army's task update reads this frame's visibility. Dead armies are still ticked after
    /// the living ones, so their tasks (such as death handling) keep running. Each list is walked
    /// with foreach, so a TaskUpdate must not add or remove entries in the list being walked, or
    /// List throws InvalidOperationException.
    /// </summary>
    public void ManualUpdate(float delta)
    {
        ScanEnemyInViewField();

        foreach (BattleArmyControl control in BattleData.Instance.listArmyControlAttacker)
        {
            control.TaskUpdate(delta);
        }

        foreach (BattleArmyControl control in BattleData.Instance.listArmyControlDefender)
        {
            control.TaskUpdate(delta);
        }

        foreach (BattleArmyControl control in BattleData.Instance.listArmyControlAttackerDead)
        {
            control.TaskUpdate(delta);
        }

        foreach (BattleArmyControl control in BattleData.Instance.listArmyControlDefenderDead)
        {
            control.TaskUpdate(delta);
        }
    }

    /// <summary>
    /// Makes sure the six scene roots for attackers, defenders, their dead, unit proxies and health
    /// bars exist. Each is created once and reused when the state is entered again, and every root
    /// is reset to the world origin so child units placed in local space line up with world
    /// coordinates.
    /// </summary>
    public void SetUnitParent()
    {
        if (BattleData.Instance.AttackerParent == null)
        {
            BattleData.Instance.AttackerParent = new GameObject("AttackerParent").transform;
        }

        BattleData.Instance.AttackerParent.position = Vector3.zero;
        if (BattleData.Instance.DefenderParent == null)
        {
            BattleData.Instance.DefenderParent = new GameObject("DefenderParent").transform;
        }

        BattleData.Instance.DefenderParent.position = Vector3.zero;
        if (BattleData.Instance.AttackerDeadParent == null)
        {
            BattleData.Instance.AttackerDeadParent = new GameObject("AttackerDeadParent").transform;
        }

        BattleData.Instance.AttackerDeadParent.position = Vector3.zero;
        if (BattleData.Instance.DefenderDeadParent == null)
        {
            BattleData.Instance.DefenderDeadParent = new GameObject("DefenderDeadParent").transform;
        }

        BattleData.Instance.DefenderDeadParent.position = Vector3.zero;
        if (BattleData.Instance.UnitProxyParent == null)
        {
            BattleData.Instance.UnitProxyParent = new GameObject("UnitProxyParent").transform;
        }

        BattleData.Instance.UnitProxyParent.position = Vector3.zero;
        if (BattleData.Instance.UnitBloodParent == null)
        {
            BattleData.Instance.UnitBloodParent = new GameObject("UnitBloodParent").transform;
        }

        BattleData.Instance.UnitBloodParent.position = Vector3.zero;
    }

    /// <summary>
    /// Turns off Unity's scene fog for the battle.
    /// </summary>
    protected void SetFog()
    {
        RenderSettings.fog = false;
    }

    /// <summary>
    /// Tunes the RVO local-avoidance simulator from the A* Pathfinding library found in the loaded
    /// scene. If the scene has none, an error is logged and the settings are skipped, leaving unit
    /// avoidance on whatever the library uses by default.
    /// </summary>
    protected void SetRVOSimulator()
    {
        Pathfinding.RVO.RVOSimulator simulator = GameObject.FindObjectOfType<Pathfinding.RVO.RVOSimulator>();
        if (simulator == null)
        {
            Debug.LogError("rvoSimulator is null");
            return;
        }
        simulator.stepScale = 2.0f;
        simulator.incompressibility = 30.0f;
        simulator.doubleBuffering = false;
        // Lets the pathfinding library pick the worker thread count for a heavy load.
        simulator.workerThreads = ThreadCount.AutomaticHighLoad;
        simulator.qualityCutoff = 0.5f;
        simulator.interpolation = false;
    }

    // must called by base class BattleStatus
    public virtual void BeforeBattleStart()
    {
        // Puts the battle into its pre-battle formation phase and opens the UI for the battle
        // type. For PVE it runs only once the GUIBattleTips window, which is handed it as
        // TipsData.callback, invokes it; for every other type it runs at once.
        System.Action callback = () =>
        {
            // Flag order: not on, not finished, before battle, no camera animation yet, formation
            // open. BeginBattleStart and OnBattleStart later test these same flags.
            BattleData.Instance.isBattleOn = false;
            BattleData.Instance.isBattleFinish = false;
            BattleData.Instance.isBattleBefore = true;
            BattleData.Instance.isBattleCamAnimation = false;
            BattleData.Instance.isBattleFormation = true;
            BattleCameraControl.Instance.StartPinchFadeIn();
            // Release clears the data of any earlier battle before BeforeBattleStart prepares the
            // new one, so the two calls must stay in this order.
            BattleData.Instance.Release();
            BattleData.Instance.BeforeBattleStart();
            // The teach type follows the guide switch: DoTeach while the guide is enabled, NoTeach
            // otherwise.
            if (GuideManager.Instance.ableGuide)
            {
                BattleData.Instance.battleTeachType = BattleData.EBattleTeachType.DoTeach;
            }
            else
            {
                BattleData.Instance.battleTeachType = BattleData.EBattleTeachType.NoTeach;
            }

            AutoFormationControl.Instance.BeforeBattleStart();
            BattleInstructionManager.Instance.BeforeBattleStart();
            // Boss battles take three paths: when isBossWar2AttackNotSimulate is false the boss
            // window opens and the battle starts with no formation step; on a fast re-battle the
            // start data is rebuilt and the start request is sent right away; otherwise the player
            // places units on the formation window.
            if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle)
            {
                if (!BossWarData.Instance.isBossWar2AttackNotSimulate)
                {
                    GUIManager.Instance.ShowWindowAsync<GUIBossWar>(null, null);

                    BeginBattleStart();
                }
                else if (BossWarData.Instance.isFastReBattle)
                {
                    BattleData.Instance.PreProcessBattleStartData();
                    RequestBattleStart();
                }
                else
                {
                    GUIManager.Instance.ShowWindowAsync<GUIBattleFormation>(null, null);
                }
            }
            else if (BattleData.Instance.battleType == BattleData.EBattleType.CorpsBattle)
            {
                // The formation window opens only when formationType is CorpsBattleFormation;
                // other corps battles have no formation step here.
                if (BattleData.Instance.formationType == BattleData.EFormationType.CorpsBattleFormation)
                {
                    GUIManager.Instance.ShowWindowAsync<GUIBattleFormation>(null, null);
                }
                // fix bug: 若战斗中主将已退出，积分战后漏发了已返回大厅的tips
                if (PVPRuntimeData.Instance.isPVPRuntimeOtherDisconnect
                    && PVPRuntimeData.Instance.otherDisconnectCallback != null)
                {
                    PVPRuntimeData.Instance.otherDisconnectCallback();
                }
            }
            else if (BattleData.Instance.battleType == BattleData.EBattleType.WarlordWithPlayer)
            {
                GUIManager.Instance.ShowWindowAsync<GUIBattleFormation>(null, null);
                GUIManager.Instance.ShowWindowAsync<GUIBattlePVPMoji>(null, null);

                // fix bug: 若战斗中主将已退出，积分战后漏发了已返回大厅的tips
                if (PVPRuntimeData.Instance.isPVPRuntimeOtherDisconnect
                    && PVPRuntimeData.Instance.otherDisconnectCallback != null)
                {
                    PVPRuntimeData.Instance.otherDisconnectCallback();
                }

                // The server deploy clock counts down the warlord formation phase. When fewer than
                // five seconds remain, e.g. remain = 4.8 gives 4.8 - 5 < 0, the start request is
                // sent for the player once, provided the battle has not begun and at least one
                // attacker army is placed. The captured isBattleStart flag stops later clock ticks
                // from sending it again.
                TimeManager.ServerClock serverClock = PVPRuntimeData.Instance.warlordDeployFormationClock;
                bool isBattleStart = false;
                // A missing or deprecated clock means no automatic start; the player must start
                // the battle by hand.
                if (serverClock != null && !serverClock.isDeprecated)
                {
                    serverClock.Register((remain) =>
                    {
                        if (!isBattleStart && remain - 5 < 0.0f)
                        {
                            isBattleStart = true;
                            if (BattleData.Instance.isBattleBefore
                                && BattleData.Instance.listArmyControlAttacker.Count > 0)
                            {
                                RequestBattleStart();
                            }
                        }
                    }, () => { });
                }
            }
            else if (BattleData.Instance.battleType == BattleData.EBattleType.PVP_Semi_Auto)
            {
                // Applies the semi-auto PVP attribute bonus to the player's units before the
                // formation window shows them.
                BattleData.Instance.SetPlayerUnitAttributeAddtionWhenPVPSemi();
                GUIManager.Instance.ShowWindowAsync<GUIBattleFormation>(null, null);
            }
            else if (BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle)
            {
                // Faction battles open the faction main window in the Simulate scene state and the
                // formation window in the Formation state, setting formationType first so the
                // window opens in faction mode; in any other state no window opens here.
                if (FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Simulate)
                {
                    GUIManager.Instance.ShowWindowAsync<GUIFactionBattleMain>(null, null);
                }
                else if (FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Formation)
                {
                    BattleData.Instance.formationType = BattleData.EFormationType.FactionBattleFormation;
                    GUIManager.Instance.ShowWindowAsync<GUIBattleFormation>(null, null);
                }
                // fix bug: 若战斗中主将已退出，积分战后漏发了已返回大厅的tips
                if (PVPRuntimeData.Instance.isPVPRuntimeOtherDisconnect
                    && PVPRuntimeData.Instance.otherDisconnectCallback != null)
                {
                    PVPRuntimeData.Instance.otherDisconnectCallback();
                }
            }
            else
            {
                GUIManager.Instance.ShowWindowAsync<GUIBattleFormation>(null, null);
            }
        };
        // PVE shows a copy-battle tip naming the copy's region, read from the config word table,
        // before the formation phase starts.
        if (BattleData.Instance.battleType == BattleData.EBattleType.PVE)
        {
            rennotia.DicCopy dicCopy = LocalConfigManager.Instance.getDicCopy(CopyData.Instance.selectCopyData.copyID);
            string desc = LocalConfigManager.Instance.GetWordByID(dicCopy.copyRegional);
            GUIBattleTips.TipsData td = new GUIBattleTips.TipsData
            {
                type = GUIBattleTips.EType.CopyBattle,
                word = desc,
                callback = callback
            };
            GUIManager.Instance.ShowWindowAsync<GUIBattleTips>(td, null);
        }
        else
        {
            callback();
        }
    }

    /// <summary>
    /// Starts the battle when the player presses start. Outside the PVP runtime types the start
    /// data is built first, and if no attacker unit is queued to send to the server a message is
    /// shown, the radar is hidden again and nothing is sent. The guide overlay is faded out so it
    /// does not cover the battle.
    /// </summary>
    public void ProcessBattleStartManual()
    {
        GUIRadar.Instance.Show(null);
        if (!(BattleData.Instance.IsBattleTypePVPRuntime))
        {
            BattleData.Instance.PreProcessBattleStartData();
            if (BattleData.Instance.listAttackerUnitGotoBattleSend2Server.Count < 1)
            {
                GUITips.ShowMessage(
                    LocalConfigManager.Instance.GetScriptWordByID(
                        80000292, "上阵单位不足"), UIUtil.Color32Define.Green);
                GUIRadar.Instance.Hide();
                return;
            }
        }

        if (GuideManager2.instance.ableGuide)
        {
            GuiGuide.Instance.hideByAlpha();
        }


        RequestBattleStart();
    }

    // 送给Server处理
    private void RequestBattleStart()
    {
        // Initialize Camera
        BattleCameraControl.Instance.InitialCameraPosition();
        foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlAttacker)
        {
            armyControl.RequestBattleStart();
        }
        foreach (TacticsLandmine mine in BattleData.Instance.listLandmineAttacker)
        {
            mine.PrepareForBattle();
        }

        foreach (TacticsLandmine mine in BattleData.Instance.listLandmineDefender)
        {
            mine.PrepareForBattle();
        }
        switch (BattleData.Instance.battleType)
        {
            case BattleData.EBattleType.PVE:
                BattleData.Instance.RequestPVEBattleStartData((ok) =>
                {
                    if (ok)
                    {
                        BeginBattleStart();
                    }
                    else
                    {
                        GUIRadar.Instance.Hide();
                    }
                });
                break;
            case BattleData.EBattleType.PVP_Semi_Auto:
                // Semi-auto PVP needs the server's fighting start data. When it is missing it is
                // requested first and the battle start data is only asked for inside that reply.
                if (PVPData.Instance.fightingStartData != null)
                {
                    BattleData.Instance.RequestPVPSemiAutoBattleStartData((ok) =>
                    {
                        if (ok)
                        {
                            BeginBattleStart();
                        }
                        else
                        {
                            GUIRadar.Instance.Hide();
                        }
                    });
                }
                else
                {
                    PVPData.Instance.RequestBattlePVPSemiAutoStart(() =>
                    {
                        BattleData.Instance.RequestPVPSemiAutoBattleStartData((ok) =>
                        {
                            if (ok)
                            {
                                BeginBattleStart();
                            }
                            else
                            {
                                GUIRadar.Instance.Hide();
                            }
                        });
                    });
                }
                break;
            case BattleData.EBattleType.ZoneMine:
                BattleData.Instance.RequestZoneBattleStartData((ok) =>
                {
                    if (ok)
                    {
                        BeginBattleStart();
                    }
                    else
                    {
                        GUIRadar.Instance.Hide();
                    }
                });
                break;
            case BattleData.EBattleType.ResourceMine:
                BattleData.Instance.RequestMineBattleStartData((ok) =>
                {
                    if (ok)
                    {
                        BeginBattleStart();
                    }
                    else
                    {
                        GUIRadar.Instance.Hide();
                    }
                });
                break;
            // Warlord battles against a player do not begin here: a successful reply only records
            // that the deployment was accepted and refreshes the formation window's header. The
            // battle itself is begun elsewhere.
            case BattleData.EBattleType.WarlordWithPlayer:
                BattleData.Instance.RequestWarlordDeployInfo((ok) =>
                {
                    if (ok)
                    {
                        PVPRuntimeData.Instance.isWarlordFormationDeployOK = true;

                        GUIBattleFormation gui = GUIManager.Instance.GetWindow<GUIBattleFormation>();
                        if (gui != null)
                        {
                            gui.UpdateTopInfo();
                        }
                    }
                    else
                    {
                        GUIRadar.Instance.Hide();
                    }
                });
                break;
            case BattleData.EBattleType.WarlordWithNPC:
                BattleData.Instance.RequestPVPRuntimeNPCBattleStartData((ok) =>
                {
                    if (ok)
                    {
                        BeginBattleStart();
                    }
                    else
                    {
                        GUIRadar.Instance.Hide();
                    }
                });
                break;
            case BattleData.EBattleType.FuckJapanese:
                BattleData.Instance.RequestFuckJapanBattleStartData((ok) =>
                {
                    if (ok)
                    {
                        BeginBattleStart();
                    }
                    else
                    {
                        GUIRadar.Instance.Hide();
                    }
                });
                break;
            case BattleData.EBattleType.BloodDefend:
                BattleData.Instance.RequestBloodDefendBattleStartData((ok) =>
                {
                    if (ok)
                    {
                        BeginBattleStart();
                    }
                    else
                    {
                        GUIRadar.Instance.Hide();
                    }
                });
                break;
            case BattleData.EBattleType.EliteCopy:
                BattleData.Instance.RequestEliteCopyBattleStartData((ok) =>
                {
                    if (ok)
                    {
                        BeginBattleStart();
                    }
                    else
                    {
                        GUIRadar.Instance.Hide();
                    }
                });
                break;
            case BattleData.EBattleType.Arena:
                BattleData.Instance.RequestArenaBattleStartData((ok) =>
                {
                    if (ok)
                    {
                        BeginBattleStart();
                    }
                    else
                    {
                        GUIRadar.Instance.Hide();
                    }
                });
                break;
            // Only the attack mode with isBossWar2AttackNotSimulate sends a request. The encrypted
            // attacker deployment is saved as lastDeployFormationData whatever the reply, before
            // ok is checked.
            case BattleData.EBattleType.BossBattle:
                if (BossWarData.Instance.isBossWar2AttackNotSimulate)
                {
                    BattleData.Instance.RequestBosswarBattleStartData((ok) =>
                    {
                        BossWarData.Instance.lastDeployFormationData = BattleHelpUtil.EncryptAttackerBattleUnitDeployInfo();

                        if (ok)
                        {
                            BeginBattleStart();
                        }
                        else
                        {
                            GUIRadar.Instance.Hide();
                        }
                    });
                }
                break;
            // In the Battle scene state the client sends nothing and waits for the server to begin
            // the battle.
            case BattleData.EBattleType.FactionBattle:
                if (FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Battle)
                {
                    // wait server push BeginBattleStart，不接收客户端的发起请求
                }
                break;
            default:
                break;
        }
    }

    // 不依赖网络包，而是progress自动。
    public void PrepareOnBattleStart()
    {
        if (BattleData.Instance.IsBattleTypePVPRuntime)
        {
            CoroutineManager.Instance.StartCoroutine(AutoFormationControl.Instance.OnBattleStart());
        }
    }

    /// <summary>
    /// Leaves the formation phase and begins the battle. It returns at once if the battle has
    /// already finished, as a late server reply can arrive after an abort. The listed types skip
    /// the start camera animation; all others play it first and run the start callback five seconds
    /// later.
    /// </summary>
    public void BeginBattleStart()
    {
        if (BattleData.Instance.isBattleFinish)
        {
            return;
        }

        GUIRadar.Instance.Hide();
        GUIManager.Instance.HideWindow<GUIBattleFormation>();
        BattleData.Instance.isBattleFormation = false;
        // Begins every attacker army, removes the animation camera if one was made (Destroy of
        // null is ignored by Unity), restores the main camera's view without the GUI layer and
        // starts OnBattleStart, keeping its handle in BattleData so ReleaseBattleCoroutine can
        // stop it.
        System.Action callback = () =>
        {
            foreach (BattleArmyControl armyControl in
                BattleData.Instance.listArmyControlAttacker)
            {
                armyControl.BeginBattleStart();
            }
            UnityEngine.Object.Destroy(GameObject.Find("CameraAnim"));
            Camera.main.cullingMask = LayerMaskDefine.LayerMaskWithoutGUI;
            BattleData.Instance.isBattleCamAnimation = false;
            BattleData.Instance.coroutineOnBattleStart =
                CoroutineManager.Instance.StartCoroutine(OnBattleStart());
        };
        // for boss war, system request a file with no formation data,
        // so camera animation is useless, because ascii file has no formation data.
        if (BattleData.Instance.battleType == BattleData.EBattleType.WarlordWithPlayer
            || BattleData.Instance.battleType == BattleData.EBattleType.CorpsBattle
            || BattleData.Instance.battleType == BattleData.EBattleType.WarlordWithNPC
            || BattleData.Instance.battleType == BattleData.EBattleType.PVE
            || BattleData.Instance.battleType == BattleData.EBattleType.BossBattle
            || BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle
            || BattleData.Instance.isBattleCamAnimation)
        {
            callback();
        }
        else
        {
            // The flag is set before the coroutine starts so that a second call to this method
            // during the animation takes the direct path above.
            BattleData.Instance.isBattleCamAnimation = true;
            BattleData.Instance.coroutineBattleCameraAnim =
                CoroutineManager.Instance.StartCoroutine(BeginBattleStartCameraAnimation(callback));
            FormationIndicatorHelper.HideFormationInditor();
        }
    }

    // 这个从场景相机开始，到玩家相机结束，仅限纯战斗的开始。
    private IEnumerator BeginBattleStartCameraAnimation(Action callback)
    {
        // pretend to hide camera
        Camera.main.cullingMask = LayerMaskDefine.LayerMaskNothing;
        GameObject cameraAnim =
            ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/other/CamCamera");
        // The name "CameraAnim" is what the BeginBattleStart callback looks up with
        // GameObject.Find to destroy this object.
        cameraAnim.name = "CameraAnim";
        // Removes the prefab's AudioListener so the scene keeps only one, as Unity expects a
        // single active listener.
        UnityEngine.Object.Destroy(cameraAnim.GetComponentInChildren<AudioListener>());
        cameraAnim.transform.position = BattleHelpUtil.GetBattleStartCameraAnimationPoint();
        Animation anim = cameraAnim.GetComponentInChildren<Animation>();
        int ran = UnityEngine.Random.Range(1, 4);
        string name = "Cam" + 2;
        anim.Play(name);
        Debug.Log("battle start camera animation " + name);
        yield return new WaitForSeconds(5.0f);
        callback();
    }

    /// <summary>
    /// Skips the start camera animation. The coroutine is stopped before its callback can run, and
    /// because isBattleCamAnimation is still true, BeginBattleStart then runs the start callback at
    /// once, which also destroys the animation camera. If no animation is running, this simply
    /// calls BeginBattleStart.
    /// </summary>
    public void PauseBattleCameraAnimation()
    {
        if (BattleData.Instance.coroutineBattleCameraAnim != null)
        {
            CoroutineManager.Instance.StopCoroutine(BattleData.Instance.coroutineBattleCameraAnim);
            BattleData.Instance.coroutineBattleCameraAnim = null;
        }

        BeginBattleStart();
    }

    // 战场开始前，里面生成的东西怎么样
    public IEnumerator OnBattleStart()
    {
        if (BattleData.Instance.isBattleFinish)
        {
            yield break;
        }

        // NOTE: It must wait because all NextPos request are responsed by server
        yield return new WaitForEndOfFrame();
        GUIManager.Instance.HideWindow<GUIBattleFormation>();
        BattleData.Instance.isBattleFormation = false;
        // The start banner and its two second wait are skipped for a boss battle when
        // isBossWar2AttackNotSimulate is false and for a faction battle outside the Battle scene
        // state; the same two cases skip the GUIBattle window at the end.
        if (!(BattleData.Instance.battleType == BattleData.EBattleType.BossBattle && !BossWarData.Instance.isBossWar2AttackNotSimulate)
            && !(BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle && FactionBattleData.Instance.sceneState != FactionBattleData.SceneState.Battle))
        {
            GUIManager.Instance.ShowWindowAsync<GUIBattleStart>(null, null);
            yield return new WaitForSeconds(2.0f);
        }

        if (BattleData.Instance.isBattleFinish)
        {
            yield break;
        }
        // PVP runtime battles run this coroutine through PrepareOnBattleStart instead; here the
        // battle waits until it completes.
        if (!BattleData.Instance.IsBattleTypePVPRuntime)
        {
            yield return CoroutineManager.Instance.StartCoroutine(AutoFormationControl.Instance.OnBattleStart());
        }

        BattleData.Instance.OnBattleStart();
        foreach (BattleArmyControl army in BattleData.Instance.listArmyControlAttacker)
        {
            army.OnBattleStart();
        }

        foreach (BattleArmyControl army in BattleData.Instance.listArmyControlDefender)
        {
            army.OnBattleStart();
        }
        // NOTE:
        // 在submitup中不保证设置，会被覆盖
        // 启动战斗的随机数，暂时将seed是完全随机，比较好。
        // 新的随机算法在downup中
        UnityEngine.Random.seed = (int)System.DateTime.Now.Ticks;
        
        // Sets battleLimitTime in seconds, which RegisterWhetherBattleFinish then reads, so this
        // switch must come before it. PVE, ResourceMine and any type without a case keep the value
        // BattleData already holds.
        switch (BattleData.Instance.battleType)
        {
            case BattleData.EBattleType.PVE:
                break;
            case BattleData.EBattleType.PVP_Semi_Auto:
                BattleData.Instance.battleLimitTime = 180;
                break;
            case BattleData.EBattleType.ResourceMine:
                break;
            case BattleData.EBattleType.ZoneMine:
                BattleData.Instance.battleLimitTime = 180;
                break;
            case BattleData.EBattleType.WarlordWithPlayer:
            case BattleData.EBattleType.CorpsBattle:
                // A fixed seed gives the same random sequence each time these battles start.
                UnityEngine.Random.seed = 1;
                BattleData.Instance.battleLimitTime = 180;
                break;
            case BattleData.EBattleType.WarlordWithNPC:
                BattleData.Instance.battleLimitTime = 180;
                break;
            case BattleData.EBattleType.FuckJapanese:
                BattleData.Instance.battleLimitTime = 180 * 2;
                break;
            case BattleData.EBattleType.BloodDefend:
                BattleData.Instance.battleLimitTime = 180;
                break;
            case BattleData.EBattleType.EliteCopy:
                BattleData.Instance.battleLimitTime = 180;
                break;
            case BattleData.EBattleType.Arena:
                BattleData.Instance.battleLimitTime = 180;
                break;
            case BattleData.EBattleType.BossBattle:
                if (BossWarData.Instance.isBossWar2AttackNotSimulate)
                {
                    // The boss attack is capped at 60 seconds or the time left in the boss event,
                    // whichever is less; e.g. 45 seconds left gives 45. Before the event has
                    // started the left time counts as int.MaxValue, so the cap is 60.
                    int activityLeftTime = BossWarData.Instance.BossWarLeftTime;
                    if (!BossWarData.Instance.isStartBossWar) activityLeftTime = int.MaxValue;
                    int time = Mathf.Min(60, activityLeftTime);
                    BattleData.Instance.battleLimitTime = time;
                }
                else
                {
                    // Boss battles without the attack flag have no real limit;
                    // RegisterWhetherBattleFinish also starts no timer for them.
                    BattleData.Instance.battleLimitTime = int.MaxValue;
                }
                break;
            case BattleData.EBattleType.FactionBattle:
                if (FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Battle)
                {
                    // Faction battles are capped at 180 seconds or the current city's remaining
                    // seconds; e.g. 120 remaining gives 120, and while the faction battle is not
                    // open the cap is 180.
                    int activityLeftTime = FactionBattleData.Instance.GetCityBattleInfo(
                       FactionBattleData.Instance.currCityInfo.cityID).remainSeconds;
                    if (!FactionBattleData.Instance.isOpen) activityLeftTime = int.MaxValue;
                    int time = Mathf.Min(180, activityLeftTime);
                    BattleData.Instance.battleLimitTime = time;
                }
                else
                {
                    BattleData.Instance.battleLimitTime = int.MaxValue;
                }
                break;
            default:
                break;
        }
        RegisterWhetherBattleFinish();
        // Switches the battle on: isBattleBefore false, isBattleOn true, then the start tips for
        // the type. The closing IsBattleEnd notification runs RegisterBattleArmyDeath once, so a
        // battle that begins with one side already empty ends at once.
        System.Action callback = () =>
        {
            // NOTE: data prepare must be done at NGUI
            if (BattleData.Instance.IsBattleTypePVPRuntime)
            {
                GUIManager.Instance.ShowWindowAsync<GUIBattlePVPMoji>(null, null);
            }
            BattleInstructionManager.Instance.OnBattleStart();
            BattleData.Instance.isBattleBefore = false;
            BattleData.Instance.isBattleOn = true;
            AutoBattleAIControl.Instance.OnBattleStart();
            GUIRadar.Instance.Hide();
            if (BattleData.Instance.battleType == BattleData.EBattleType.BloodDefend)
            {
                GUIBattleTips.TipsData td = new GUIBattleTips.TipsData
                {
                    type = GUIBattleTips.EType.CenterTips,
                    word = LocalConfigManager.Instance.GetScriptWordByID(
                        80000293, "敌军先锋部队正在靠近")
                };
                GUIManager.Instance.ShowWindowAsync<GUIBattleTips>(td, null);
            }
            else if (BattleData.Instance.battleType == BattleData.EBattleType.FuckJapanese)
            {
                string desc = FuckJapanData.Instance.selectBattleData.currWaveInfo.startPrompt;
                GUIBattleTips.TipsData td = new GUIBattleTips.TipsData
                {
                    type = GUIBattleTips.EType.CenterTips,
                    word = desc
                };
                GUIManager.Instance.ShowWindowAsync<GUIBattleTips>(td, null);
            }
            else if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle)
            {
                BossWarData.Instance.DoCommitBossBeHitData();
            }
            ObserverManager.Instance.Notify(ObserverManager.EType.IsBattleEnd);
        };
        // && binds tighter than ||, so this is true for a boss battle without the attack flag or a
        // faction battle outside its Battle state; otherwise the callback waits until the
        // GUIBattle window has loaded.
        if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle &&
            !BossWarData.Instance.isBossWar2AttackNotSimulate ||
            BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle
            && FactionBattleData.Instance.sceneState != FactionBattleData.SceneState.Battle)
        {
            callback();
        }
        else
        {
            GUIManager.Instance.ShowWindowAsync<GUIBattle>(null,
                (gui) =>
                {
                    callback();
                });
        }
    }

    // 战斗是否结束
    public void UnRegisterWhetherBattleFinish()
    {
        if (BattleData.Instance.battleTimer != null)
        {
            TimeManager.Instance.StopTimer(BattleData.Instance.battleTimer);
        }

        ObserverManager.Instance.UnRegister(ObserverManager.EType.IsBattleEnd, RegisterBattleArmyDeath);
    }

    // 战斗是否结束
    public void RegisterWhetherBattleFinish()
    {
        if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle
            && !BossWarData.Instance.isBossWar2AttackNotSimulate)
        {
            return;
        }
        BattleData.Instance.battleTimer = new TimeManager.Timer(
            BattleData.Instance.battleLimitTime,
            (remain, passed, delta) =>
            {
                // Blood defense loads the next defender wave on any timer tick whose floored
                // elapsed seconds is a nonzero multiple of ten; e.g. passed = 20.4 gives 20, 20 /
                // 10 = 2 and 20 % 10 = 0, so a wave loads, while at 0 seconds the quotient is 0
                // and nothing loads.
                if (BattleData.Instance.battleType == BattleData.EBattleType.BloodDefend)
                {
                    int passedSeconds = Mathf.FloorToInt(passed);
                    int remainder = passedSeconds / 10;
                    int res = passedSeconds % 10;
                    if(remainder > 0 && res == 0)
                    {
                        AutoFormationControl.Instance.BattleBloodDefendReady2LoadNextWaveDefenders();
                    }
                }
            },
            () =>
            {
                // begin finish battle
                if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle)
                {
                    if (BossWarData.Instance.isBossWar2AttackNotSimulate)
                    {
                        BossWarData.Instance.DoBossSetNukeBomb2EndBattle();
                    }
                }
                else
                {
                    BeforeBattleFinished(BattleData.EBattleResult.Timeout);
                }
            });

        TimeManager.Instance.StartTimer(BattleData.Instance.battleTimer);

        // call BattleData.Instance.DoProcessArmyDeath in advance at LogicTransactionDefaultUpdate.cs
        ObserverManager.Instance.Register(ObserverManager.EType.IsBattleEnd, RegisterBattleArmyDeath);
    }

    // 处理完一次ArmyDeath，才check有没有输赢可能
    // NOTE: if all defenders/attackers are dead, BattleData.Instance.DoProcessArmyDeath is
    // called multiple times for every placed army in schedule, but it should be only called once
    private void RegisterBattleArmyDeath(params object[] data)
    {
        BattleArmyControl control = null;
        if (data != null && data.Length > 0)
        {
            control = data[0] as BattleArmyControl;
        }
        BattleData.EBattleResult result = BattleData.EBattleResult.Invalid;
        if (BattleData.Instance.battleType == BattleData.EBattleType.ResourceMine
            && control != null && control.armyData.isMineBuilding)
        {
            result = BattleData.EBattleResult.Success;
            BeforeBattleFinished(result);
            return;
        }
        else
        {
            if (BattleData.Instance.listArmyControlAttacker.Count < 1)
            {
                result = BattleData.EBattleResult.Failure;
            }
            else if (BattleData.Instance.listArmyControlDefender.Count < 1)
            {
                result = BattleData.EBattleResult.Success;
            }
        }

        if (result != BattleData.EBattleResult.Invalid && IsBattleReadyFinish(result))
        {
            BeforeBattleFinished(result);
        }
    }

    /// <summary>
    /// Decides whether a found result really ends the battle. A failure always does. A win may
    /// instead load another defender wave for the wave-based types; in that case attackers are set
    /// to force attack, defender health is refreshed, memory is released and false is returned so
    /// the battle goes on.
    /// </summary>
    private bool IsBattleReadyFinish(BattleData.EBattleResult result)
    {
        if (result == BattleData.EBattleResult.Failure)
        {
            return true;
        }

        if (BattleData.Instance.battleType == BattleData.EBattleType.FuckJapanese)
        {
            // SetFuckJapanDefenderFormation returning true means a new wave was placed. Its
            // defenders are pointed at the nearest enemy and the wave's start prompt is shown.
            if (AutoFormationControl.Instance.SetFuckJapanDefenderFormation())
            {
                // to fix bug eg: pvp321关,先锋将将飞过丫丫以后,兵卒不知道要往北边走了.因为借用了PVPRuntimeScene 导致的
                foreach (BattleArmyControl control in BattleData.Instance.listArmyControlDefender) {
                    control.taskControl.taskExplore.SetInitialDirectionType(TaskExplore.EExploreDirectionType.NEAREST_ENEMY);
                }

                BattleInstructionManager.Instance.AttackerInstructionType = EBattleInstructionType.ForceAttack;
                BattleInstructionManager.Instance.DefenderInstructionType = EBattleInstructionType.Default;
                BattleData.Instance.battleUnitHealthData.UpdateAllActiveDefenderHealth();

                string desc = FuckJapanData.Instance.selectBattleData.currWaveInfo.startPrompt;
                GUIBattleTips.TipsData td = new GUIBattleTips.TipsData
                {
                    type = GUIBattleTips.EType.CenterTips,
                    word = desc
                };
                GUIManager.Instance.ShowWindowAsync<GUIBattleTips>(td, null);
                GameSettingManager.Instance.ReleaseMemory();
                return false;
            }
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.BloodDefend)
        {
            if (AutoFormationControl.Instance.WhetherBattleBloodDefendHasDefenders())
            {
                return false;
            }
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.EliteCopy)
        {
            // Tries to load the next elite copy wave; the loop repeats while the selected copy
            // still has a next battle area, and returns true once no more area remains without a
            // wave having loaded.
            do
            {
                if (AutoFormationControl.Instance.LoadEliteCopyDefenderBattleAreaNextWave())
                {
                    BattleInstructionManager.Instance.AttackerInstructionType = EBattleInstructionType.ForceAttack;
                    BattleInstructionManager.Instance.DefenderInstructionType = EBattleInstructionType.Default;
                    BattleData.Instance.battleUnitHealthData.UpdateAllActiveDefenderHealth();

                    GameSettingManager.Instance.ReleaseMemory();
                    return false;
                }
            }
            while (SuperCopyData.Instance.selectSuperCopyData.NextBattleAreaData != null);

            return true;
        }

        return true;
    }

    /// <summary>
    /// Stops the battle coroutines kept in BattleData before any finish path goes on.
    /// </summary>
    private void PreBattleFinishRelease()
    {
        BattleData.Instance.ReleaseBattleCoroutine();
    }

    // 战斗强制中止，一定需要关闭几个Timer.
    // 原因是强制中止后，Server可能发个包进来，如果Server那边在计时，就会导致发来的包错误
    public virtual void BeforeBattleFinished(BattleData.EBattleResult result)
    {
        PreBattleFinishRelease();
        if (BattleData.Instance.isBattleFinish) return;
        UnRegisterWhetherBattleFinish();
        BattleData.Instance.battleResult = result;
        Debug.Log("----------------------" + result.ToString() + "----------------------------");
        if (BattleData.Instance.IsBattleTypePVPRuntime) {
            PVPRuntimeData.Instance.SetBattleFinished();
        }
        
        GUIRadar.Instance.Hide();
        GUIBattle gui = GUIManager.Instance.GetWindow<GUIBattle>();
        if (gui)
            gui.HideReinforcements();
        foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlAttacker)
        {
            armyControl.OnBattleFinish();
        }
        foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlDefender)
        {
            armyControl.OnBattleFinish();
        }
        AutoBattleAIControl.Instance.BeforeBattleFinish();
        BattleData.Instance.isBattleOn = false;
        BattleData.Instance.isBattleFinish = true;
        BattleData.Instance.battleEndType = BattleData.EBattleEndType.NormalEnd;
        BattleData.Instance.PreProcessBattleEndData();
        switch (BattleData.Instance.battleType)
        {
            case BattleData.EBattleType.PVE:
                Debug.LogWarning("before battlefinished : battleresult" + result.ToString());
                BattleData.Instance.RequestPVEBattleEndData(() =>
                {
                    OnBattleFinished();
                });
                break;
            case BattleData.EBattleType.PVP_Semi_Auto:
                BattleData.Instance.RequestPVPSemiAutoBattleEnd(() =>
                {
                    OnBattleFinished();
                });
                break;
            case BattleData.EBattleType.ResourceMine:
                BattleData.Instance.RequestMineBattleEndData(() =>
                {
                    OnBattleFinished();
                });
                break;
            case BattleData.EBattleType.ZoneMine:
                BattleData.Instance.RequestZoneBattleEndData(() =>
                {
                    OnBattleFinished();
                });
                break;
            case BattleData.EBattleType.WarlordWithPlayer:
                BattleData.Instance.RequestWarlordBattleEndData(() =>
                {
                    OnBattleFinished();
                    PVPRuntimeData.Instance.WarlordBattleFinish();
                });
                break;
            case BattleData.EBattleType.CorpsBattle:
                break;
            case BattleData.EBattleType.WarlordWithNPC:
                BattleData.Instance.RequestWarlordNPCBattleEndData(() =>
                {
                    OnBattleFinished();
                    PVPRuntimeData.Instance.isPVPRuntimeBattleOn = false;
                    PVPRuntimeData.Instance.isDoingPVPRuntimeActivity = false;
                });
                break;
            case BattleData.EBattleType.FuckJapanese:
                BattleData.Instance.RequestFuckJapanBattleEndData(() =>
                {
                    OnBattleFinished();
                });
                break;
            case BattleData.EBattleType.BloodDefend:
                BattleData.Instance.RequestBloodDefendBattleEndData(() =>
                {
                    OnBattleFinished();
                });
                break;
            case BattleData.EBattleType.EliteCopy:
                BattleData.Instance.RequestEliteCopyBattleEndData(() =>
                {
                    OnBattleFinished();
                });
                break;
            case BattleData.EBattleType.Arena:
                BattleData.Instance.RequestArenaBattleEndData(() =>
                {
                    OnBattleFinished();
                });
                break;
            case BattleData.EBattleType.BossBattle:
                // Stops the periodic boss hit data commit started in OnBattleStart before the end
                // data is sent.
                BossWarData.Instance.StopCommitBossBeHitData();
                BattleData.Instance.RequestBosswarBattleEndData(() =>
                {
                    OnBattleFinished();
                });
                break;
            case BattleData.EBattleType.FactionBattle:
                BattleData.Instance.RequestFactionBattleBattleEndData(() =>
                {
                    // A won faction battle saves the encrypted formation deploy data before the
                    // result is shown.
                    if (BattleData.Instance.battleResult == BattleData.EBattleResult.Success) {
                        BattleData.Instance.EncryptFactionBattleFormationDeployData(false);
                    }
                    OnBattleFinished();
                    PVPRuntimeData.Instance.FactionBattleFinish();
                });
                break;
            default:
                break;
        }
    }

    // 玩家强制中止，但服务器认为胜负 是失败。
    public void DoBattleAbortHalfway()
    {
        PreBattleFinishRelease();
        if (BattleData.Instance.isBattleFinish) return;
        UnRegisterWhetherBattleFinish();
        AutoBattleAIControl.Instance.BeforeBattleFinish();
        BattleData.Instance.coroutineBeginBattleAbortHalfway =
            CoroutineManager.Instance.StartCoroutine(BeginBattleAbortHalfway());
        string word = LocalConfigManager.Instance.GetScriptWordByID(
            80000294, "全军撤退");
        GUIBattleTips.TipsData td = new GUIBattleTips.TipsData
        {
            type = GUIBattleTips.EType.CenterTips,
            word = word
        };
        GUIManager.Instance.ShowWindowAsync<GUIBattleTips>(td, null);
    }

    /// <summary>
    /// Coroutine for a retreat. Attacker armies retreat first, and outside the PVP runtime types
    /// the battle waits three seconds while they withdraw. If something else ended the battle
    /// during the wait it stops. Otherwise it records a Failure with HalfwayEnd and sends the end
    /// data; for several types the reply also returns the game to that type's state screen. Boss
    /// and faction battles send nothing here.
    /// </summary>
    public IEnumerator BeginBattleAbortHalfway()
    {
        foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlAttacker)
        {
            armyControl.OnBattleRetreat();
        }

        if (!BattleData.Instance.IsBattleTypePVPRuntime)
        {
            yield return new WaitForSeconds(3.0f);
        }

        if (BattleData.Instance.isBattleFinish)
        {
            yield break;
        }
        // Only defenders are ended here; the attackers were already given their retreat orders
        // above.
        foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlDefender)
        {
            armyControl.OnBattleFinish();
        }
        BattleData.Instance.isBattleOn = false;
        BattleData.Instance.isBattleFinish = true;
        BattleData.Instance.battleResult = BattleData.EBattleResult.Failure;
        // !!!!最后设置这个
        BattleData.Instance.battleEndType = BattleData.EBattleEndType.HalfwayEnd;
        BattleData.Instance.ProcessBattleAbortData();
        switch (BattleData.Instance.battleType)
        {
            case BattleData.EBattleType.PVE:
                BattleData.Instance.RequestPVEBattleEndData(() =>
                {
                    OnBattleFinished();
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy, true);
                });
                break;
            case BattleData.EBattleType.PVP_Semi_Auto:
                PVPData.Instance.RequestBattlePVPSemiAutoEnd(
                    (int)BattleData.Instance.battleResult,
                    BattleData.Instance.listAttackerUnitDeadSend2Server,
                    () =>
                    {
                        OnBattleFinished();
                        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.PVPSemi, true);
                    });
                break;
            case BattleData.EBattleType.ResourceMine:
                BattleData.Instance.RequestMineBattleEndData(() =>
                {
                    OnBattleFinished();
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine, true);
                });
                break;
            case BattleData.EBattleType.ZoneMine:
                BattleData.Instance.RequestZoneBattleEndData(() =>
                {
                    OnBattleFinished();
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine, true);
                });
                break;
            case BattleData.EBattleType.WarlordWithPlayer:
                // The warlord deploy clock is stopped so its auto-start callback cannot send a
                // start request after the exit.
                TimeManager.Instance.StopClock(PVPRuntimeData.Instance.warlordDeployFormationClock);

                BattleData.Instance.RequestWarlordBattleHalfwayExit(() =>
                {
                    OnBattleFinished();
                    PVPRuntimeData.Instance.isPVPRuntimeBattleOn = false;
                });
                break;
            case BattleData.EBattleType.WarlordWithNPC:
                BattleData.Instance.RequestWarlordNPCBattleEndData(() =>
                {
                    OnBattleFinished();
                    PVPRuntimeData.Instance.isPVPRuntimeBattleOn = false;
                });
                break;
            case BattleData.EBattleType.FuckJapanese:
                BattleData.Instance.RequestFuckJapanBattleEndData(() =>
                {
                    OnBattleFinished();
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.FuckJapanese, true);
                });
                break;
            case BattleData.EBattleType.BloodDefend:
                BattleData.Instance.RequestBloodDefendBattleEndData(() =>
                {
                    OnBattleFinished();
                });
                break;
            case BattleData.EBattleType.EliteCopy:
                BattleData.Instance.RequestEliteCopyBattleEndData(() =>
                {
                    OnBattleFinished();
                });
                break;
            case BattleData.EBattleType.Arena:
                BattleData.Instance.RequestArenaBattleEndData(() =>
                {
                    OnBattleFinished();
                });
                break;
            default:
                break;
        }
        yield return 0;
    }

    /// <summary>
    /// Shared tail of every finish path once the server has replied: clears cached units,
    /// post-processes the end data, frees memory, plays the win or loss sound and hides every
    /// window. The result screen follows for a normal end and for the listed types even after a
    /// halfway exit; a halfway exit of the other types shows no result, since those switch game
    /// state in their own reply.
    /// </summary>
    private void OnBattleFinished()
    {
        BattleData.Instance.ClearCachedBattleUnit();
        // post process battle end data
        BattleData.Instance.PostProcessBattleEndData();
        GameSettingManager.Instance.ReleaseMemory();
        SoundManager.Instance.PlayBattleResultSound(
            BattleData.Instance.battleResult == BattleData.EBattleResult.Success);
        Debug.LogWarning("on battlefinished : battleresult " + BattleData.Instance.battleResult.ToString());

        GUIManager.Instance.HideAllWindows();
        System.Action callback = () =>
        {
            if (BattleData.Instance.battleEndType == BattleData.EBattleEndType.NormalEnd
                || BattleData.Instance.battleType == BattleData.EBattleType.WarlordWithPlayer
                || BattleData.Instance.battleType == BattleData.EBattleType.CorpsBattle
                || BattleData.Instance.battleType == BattleData.EBattleType.WarlordWithNPC
                || BattleData.Instance.battleType == BattleData.EBattleType.BloodDefend
                || BattleData.Instance.battleType == BattleData.EBattleType.EliteCopy
                || BattleData.Instance.battleType == BattleData.EBattleType.Arena
                || BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle)
            {
                BattleData.Instance.coroutineStartBattleResult =
                    CoroutineManager.Instance.StartCoroutine(StartBattleResult());
            }
        };
        // NOTE: 1v1 and so on must play end animation firstly
        if (BattleData.Instance.IsBattleTypePVPRuntimeMap)
        {
            BattlePVPEndAnimControl.Instance.OnBattleFinish(
                BattleData.Instance.battleResult, callback);
        }
        else
        {
            callback();
        }
    }

    /// <summary>
    /// Shows the result window one second after being started: the boss war result for boss battles
    /// and the general battle result for all others.
    /// </summary>
    private IEnumerator StartBattleResult()
    {
        yield return new WaitForSeconds(1.0f);
        if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle)
        {
            GUIManager.Instance.ShowWindowAsync<GUIBossWarResult>(null, null);
        }
        else
        {
            GUIManager.Instance.ShowWindowAsync<GUIBattleResult>(null, null);
        }
    }

    /// <summary>
    /// Destroys the A* pathfinding object, the RVO simulator and the health-bar root when they
    /// exist, each checked for null first.
    /// </summary>
    private void PreRelease()
    {
        if (AstarPath.active != null)
        {
            GameObject.Destroy(AstarPath.active.gameObject);
        }
        Pathfinding.RVO.RVOSimulator rvoSimulator =
            GameObject.FindObjectOfType<Pathfinding.RVO.RVOSimulator>();
        if (rvoSimulator != null)
        {
            GameObject.Destroy(rvoSimulator.gameObject);
        }
        if (BattleData.Instance.UnitBloodParent != null)
        {
            GameObject.Destroy(BattleData.Instance.UnitBloodParent.gameObject);
        }
    }

    /// <summary>
    /// Tears down battle systems before the state is left: stops the time limit timer, releases
    /// battle data and fog of war, asks the server for the battle units again and removes every
    /// IsBattleEnd observer, not just the one added by this class.
    /// </summary>
    public override void BeforeRelease(GameStatusManager.EGameState toState)
    {
        base.BeforeRelease(toState);
        if (BattleData.Instance.battleTimer != null)
        {
            TimeManager.Instance.StopTimer(BattleData.Instance.battleTimer);
        }

        BattleData.Instance.Release();
        FOWManager.Instance.Release();
        NetSender.Instance.Player_Battle_Unit_Req(null);
        ObserverManager.Instance.UnRegisterAll(ObserverManager.EType.IsBattleEnd);
        BattleTacticsManager.Instance.Release();
    }

    /// <summary>
    /// Hides every window once the base state has been released.
    /// </summary>
    public override void Release(GameStatusManager.EGameState toState)
    {
        base.Release(toState);
        GUIManager.Instance.HideAllWindows();
    }

    // 当攻击方防守方有任意一方有视野检测，就会更新
    private void ScanEnemyInViewField()
    {
        if (Time.frameCount % 2 == 0)
        {
            return;
        }

        BattleData.Instance.listArmyInAttackerViewField.Clear();
        BattleData.Instance.listArmyInDefenderViewField.Clear();
        List<BattleArmyControl> list = BattleData.Instance.listArmyControlAttacker;
        foreach (BattleArmyControl control in list)
        {
            if (!TaskControlHelper.IsInSmokeBomb(control) && control.isInEnemyViewField)
            {
                BattleData.Instance.listArmyInDefenderViewField.Add(control);
            }
        }
        list = BattleData.Instance.listArmyControlDefender;
        foreach (BattleArmyControl control in list)
        {
            if (!TaskControlHelper.IsInSmokeBomb(control) && control.isInEnemyViewField)
            {
                BattleData.Instance.listArmyInAttackerViewField.Add(control);
            }
        }
    }
}
