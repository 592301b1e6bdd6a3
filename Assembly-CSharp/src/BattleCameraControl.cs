/*
 * Drives the battle camera from touch gestures and sets up the camera rig when a battle starts.
 * Initialize must run before anything else. It adds the gesture recognizers, builds a box-collider
 * bound under the formation centre when none exists, finds or loads a CameraAxisControl rig,
 * calibrates its drag speed with ray casts and then places it through InitialCameraPosition. After
 * that, the handlers OnTap, OnDrag, OnPinch and OnTwist check UI hits and BattleData state flags.
 * They then either forward movement to the rig or route taps to formation placement or tactic use.
 * The pinching and isPinchingFadeIn flags are shared between the gesture handlers and the fade-in
 * tween.
 */
using UnityEngine;
using System.Collections;
using rennotia;

public class BattleCameraControl : MonoBehaviour
{

    /// <summary>
    /// Backing field for Instance. The first read of Instance while this is null creates a new
    /// GameObject and adds this component to it.
    /// </summary>
    private static BattleCameraControl instance;
    private PinchRecognizer pinchRecognizer;
    private TapRecognizer tapRecognizer;
    private FingerDownDetector fingerDownDetector;
    private DragRecognizer dragRecognizer;
    private bool firstDrag = true;
    private float dragFactor = 5f; //The amount of times the drag is faster
    private int dragFingerIndex = -1;
    /// <summary>
    /// Set on pinch start and cleared on pinch end. OnPinch forwards updates only while it is set,
    /// and OnTap ignores taps while both this and the rig's isPinching are true.
    /// </summary>
    private bool pinching;
    /// <summary>
    /// Start value of the fade-in tween, which begins at 99% of it.
    /// </summary>
    private float pinch;
    /// <summary>
    /// Used only by StartPinchFadeIn: with 0.4 the fade-in target is 1 - 0.6 * 0.3 = 0.82.
    /// </summary>
    private float cameraMinRatio = 0.4f;
    private float cameraMaxRatio = 1.5f;
    private bool dragging;
    private bool twisting;
    /// <summary>
    /// Every camera move goes through this rig. Initialize finds it in the scene or loads it from a
    /// prefab, so the methods that use it need Initialize to have run.
    /// </summary>
    public CameraAxisControl cameraAxisControl;
    private float cameraMaxDistance;
    private Vector3 dragTargetPosition;
    private Vector3 pinchTargetPosition;
    /// <summary>
    /// True while the StartPinchFadeIn tween runs. OnCompleteFadeIn clears it, and StopPinchFadeIn
    /// checks it before removing the tween.
    /// </summary>
    private bool isPinchingFadeIn;
    /// <summary>
    /// Set only when Initialize creates the "fanwei" object itself. If that object already exists
    /// in the scene, this stays null and the rig gets null drag bounds.
    /// </summary>
    private BoxCollider boundCollider;
    /// <summary>
    /// Holds the "CamHeight" scene object when one exists. A non-null value selects the _high rig
    /// prefab and a different start position.
    /// </summary>
    private GameObject cameraType;

    public static BattleCameraControl Instance
    {
        get {
            if (instance == null) {
                GameObject obj = new GameObject("BattleCameraControl");
                instance = obj.AddComponent(typeof(BattleCameraControl)) as BattleCameraControl;
            }
            return instance;
        }
    }

