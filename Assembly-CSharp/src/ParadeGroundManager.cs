/*
 * Plays a parade cutscene of the player's army before continuing. When the player owns five or
 * fewer battle units, Show finishes at once. Otherwise it opens the parade window, spawns unit
 * models at named points, gathers the camera clips, and starts a coroutine that plays up to three
 * clips, each framing a different spawned unit. The spawn and clip steps must run before the
 * coroutine, since its first check happens inside StartCoroutine. When playback ends, one callback
 * destroys this object, hides the window and calls the caller's action.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using rennotia;

public class ParadeGroundManager : MonoBehaviour
{
    /// <summary>
    /// Cached singleton; the getter falls back to a scene search when nothing is cached.
    /// </summary>
    private static ParadeGroundManager instance;
    private Transform transCamera;
    private Transform transPositionParent;
    private Animation cameraAnimation;
    private List<AnimationState> listAnimationState;
    private AnimationState currAnimationState;
    private List<Transform> listPointSoldier = new List<Transform>();
    private List<Transform> listPointTank = new List<Transform>();
    private List<Transform> listPointCannon = new List<Transform>();
    private List<Transform> listPointCar = new List<Transform>();
    /// <summary>
    /// Spawned units not yet framed by the camera; each clip removes the unit it used.
    /// </summary>
    private List<UnitAnimationControl> listUnit = new List<UnitAnimationControl>(); 
    /// <summary>
    /// Number of clips started so far; playback stops once this passes 2.
    /// </summary>
    private int animationCount;

    public static ParadeGroundManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<ParadeGroundManager>();
            }
            return instance;
        }
    }

    #region MonoBehaviour

    private void Awake()
    {
        // Goes through the getter, so an instance cached earlier is kept rather than replaced by
        // this one.
        instance = Instance;
        transform.position = new Vector3(5000, 0, 0);
    }

    #endregion

    #region InterFace

    public void Show(Action over = null)
    {
        // Completion work shared by the skip path and the end of playback: destroy, hide the
        // window, then notify the caller.
        Action overCallback = () =>
        {
            Destroy(gameObject);
            GUIManager.Instance.HideWindow<GUIParadeGround>();
            if (over != null)
                over.Invoke();
        };

        // With five or fewer units the callback runs right away, so the object is destroyed and
        // the caller notified without any window or animation.
        if (!IsNeedShowAnimation)
        {
            overCallback.Invoke();
            return;
        }

        GUIManager.Instance.ShowWindowAsync<GUIParadeGround>(overCallback);
        DecryptUnitPosition();
        DecryptCameraAnimation();
        DoPlayAnimation(overCallback);
        // Uses transPositionParent, which DecryptUnitPosition sets, so it must follow that call.
        DecryptAircraft();
    }

    private bool IsNeedShowAnimation
    {
        get { return ArmyData.Instance.PlayerBattleUnitAbsoluteCount > 5; }
    }

    public void Hide()
    {
        // Deactivating only hides the object; Unity stops its coroutines, so the completion
        // callback does not run through this path.
        gameObject.SetActive(false);
    }

    #endregion

    #region 摄像机动画

    private void DecryptCameraAnimation()
    {
        transCamera = transform.FindChild("CamCameraStart");
        cameraAnimation = transCamera.GetComponentInChildren<Animation>();
        listAnimationState = new List<AnimationState>();

        // Iterating an Animation component yields its AnimationState entries. Sorting by name
        // fixes their order, so the first-clip limit below always picks among the same three
        // clips.
        foreach (AnimationState state in cameraAnimation)
        {
            listAnimationState.Add(state);
        }

        listAnimationState.Sort((AnimationState first, AnimationState second) =>
        {
            return string.Compare(first.name, second.name);
        });
    }

    private void DoPlayAnimation(Action callback)
    {
        StartCoroutine(StartPlayAnimation(callback));
    }

    private IEnumerator StartPlayAnimation(Action callback)
    {
        while (true)
        {
            // A new clip starts when none has played yet or the previous one has finished;
            // otherwise the loop just waits a frame.
            if (currAnimationState == null || !cameraAnimation.isPlaying)
            {
                // Playback ends when clips or units run out, or when three clips have played
                // (animationCount 3 > 2).
                if (listAnimationState.Count < 1
                    || listUnit.Count < 1
                    || animationCount > 2
                    )
                {
                    callback.Invoke();
                    yield break;
                }

                //预防第一个动画还没播完 玩家就点击进入森通知游戏的摄像机也播放下一个动画
                int animationStateRandom = listAnimationState.Count;
                if (animationCount == 0)
                {
                    // Only the first pick is limited to the first three clips by name. With 5
                    // clips it uses Range(0,3), giving index 0, 1 or 2; later picks use all
                    // remaining clips.
                    animationStateRandom = (listAnimationState.Count > 3 ? 3 : listAnimationState.Count);
                }
                int random = UnityEngine.Random.Range(0, animationStateRandom);
                currAnimationState = listAnimationState[random];
                // Clips are removed once used, so no clip repeats.
                listAnimationState.RemoveAt(random);
                cameraAnimation.wrapMode = WrapMode.Once;
                cameraAnimation.Play(currAnimationState.name);

                UnitAnimationControl animationControl = null;
                if(animationCount == 0)
                {
                    // The first clip always frames the first spawned unit, which comes from the
                    // tank points when any were filled.
                    animationControl = listUnit[0];
                }
                else
                {
                    int index = UnityEngine.Random.Range(0, listUnit.Count);
                    animationControl = listUnit[index];
                }
                listUnit.Remove(animationControl);
                // The camera is moved under the spawn-point parent and placed at the chosen unit's
                // world position.
                transCamera.transform.parent = transPositionParent;
                transCamera.transform.position = animationControl.transform.position;
                animationCount++;
            }

            // Polls once per frame, at the end of the frame.
            yield return new WaitForEndOfFrame();
        }
    }

    private void DecryptUnitPosition()
    {
        transPositionParent = transform.FindChild("CamCameraStartPos");
        for (int i = 0; i < transPositionParent.childCount; i++)
        {
            Transform point = transPositionParent.GetChild(i);

            // Points are grouped by name prefix, checked in this order; a name matching none of
            // the four prefixes is ignored.
            if (point.name.StartsWith("tank"))
            {
                listPointTank.Add(point);
                continue;
            }
            if (point.name.StartsWith("bing"))
            {
                listPointSoldier.Add(point);
                continue;
            }
            if (point.name.StartsWith("huopao"))
            {
                listPointCannon.Add(point);
                continue;
            }
            if (point.name.StartsWith("car"))
            {
                listPointCar.Add(point);
                continue;
            }
        }

        List<BattleUnitData> listBattleUnitTank = new List<BattleUnitData>();
        List<BattleUnitData> listBattleUnitSoldier = new List<BattleUnitData>();
        List<BattleUnitData> listBattleUnitCannon = new List<BattleUnitData>();

        // Each owned entry is expanded by storageNum, so 3 stored copies give 3 list entries and
        // can fill 3 points. Flight units and armor subtypes go to the tank list; units matching
        // no group are not shown.
        foreach (var item in ArmyData.Instance.listPlayerBattleUnitOwned)
        {
            if(ArmyData.Instance.IsTypeFlight((int)item.UnitData.type)
                || ArmyData.Instance.IsSubTypeArmor((int)item.UnitData.subType))
            {
                for (int i = 0;i < item.storageNum;i++ )
                {
                    listBattleUnitTank.Add(item.UnitData);
                }
                continue;
            }

            if (ArmyData.Instance.IsSubTypeNormalSoldier((int)item.UnitData.subType))
            {
                for (int i = 0; i < item.storageNum; i++)
                {
                    listBattleUnitSoldier.Add(item.UnitData);
                }
                continue;
            }

            if (ArmyData.Instance.IsSubTypeCannon((int)item.UnitData.subType))
            {
                for (int i = 0; i < item.storageNum; i++)
                {
                    listBattleUnitCannon.Add(item.UnitData);
                }
                continue;
            }
        }

        // Spawns one unit model at a point. A null or empty model path falls back to the unit's
        // own model, so a camp with no truck mapping shows the unit itself.
        Action<Transform, BattleUnitData, string> creat = (point, data, model) =>
        {
            if (string.IsNullOrEmpty(model))
            {
                model = data.model;
            }
            UnitAnimationControl unitControl = ResourceManager.Instance.LoadObjectWithTypeInArtResources<UnitAnimationControl>(model);
            LayerMaskDefine.SetLayerRecursively(unitControl.gameObject, LayerMaskDefine.BattleUnit);

            unitControl.transform.parent = point;
            unitControl.transform.localScale = Vector3.one;
            if (ArmyData.Instance.IsTypeFlight((int)data.type))
            {
                // Flying units sit 10 units above their point.
                unitControl.transform.localPosition = new Vector3(0, 10, 0);
            }
            else
            {
                unitControl.transform.localPosition = Vector3.zero;
            }
            unitControl.transform.localEulerAngles = Vector3.zero;
            unitControl.Initialize(data);
            unitControl.DoAnimationMove();
            // Wheel smoke is shown for normal soldiers, armor, and cannons that move by car.
            if (ArmyData.Instance.IsSubTypeNormalSoldier((int)data.subType)
                || ArmyData.Instance.IsSubTypeArmor((int)data.subType)
                || ArmyData.Instance.IsCannonMoveByCar(data)
                )
            {
                unitControl.OnWheelSmokeShow();
            }
            listUnit.Add(unitControl);
        };

        // Each loop pairs points in child order with randomly drawn units until either list is
        // empty; leftover points stay empty.
        while (listPointTank.Count > 0 && listBattleUnitTank.Count > 0)
        {
            Transform point = listPointTank[0];
            listPointTank.RemoveAt(0);
            int random = UnityEngine.Random.Range(0, listBattleUnitTank.Count);
            BattleUnitData data = listBattleUnitTank[random];
            listBattleUnitTank.RemoveAt(random);
            creat.Invoke(point, data, null);
        }

        // Soldiers fill the car points but are drawn as the truck model for the player's camp.
        while (listPointCar.Count > 0 && listBattleUnitSoldier.Count > 0)
        {
            Transform point = listPointCar[0];
            listPointCar.RemoveAt(0);
            int random = UnityEngine.Random.Range(0, listBattleUnitSoldier.Count);
            BattleUnitData data = listBattleUnitSoldier[random];
            listBattleUnitSoldier.RemoveAt(random);
            string model = string.Empty;
            switch ((PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId)
            {
                case PlayerData.ECampType.AlliedArmies:
                    model = "Prefab/Tank/U_AC_Matador_Truck";
                    break;
                case PlayerData.ECampType.GermanArmies:
                    model = "Prefab/Tank/U_DC_Opel_Blitz_SupportVehicle";
                    break;
                case PlayerData.ECampType.SovietArmies:
                    model = "Prefab/Tank/U_CC_ZIS5_B";
                    break;
                default:
                    break;
            }
            creat.Invoke(point, data, model);
        }

        while (listPointCannon.Count > 0 && listBattleUnitCannon.Count > 0)
        {
            Transform point = listPointCannon[0];
            listPointCannon.RemoveAt(0);
            int random = UnityEngine.Random.Range(0, listBattleUnitCannon.Count);
            BattleUnitData data = listBattleUnitCannon[random];
            listBattleUnitCannon.RemoveAt(random);
            creat.Invoke(point, data, null);
        }
    }

    private void DecryptAircraft()
    {
        PlayerData.ECampType campType = (PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId;
        Transform transAircraftParent = transPositionParent.FindChild("CamCameraStartFeiJi/SanBingAnimation/Aircraft");
        for (int i = 0; i < transAircraftParent.childCount; i++)
        {
            Transform child = transAircraftParent.GetChild(i);
            // The enum formats as its member name, so only a child named like
            // Aircraft_GermanArmies stays active and every other child is hidden.
            if (child.name == string.Format("Aircraft_{0}", campType))
            {
                child.gameObject.SetActive(true);
            }
            else
            {
                child.gameObject.SetActive(false);
            }
        }
    }
    #endregion
}
