/*
 * Drives the legacy Animation components under a battle unit. DecryptAnimAction wraps each child
 * Animation in an AnimationItem that sorts its clips by name. Each DoAnimation* call first sets up
 * the props (cannon tractor, foot circle, wheel imprint), then has every active item play the
 * matching clip and records animType. Idle runs as a per-frame coroutine that replays an item's
 * idle when it ends or times out, and every other state stops that coroutine first. Before firing,
 * callers poll IsRotationReady, whose pending one-second turn Update advances, and
 * IsAttackAnimReady, which restarts the attack clip and waits attackTime.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

//角色动画控制
public class UnitAnimationControl : MonoBehaviour
{
    /// <summary>
    /// INVALID holds until the first DoAnimation* call, and DoRefreshAnimation treats it like IDLE.
    /// </summary>
    public enum EAnimType
    {
        INVALID,
        IDLE,
        MOVE,
        ATTACK,
        DIE,
        WIN,
    }

    //攻击动画
    public delegate void AnimEvent();

    //动画类
    public class AnimationItem
    {
        /// <summary>
        /// The wrapped Animation: every Play or CrossFade below goes through it, and the
        /// constructor fills all clip slots once.
        /// </summary>
        Animation anim;
        AnimationState idle_static;
        AnimationState idle_normal;
        AnimationState die_fly;
        AnimationState win;
        /// <summary>
        /// Clips matched by name prefix are collected so that a random variant can be picked per
        /// call; for exact names only the last matching clip is kept.
        /// </summary>
        List<AnimationState> listIdleRan = new List<AnimationState>();
        List<AnimationState> listMoveRun = new List<AnimationState>();
        List<AnimationState> listDieNormal = new List<AnimationState>();
        AnimationState attack;
        AnimationState attackFlight;
        AnimationState turnDown;
        AnimationState turnDownMove;
        AnimationState standUp;

        /// <summary>
        /// Clip most recently chosen. IsIdleNeedReplay reads it, and DoPlayMove reuses it when
        /// there is no move_run clip, so the previous clip is then crossfaded looping.
        /// </summary>
        AnimationState currAnimState;
        /// <summary>
        /// True while a one-shot idle_ran clip is the current idle; DoPlayIdle alternates between
        /// random and looping idle based on it.
        /// </summary>
        bool isIdleTypeRandom;
        /// <summary>
        /// Real-time stamp of the last looping idle start, read by the 4-second replay rule.
        /// </summary>
        float lastIdlePlayTime;

        /// <summary>
        /// Clips whose names match none of the checks below are ignored, so an item can end up with
        /// no clips at all and every DoPlay* call then returns without playing.
        /// </summary>
        public AnimationItem(Animation anim)
        {
            this.anim = anim;

            foreach (AnimationState anim_state in anim)
            {
                string anim_name = anim_state.name;

                if (anim_name == "idle_static")
                {
                    idle_static = anim_state;
                }
                else if (anim_name == "idle_normal")
                {
                    idle_normal = anim_state;
                }
                else if (anim_name.StartsWith("idle_ran"))
                {
                    listIdleRan.Add(anim_state);
                }
                else if (anim_name.StartsWith("move_run"))
                {
                    listMoveRun.Add(anim_state);
                }
                else if (anim_name.StartsWith("die_normal"))
                {
                    listDieNormal.Add(anim_state);
                }
                else if (anim_name == "die_fly")
                {
                    die_fly = anim_state;
                }
                else if (anim_name == "win")
                {
                    win = anim_state;
                }
                else if (anim_name == "attack")
                {
                    attack = anim_state;
                }
                else if (anim_name == "flight_attack")
                {
                    attackFlight = anim_state;
                }
                else if (anim_name == "xiadun")
                {
                    turnDown = anim_state;
                }
                else if (anim_name == "xiamove")
                {
                    turnDownMove = anim_state;
                }
                else if (anim_name == "zhanqi")
                {
                    standUp = anim_state;
                }
                else
                {
                }
            }
        }

        //这节点是否激活
        public bool isActive
        {
            get
            {
                // A destroyed Animation compares equal to null through Unity's overloaded ==, so
                // items whose node was destroyed report inactive instead of throwing.
                if (anim == null || anim.gameObject == null)
                {
                    return false;
                }

                // activeInHierarchy means a hidden parent also makes the item skip every
                // DoAnimation* loop.
                return anim.gameObject.activeInHierarchy;
            }
        }

        //当前是否为闲置状态
        public bool IsIdleNeedReplay(EAnimType lastAnimType)
        {
            // Items without any idle clip never ask for a replay, so the idle coroutine leaves
            // them alone.
            if (idle_normal == null && idle_static == null && listIdleRan.Count < 1)
            {
                return false;
            }

            //上次不是播放待机动画
            if (lastAnimType != EAnimType.IDLE)
            {
                return true;
            }

            //当前没有动画播放了
            if (currAnimState == null)
            {
                return true;
            }

            //播放了随机待机
            if (isIdleTypeRandom && !anim.IsPlaying(currAnimState.name))
            {
                return true;
            }

            //播放非随机待机
            //播放列表中有多个待机动画, 这个动作为循环播放, RAN类型间隔4S后重播待机动画
            if (!isIdleTypeRandom && Time.realtimeSinceStartup - lastIdlePlayTime > 4.0f)
            {
                return true;
            }

            return false;
        }

        //播放空闲动画
        public void DoPlayIdle(bool isInBattle)
        {
            // Alternation: after a looping idle (flag false) one random idle_ran clip plays once;
            // after a random clip (flag true) the else branch picks the looping idle.
            if (!isIdleTypeRandom && listIdleRan.Count > 0)
            {
                int index = UnityEngine.Random.Range(0, listIdleRan.Count);
                currAnimState = listIdleRan[index];
                isIdleTypeRandom = true;
                anim.wrapMode = WrapMode.Once;
            }
            else
            {
                // In battle idle_static is preferred, out of battle idle_normal, and each falls
                // back to the other.
                if (isInBattle)
                {
                    currAnimState = idle_static;

                    if (currAnimState == null)
                    {
                        currAnimState = idle_normal;
                    }
                }
                else
                {
                    currAnimState = idle_normal;

                    if (currAnimState == null)
                    {
                        currAnimState = idle_static;
                    }
                }

                // When neither loop idle exists, isIdleTypeRandom is cleared and nothing plays.
                // The next call then goes back to a random clip, if there is one.
                if (currAnimState == null)
                {
                    isIdleTypeRandom = false;
                    return;
                }

                isIdleTypeRandom = false;
                lastIdlePlayTime = Time.realtimeSinceStartup;
                // ClampForever keeps holding the last frame, so a looping idle does not stop on
                // its own; its replay relies on the 4-second timer and not on IsPlaying.
                anim.wrapMode = WrapMode.ClampForever;
            }

            anim.Play(currAnimState.name);
        }

        //送播放待机静止动画
        public void DoPlayIdleStatic(bool isInBattle)
        {
            // Makes the same in-battle or out-of-battle choice as DoPlayIdle but never picks a
            // random clip. Clearing the flag and stamping the time keep IsIdleNeedReplay
            // consistent if the idle coroutine runs later.
            if (isInBattle)
            {
                currAnimState = idle_static;

                if (currAnimState == null)
                {
                    currAnimState = idle_normal;
                }
            }
            else
            {
                currAnimState = idle_normal;

                if (currAnimState == null)
                {
                    currAnimState = idle_static;
                }
            }

            if (currAnimState == null)
            {
                return;
            }

            isIdleTypeRandom = false;
            lastIdlePlayTime = Time.realtimeSinceStartup;
            anim.wrapMode = WrapMode.ClampForever;
            anim.Play(currAnimState.name);
        }

        //播放行走动画
        public void DoPlayMove(EAnimType lastType)
        {
            // A move_run variant is drawn on each call, so a repeated move request can switch to a
            // different run clip.
            if (listMoveRun.Count > 0)
            {
                currAnimState = listMoveRun[UnityEngine.Random.Range(0, listMoveRun.Count)];
            }

            if (currAnimState == null)
            {
                return;
            }

            anim.wrapMode = WrapMode.Loop;
            anim.CrossFade(currAnimState.name);
        }

        //播放死亡动画
        public void DoPlayDie(bool isDieNormal)
        {
            // A random die_normal variant is used only when isDieNormal is set and variants exist;
            // otherwise die_fly is used, and with neither clip nothing plays.
            if (isDieNormal && listDieNormal.Count > 0)
            {
                currAnimState = listDieNormal[UnityEngine.Random.Range(0, listDieNormal.Count)];
            }
            else
            {
                currAnimState = die_fly;
            }

            if (currAnimState == null)
            {
                return;
            }

            // ClampForever leaves the unit on the last frame of its death clip.
            anim.wrapMode = WrapMode.ClampForever;
            anim.CrossFade(currAnimState.name);
        }

        //播放攻击动画
        public bool HasAnimAttack
        {
            get
            {
                // True if either attack slot is filled. DoPlayAttack falls back from flight_attack
                // to attack, but a non-flight request with only flight_attack plays nothing.
                return attack != null || attackFlight != null;
            }
        }

        public void DoPlayAttack(bool isAttackFight)
        {
            if (isAttackFight)
            {
                currAnimState = attackFlight;

                if (currAnimState == null)
                {
                    currAnimState = attack;
                }
            }
            else
            {
                currAnimState = attack;
            }

            if (currAnimState == null)
            {
                return;
            }

            // Stopping all clips first makes the one-shot attack begin from its start on every
            // call, which IsAttackAnimReady depends on when it restarts the attack.
            anim.Stop();
            anim.wrapMode = WrapMode.Once;
            anim.Play(currAnimState.name);
        }

        //播放胜利动画
        public void DoPlayWin()
        {
            // Without a win clip the item shows the static idle chosen as out of battle, so
            // idle_normal comes first.
            currAnimState = win;

            if (currAnimState == null)
            {
                DoPlayIdleStatic(false);
                return;
            }

            anim.wrapMode = WrapMode.Loop;
            anim.Play(currAnimState.name);
        }

        //送播放被如动画
        public void DoPlayTurnDownMove()
        {
            // Loops the xiamove clip while moving. If the clip is missing, the item's current
            // animation is left unchanged.
            currAnimState = turnDownMove;

            if (currAnimState == null)
            {
                return;
            }

            anim.wrapMode = WrapMode.Loop;
            anim.CrossFade(currAnimState.name);
        }

        //送播放被如动画
        public void DoPlayTurnDown()
        {
            // Plays the xiadun clip held on its last frame. If the clip is missing, the item's
            // animation is left unchanged.
            currAnimState = turnDown;

            if (currAnimState == null)
            {
                return;
            }

            anim.wrapMode = WrapMode.ClampForever;
            anim.CrossFade(currAnimState.name);
        }
    }
    //--类定义结束--

    private BattleArmyControl battleArmyControl;
    /// <summary>
    /// Comes from the army or is passed in directly. SetCannonTractor needs it, while
    /// battleArmyControl stays unset under the data-only and no-argument Initialize overloads,
    /// which is why several methods null-check it.
    /// </summary>
    private BattleUnitData battleUnitData;
    /// <summary>
    /// One item per child Animation, rebuilt by each DecryptAnimAction call.
    /// </summary>
    private List<AnimationItem> listAnimationItem = new List<AnimationItem>();
    /// <summary>
    /// Set at the end of each DoAnimation* call, so during a call it still holds the previous
    /// state.
    /// </summary>
    public EAnimType animType = EAnimType.INVALID;
    //有几个攻击动画, 上次攻击时间, 攻击动画间隔
    public float attackTime = 0.2f;
    /// <summary>
    /// Overwritten each time IsAttackAnimReady starts an attack clip.
    /// </summary>
    private float lastStartAttackAnimTime = float.MinValue;
    /// <summary>
    /// Set when ready is reported, so that the next poll restarts the attack clip instead of
    /// reporting ready again.
    /// </summary>
    private bool isNeedRestartAttackAnim;

    //旋转控制---begin
    private bool isFireRotationing;
    /// <summary>
    /// One pending yaw turn: the start and goal rotations, the target it aims at, progress from 0
    /// to 1 (one second of Time.deltaTime) and the transform being turned.
    /// </summary>
    private Quaternion fireRotationFrom;
    private Quaternion fireRotationTo;
    private Transform fireRotationTowardTarget;
    private float fireRotationInterval;
    private Transform fireRotationTransform;
    //旋转控制---end

    //拖车换炮初始化
    private List<Transform> listCannonChild = new List<Transform>();
    /// <summary>
    /// Tractor prefab per camp. For elite units the gold and JY paths below replace these.
    /// </summary>
    string pathU_AC_pao = "Prefab/HuoPao/U_AC_pao";
    string pathU_DC_pao = "Prefab/HuoPao/U_DC_pao";
    string pathU_CC_pao = "Prefab/HuoPao/U_CC_pao";
    string pathU_Japan_pao = "Prefab/HuoPao/U_JG_pao";

    //轮子阴影
    private Transform wheelImprint;
    //弓箭兵脚下光圈
    private GameObject soldierFootCircle;
    //待机播放协程方便开启和关闭
    private Coroutine coroutineAnimationIdleRan;
    //拖车
    private GameObject tractorTruck;
    //榴弹皮肤
    string pathU_Gold_pao = "Prefab/HuoPao/U_Gold_pao";
    //精英皮肤
    string pathU_JY_pao = "Prefab/HuoPao/U_JY_pao";

    //初始化动画
    public void Initialize(BattleArmyControl battleArmyGroup)
    {
        // Order matters here. Clips are collected before the tractor and foot circle are spawned,
        // so Animations inside those prefabs are not wrapped, and the idle call comes last so that
        // the props exist when it switches them.
        battleArmyControl = battleArmyGroup;

        if (battleArmyControl != null)
        {
            // When battleArmyControl is null, battleUnitData stays unset and SetCannonTractor
            // returns without creating anything.
            battleUnitData = battleArmyControl.armyData.unitData;
        }

        // 解析动作
        DecryptAnimAction();

        //初始化拖车
        SetCannonTractor();

        //加入阴影
        SetWheelImprint();

        //初始化兵脚下光圈
        SetSoldierFootCircle();

        // 预设一个待机动画, 动画循环播放, 由Update方法控制
        DoAnimationIdle();
    }

    //初始化动画
    public void Initialize(BattleUnitData data)
    {
        // This overload does not set battleArmyControl, so rotation correction and turn-down never
        // apply, and no foot circle or wheel imprint is set up.
        battleUnitData = data;

        // 解析动作
        DecryptAnimAction();

        //加入拖车
        SetCannonTractor();

        // 预设一个待机动画, 动画循环播放, 由Update方法控制
        DoAnimationIdle();
    }

    //豪华版
    //美工资源处理后改同上
    public void Initialize()
    {
        // 解析动作
        DecryptAnimAction();

        // 预设一个待机动画, 动画循环播放, 由Update方法控制
        DoAnimationIdle();
    }

    //解析所有动画
    private void DecryptAnimAction()
    {
        // Clearing first lets re-initialisation rebuild the list without duplicate items.
        listAnimationItem.Clear();

        // The true argument includes inactive children, so hidden nodes still get items; isActive
        // decides at play time whether they animate.
        Animation[] anims = gameObject.GetComponentsInChildren<Animation>(true);

        foreach (Animation anim in anims)
        {
            // BasedOnRenderers stops animating a node while its renderers are not visible.
            anim.cullingType = AnimationCullingType.BasedOnRenderers;
            AnimationItem animItem = new AnimationItem(anim);
            listAnimationItem.Add(animItem);
        }
    }

    //脚下光圈
    private void SetSoldierFootCircle()
    {
        // Defenders in data-mission formations get no circle. The resource-mine branch is empty,
        // so those units fall through and get a circle like other formations.
        if (BattleData.Instance.formationType == BattleData.EFormationType.DataMissionFormation)
        {
            if (battleArmyControl.armyData.isDefender)
            {
                return;
            }
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation)
        {
            //采集失败，也显示圆圈
        }

        // Only units whose type and subtype count as a soldier model get a circle.
        if (!ArmyData.Instance.IsUnitActuallySoldierModel((int)battleArmyControl.armyData.unitData.type, (int)battleArmyControl.armyData.unitData.subType))
        {
            return;
        }

        string path = "Prefab/Particle/ParticlePrefab/SelectBing";
        soldierFootCircle = ResourceManager.Instance.LoadGameObjectInArtResources(path);
        soldierFootCircle.transform.parent = transform;

        float radius = battleArmyControl.unitPointControl.Radius;
        // Scale equals the unit's diameter on every axis; for example, radius 0.75 gives scale
        // 1.5.
        soldierFootCircle.transform.localScale = Vector3.one * radius * 2;
        soldierFootCircle.transform.localPosition = new Vector3(0, 0.1f, 0);
    }

    //隐藏圆圈
    private void HideSoldierFootCircle()
    {
        if (soldierFootCircle != null)
        {
            // After Destroy, Unity's == null treats the field as null, so a second call skips it.
            Destroy(soldierFootCircle);
        }
    }

    //暂时无轮子阴影
    private void SetWheelImprint()
    {
    }

    public void OnWheelImprintShow(bool show)
    {
        if (wheelImprint != null)
        {
            if (show)
            {
                wheelImprint.gameObject.SetActive(true);
            }
            else
            {
                wheelImprint.gameObject.SetActive(false);
            }
        }
    }

    public void OnWheelSmokeShow()
    {
        // Each call loads a new smoke object and parents it at the unit's origin with unit scale.
        string path = "Prefab/Particle/ParticlePrefab/TankWeiYan";
        GameObject smokObj = ResourceManager.Instance.LoadGameObjectInArtResources(path);
        smokObj.transform.parent = transform;

        smokObj.transform.localPosition = Vector3.zero;
        smokObj.transform.localScale = Vector3.one;
    }

    //初始化拖车
    private void SetCannonTractor()
    {
        // Only cannons that move by car get a tractor. Every other unit leaves tractorTruck null,
        // which makes SwitchCannonCar a no-op.
        if (battleUnitData == null)
        {
            return;
        }

        if ((int)battleUnitData.type != (int)ArmyData.EType.Cannon)
        {
            return;
        }

        if (!ArmyData.Instance.IsCannonMoveByCar(battleUnitData))
        {
            return;
        }

        //记录炮的部位
        for (int i = 0; i < transform.childCount; ++i)
        {
            listCannonChild.Add(transform.GetChild(i));
        }

        //生成拖车
        string path = string.Empty;

        // A camp outside these four leaves path empty unless an elite check below sets it.
        switch ((PlayerData.ECampType)(int)battleUnitData.campID)
        {
            case PlayerData.ECampType.AlliedArmies:
                path = pathU_AC_pao;
                break;

            case PlayerData.ECampType.GermanArmies:
                path = pathU_DC_pao;
                break;

            case PlayerData.ECampType.SovietArmies:
                path = pathU_CC_pao;
                break;
            case PlayerData.ECampType.Japan:
                path = pathU_Japan_pao;
                break;
        }

        //设置精英皮肤车
        if ( ArmyData.Instance.IsEliteGoldUnit(battleUnitData))
        {
            path = pathU_Gold_pao;
        }
        else if ( ArmyData.Instance.IsEliteNormalUnit(battleUnitData))
        {
            path = pathU_JY_pao;
        }

        tractorTruck = ResourceManager.Instance.LoadGameObjectInArtResources(path);
        tractorTruck.transform.parent = transform;
        tractorTruck.transform.localRotation = Quaternion.identity;
        tractorTruck.transform.localPosition = Vector3.zero;

        // The tractor's renderers neither cast nor receive shadows, and the tractor is moved with
        // all its children onto the battle unit layer.
        Renderer[] renderers = tractorTruck.GetComponentsInChildren<Renderer>();

        foreach (Renderer render in renderers)
        {
            render.castShadows = false;
            render.receiveShadows = false;
        }

        LayerMaskDefine.SetLayerRecursively(tractorTruck, LayerMaskDefine.BattleUnit);

        // The tractor starts hidden and is shown by DoAnimationMove through SwitchCannonCar(true).
        tractorTruck.SetActive(false);
    }

    //确定切换车还是切换车炮
    public void SwitchCannonCar(bool isMove)
    {
        if (tractorTruck == null)
        {
            return;
        }

        // When moving, every recorded cannon part is hidden and the tractor is shown; otherwise
        // the tractor is hidden and the parts come back.
        if (isMove)
        {
            foreach (Transform trans in listCannonChild)
            {
                trans.gameObject.SetActive(false);
            }

            tractorTruck.SetActive(true);
        }
        else
        {
            tractorTruck.SetActive(false);

            foreach (Transform trans in listCannonChild)
            {
                trans.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 战斗开始动画
    /// </summary>
    public void BeginBattleStart()
    {

    }

    public void OnBattleStart()
    {

    }

    //闲置动画
    public void DoAnimationIdle(bool isInBattle = false, bool isStatic = false)
    {
        //执行方向校正
        DoCorrectRotation();

        //开始动画前关闭之前的循环动画
        StopAnimationIdle();
        //替换拖车炮车
        SwitchCannonCar(false);
        //隐藏轮子阴影
        OnWheelImprintShow(false);

        //队伍为被迫臣服
        if (battleArmyControl != null && battleArmyControl.taskControl != null &&battleArmyControl.taskControl.isUnitTurnDownAvoidAttackByCannon )
        {
            // Turn-down takes priority over both static and looping idle, and every active item
            // plays xiadun.
            foreach (AnimationItem item in listAnimationItem)
            {
                if (!item.isActive)
                    continue;
                item.DoPlayTurnDown();
            }
        }
        else if (isStatic)
        {
            // With isStatic the looping idle is played once and no coroutine watches for a replay.
            foreach (AnimationItem item in listAnimationItem)
            {
                if (!item.isActive)
                {
                    continue;
                }

                item.DoPlayIdleStatic(isInBattle);
            }
        }
        else
        {
            //循环检测
            coroutineAnimationIdleRan = base.StartCoroutine(StartAnimationIdle(isInBattle));
        }

        // animType is set after StartCoroutine, and a coroutine runs its first pass immediately,
        // so that pass still sees the previous state. Unless that state was IDLE, it therefore
        // starts idle on every active item.
        animType = EAnimType.IDLE;
    }

    //执行方向校正
    void DoCorrectRotation()
    {
        // Keeps only yaw on the army's transform, removing pitch or roll left by turning toward a
        // target; for example, euler (10, 90, 5) becomes (0, 90, 0).
        if (battleArmyControl == null)
        {
            return;
        }

        Vector3 dir = battleArmyControl.transform.eulerAngles;
        dir.z = 0.0f;
        dir.x = 0.0f;
        battleArmyControl.transform.rotation = Quaternion.Euler(dir);
    }

    //关闭动画循环
    void StopAnimationIdle()
    {
        // Only the coroutine stops here; the clip it started keeps playing until the next DoPlay*
        // call replaces it.
        if (coroutineAnimationIdleRan != null)
        {
            StopCoroutine(coroutineAnimationIdleRan);
            coroutineAnimationIdleRan = null;
        }
    }

    //播放继续的播放空闲动画
    IEnumerator StartAnimationIdle(bool isInBattle)
    {
        // Runs until StopAnimationIdle. On each pass it replays idle on any active item whose
        // IsIdleNeedReplay reports that its idle ended or timed out.
        while (true)
        {
            foreach (AnimationItem item in listAnimationItem)
            {
                if (!item.isActive)
                {
                    continue;
                }

                if (!item.IsIdleNeedReplay(animType))
                {
                    continue;
                }

                item.DoPlayIdle(isInBattle);
            }

            // WaitForEndOfFrame resumes after the frame renders, so the checks run once per frame.
            yield return new WaitForEndOfFrame();
        }
    }

    //移动动画
    public void DoAnimationMove()
    {
        DoCorrectRotation();
        StopAnimationIdle();
        // Moving is the only state that shows the tractor and the wheel imprint.
        SwitchCannonCar(true);
        OnWheelImprintShow(true);

        if (battleArmyControl != null && battleArmyControl.taskControl != null && battleArmyControl.taskControl.isUnitTurnDownAvoidAttackByCannon)
        {
            foreach (AnimationItem item in listAnimationItem)
            {
                if (!item.isActive)
                    continue;
                // The turn-down variant loops xiamove instead of a run clip.
                item.DoPlayTurnDownMove();
            }
        }
        else
        {
            foreach (AnimationItem item in listAnimationItem)
            {
                if (!item.isActive)
                {
                    continue;
                }

                item.DoPlayMove(animType);
            }
        }

        animType = EAnimType.MOVE;
    }

    //死亡
    public void DoAnimationDie(BattleData.UnitBeHitData hit, bool isNormalDie = true)
    {
        // The foot circle is destroyed rather than hidden, so it does not come back for this unit.
        HideSoldierFootCircle();
        StopAnimationIdle();
        SwitchCannonCar(false);
        OnWheelImprintShow(false);

        //是否是空中爆炸类型
        if (hit != null && hit.beHitType != BattleData.UnitBeHitData.EBeHitType.Unknown)
        {
            // Tactical strikes always use die_fly; otherwise the attacker's subtype can force
            // die_fly. A null hit or an Unknown hit type keeps the caller's isNormalDie.
            if (hit.beHitType == BattleData.UnitBeHitData.EBeHitType.HitByTacticsLandmine||
                hit.beHitType == BattleData.UnitBeHitData.EBeHitType.HitByTacticsPetrolBomb ||
                hit.beHitType == BattleData.UnitBeHitData.EBeHitType.HitByTacticsAircraftBomb ||
                hit.beHitType == BattleData.UnitBeHitData.EBeHitType.HitByTacticsAircraftBombThree ||
                hit.beHitType == BattleData.UnitBeHitData.EBeHitType.HitByTacticsAttackAircraft ||
                hit.beHitType == BattleData.UnitBeHitData.EBeHitType.HitByTacticsArtilleryCovered ||
                hit.beHitType == BattleData.UnitBeHitData.EBeHitType.HitByTacticsNukeBomb ||
                hit.beHitType == BattleData.UnitBeHitData.EBeHitType.HitByTacticsKirovAirship 
                )
            {
                isNormalDie = false;
            }
            else if ( ArmyData.Instance.IsSubTypeCanHitSoldierDieFly( (int)hit.enemy.armyData.unitData.subType))
            {
                isNormalDie = false;
            }
        }

        foreach (AnimationItem item in listAnimationItem)
        {
            if (!item.isActive)
            {
                continue;
            }

            item.DoPlayDie(isNormalDie);
        }

        animType = EAnimType.DIE;
    }

    //攻击动画
    public void DoAnimationAttack()
    {
        bool isFlightTarget = false;

        if (battleArmyControl != null)
        {
            //被打的对象是不是飞机
            BattleArmyControl target = battleArmyControl.taskControl.attackTarget;

            // A flight target makes each item prefer flight_attack, falling back to attack.
            if (target != null)
            {
                if (ArmyData.Instance.IsTypeFlight(target))
                {
                    isFlightTarget = true;
                }
            }
        }

        // DoCorrectRotation is not called here, so the yaw (and, for flights, the pitch) set by
        // the rotation checks stays in place.
        StopAnimationIdle();
        SwitchCannonCar(false);
        OnWheelImprintShow(false);

        foreach (AnimationItem item in listAnimationItem)
        {
            if (!item.isActive)
            {
                continue;
            }

            item.DoPlayAttack(isFlightTarget);
        }

        animType = EAnimType.ATTACK;
    }

    //胜利
    public void DoAnimationWin()
    {
        // Without a win clip, each item falls back to the static idle inside DoPlayWin.
        StopAnimationIdle();
        SwitchCannonCar(false);
        OnWheelImprintShow(false);

        foreach (AnimationItem item in listAnimationItem)
        {
            if (!item.isActive)
            {
                continue;
            }

            item.DoPlayWin();
        }

        animType = EAnimType.WIN;
    }

    /// <summary>
    /// True if any active item has an attack clip. Units without one skip the attack-animation gate
    /// in IsAttackAnimReady.
    /// </summary>
    private bool HasAnimAttack
    {
        get
        {
            foreach (AnimationItem item in listAnimationItem)
            {
                if (!item.isActive)
                {
                    continue;
                }

                if (item.HasAnimAttack)
                {
                    return true;
                }
            }

            return false;
        }
    }

    public void DoRefreshAnimation()
    {
        // Re-applies idle or move from the recorded state, with INVALID treated as idle; ATTACK,
        // DIE and WIN are left as they are.
        switch (animType)
        {
            case EAnimType.INVALID:
            case EAnimType.IDLE:
                DoAnimationIdle();
                break;
            case EAnimType.MOVE:
                DoAnimationMove();
                break;
        }
    }

    public bool IsRotationReady()
    {
        // Needs battleArmyControl, and except for the final default every branch needs
        // taskControl.attackTarget. Soldiers and flights snap at once and return true, tanks,
        // cannons and rotating blockhouses return false until a smooth turn ends, and other types
        // are always ready.
        if ((int)battleArmyControl.armyData.unitData.type == (int)ArmyData.EType.Soldier)
        {
            return this.IsSoldierRotationReady;
        }

        if ((int)battleArmyControl.armyData.unitData.type == (int)ArmyData.EType.Armor)
        {
            return IsTankRotationReady();
        }

        if ((int)battleArmyControl.armyData.unitData.type == (int)ArmyData.EType.Cannon)
        {
            return IsCannonRotationReady();
        }

        if ((int)battleArmyControl.armyData.unitData.type == (int)ArmyData.EType.BlockHouse)
        {
            return IsBlockHouseRotationReady();
        }

        if ((int)battleArmyControl.armyData.unitData.type == (int)ArmyData.EType.Flight)
        {
            return IsFlightRotationReady;
        }

        return true;
    }

    //目标是否需要旋转
    private bool IsFireNeedRotate(Transform from, Transform target, Vector3 dir)
    {
        //清除Y轴
        Quaternion q1 = from.rotation;
        // Compares yaw only: the current rotation and the look rotation toward dir are both
        // flattened to their y angle before measuring.
        Vector3 v1 = q1.eulerAngles;
        v1.x = 0.0f;
        v1.z = 0.0f;
        q1 = Quaternion.Euler(v1);

        Quaternion q2 = Quaternion.LookRotation(dir);
        v1 = q2.eulerAngles;
        v1.x = 0.0f;
        v1.z = 0.0f;
        q2 = Quaternion.Euler(v1);

        float angle = Quaternion.Angle(q1, q2);

        // Within 1 degree, or once a turn has run its full second, the yaw is snapped to the
        // target and no turn is reported. For example, 0.5 degrees off snaps at once, while 30
        // degrees off starts a turn.
        if (angle < 1 || fireRotationInterval >= 1)
        {
            v1 = from.rotation.eulerAngles;
            v1.y = q2.eulerAngles.y;
            from.rotation = Quaternion.Euler(v1);
            isFireRotationing = false;
            fireRotationInterval = 0;

            return false;
        }

        // A new turn starts only when none is running or the target changed, so repeated polls for
        // the same target keep the progress DoFireRotation has made.
        if (!isFireRotationing || fireRotationTowardTarget != target)
        {
            isFireRotationing = true;
            fireRotationFrom = from.rotation;
            fireRotationTo = q2;
            fireRotationTowardTarget = target;
            fireRotationInterval = 0;
        }

        return true;
    }

    private bool IsFireNeedRotate(Transform from, Transform target)
    {
        // The direction includes height, but only its yaw is used.
        Vector3 dir = target.position - from.position;

        return IsFireNeedRotate(from, target, dir);
    }

    //是否为士兵
    //订单检测面向位置即可
    private bool IsSoldierRotationReady
    {
        get
        {
            // This property has side effects on every read: it snaps the army to face the target
            // on the horizontal plane and cancels any pending turn.
            Vector3 localPos = battleArmyControl.transform.position;
            Vector3 targetPos = battleArmyControl.taskControl.attackTarget.transform.position;

            Vector3 dir = (targetPos - localPos).normalized;
            Quaternion q2 = Quaternion.LookRotation(dir);
            Vector3 vector = q2.eulerAngles;
            vector.z = 0;
            vector.x = 0;
            q2 = Quaternion.Euler(vector);
            battleArmyControl.transform.rotation = q2;
            isFireRotationing = false;

            return true;
        }
    }

    //是否为坦克
    private bool IsTankRotationReady()
    {
        Transform from = null;

        // Tanks with a rotating turret turn PointTop; other tanks turn their whole body.
        if (ArmyData.Instance.IsTankFireTurretCanRotation((int)battleArmyControl.armyData.unitData.subType))
        {
            from = battleArmyControl.unitPointControl.PointTop.transform;
        }
        else
        {
            from = battleArmyControl.transform;
        }

        bool fireNeedRotate = IsFireNeedRotate(from, battleArmyControl.taskControl.attackTarget.transform);

        if (fireNeedRotate)
        {
            // Stored so that Update keeps turning this transform until the turn finishes.
            fireRotationTransform = from;

            return false;
        }

        return true;
    }

    //是否为大炮
    private bool IsCannonRotationReady()
    {
        // A cannon always turns its whole body.
        Transform from = battleArmyControl.transform;

        bool fireNeedRotate = IsFireNeedRotate(from, battleArmyControl.taskControl.attackTarget.transform);

        if (fireNeedRotate)
        {
            fireRotationTransform = from;
            return false;
        }

        return true;
    }

    //是否为炮台
    private bool IsBlockHouseRotationReady()
    {
        // A fixed blockhouse is always ready; a rotating one turns PointTop the way tanks do.
        if (ArmyData.Instance.IsBlockHouseFireTurretCanRotation((int)battleArmyControl.armyData.unitData.subType))
        {
            Transform from = battleArmyControl.unitPointControl.PointTop.transform;

            bool fireNeedRotate = IsFireNeedRotate(from, battleArmyControl.taskControl.attackTarget.transform);

            if (fireNeedRotate)
            {
                fireRotationTransform = from;
                return false;
            }
            return true;
        }
        return true;
    }

    //是否面向战机
    private bool IsFlightRotationReady
    {
        get
        {
            Vector3 localPos = battleArmyControl.transform.position;
            Vector3 targetPos = battleArmyControl.taskControl.attackTarget.transform.position;

            Vector3 dir = (targetPos - localPos).normalized;
            Quaternion q2 = Quaternion.LookRotation(dir);
            Vector3 vector = q2.eulerAngles;
            // Unlike the soldier case, pitch is kept so the unit tilts toward the target;
            // DoCorrectRotation removes it the next time the unit idles or moves.
            vector.z = 0;
            q2 = Quaternion.Euler(vector);
            battleArmyControl.transform.rotation = q2;
            isFireRotationing = false;

            return true;
        }
    }

    //动画控制旋转
    private void DoFireRotation(Transform trans)
    {
        // Progress grows with frame time, so a turn takes one second whatever the angle; at 0.5 s
        // the yaw is halfway. Clamping at 1 ends the turn, and the next IsFireNeedRotate call
        // snaps the yaw and resets progress.
        fireRotationInterval += Time.deltaTime;

        if (fireRotationInterval > 1)
        {
            fireRotationInterval = 1;
            isFireRotationing = false;
        }

        Quaternion q2 = Quaternion.Lerp(fireRotationFrom, fireRotationTo, fireRotationInterval);

        // Only the yaw of the interpolated rotation is applied, on top of the starting rotation's
        // pitch and roll.
        Vector3 vector = fireRotationFrom.eulerAngles;
        vector.y = q2.eulerAngles.y;

        Quaternion q3 = Quaternion.Euler(vector);

        trans.rotation = q3;

        // Local pitch and roll are then zeroed, so a turret stays level relative to its parent.
        Vector3 v2 = trans.localEulerAngles;
        v2.x = 0;
        v2.z = 0;
        trans.localEulerAngles = v2;
    }

    //控制旋转
    private void UpdateRotation()
    {
        // A turn runs only after a tank, cannon or blockhouse check has stored
        // fireRotationTransform.
        if (isFireRotationing && fireRotationTransform != null)
        {
            DoFireRotation(fireRotationTransform);
        }
    }

    public bool IsAttackAnimReady
    {
        get
        {
            // This is a polled gate with side effects. The first poll, or the poll after a ready,
            // restarts the attack clip and returns false. Later polls return true once more than
            // attackTime has passed; with 0.2 s, a poll at 0.25 s returns true and arms a restart.
            float realTime = Time.realtimeSinceStartup;

            if (HasAnimAttack)
            {
                if (animType != EAnimType.ATTACK || isNeedRestartAttackAnim)
                {
                    isNeedRestartAttackAnim = false;
                    lastStartAttackAnimTime = realTime;
                    DoAnimationAttack();

                    return false;
                }

                if (realTime - lastStartAttackAnimTime > attackTime)
                {
                    isNeedRestartAttackAnim = true;
                    return true;
                }

                return false;
            }
            else
            {
                return true;
            }
        }
    }

    //战斗结束
    public void OnBattleFinish()
    {
        // Defenders and attackers without a win idle in battle stance with idle_static first; only
        // attackers in a won battle play win.
        if (battleArmyControl.armyData.isDefender)
        {
            DoAnimationIdle(true);
        }
        else
        {
            if (BattleData.Instance.battleResult == BattleData.EBattleResult.Success)
            {
                DoAnimationWin();
            }
            else
            {
                DoAnimationIdle(true);
            }
        }

        OnWheelImprintShow(false);
    }

    void Update()
    {
        // Advances any turn started by IsRotationReady, once per frame.
        UpdateRotation();
    }
}