    public void Initialize()
    {
        // Runs first, so the recognizers are in place even when the missing-camera branch below
        // returns early.
        RegisterGestureRecognizer();

        GameObject bound = GameObject.Find("fanwei");
        if (bound == null) {
            bound = new GameObject("fanwei");
            // The bound sits 10 units below the formation centre. It spans 80% of the formation
            // width across, the full height in depth, and 1 unit vertically.
            bound.transform.position = FormationCellManager.Instance.Center + new Vector3(0f, -10f, 0f);
            boundCollider = NGUITools.AddMissingComponent<BoxCollider>(bound);
            boundCollider.center = Vector3.zero;
            boundCollider.size = new Vector3(FormationCellManager.Instance.Width * 0.8f, 1, FormationCellManager.Instance.Height);
        }

        // An existing rig is reused. Otherwise the scene's "Main Camera" is destroyed and a rig
        // prefab is loaded in its place.
        cameraAxisControl = GameObject.FindObjectOfType<CameraAxisControl>() as CameraAxisControl;

        if (cameraAxisControl == null) {
            GameObject.Destroy(GameObject.Find("Main Camera"));
            cameraType = GameObject.Find("CamHeight");
            GameObject cameraObj;
            if (cameraType != null) {
                cameraObj = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/GUI/BattleHorizontalAxis_high");
            } else {
                cameraObj = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/GUI/BattleHorizontalAxis");
            }
            cameraAxisControl = cameraObj.GetComponent(typeof(CameraAxisControl)) as CameraAxisControl;
        }
        cameraAxisControl.leanAble = false;

        // Without the self-built bound the rig is given null, so the "fanwei" object found in the
        // scene is not used as bounds.
        if (boundCollider != null) {
            cameraAxisControl.SetDragBounds(boundCollider);
        } else {
            cameraAxisControl.SetDragBounds(null);
        }

        // If the rig has no camera, a confirm dialog is shown and the rest of setup is skipped.
        // Both of its callbacks return the game to the Base state.
        Camera camera = cameraAxisControl.GetComponentInChildren<Camera>() as Camera;
        if (camera == null) {
            Debug.Log("BattleCameraControl camera is null");
            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), "camera is missing", delegate() {
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base);
            }, delegate () {
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base);
            });
            return;
        }
        // iTween components left on the camera are destroyed before it is configured and used for
        // the ray casts below.
        CorrectCameraItween(camera);

        camera.cullingMask = LayerMaskDefine.LayerMaskWithoutGUI;
        camera.fieldOfView = 60;

        // Calibrates drag speed. Half a centimetre is converted to pixels, and rays are cast from
        // that far left and right of the screen centre. The ground distance between the two hits
        // becomes the rig's dragFactor, so one centimetre of screen span maps to that many world
        // units. For example, hits at x = -3 and x = 3 give 6.
        var groundDistance = 0.5f.Convert(DistanceUnit.Centimeters, DistanceUnit.Pixels);
        var p1 = CameraCastGroundPosition(-groundDistance);
        var p2 = CameraCastGroundPosition(groundDistance);
        cameraAxisControl.dragFactor = Vector3.Distance(p1, p2);

        // The calibration above casts from the camera's pose before this repositions it.
        InitialCameraPosition(); // 顺序不能错...
    }

    private void CorrectCameraItween(Camera camera)
    {
        var itweens = camera.GetComponents<iTween>();

        if (itweens != null) {
            for (int i = 0; i < itweens.Length; i++) {
                Destroy(itweens[i]);
            }
        }
    }

    /// <summary>
    /// Picks a start drag target by battle kind, and the first match wins. Mine and arena
    /// formations, and PVP runtime battles where this side is not the first launcher, share one
    /// spot. Elite copies take AutoFormationControl's position. The CamHeight layout has its own
    /// spot, and everything else uses the last one.
    /// </summary>
    public void InitialCameraPosition()
    {
        if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation
            || BattleData.Instance.formationType == BattleData.EFormationType.ZoneMineFormation
            || BattleData.Instance.formationType == BattleData.EFormationType.ArenaFormation
            || ( BattleData.Instance.IsBattleTypePVPRuntime && !PVPRuntimeData.Instance.IsFirstLauncher )
            ) {
           
            cameraAxisControl.TargetDragPosition = new Vector3(42, 0, -17);
        } else if (BattleData.Instance.battleType == BattleData.EBattleType.EliteCopy) {
            cameraAxisControl.TargetDragPosition = AutoFormationControl.Instance.BattleEliteCopyCameraInitialPosition;
        } else if (BattleData.Instance.battleType == BattleData.EBattleType.FuckJapanese) {
            cameraAxisControl.TargetDragPosition = new Vector3(-124.7369f, 0f, -17.7379f);
        } else if (cameraType != null) {
            cameraAxisControl.TargetDragPosition = new Vector3(-24.5f, 0, -2.4f);
        } else {
            cameraAxisControl.TargetDragPosition = new Vector3(-20, 0, -18);
        }

        // The target is applied at once, not tweened, and battle mode is opened before twist and
        // lean are set.
        cameraAxisControl.SetBattleDataDirectly();
        cameraAxisControl.openBattleMode();

        // Two cases get a 60 twist and a -20 lean: boss battles without
        // isBossWar2AttackNotSimulate, and faction battles in the Battle scene state. Every other
        // battle resets both to 0. These are the same two cases in which ValidTap is false.
        if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle && !BossWarData.Instance.isBossWar2AttackNotSimulate) {
            cameraAxisControl.SetTwistDirectly(60);
            cameraAxisControl.SetLeanDirectly(-20);
        } else if(BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle 
                  && FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Battle) {

                  cameraAxisControl.SetTwistDirectly(60);
                  cameraAxisControl.SetLeanDirectly(-20);
        } else {
            cameraAxisControl.SetTwistDirectly(0);
            cameraAxisControl.SetLeanDirectly(0);
        }

    }	                  
	
    public void SetPositionDirectly(Vector3 position)
    {
        cameraAxisControl.SetDragPositionDirectly(position);
    }

    public void SetMaxPinchDirectly()
    {
        cameraAxisControl.SetMaxPinchDirectly();
    }

    /// <summary>
    /// Uses AddMissingComponent, so calling this again does not add duplicate recognizers.
    /// </summary>
    public void RegisterGestureRecognizer()
    {
        // Add pinch gesture recognizer.
        pinchRecognizer = NGUITools.AddMissingComponent<PinchRecognizer>(gameObject);

        // Add tap gesture recognizer.
        tapRecognizer = NGUITools.AddMissingComponent<TapRecognizer>(gameObject);

        // Add an instance of the drag gesture recognizer to this object
        dragRecognizer = NGUITools.AddMissingComponent<DragRecognizer>(gameObject);
    }

    /// <summary>
    /// Casts a ray through the screen centre shifted by the pixel offsets, hitting only the
    /// UnderGround layer. A miss leaves (0,0,0), and Y is forced to 0 in both cases.
    /// </summary>
    private Vector3 CameraCastGroundPosition(float offsetX = 0, float offsetY = 0) // offset坐标, offset地面上的point
    {
        var position = Vector3.zero;
        var ray = cameraAxisControl.GetComponentInChildren<Camera>().ScreenPointToRay(new Vector3(Screen.width / 2f + offsetX, Screen.height / 2f + offsetY, 0));
        RaycastHit rayCastInfo;
        if (Physics.Raycast(ray, out rayCastInfo, float.PositiveInfinity, 1 << LayerMaskDefine.UnderGround)) {
            position = rayCastInfo.point;
        }
        position.y = 0;

        return position;
    }

    /// <summary>
    /// False exactly in the two tilted-camera cases set by InitialCameraPosition, so OnTap then
    /// drops every tap.
    /// </summary>
    private bool ValidTap
    {
        get {
            if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle && !BossWarData.Instance.isBossWar2AttackNotSimulate) {
                return false;
            }

            if (BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle 
                && FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Battle) {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Drops taps on UI, taps during an active pinch and taps when ValidTap is false. It then
    /// ray-casts to the ground and handles the first matching state in order: formation setup,
    /// camera animation, battle finished, battle on. A tap in any other state does nothing.
    /// </summary>
    void OnTap(TapGesture gesture)
    {
        // Tap event occurred
        if (UICamera.IsHitUI) {
            return;
        }

        if (pinching && cameraAxisControl.isPinching) {
            return;
        }

        if (!ValidTap) {
            return;
        }

        var position = Vector3.zero;
        RaycastHit rayCastInfo;
        // The branches below check hitInfoValid before acting on the hit point.
        var hitInfoValid = BattleHelpUtil.ScreenRayGroundPosition(gesture.Position, out rayCastInfo);
        position = rayCastInfo.point;

        DoTapEffect(position);

        // During formation setup, a miss or a point outside the battle bounds shows the
        // unknown-area tip and returns. Valid points go to AutoFormationControl.
        if (BattleData.Instance.isBattleFormation) {
            if (!hitInfoValid) {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000008, "未知区域"), UIUtil.Color32Define.Green);
                FormationIndicatorHelper.IsIndicatorAnimValid();
                return;
            }

            bool isValidPosition = FormationCellManager.Instance.IsPositionInBattleBounds(position);
            if (!isValidPosition) {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000008, "未知区域"), UIUtil.Color32Define.Green);
                FormationIndicatorHelper.IsIndicatorAnimValid();
                return;
            }

            AutoFormationControl.Instance.OnTap(position);
            return;
        }

        // A tap during the battle camera animation only pauses the animation.
        if (BattleData.Instance.isBattleCamAnimation) {
            BattleStatus.Instance.PauseBattleCameraAnimation();
            return;
        }

        // After the battle ends, a tap skips ahead only in the FirstBattle game state and is
        // otherwise ignored.
        if (BattleData.Instance.isBattleFinish) {
            if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.FirstBattle) {
                FirstBattleStatus.Instance.SetFinishedBattleImmediatly();
            }
            return;
        }

        if (BattleData.Instance.isBattleOn) {
            // During battle, a miss or an out-of-bounds point shows the out-of-bounds tip and
            // loads the bounds indicator.
            if (!hitInfoValid) {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001177, "超出战场边界"),UIUtil.Color32Define.Green);
                FormationIndicatorHelper.LoadFormationBoundsIndicator();
                return;
            }

            bool isValidPosition = FormationCellManager.Instance.IsPositionInBattleBounds(position);
            if (!isValidPosition) {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001177, "超出战场边界"),UIUtil.Color32Define.Green);
                FormationIndicatorHelper.LoadFormationBoundsIndicator();
                return;
            }

            // The hit collider's layer decides what happens. Battle units reject the drop, Ground
            // accepts it, and any other layer falls through with no effect.
            GameObject hitObj = rayCastInfo.collider.gameObject;
            if (hitObj.layer == LayerMaskDefine.BattleUnit) {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000009, "释放点无效"),UIUtil.Color32Define.Green);
                return;
            }

            if (hitObj.layer == LayerMaskDefine.Ground)
            {
                Vector3 pos = rayCastInfo.point;
                // A selected black-tech tactic takes priority over the regular tactic. It is
                // fired, the selection is cleared and the black-tech UI is shown again, without
                // spending tactic action power.
                if ((BlackTechData.Instance.selectTacticsBlack != null))
                {
                    switch (BlackTechData.Instance.selectTacticsBlack.type) {
                        case BlackTechData.EType.NukeBomb: {
                            BattleTacticsManager.Instance.SetTacticsNukeBomb(pos);                            
                        }
                        break;
                        case BlackTechData.EType.V2Bomb: {
                            BattleTacticsManager.Instance.SetTacticsV2Bomb(pos);                            
                        }
                        break;
                        case BlackTechData.EType.KirovAirship: {
                            BattleTacticsManager.Instance.SetTacticsKirovAirship(pos);
                        }
                        break;
                        default: {

                        }
                        break;
                    }
                    BlackTechData.Instance.selectTacticsBlack = null;
                    BattleUI.BattleUIBlackTechControl.Instance.Show();
                    return;
                }

                // A regular tactic needs a selected type and enough attacker action power. If
                // either is missing, the tap is dropped with no message.
                TacticsData.ETacticsType toUseTactics = BattleTacticsManager.Instance.type;
                if (toUseTactics ==  TacticsData.ETacticsType.Invalid) {
                    return;
                }                

                if (!BattleTacticsManager.Instance.IsAttackerActionPowerAvailable(toUseTactics)) {
                    return;
                }

                if (toUseTactics == TacticsData.ETacticsType.SignalFlare) {
                    BattleTacticsManager.Instance.SetTacticsSignalFlare(pos);
                }
                else if (toUseTactics == TacticsData.ETacticsType.ClearMine) {
                    BattleTacticsManager.Instance.SetTacticsMineClear(pos);
                }
                else if (toUseTactics == TacticsData.ETacticsType.Flare) {
                    BattleTacticsManager.Instance.SetTacticsFlare(pos);
                }
                else if (toUseTactics == TacticsData.ETacticsType.Paratrooper) {
                    // Paratroopers also need at least one landing position and no running
                    // cooldown. In PVP runtime battles, the cooldown flag is set here before the
                    // drop.
                    if (BattleHelpUtil.GetParatrooperLandPosition(pos).Count < 1) {
                        GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000001, "落地点不适合伞兵着陆"));
                        return;
                    }
                    TacticsData.SingleTacticsData tacticsData = TacticsData.Instance.GetTacticsDataByType(TacticsData.ETacticsType.Paratrooper);
                    if (tacticsData.isCding) {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001386, "战术CD冷却中..."), UIUtil.Color32Define.Green);
                        return;
                    }

                    if (BattleData.Instance.IsBattleTypePVPRuntime) {
                        tacticsData.isCding = true;
                    }

                    BattleTacticsManager.Instance.SetTacticsParatrooper(pos);
                }
                else if (toUseTactics == TacticsData.ETacticsType.AircraftBomb) {
                    BattleTacticsManager.Instance.SetTacticsAircraftBomb(pos);
                }
                else if (toUseTactics == TacticsData.ETacticsType.CarePackage) {
                    BattleTacticsManager.Instance.SetTacticsCarePackage(pos);
                } 
                else if (toUseTactics == TacticsData.ETacticsType.StunGrenades) {
                    BattleTacticsManager.Instance.SetTacticsStunGrenades(pos);
                }
                else if (toUseTactics == TacticsData.ETacticsType.SmokeBomb) {
                    BattleTacticsManager.Instance.SetTacticsSmokeBomb(pos);
                }
                else if (toUseTactics == TacticsData.ETacticsType.PetrolBomb) {
                    BattleTacticsManager.Instance.SetTacticsPetrolBomb(pos);
                }
                else if (toUseTactics == TacticsData.ETacticsType.Biobomb) {
                }
                // Power is spent once per accepted tap, after the matching SetTactics call. The
                // paratrooper early returns above skip it.
                BattleTacticsManager.Instance.ConsumeAttackerTacticsActionPower(toUseTactics);   // 因为在同一帧操作 所以..
            }
        }
    }

    /// <summary>
    /// Ignored during camera animations. Over UI, only a drag end is passed to formation setup, so
    /// a unit drag released on UI still finishes. Off UI, each phase first offers the position to
    /// AutoFormationControl during formation setup, and the camera moves only if it declines.
    /// </summary>
    private void OnDrag(DragGesture gesture)
    {
        if (BattleData.Instance.isBattleCamAnimation) {
            return;
        }

        if ((UICamera.IsHitUI)) {
            if (((ContinuousGesturePhase)gesture.Phase) == ContinuousGesturePhase.Ended) {
                if (BattleData.Instance.isBattleFormation && AutoFormationControl.Instance.OnDragUnitSelectedEnd(gesture.Position)) {
                    return;
                }
            }
            return;
        }

        // A drag off the UI cancels any running pinch fade-in.
        StopPinchFadeIn();

        if (((ContinuousGesturePhase)gesture.Phase) == ContinuousGesturePhase.Started) {
            if (BattleData.Instance.isBattleFormation && AutoFormationControl.Instance.OnDragUnitSelectedStart(gesture.Position)) {
                return;
            }

            dragging = true;
            // The finger delta is converted to centimetres and negated, so the camera moves
            // opposite to the finger.
            cameraAxisControl.SetDrag(-gesture.DeltaMove.Centimeters());
        } else if (((ContinuousGesturePhase)gesture.Phase) == ContinuousGesturePhase.Updated) {
            if (BattleData.Instance.isBattleFormation && AutoFormationControl.Instance.OnDragUnitSelectedUpdate(gesture.Position)) {
                return;
            }

            dragging = true;
            cameraAxisControl.SetDrag(-gesture.DeltaMove.Centimeters());
        } else {
            if (BattleData.Instance.isBattleFormation && AutoFormationControl.Instance.OnDragUnitSelectedEnd(gesture.Position)) {
                return;
            }

            dragging = false;
            // On release the rig repositions and the dragging flag is cleared.
            cameraAxisControl.Reposition();
        }
    }

    /// <summary>
    /// Updates reach the rig only between Started and the end phase. The delta is halved and
    /// negated: fingers spreading 2 cm give SetPinch(-1).
    /// </summary>
    private void OnPinch(PinchGesture gesture)
    {
        if (UICamera.IsHitUI) {
            return;
        }

        if (BattleData.Instance.isBattleCamAnimation) {
            return;
        }

        if (gesture.Phase == ContinuousGesturePhase.Started) {
            pinching = true;
        } else if (gesture.Phase == ContinuousGesturePhase.Updated) {
            if (pinching) {
                cameraAxisControl.SetPinch(-gesture.Delta.Centimeters() / 2f);
            }
        } else {
            pinching = false;
        }
    }

    /// <summary>
    /// Unlike OnPinch, this is not blocked during camera animations. Rotation deltas pass to the
    /// rig unscaled while twisting is set.
    /// </summary>
    private void OnTwist(TwistGesture gesture)
    {
        if (UICamera.IsHitUI) {
            return;
        }

        if (gesture.Phase == ContinuousGesturePhase.Started) {
            twisting = true;
        } else if (gesture.Phase == ContinuousGesturePhase.Updated) {
            if (twisting) {
                cameraAxisControl.SetTwist(gesture.DeltaRotation);
            }
        } else {
            twisting = false;
        }
    }
  
    /// <summary>
    /// Duration is the distance from the rig's position divided by the rig's dragFactor, times its
    /// pinch, times 0.1, capped at 0.8 s. For example, distance 40, dragFactor 8 and pinch 1 give
    /// 0.5 s, while distance 100 gives 1.25 and is cut to 0.8.
    /// </summary>
    public void StartMoveCenter(Vector3 vTarget, EventDelegate.Callback callBack = null)
    {       
        var vDif = cameraAxisControl.transform.GetChild(0).position - cameraAxisControl.transform.position; // camera - axis
        vDif.y = 0;

        Vector3 v = vTarget;

        float length = Vector3.Distance(v, cameraAxisControl.transform.position);
        var duration = length / cameraAxisControl.dragFactor * cameraAxisControl.pinch * 0.1f; //0.1sec per 10cm
        if (duration > 0.8)  // 对低端机的适配
        {
            duration = 0.8f; //MAGIC NUMBER...
        }
        cameraAxisControl.Tween2TargetManaullyCloser(v, callBack, duration);
    }

    /// <summary>
    /// Centres the camera on the tower's position with no completion callback.
    /// </summary>
    public void SetPVPRuntimeCameraMove2Tower(Transform trans)
    {
        StartMoveCenter(trans.position);
    }
    
    /// <summary>
    /// Tweens a value from 99% of pinch to 0.82 over 2 seconds with easeInOutQuart. iTween calls
    /// OnUpdateFadeIn on each step and OnCompleteFadeIn at the end, both on this object.
    /// </summary>
    public void StartPinchFadeIn()
    {
        var from = pinch * 0.99f; // magic number..
        var to = 1 - (1 - cameraMinRatio) * 0.3f; // 27.7% <= 摄像机拉近程度
        var time = 2f;
        isPinchingFadeIn = true;

        iTween.ValueTo(gameObject, iTween.Hash("from", from, "to", to, "time", time, "onupdate", "OnUpdateFadeIn", "oncomplete", "OnCompleteFadeIn", "onupdatetarget", gameObject, "easetype", iTween.EaseType.easeInOutQuart));
    }

    /// <summary>
    /// iTween completion callback. After it runs, StopPinchFadeIn has nothing to stop.
    /// </summary>
    public void OnCompleteFadeIn()
    {
        isPinchingFadeIn = false;
    }

    /// <summary>
    /// Acts only while the fade-in flag is set. It destroys the iTween component on this object and
    /// clears the flag.
    /// </summary>
    public void StopPinchFadeIn()
    {
        if (isPinchingFadeIn) {
            var itween = transform.GetComponent<iTween>();
            if (itween) {
                Destroy(itween);
            }

            isPinchingFadeIn = false;
        }
    }

    void DoTapEffect(Vector3 position)
    {
        GameObject eff;
    }

    /// <summary>
    /// Shakes Camera.main in two parts. First a vertical position shake: 1 unit for 0.35 s, or 2
    /// units for 0.6 s when strong. Then a rotation shake on Y and Z: 0.2/0.5 for 0.2 s, or 0.4/0.8
    /// for 0.5 s. A new Hashtable holds the second set of arguments.
    /// </summary>
    public void ShakeCamera(bool strong = false)
    {
        Hashtable ht = new Hashtable();

        if (!strong) {
            ht.Add("amount", new Vector3(0, 1, 0));
            ht.Add("time", 0.35f);
        } else {
            ht.Add("amount", new Vector3(0, 2, 0));
            ht.Add("time", 0.6);
        }

        iTween.ShakePosition(Camera.main.gameObject, ht);

        ht = new Hashtable();

        if (!strong) {
            ht.Add("amount", new Vector3(0, 0.2f, 0.5f));
            ht.Add("time", 0.2f);
        } else {
            ht.Add("amount", new Vector3(0, 0.4f, 0.8f));
            ht.Add("time", 0.5f);
        }

        iTween.ShakeRotation(Camera.main.gameObject, ht);
    }
}
